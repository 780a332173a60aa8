/*
 * Describes a camera whose Type selects the projection; perspective and orthographic settings are
 * each optional and left out of the JSON when null.
 */
using Newtonsoft.Json;

namespace IxraLio.IO.GLTF;

public class GLTFCamera : GLTFChildOfRootProperty
{
    [JsonProperty("perspective", NullValueHandling = NullValueHandling.Ignore)]
    public GLTFCameraPerspective? Perspective { get; set; }

    [JsonProperty("orthographic", NullValueHandling = NullValueHandling.Ignore)]
    public GLTFCameraOrthographic? Orthographic { get; set; }

    [JsonProperty("type")] public GLTFCameraType Type { get; set; }
}
