namespace IxraLio.IO.GLTF;

/// <summary>
/// Component type of sparse accessor indices, written as the GL type number.
/// </summary>
public enum GLTFAccessorSparseIndicesComponentType
{
    UnsignedByte = 5121,
    UnsignedShort = 5123,
    UnsignedInt = 5125,
}
