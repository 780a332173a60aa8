namespace IxraLio.Graphics;

/// <summary>
/// The data format of an explicitly placed vertex element. Each value equals the
/// <see cref="VertexElementType"/> of the same layout, so a format converts by a cast.
/// </summary>
public enum VertexElementFormat
{
    Vector2 = VertexElementType.Vector2,
    Color = VertexElementType.Color
}

/// <summary>
/// What an explicitly placed vertex element feeds in the shader.
/// </summary>
public enum VertexElementUsage
{
    Position,
    TextureCoordinate,
    Color
}

/// <summary>
/// A vertex element placed at a fixed byte offset, for vertex layouts that come from outside, such
/// as ImGui's own vertex struct.
/// </summary>
public readonly struct VertexElement
{
    public readonly int Offset;
    public readonly VertexElementFormat Format;
    public readonly VertexElementUsage Usage;
    public readonly int UsageIndex;

    public VertexElement(int offset, VertexElementFormat format, VertexElementUsage usage, int usageIndex)
    {
        Offset = offset;
        Format = format;
        Usage = usage;
        UsageIndex = usageIndex;
    }
}
