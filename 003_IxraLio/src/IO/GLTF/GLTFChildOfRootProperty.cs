/*
 * Base for top-level glTF objects, adding an optional name omitted when null.
 */
using Newtonsoft.Json;

namespace IxraLio.IO.GLTF;

public class GLTFChildOfRootProperty : GLTFProperty
{
    [JsonProperty("name", NullValueHandling = NullValueHandling.Ignore)]
    public string? Name { get; set; }
}
