/*
 * Float rectangle stored as a corner plus a size; Right, Bottom and BottomRight are computed on
 * each read, so changing X or Width moves them.
 */
namespace IxraLio;

/// <summary>
/// Float rectangle with the origin at the top left.
/// </summary>
public struct Rectangle
{
    public float X;
    public float Y;
    public float Width;
    public float Height;

    public static readonly Rectangle Zero = new(0, 0, 0, 0);

    public Rectangle(float x, float y, float width, float height)
    {
        X = x;
        Y = y;
        Width = width;
        Height = height;
    }

    /// <summary>
    /// A negative Width puts Right left of X, e.g. X 10, Width -4 gives 6.
    /// </summary>
    public float Right => X + Width;

    public float Bottom => Y + Height;

    public Vector2 TopLeft => new(X, Y);

    public Vector2 BottomRight => new(Right, Bottom);

    public override string ToString() => $"Rectangle{{X: {X}, Y: {Y}, Width: {Width}, Height: {Height}}}";
}
