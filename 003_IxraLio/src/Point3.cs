using System;

namespace IxraLio;

/// <summary>
/// Three dimensional integer point, e.g. a voxel position. Directions match <see cref="Vector3"/>.
/// </summary>
public struct Point3 : IEquatable<Point3>
{
    public int X;
    public int Y;
    public int Z;

    public static readonly Point3 Up = new(0, 1, 0);
    public static readonly Point3 Down = new(0, -1, 0);
    public static readonly Point3 Left = new(1, 0, 0);
    public static readonly Point3 Right = new(-1, 0, 0);
    public static readonly Point3 Forward = new(0, 0, 1);
    public static readonly Point3 Backward = new(0, 0, -1);

    public Point3(int x, int y, int z)
    {
        X = x;
        Y = y;
        Z = z;
    }

    /// <summary>
    /// Rounds each coordinate to the nearest integer, so values a float error off a whole number
    /// land on it.
    /// </summary>
    public Point3(float x, float y, float z) : this((int)MathF.Round(x), (int)MathF.Round(y), (int)MathF.Round(z))
    {
    }

    public Vector3 ToVector() => new(X, Y, Z);

    public static Point3 operator +(Point3 a, Point3 b) => new(a.X + b.X, a.Y + b.Y, a.Z + b.Z);
    public static Point3 operator -(Point3 a, Point3 b) => new(a.X - b.X, a.Y - b.Y, a.Z - b.Z);
    public static Vector3 operator +(Point3 a, Vector3 b) => new(a.X + b.X, a.Y + b.Y, a.Z + b.Z);
    public static Vector3 operator -(Point3 a, Vector3 b) => new(a.X - b.X, a.Y - b.Y, a.Z - b.Z);
    public static bool operator ==(Point3 a, Point3 b) => a.Equals(b);
    public static bool operator !=(Point3 a, Point3 b) => !a.Equals(b);

    public bool Equals(Point3 other) => X == other.X && Y == other.Y && Z == other.Z;
    public override bool Equals(object? obj) => obj is Point3 other && Equals(other);
    public override int GetHashCode() => HashCode.Combine(X, Y, Z);
    public override string ToString() => $"({X}, {Y}, {Z})";
}
