using System.Runtime.Serialization;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;

namespace IxraLio.IO.GLTF;

/// <summary>
/// Vertex attribute of a mesh primitive. The glTF names are the keys of the primitive's
/// attributes object.
/// </summary>
[JsonConverter(typeof(StringEnumConverter))]
public enum GLTFMeshAttribute
{
    [EnumMember(Value = "POSITION")] Position,
    [EnumMember(Value = "NORMAL")] Normal,
    [EnumMember(Value = "TANGENT")] Tangent,
    [EnumMember(Value = "TEXCOORD_0")] TexCoord0,
    [EnumMember(Value = "TEXCOORD_1")] TexCoord1,
    [EnumMember(Value = "COLOR_0")] Color0,
    [EnumMember(Value = "JOINTS_0")] Joints0,
    [EnumMember(Value = "WEIGHTS_0")] Weights0,
}
