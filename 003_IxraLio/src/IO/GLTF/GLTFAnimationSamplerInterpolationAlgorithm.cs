using System.Runtime.Serialization;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;

namespace IxraLio.IO.GLTF;

/// <summary>
/// Interpolation between animation keyframes, written as its glTF name.
/// </summary>
[JsonConverter(typeof(StringEnumConverter))]
public enum GLTFAnimationSamplerInterpolationAlgorithm
{
    [EnumMember(Value = "LINEAR")] Linear,
    [EnumMember(Value = "STEP")] Step,
    [EnumMember(Value = "CUBICSPLINE")] CubicSpline,
}
