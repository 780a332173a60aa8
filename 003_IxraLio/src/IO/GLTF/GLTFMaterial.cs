/*
 * Describes a material's surface settings, with metallic-roughness, normal, occlusion and emissive
 * textures optional and left out of the JSON when null. Alpha cutoff starts at 0.5 and emissive
 * factor at three zeros; both are always written, as are doubleSided and alphaMode.
 */
using Newtonsoft.Json;

namespace IxraLio.IO.GLTF;

public class GLTFMaterial : GLTFChildOfRootProperty
{
    [JsonProperty("doubleSided")] public bool DoubleSided { get; set; }

    [JsonProperty("alphaMode")] public GLTFMaterialAlphaMode AlphaMode { get; set; }

    [JsonProperty("alphaCutoff")] public float AlphaCutoff { get; set; } = 0.5f;

    [JsonProperty("pbrMetallicRoughness", NullValueHandling = NullValueHandling.Ignore)]
    public GLTFMaterialPBRMetallicRoughness? PBRMetallicRoughness { get; set; }

    [JsonProperty("normalTexture", NullValueHandling = NullValueHandling.Ignore)]
    public GLTFMaterialNormalTextureInfo? NormalTexture { get; set; }

    [JsonProperty("occlusionTexture", NullValueHandling = NullValueHandling.Ignore)]
    public GLTFMaterialOcclusionTextureInfo? OcclusionTexture { get; set; }

    [JsonProperty("emissiveTexture", NullValueHandling = NullValueHandling.Ignore)]
    public GLTFTextureInfo? EmissiveTexture { get; set; }

    /// <summary>
    /// Three zeros mean the material emits no light.
    /// </summary>
    [JsonProperty("emissiveFactor")] public float[] EmissiveFactor { get; set; } = new float[3];
}
