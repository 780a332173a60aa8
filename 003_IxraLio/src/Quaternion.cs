using System;
using SN = System.Numerics;

namespace IxraLio;

/// <summary>
/// Rotation quaternion (X, Y, Z vector part, W scalar part). <c>a * b</c> is the Hamilton
/// product, which rotates by b first and then by a.
/// </summary>
public struct Quaternion
{
    public float X;
    public float Y;
    public float Z;
    public float W;

    public static readonly Quaternion Identity = new(0, 0, 0, 1);

    public Quaternion(float x, float y, float z, float w)
    {
        X = x;
        Y = y;
        Z = z;
        W = w;
    }

    /// <summary>
    /// Rotation by <paramref name="angle"/> radians about the unit vector <paramref name="axis"/>.
    /// </summary>
    public static Quaternion CreateFromAxisAngle(float angle, Vector3 axis) =>
        FromNumerics(SN.Quaternion.CreateFromAxisAngle(axis, angle));

    /// <summary>
    /// Rotation from Euler angles in radians about X, Y and Z, composed like Armature's bone
    /// rotation (Z first, then Y, then X). <see cref="Vector3.EulerFromQuaternion"/> undoes it.
    /// </summary>
    public static Quaternion CreateFromYawPitchRoll(float x, float y, float z) =>
        FromNumerics(SN.Quaternion.CreateFromAxisAngle(SN.Vector3.UnitX, x)
                     * SN.Quaternion.CreateFromAxisAngle(SN.Vector3.UnitY, y)
                     * SN.Quaternion.CreateFromAxisAngle(SN.Vector3.UnitZ, z));

    public static Quaternion Inverse(Quaternion q) => FromNumerics(SN.Quaternion.Inverse(q.ToNumerics()));

    public static Quaternion operator *(Quaternion a, Quaternion b) => FromNumerics(a.ToNumerics() * b.ToNumerics());

    /// <summary>
    /// The rotation as a matrix followed by <paramref name="m"/>: the rotation is applied first.
    /// </summary>
    public static Matrix operator *(Quaternion q, Matrix m) =>
        Matrix.FromNumerics(SN.Matrix4x4.CreateFromQuaternion(q.ToNumerics()) * m.ToNumerics());

    private SN.Quaternion ToNumerics() => new(X, Y, Z, W);

    private static Quaternion FromNumerics(SN.Quaternion q) => new(q.X, q.Y, q.Z, q.W);

    public override string ToString() => $"({X}, {Y}, {Z}, {W})";
}
