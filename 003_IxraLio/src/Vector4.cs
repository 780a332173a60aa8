/*
 * Holds four float components and converts implicitly both ways with System.Numerics.Vector4,
 * copying X, Y, Z and W one by one; it has no arithmetic of its own.
 */
using System;

namespace IxraLio;

/// <summary>
/// Four dimensional float vector.
/// </summary>
public struct Vector4
{
    public float X;
    public float Y;
    public float Z;
    public float W;

    public Vector4(float x, float y, float z, float w)
    {
        X = x;
        Y = y;
        Z = z;
        W = w;
    }

    public static implicit operator System.Numerics.Vector4(Vector4 v) => new(v.X, v.Y, v.Z, v.W);
    public static implicit operator Vector4(System.Numerics.Vector4 v) => new(v.X, v.Y, v.Z, v.W);

    public override string ToString() => $"({X}, {Y}, {Z}, {W})";
}
