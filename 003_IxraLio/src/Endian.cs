namespace IxraLio;

/// <summary>
/// Byte order.
/// </summary>
public enum Endian
{
    Little,
    Big
}
