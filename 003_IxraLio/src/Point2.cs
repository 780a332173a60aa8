/*
 * Integer 2D point with value equality: ==, != and both Equals overloads compare X and Y alike,
 * and GetHashCode combines the same two fields, so equal points hash the same in sets and
 * dictionaries.
 */
using System;

namespace IxraLio;

/// <summary>
/// Two dimensional integer point.
/// </summary>
public struct Point2 : IEquatable<Point2>
{
    public int X;
    public int Y;

    public static readonly Point2 Zero = new(0, 0);

    public Point2(int x, int y)
    {
        X = x;
        Y = y;
    }

    /// <summary>
    /// Gives the offset from b to a, e.g. (5, 3) - (2, 7) = (3, -4).
    /// </summary>
    public static Point2 operator -(Point2 a, Point2 b) => new(a.X - b.X, a.Y - b.Y);

    public static bool operator ==(Point2 a, Point2 b) => a.Equals(b);
    public static bool operator !=(Point2 a, Point2 b) => !a.Equals(b);

    public bool Equals(Point2 other) => X == other.X && Y == other.Y;
    public override bool Equals(object? obj) => obj is Point2 other && Equals(other);
    public override int GetHashCode() => HashCode.Combine(X, Y);
    public override string ToString() => $"({X}, {Y})";
}
