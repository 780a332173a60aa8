namespace IxraLio.Graphics;

/// <summary>
/// The kinds of vertex elements a <see cref="VertexDeclaration"/> is made of. Color is four
/// normalized bytes; every other kind is made of 4-byte floats (see
/// <see cref="VertexDeclaration.GetSizeForType"/>).
/// </summary>
public enum VertexElementType
{
    Position,
    Position2d,
    Color,
    TextureCoordinate,
    Normal,
    Tangent,
    Binormal,
    BlendIndices,
    BlendWeights,
    Vector2,
    Vector3,
    Vector4
}
