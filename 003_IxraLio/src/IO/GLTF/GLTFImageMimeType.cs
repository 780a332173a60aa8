using System.Runtime.Serialization;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;

namespace IxraLio.IO.GLTF;

/// <summary>
/// Media type of an image stored in a buffer view.
/// </summary>
[JsonConverter(typeof(StringEnumConverter))]
public enum GLTFImageMimeType
{
    [EnumMember(Value = "image/jpeg")] Jpeg,
    [EnumMember(Value = "image/png")] Png,
}
