using System.Runtime.Serialization;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;

namespace IxraLio.IO.GLTF;

/// <summary>
/// Node property an animation channel drives, written as its glTF name.
/// </summary>
[JsonConverter(typeof(StringEnumConverter))]
public enum GLTFAnimationChannelTargetPath
{
    [EnumMember(Value = "translation")] Translation,
    [EnumMember(Value = "rotation")] Rotation,
    [EnumMember(Value = "scale")] Scale,
    [EnumMember(Value = "weights")] Weights,
}
