using System.Runtime.Serialization;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;

namespace IxraLio.IO.GLTF;

/// <summary>
/// How a material treats alpha, written as its glTF name.
/// </summary>
[JsonConverter(typeof(StringEnumConverter))]
public enum GLTFMaterialAlphaMode
{
    [EnumMember(Value = "OPAQUE")] Opaque,
    [EnumMember(Value = "MASK")] Mask,
    [EnumMember(Value = "BLEND")] Blend,
}
