namespace IxraLio.Graphics;

public class VertexDeclaration
{
    /// <summary>
    /// Elements are packed in order with no padding. For Position, Color and TextureCoordinate the
    /// offsets are 0, 12 and 16, and the stride is 24.
    /// </summary>
    public VertexDeclaration(params VertexElementType[] elements)
    {
        Elements = elements;
        var total = 0;
        Offsets = new int[elements.Length];
        Sizes = new int[elements.Length];
        for (var i = 0; i < elements.Length; i++)
        {
            Offsets[i] = total;
            Sizes[i] = GetSizeForType(elements[i]);
            total += Sizes[i];
        }

        VertexStride = total;
    }

    /// <summary>
    /// Elements keep the byte offsets they are given, and the stride ends after the furthest
    /// element. ImGui's vertex (Vector2 at 0, Vector2 at 8, Color at 16) gives a stride of 20.
    /// </summary>
    public VertexDeclaration(params VertexElement[] elements)
    {
        Elements = new VertexElementType[elements.Length];
        Offsets = new int[elements.Length];
        Sizes = new int[elements.Length];
        for (var i = 0; i < elements.Length; i++)
        {
            Elements[i] = (VertexElementType)elements[i].Format;
            Offsets[i] = elements[i].Offset;
            Sizes[i] = GetSizeForType(Elements[i]);
            VertexStride = Math.Max(VertexStride, Offsets[i] + Sizes[i]);
        }
    }

    public readonly VertexElementType[] Elements;
    public readonly int[] Offsets;
    public readonly int[] Sizes;
    public readonly int VertexStride;

    /// <summary>
    /// Sizes are in bytes. Color is 4 bytes and every other kind is 4-byte floats.
    /// </summary>
    public static int GetSizeForType(VertexElementType type)
    {
        return type switch
        {
            VertexElementType.Color => 4,
            VertexElementType.Vector2 or VertexElementType.TextureCoordinate or VertexElementType.Position2d => 2 * 4,
            VertexElementType.Vector3 or VertexElementType.Position or VertexElementType.Normal
                or VertexElementType.Tangent or VertexElementType.Binormal => 3 * 4,
            VertexElementType.Vector4 or VertexElementType.BlendIndices or VertexElementType.BlendWeights => 4 * 4,
            _ => 0
        };
    }

    /// <summary>
    /// Static vertex declaration for position-only vertices
    /// </summary>
    public static readonly VertexDeclaration VertexPosition = new(VertexElementType.Position);

    /// <summary>
    /// Static vertex declaration for 2D position-only vertices
    /// </summary>
    public static readonly VertexDeclaration VertexPosition2D = new(VertexElementType.Position2d);

    /// <summary>
    /// Static vertex declaration for position and color vertices
    /// </summary>
    public static readonly VertexDeclaration VertexPositionColor = new(VertexElementType.Position,
        VertexElementType.Color);

    /// <summary>
    /// Static vertex declaration for 2D position and color vertices
    /// </summary>
    public static readonly VertexDeclaration VertexPosition2DColor = new(VertexElementType.Position2d,
        VertexElementType.Color);

    /// <summary>
    /// Static vertex declaration for position, color, and texture vertices
    /// </summary>
    public static readonly VertexDeclaration VertexPositionColorTexture = new(VertexElementType.Position,
        VertexElementType.Color,
        VertexElementType.TextureCoordinate);

    /// <summary>
    /// Static vertex declaration for position and normal vertices
    /// </summary>
    public static readonly VertexDeclaration VertexPositionNormal = new(VertexElementType.Position,
        VertexElementType.Normal);

    /// <summary>
    /// Static vertex declaration for position, normal, and color vertices
    /// </summary>
    public static readonly VertexDeclaration VertexPositionNormalColor = new(VertexElementType.Position,
        VertexElementType.Normal,
        VertexElementType.Color);

    /// <summary>
    /// Static vertex declaration for position and texture vertices
    /// </summary>
    public static readonly VertexDeclaration VertexPositionTexture = new(VertexElementType.Position,
        VertexElementType.TextureCoordinate);

    /// <summary>
    /// Static vertex declaration for position, texture, and normal vertices
    /// </summary>
    public static readonly VertexDeclaration VertexPositionTextureNormal = new(VertexElementType.Position,
        VertexElementType.TextureCoordinate,
        VertexElementType.Normal);
}
