namespace IxraLio.Graphics;

/// <summary>
/// Size of one index. Each value is the index size in bytes, which IndexBuffer multiplies by the
/// index count.
/// </summary>
public enum IndexBufferStrideType
{
    UnsignedByte = 1,
    UnsignedShort = 2,
    UnsignedInt = 4
}
