/*
 * Integer width and height with value equality: ==, != and both Equals overloads compare the same
 * two fields, and GetHashCode combines them, so sizes can serve as dictionary keys.
 */
using System;

namespace IxraLio;

/// <summary>
/// Integer width and height.
/// </summary>
public struct Sizei : IEquatable<Sizei>
{
    public int Width;
    public int Height;

    public static readonly Sizei Zero = new(0, 0);

    public Sizei(int width, int height)
    {
        Width = width;
        Height = height;
    }

    /// <summary>
    /// Each int becomes a float, e.g. 1920x1080 gives (1920, 1080); values above 2^24 may round.
    /// </summary>
    public Vector2 ToVector() => new(Width, Height);

    public static bool operator ==(Sizei a, Sizei b) => a.Equals(b);
    public static bool operator !=(Sizei a, Sizei b) => !a.Equals(b);

    public bool Equals(Sizei other) => Width == other.Width && Height == other.Height;
    public override bool Equals(object? obj) => obj is Sizei other && Equals(other);
    public override int GetHashCode() => HashCode.Combine(Width, Height);
    public override string ToString() => $"{Width}x{Height}";
}
