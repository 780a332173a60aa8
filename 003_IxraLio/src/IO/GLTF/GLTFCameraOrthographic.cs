/*
 * Holds orthographic projection settings: horizontal and vertical magnification plus near and far
 * clip distances, all always written.
 */
using Newtonsoft.Json;

namespace IxraLio.IO.GLTF;

public class GLTFCameraOrthographic : GLTFProperty
{
    [JsonProperty("xmag")] public float XMag { get; set; }

    [JsonProperty("ymag")] public float YMag { get; set; }

    [JsonProperty("znear")] public float ZNear { get; set; }

    [JsonProperty("zfar")] public float ZFar { get; set; }
}
