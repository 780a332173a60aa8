/*
 * Describes a binary buffer by length and optional URI; UriPrefix marks a URI carrying the bytes
 * inline as base64.
 */
using Newtonsoft.Json;

namespace IxraLio.IO.GLTF;

public class GLTFBuffer : GLTFChildOfRootProperty
{
    public const string UriPrefix = "data:application/octet-stream;base64,";

    [JsonProperty("uri", NullValueHandling = NullValueHandling.Ignore)]
    public string Uri { get; set; }

    [JsonProperty("byteLength")] public int ByteLength { get; set; }
}
