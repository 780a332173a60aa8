namespace IxraLio;

/// <summary>
/// Integer rectangle; Right and Bottom are exclusive (X + Width, Y + Height).
/// </summary>
public struct Rectanglei
{
    public int X;
    public int Y;
    public int Width;
    public int Height;

    public Rectanglei(int x, int y, int width, int height)
    {
        X = x;
        Y = y;
        Width = width;
        Height = height;
    }

    /// <summary>
    /// Truncates each value to an integer (ImGui clip rectangles are floats).
    /// </summary>
    public Rectanglei(float x, float y, float width, float height) : this((int)x, (int)y, (int)width, (int)height)
    {
    }

    public int Right => X + Width;

    public int Bottom => Y + Height;

    public Sizei Size => new(Width, Height);

    public Point2 Position => new(X, Y);

    public bool Contains(Point2 p) => p.X >= X && p.X < Right && p.Y >= Y && p.Y < Bottom;

    public static Rectanglei Move(Rectanglei r, int dx, int dy) => new(r.X + dx, r.Y + dy, r.Width, r.Height);

    public override string ToString() => $"Rectanglei{{X: {X}, Y: {Y}, Width: {Width}, Height: {Height}}}";
}
