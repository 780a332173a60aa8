using System.Runtime.Serialization;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;

namespace IxraLio.IO.GLTF;

/// <summary>
/// Projection of a camera, written as its glTF name.
/// </summary>
[JsonConverter(typeof(StringEnumConverter))]
public enum GLTFCameraType
{
    [EnumMember(Value = "perspective")] Perspective,
    [EnumMember(Value = "orthographic")] Orthographic,
}
