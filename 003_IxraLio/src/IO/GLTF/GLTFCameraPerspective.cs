/*
 * Holds perspective projection settings; aspect ratio and far plane are optional and omitted when
 * null, while vertical field of view and near plane are always written.
 */
using Newtonsoft.Json;

namespace IxraLio.IO.GLTF;

public class GLTFCameraPerspective : GLTFProperty
{
    [JsonProperty("aspectRatio", NullValueHandling = NullValueHandling.Ignore)]
    public float? AspectRatio { get; set; }

    [JsonProperty("yfov")] public float YFov { get; set; }

    [JsonProperty("znear")] public float ZNear { get; set; }

    [JsonProperty("zfar", NullValueHandling = NullValueHandling.Ignore)]
    public float? ZFar { get; set; }
}
