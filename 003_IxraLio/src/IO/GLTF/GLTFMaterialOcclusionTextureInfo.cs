/*
 * Texture reference for an occlusion map, adding a Strength that starts at 1.
 */
using Newtonsoft.Json;

namespace IxraLio.IO.GLTF;

public class GLTFMaterialOcclusionTextureInfo : GLTFTextureInfo
{
    [JsonProperty("strength")] public float Strength { get; set; } = 1f;

    public GLTFMaterialOcclusionTextureInfo(GLTFDocument document) : base(document)
    {
    }
}
