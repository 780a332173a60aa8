/*
 * Holds metallic-roughness material settings. Base color factor starts as opaque white (1, 1, 1,
 * 1) and the metallic and roughness factors at 1; the two texture links are optional and omitted
 * when null.
 */
using Newtonsoft.Json;

namespace IxraLio.IO.GLTF;

public class GLTFMaterialPBRMetallicRoughness
{
    [JsonProperty("baseColorFactor")]
    public float[] BaseColorFactor { get; set; } = { 1f, 1f, 1f, 1f };

    [JsonProperty("baseColorTexture", NullValueHandling = NullValueHandling.Ignore)]
    public GLTFTextureInfo? BaseColorTexture { get; set; }

    [JsonProperty("metallicFactor")] public float MetallicFactor { get; set; } = 1f;

    [JsonProperty("roughnessFactor")] public float RoughnessFactor { get; set; } = 1f;

    [JsonProperty("metallicRoughnessTexture", NullValueHandling = NullValueHandling.Ignore)]
    public GLTFTextureInfo? MetallicRoughnessTexture { get; set; }
}
