/*
 * Packs vertex attributes into a little-endian byte stream, one vertex after another with no
 * padding: each float component takes four bytes and each color four bytes in R, G, B, A order.
 * Each composite setter writes its parts in the order of its name, so a format's stride is the sum
 * of its parts. The ref and by-value overloads write identical bytes. The cube helpers derive
 * seven corners from a start corner and a size, then emit either 24 vertices, four per face, or 36
 * vertices, two triangles per face.
 */
namespace IxraLio.IO;

public class VertexByteBuffer : BinaryStream
{
    /// <summary>
    /// The size goes to the base stream; every multi-byte value is written little-endian.
    /// </summary>
    public VertexByteBuffer(int initialSize) : base(initialSize, Endian.Little) { }
    /// <summary>
    /// Writes X then Y as 32-bit floats, 8 bytes, the same bytes SetVector2 produces.
    /// </summary>
    public void SetPoint(Vector2 point)
    {
        WriteFloat32(point.X);
        WriteFloat32(point.Y);
    }
    /// <summary>
    /// The argument is passed by reference; the output matches the by-value overload.
    /// </summary>
    public void SetPoint(ref Vector2 point)
    {
        WriteFloat32(point.X);
        WriteFloat32(point.Y);
    }
    /// <summary>
    /// Writes X, Y, Z as three floats, 12 bytes.
    /// </summary>
    public void SetVector3(Vector3 vector)
    {
        WriteFloat32(vector.X);
        WriteFloat32(vector.Y);
        WriteFloat32(vector.Z);
    }
    public void SetVector3(ref Vector3 vector)
    {
        WriteFloat32(vector.X);
        WriteFloat32(vector.Y);
        WriteFloat32(vector.Z);
    }
    /// <summary>
    /// Writes X, Y, Z, W as four floats, 16 bytes.
    /// </summary>
    public void SetVector4(Vector4 vector)
    {
        WriteFloat32(vector.X);
        WriteFloat32(vector.Y);
        WriteFloat32(vector.Z);
        WriteFloat32(vector.W);
    }
    public void SetVector4(ref Vector4 vector)
    {
        WriteFloat32(vector.X);
        WriteFloat32(vector.Y);
        WriteFloat32(vector.Z);
        WriteFloat32(vector.W);
    }
    /// <summary>
    /// Same 8 bytes as SetPoint.
    /// </summary>
    public void SetVector2(Vector2 vector)
    {
        WriteFloat32(vector.X);
        WriteFloat32(vector.Y);
    }
    public void SetVector2(ref Vector2 vector)
    {
        WriteFloat32(vector.X);
        WriteFloat32(vector.Y);
    }
    /// <summary>
    /// One byte per channel in R, G, B, A order, each component cast to byte; 4 bytes per color.
    /// </summary>
    public void SetColor(Color color)
    {
        WriteUint8((byte)color.R);
        WriteUint8((byte)color.G);
        WriteUint8((byte)color.B);
        WriteUint8((byte)color.A);
    }
    public void SetColor(ref Color color)
    {
        WriteUint8((byte)color.R);
        WriteUint8((byte)color.G);
        WriteUint8((byte)color.B);
        WriteUint8((byte)color.A);
    }
    // Vertex
    public void SetVertexPosition(Vector3 vector) 
    {
        // Position-only vertex, a 12-byte stride.
        SetVector3(ref vector);
    }
    public void SetVertexPosition(ref Vector3 vector) 
    {
        SetVector3(ref vector);
    }
    public void SetVertexPosition2D(Vector2 vector)
    {
        // Vertex holding only X and Y, an 8-byte stride.
        SetVector2(ref vector);
    }
    public void SetVertexPosition2D(ref Vector2 vector)
    {
        SetVector2(ref vector);
    }
    public void SetVertexPositionNormal(Vector3 vector, Vector3 normal)
    {
        // 24-byte stride: 12 bytes of position, then 12 of normal.
        SetVector3(ref vector);
        SetVector3(ref normal);
    }
    public void SetVertexPositionNormal(ref Vector3 vector, ref Vector3 normal)
    {
        SetVector3(ref vector);
        SetVector3(ref normal);
    }
    /// <summary>
    /// Converts the point through ToVector, then writes 12 position bytes and 4 color bytes, a
    /// 16-byte stride.
    /// </summary>
    public void SetVertexPositionColor(Point3 point, Color color)
    {
        SetVector3(point.ToVector());
        SetColor(ref color);
    }
    public void SetVertexPositionColor(ref Point3 point, ref Color color)
    {
        SetVector3(point.ToVector());
        SetColor(ref color);
    }
    public void SetVertexPositionColor(Vector3 vector, Color color)
    {
        // 16-byte stride, the same layout as the Point3 overloads.
        SetVector3(ref vector);
        SetColor(ref color);
    }
    public void SetVertexPositionColor(ref Vector3 vector, ref Color color)
    {
        SetVector3(ref vector);
        SetColor(ref color);
    }
    public void SetVertexPosition2DColor(Vector2 vector, Color color)
    {
        // 12-byte stride: 8 bytes for the 2D position, 4 for the color.
        SetVector2(ref vector);
        SetColor(ref color);
    }
    public void SetVertexPosition2DColor(ref Vector2 vector, ref Color color)
    {
        SetVector2(ref vector);
        SetColor(ref color);
    }
    public void SetVertexPositionNormalColor(Vector3 vector, Vector3 normal, Color color)
    {
        // 28-byte stride: 12 bytes of position, 12 of normal, 4 of color.
        SetVector3(ref vector);
        SetVector3(ref normal);
        SetColor(ref color);
    }
    public void SetVertexPositionNormalColor(ref Vector3 vector, ref Vector3 normal, ref Color color)
    {
        SetVector3(ref vector);
        SetVector3(ref normal);
        SetColor(ref color);
    }
    public void SetVertexPositionColorTexture(Vector3 vector, Color color, Vector2 textureCoordinates)
    {
        // 24-byte stride: 12 bytes of position, 4 of color, then 8 of texture coordinates written
        // through SetPoint.
        SetVector3(ref vector);
        SetColor(ref color);
        SetPoint(ref textureCoordinates);
    }
    public void SetVertexPositionColorTexture(ref Vector3 vector, ref Color color, ref Vector2 textureCoordinates)
    {
        SetVector3(ref vector);
        SetColor(ref color);
        SetPoint(ref textureCoordinates);
    }
    public void SetVertexPositionTexture(Vector3 vector, Vector2 textureCoordinates)
    {
        // 20-byte stride: 12 bytes of position, then 8 of texture coordinates.
        SetVector3(ref vector);
        SetPoint(ref textureCoordinates);
    }
    public void SetVertexPositionTexture(ref Vector3 vector, ref Vector2 textureCoordinates)
    {
        SetVector3(ref vector);
        SetPoint(ref textureCoordinates);
    }
    public void SetVertexPositionTextureNormal(Vector3 vector, Vector2 textureCoordinates, Vector3 normal)
    {
        // 32-byte stride: 12 bytes of position, 8 of texture coordinates, 12 of normal; this
        // overload goes through the by-value setters, which write the same bytes.
        SetVector3(vector);
        SetPoint(textureCoordinates);
        SetVector3(normal);
    }
    public void SetVertexPositionTextureNormal(ref Vector3 vector, ref Vector2 textureCoordinates, ref Vector3 normal)
    {
        SetVector3(ref vector);
        SetPoint(ref textureCoordinates);
        SetVector3(ref normal);
    }


    // Cube functions
    public void SetIndexedCubePositionNormalColor(Vector3 position, Vector3 size, Color color)
    {
        // Corners from position: v adds size.X, v2 size.Y, v3 size.Z, v4 X and Y, v5 X and Z, v6 Y
        // and Z, v7 all three. With a positive size, position is the minimum corner and v7 the
        // maximum; position (0,0,0) with size (1,2,3) gives v4 (1,2,0) and v7 (1,2,3).
        Vector3 v = new(position.X + size.X, position.Y, position.Z);
        Vector3 v2 = new(position.X, position.Y + size.Y, position.Z);
        Vector3 v3 = new(position.X, position.Y, position.Z + size.Z);
        Vector3 v4 = new(v.X, v.Y + size.Y, v.Z);
        Vector3 v5 = new(v.X, v.Y, v.Z + size.Z);
        Vector3 v6 = new(v2.X, v2.Y, v2.Z + size.Z);
        Vector3 v7 = new(v6.X + size.X, v6.Y, v6.Z);
        // Writes 24 vertices of 28 bytes, 672 in all, four per face in the order Y-max, Y-min,
        // X-min, X-max, Z-max, Z-min. No indices go into this buffer, and up is reassigned as each
        // group's face normal.
        Vector3 up = Vector3.Up;
        SetVertexPositionNormalColor(ref v2,  ref up, ref color);
        SetVertexPositionNormalColor(ref v4,  ref up, ref color);
        SetVertexPositionNormalColor(ref v7,  ref up, ref color);
        SetVertexPositionNormalColor(ref v6,  ref up, ref color);
        up = Vector3.Down;
        SetVertexPositionNormalColor(ref position, ref up, ref color);
        SetVertexPositionNormalColor(ref v3,  ref up, ref color);
        SetVertexPositionNormalColor(ref v5,  ref up, ref color);
        SetVertexPositionNormalColor(ref v,  ref up, ref color);
        // The group tagged Vector3.Right is the four corners with X = position.X; the Left group
        // has X = position.X + size.X.
        up = Vector3.Right;
        SetVertexPositionNormalColor(ref position, ref up, ref color);
        SetVertexPositionNormalColor(ref v2, ref up, ref color);
        SetVertexPositionNormalColor(ref v6, ref up, ref color);
        SetVertexPositionNormalColor(ref v3, ref up, ref color);
        up = Vector3.Left;
        SetVertexPositionNormalColor(ref v,  ref up, ref color);
        SetVertexPositionNormalColor(ref v5,  ref up, ref color);
        SetVertexPositionNormalColor(ref v7,  ref up, ref color);
        SetVertexPositionNormalColor(ref v4,  ref up, ref color);
        // The Forward group has Z = position.Z + size.Z, and the Backward group has Z =
        // position.Z.
        up = Vector3.Forward;
        SetVertexPositionNormalColor(ref v3,  ref up, ref color);
        SetVertexPositionNormalColor(ref v6,  ref up, ref color);
        SetVertexPositionNormalColor(ref v7,  ref up, ref color);
        SetVertexPositionNormalColor(ref v5, ref up, ref color);
        up = Vector3.Backward;
        SetVertexPositionNormalColor(ref position, ref up, ref color);
        SetVertexPositionNormalColor(ref v, ref up, ref color);
        SetVertexPositionNormalColor(ref v4,  ref up, ref color);
        SetVertexPositionNormalColor(ref v2,  ref up, ref color);
    }
    /// <summary>
    /// Uses the same corners and face order as the normal-and-color version, with 24-byte vertices,
    /// 576 bytes in all.
    /// </summary>
    public void SetIndexedCubePositionNormal(Vector3 position, Vector3 size)
    {
        Vector3 v = new(position.X + size.X, position.Y, position.Z);
        Vector3 v2 = new(position.X, position.Y + size.Y, position.Z);
        Vector3 v3 = new(position.X, position.Y, position.Z + size.Z);
        Vector3 v4 = new(v.X, v.Y + size.Y, v.Z);
        Vector3 v5 = new(v.X, v.Y, v.Z + size.Z);
        Vector3 v6 = new(v2.X, v2.Y, v2.Z + size.Z);
        Vector3 v7 = new(v6.X + size.X, v6.Y, v6.Z);

        Vector3 up = Vector3.Up;
        SetVertexPositionNormal(ref v2, ref up);
        SetVertexPositionNormal(ref v4, ref up);
        SetVertexPositionNormal(ref v7, ref up);
        SetVertexPositionNormal(ref v6, ref up);
        up = Vector3.Down;
        SetVertexPositionNormal(ref position, ref up);
        SetVertexPositionNormal(ref v3, ref up);
        SetVertexPositionNormal(ref v5, ref up);
        SetVertexPositionNormal(ref v, ref up);
        up = Vector3.Right;
        SetVertexPositionNormal(ref position, ref up);
        SetVertexPositionNormal(ref v2, ref up);
        SetVertexPositionNormal(ref v6, ref up);
        SetVertexPositionNormal(ref v3, ref up);
        up = Vector3.Left;
        SetVertexPositionNormal(ref v, ref up);
        SetVertexPositionNormal(ref v5, ref up);
        SetVertexPositionNormal(ref v7, ref up);
        SetVertexPositionNormal(ref v4, ref up);
        up = Vector3.Forward;
        SetVertexPositionNormal(ref v3, ref up);
        SetVertexPositionNormal(ref v6, ref up);
        SetVertexPositionNormal(ref v7, ref up);
        SetVertexPositionNormal(ref v5, ref up);
        up = Vector3.Backward;
        SetVertexPositionNormal(ref position, ref up);
        SetVertexPositionNormal(ref v, ref up);
        SetVertexPositionNormal(ref v4, ref up);
        SetVertexPositionNormal(ref v2, ref up);
    }
    /// <summary>
    /// Writes the same 24-corner sequence as the indexed normal versions, without normals: 16-byte
    /// vertices, 384 bytes.
    /// </summary>
    public void SetIndexedCubePositionColor(Vector3 position, Vector3 size, Color color)
    {
        Vector3 v = new(position.X + size.X, position.Y, position.Z);
        Vector3 v2 = new(position.X, position.Y + size.Y, position.Z);
        Vector3 v3 = new(position.X, position.Y, position.Z + size.Z);
        Vector3 v4 = new(v.X, v.Y + size.Y, v.Z);
        Vector3 v5 = new(v.X, v.Y, v.Z + size.Z);
        Vector3 v6 = new(v2.X, v2.Y, v2.Z + size.Z);
        Vector3 v7 = new(v6.X + size.X, v6.Y, v6.Z);
        SetVertexPositionColor(ref v2, ref color);
        SetVertexPositionColor(ref v4, ref color);
        SetVertexPositionColor(ref v7, ref color);
        SetVertexPositionColor(ref v6, ref color);
        SetVertexPositionColor(ref position, ref color);
        SetVertexPositionColor(ref v3, ref color);
        SetVertexPositionColor(ref v5, ref color);
        SetVertexPositionColor(ref v, ref color);
        SetVertexPositionColor(ref position, ref color);
        SetVertexPositionColor(ref v2, ref color);
        SetVertexPositionColor(ref v6, ref color);
        SetVertexPositionColor(ref v3, ref color);
        SetVertexPositionColor(ref v, ref color);
        SetVertexPositionColor(ref v5, ref color);
        SetVertexPositionColor(ref v7, ref color);
        SetVertexPositionColor(ref v4, ref color);
        SetVertexPositionColor(ref v3, ref color);
        SetVertexPositionColor(ref v6, ref color);
        SetVertexPositionColor(ref v7, ref color);
        SetVertexPositionColor(ref v5, ref color);
        SetVertexPositionColor(ref position, ref color);
        SetVertexPositionColor(ref v, ref color);
        SetVertexPositionColor(ref v4, ref color);
        SetVertexPositionColor(ref v2, ref color);
    }
    /// <summary>
    /// Non-indexed cube: 36 vertices, 576 bytes, two triangles per face, each face split along one
    /// diagonal, in the order Y-max, Y-min, X-min, X-max, Z-min, Z-max. Corners are computed
    /// straight from position but equal the chained values of the indexed versions.
    /// </summary>
    public void SetCubePositionColor(Vector3 position, Vector3 size, Color color)
    {
        Vector3 v = new(position.X + size.X, position.Y, position.Z);
        Vector3 v2 = new(position.X, position.Y + size.Y, position.Z);
        Vector3 v3 = new(position.X, position.Y, position.Z + size.Z);
        Vector3 v4 = new(position.X + size.X, position.Y + size.Y, position.Z);
        Vector3 v5 = new(position.X + size.X, position.Y, position.Z + size.Z);
        Vector3 v6 = new(position.X, position.Y + size.Y, position.Z + size.Z);
        Vector3 v7 = new(position.X + size.X, position.Y + size.Y, position.Z + size.Z);
        // The Y-max face is v2, v4, v7 then v2, v7, v6, the two triangles sharing the v2 to v7
        // diagonal.
        SetVertexPositionColor(ref v2, ref color);
        SetVertexPositionColor(ref v4, ref color);
        SetVertexPositionColor(ref v7, ref color);
        SetVertexPositionColor(ref v2, ref color);
        SetVertexPositionColor(ref v7, ref color);
        SetVertexPositionColor(ref v6, ref color);
        SetVertexPositionColor(ref position, ref color);
        SetVertexPositionColor(ref v3, ref color);
        SetVertexPositionColor(ref v5, ref color);
        SetVertexPositionColor(ref position, ref color);
        SetVertexPositionColor(ref v5, ref color);
        SetVertexPositionColor(ref v, ref color);
        SetVertexPositionColor(ref position, ref color);
        SetVertexPositionColor(ref v2, ref color);
        SetVertexPositionColor(ref v6, ref color);
        SetVertexPositionColor(ref position, ref color);
        SetVertexPositionColor(ref v6, ref color);
        SetVertexPositionColor(ref v3, ref color);
        SetVertexPositionColor(ref v, ref color);
        SetVertexPositionColor(ref v7, ref color);
        SetVertexPositionColor(ref v4, ref color);
        SetVertexPositionColor(ref v, ref color);
        SetVertexPositionColor(ref v5, ref color);
        SetVertexPositionColor(ref v7, ref color);
        SetVertexPositionColor(ref position, ref color);
        SetVertexPositionColor(ref v4, ref color);
        SetVertexPositionColor(ref v2, ref color);
        SetVertexPositionColor(ref position, ref color);
        SetVertexPositionColor(ref v4, ref color);
        SetVertexPositionColor(ref v, ref color);
        SetVertexPositionColor(ref v3, ref color);
        SetVertexPositionColor(ref v6, ref color);
        SetVertexPositionColor(ref v7, ref color);
        SetVertexPositionColor(ref v3, ref color);
        SetVertexPositionColor(ref v7, ref color);
        SetVertexPositionColor(ref v5, ref color);
    }
    /// <summary>
    /// Writes the same 36-vertex triangle list and face order as SetCubePositionColor, with a face
    /// normal in place of a color: 24-byte vertices, 864 bytes.
    /// </summary>
    public void SetCubePositionNormal(Vector3 position, Vector3 size)
    {
        Vector3 v = new(position.X + size.X, position.Y, position.Z);
        Vector3 v2 = new(position.X, position.Y + size.Y, position.Z);
        Vector3 v3 = new(position.X, position.Y, position.Z + size.Z);
        Vector3 v4 = new(position.X + size.X, position.Y + size.Y, position.Z);
        Vector3 v5 = new(position.X + size.X, position.Y, position.Z + size.Z);
        Vector3 v6 = new(position.X, position.Y + size.Y, position.Z + size.Z);
        Vector3 v7 = new(position.X + size.X, position.Y + size.Y, position.Z + size.Z);

        Vector3 up = Vector3.Up;
        SetVertexPositionNormal(ref v2, ref up);
        SetVertexPositionNormal(ref v4, ref up);
        SetVertexPositionNormal(ref v7, ref up);
        SetVertexPositionNormal(ref v2, ref up);
        SetVertexPositionNormal(ref v7, ref up);
        SetVertexPositionNormal(ref v6, ref up);
        up = Vector3.Down;
        SetVertexPositionNormal(ref position, ref up);
        SetVertexPositionNormal(ref v3, ref up);
        SetVertexPositionNormal(ref v5, ref up);
        SetVertexPositionNormal(ref position, ref up);
        SetVertexPositionNormal(ref v5, ref up);
        SetVertexPositionNormal(ref v, ref up);
        up = Vector3.Right;
        SetVertexPositionNormal(ref position, ref up);
        SetVertexPositionNormal(ref v2, ref up);
        SetVertexPositionNormal(ref v6, ref up);
        SetVertexPositionNormal(ref position, ref up);
        SetVertexPositionNormal(ref v6, ref up);
        SetVertexPositionNormal(ref v3, ref up);
        up = Vector3.Left;
        SetVertexPositionNormal(ref v, ref up);
        SetVertexPositionNormal(ref v7, ref up);
        SetVertexPositionNormal(ref v4, ref up);
        SetVertexPositionNormal(ref v, ref up);
        SetVertexPositionNormal(ref v5, ref up);
        SetVertexPositionNormal(ref v7, ref up);
        // Here Backward comes before Forward, the reverse of their order in the indexed versions.
        up = Vector3.Backward;
        SetVertexPositionNormal(ref position, ref up);
        SetVertexPositionNormal(ref v4, ref up);
        SetVertexPositionNormal(ref v2, ref up);
        SetVertexPositionNormal(ref position, ref up);
        SetVertexPositionNormal(ref v4, ref up);
        SetVertexPositionNormal(ref v, ref up);
        up = Vector3.Forward;
        SetVertexPositionNormal(ref v3, ref up);
        SetVertexPositionNormal(ref v6, ref up);
        SetVertexPositionNormal(ref v7, ref up);
        SetVertexPositionNormal(ref v3, ref up);
        SetVertexPositionNormal(ref v7, ref up);
        SetVertexPositionNormal(ref v5, ref up);
    }
}
