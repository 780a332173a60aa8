using System.Runtime.Serialization;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;

namespace IxraLio.IO.GLTF;

/// <summary>
/// Element type of an accessor, written as its glTF name.
/// </summary>
[JsonConverter(typeof(StringEnumConverter))]
public enum GLTFAccessorType
{
    [EnumMember(Value = "SCALAR")] Scalar,
    [EnumMember(Value = "VEC2")] Vec2,
    [EnumMember(Value = "VEC3")] Vec3,
    [EnumMember(Value = "VEC4")] Vec4,
    [EnumMember(Value = "MAT2")] Mat2,
    [EnumMember(Value = "MAT3")] Mat3,
    [EnumMember(Value = "MAT4")] Mat4,
}
