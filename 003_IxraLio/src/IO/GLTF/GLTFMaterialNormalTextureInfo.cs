/*
 * Texture reference for a normal map, adding a Scale that starts at 1.
 */
using Newtonsoft.Json;

namespace IxraLio.IO.GLTF;

public class GLTFMaterialNormalTextureInfo : GLTFTextureInfo
{
    [JsonProperty("scale")] public float Scale { get; set; } = 1f;

    public GLTFMaterialNormalTextureInfo(GLTFDocument document) : base(document)
    {
    }
}
