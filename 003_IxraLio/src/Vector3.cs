using System;

namespace IxraLio;

/// <summary>
/// Three dimensional float vector. Left is +X and Forward is +Z (the cube face normals in
/// VertexByteBuffer and the bone axis colours depend on this).
/// </summary>
public struct Vector3 : IEquatable<Vector3>
{
    public float X;
    public float Y;
    public float Z;

    public static readonly Vector3 Zero = new(0, 0, 0);
    public static readonly Vector3 One = new(1, 1, 1);
    /// <summary>Centre of a unit voxel.</summary>
    public static readonly Vector3 Half = new(0.5f, 0.5f, 0.5f);
    public static readonly Vector3 Up = new(0, 1, 0);
    public static readonly Vector3 Down = new(0, -1, 0);
    public static readonly Vector3 Left = new(1, 0, 0);
    public static readonly Vector3 Right = new(-1, 0, 0);
    public static readonly Vector3 Forward = new(0, 0, 1);
    public static readonly Vector3 Backward = new(0, 0, -1);

    public Vector3(float x, float y, float z)
    {
        X = x;
        Y = y;
        Z = z;
    }

    public Vector3(double x, double y, double z) : this((float)x, (float)y, (float)z)
    {
    }

    public Vector3(Vector3 v) : this(v.X, v.Y, v.Z)
    {
    }

    public float Length => MathF.Sqrt(X * X + Y * Y + Z * Z);

    public float LengthSquared => X * X + Y * Y + Z * Z;

    public static float Dot(Vector3 a, Vector3 b) => a.X * b.X + a.Y * b.Y + a.Z * b.Z;

    public static Vector3 Cross(Vector3 a, Vector3 b) => new(
        a.Y * b.Z - a.Z * b.Y,
        a.Z * b.X - a.X * b.Z,
        a.X * b.Y - a.Y * b.X);

    public static Vector3 CrossNormalized(Vector3 a, Vector3 b) => Normalize(Cross(a, b));

    /// <summary>
    /// Determinant of the 3x3 matrix with rows a, b and c, i.e. Dot(c, Cross(a, b)).
    /// </summary>
    public static float Det(Vector3 a, Vector3 b, Vector3 c) => Dot(c, Cross(a, b));

    /// <summary>
    /// Angle between two vectors in radians (0..pi).
    /// </summary>
    public static double GetAngle(Vector3 a, Vector3 b)
    {
        var cos = Dot(a, b) / (a.Length * b.Length);
        return Math.Acos(Math.Clamp(cos, -1.0, 1.0));
    }

    public static Vector3 Scale(Vector3 v, float s) => new(v.X * s, v.Y * s, v.Z * s);

    public static Vector3 Normalize(Vector3 v) => Scale(v, 1f / v.Length);

    /// <summary>
    /// Transforms the point (x, y, z, 1) by the matrix (row vector times matrix, no w divide).
    /// </summary>
    public static Vector3 Transform(Vector3 v, Matrix m) => new(
        v.X * m.M11 + v.Y * m.M21 + v.Z * m.M31 + m.M41,
        v.X * m.M12 + v.Y * m.M22 + v.Z * m.M32 + m.M42,
        v.X * m.M13 + v.Y * m.M23 + v.Z * m.M33 + m.M43);

    /// <summary>
    /// Euler angles in radians (X, Y, Z) of a rotation, such that
    /// RotationZ(Z) * RotationY(Y) * RotationX(X) is the quaternion's rotation, the order in
    /// which Armature composes bone rotations. Inverse of <see cref="Quaternion.CreateFromYawPitchRoll"/>.
    /// </summary>
    public static Vector3 EulerFromQuaternion(Quaternion q)
    {
        var x = Math.Atan2(2.0 * (q.X * q.W - q.Y * q.Z), 1.0 - 2.0 * (q.X * q.X + q.Y * q.Y));
        var y = Math.Asin(Math.Clamp(2.0 * (q.X * q.Z + q.Y * q.W), -1.0, 1.0));
        var z = Math.Atan2(2.0 * (q.Z * q.W - q.X * q.Y), 1.0 - 2.0 * (q.Y * q.Y + q.Z * q.Z));
        return new Vector3(x, y, z);
    }

    public Point3 ToPointRound() => new((int)MathF.Round(X), (int)MathF.Round(Y), (int)MathF.Round(Z));

    public static Vector3 operator +(Vector3 a, Vector3 b) => new(a.X + b.X, a.Y + b.Y, a.Z + b.Z);
    public static Vector3 operator -(Vector3 a, Vector3 b) => new(a.X - b.X, a.Y - b.Y, a.Z - b.Z);
    public static Vector3 operator -(Vector3 v) => new(-v.X, -v.Y, -v.Z);
    public static Vector3 operator *(Vector3 v, float s) => new(v.X * s, v.Y * s, v.Z * s);
    public static Vector3 operator *(float s, Vector3 v) => new(v.X * s, v.Y * s, v.Z * s);
    public static Vector3 operator /(Vector3 v, float s) => new(v.X / s, v.Y / s, v.Z / s);
    public static bool operator ==(Vector3 a, Vector3 b) => a.Equals(b);
    public static bool operator !=(Vector3 a, Vector3 b) => !a.Equals(b);

    public static implicit operator System.Numerics.Vector3(Vector3 v) => new(v.X, v.Y, v.Z);
    public static implicit operator Vector3(System.Numerics.Vector3 v) => new(v.X, v.Y, v.Z);

    public bool Equals(Vector3 other) => X == other.X && Y == other.Y && Z == other.Z;
    public override bool Equals(object? obj) => obj is Vector3 other && Equals(other);
    public override int GetHashCode() => HashCode.Combine(X, Y, Z);
    public override string ToString() => $"({X}, {Y}, {Z})";
}
