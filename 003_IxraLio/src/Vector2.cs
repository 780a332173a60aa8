/*
 * Float 2D vector with arithmetic, normalization, an affine transform by Matrix and implicit
 * conversions both ways to System.Numerics.Vector2. Equality compares each component exactly, so
 * results that differ only by rounding compare unequal.
 */
using System;

namespace IxraLio;

/// <summary>
/// Two dimensional float vector.
/// </summary>
public struct Vector2 : IEquatable<Vector2>
{
    public float X;
    public float Y;

    public static readonly Vector2 Zero = new(0, 0);
    public static readonly Vector2 One = new(1, 1);

    public Vector2(float x, float y)
    {
        X = x;
        Y = y;
    }

    /// <summary>
    /// Narrows each double to float, keeping about seven significant digits.
    /// </summary>
    public Vector2(double x, double y) : this((float)x, (float)y)
    {
    }

    public float Length => MathF.Sqrt(X * X + Y * Y);

    public float LengthSquared => X * X + Y * Y;

    /// <summary>
    /// Scales by the reciprocal of the length, e.g. (3, 4) has length 5 and gives (0.6, 0.8); a
    /// zero vector gives 0 times infinity, so NaN components.
    /// </summary>
    public static Vector2 Normalize(Vector2 v) => v * (1f / v.Length);

    /// <summary>
    /// Transforms the point (x, y, 0, 1) by the matrix (row vector times matrix).
    /// </summary>
    public static Vector2 Transform(Vector2 v, Matrix m) => new(
        v.X * m.M11 + v.Y * m.M21 + m.M41,
        v.X * m.M12 + v.Y * m.M22 + m.M42);

    public static Vector2 operator +(Vector2 a, Vector2 b) => new(a.X + b.X, a.Y + b.Y);
    public static Vector2 operator -(Vector2 a, Vector2 b) => new(a.X - b.X, a.Y - b.Y);
    public static Vector2 operator -(Vector2 v) => new(-v.X, -v.Y);
    public static Vector2 operator *(Vector2 v, float s) => new(v.X * s, v.Y * s);
    public static Vector2 operator *(float s, Vector2 v) => new(v.X * s, v.Y * s);
    /// <summary>
    /// Divides each component; s of 0 yields infinities or NaN under IEEE float rules instead of
    /// throwing.
    /// </summary>
    public static Vector2 operator /(Vector2 v, float s) => new(v.X / s, v.Y / s);
    public static bool operator ==(Vector2 a, Vector2 b) => a.Equals(b);
    public static bool operator !=(Vector2 a, Vector2 b) => !a.Equals(b);

    // Comparing with an ImGui vector would otherwise be ambiguous, as both types convert to each other.
    public static bool operator ==(Vector2 a, System.Numerics.Vector2 b) => a.X == b.X && a.Y == b.Y;
    /// <summary>
    /// Defined as the negation of the mixed == so the two overloads stay consistent.
    /// </summary>
    public static bool operator !=(Vector2 a, System.Numerics.Vector2 b) => !(a == b);

    public static implicit operator System.Numerics.Vector2(Vector2 v) => new(v.X, v.Y);
    public static implicit operator Vector2(System.Numerics.Vector2 v) => new(v.X, v.Y);

    /// <summary>
    /// Uses float ==, so a vector with a NaN component is not equal even to itself.
    /// </summary>
    public bool Equals(Vector2 other) => X == other.X && Y == other.Y;
    public override bool Equals(object? obj) => obj is Vector2 other && Equals(other);
    public override int GetHashCode() => HashCode.Combine(X, Y);
    public override string ToString() => $"({X}, {Y})";
}
