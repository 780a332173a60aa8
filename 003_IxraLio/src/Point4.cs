namespace IxraLio;

/// <summary>
/// Four dimensional integer point.
/// </summary>
public struct Point4
{
    public int X;
    public int Y;
    public int Z;
    public int W;

    public Point4(int x, int y, int z, int w)
    {
        X = x;
        Y = y;
        Z = z;
        W = w;
    }
}
