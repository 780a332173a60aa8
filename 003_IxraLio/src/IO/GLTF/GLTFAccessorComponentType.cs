namespace IxraLio.IO.GLTF;

/// <summary>
/// Component type of an accessor, written as the GL type number.
/// </summary>
public enum GLTFAccessorComponentType
{
    Byte = 5120,
    UnsignedByte = 5121,
    Short = 5122,
    UnsignedShort = 5123,
    UnsignedInt = 5125,
    Float = 5126,
}
