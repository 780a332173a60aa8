using System;
using SN = System.Numerics;

namespace IxraLio;

/// <summary>
/// 4x4 float matrix for row vectors: a point is transformed as v * M, so <c>a * b</c> applies a
/// first and then b, and the translation is in M41..M43. <see cref="ToArray"/> gives the elements
/// row by row (M11, M12, ..., M44); uploaded to GL without transposing, GLSL reads them as the
/// transpose, which is what <c>matrix * vector</c> in a shader needs.
/// </summary>
public struct Matrix : IEquatable<Matrix>
{
    public float M11, M12, M13, M14;
    public float M21, M22, M23, M24;
    public float M31, M32, M33, M34;
    public float M41, M42, M43, M44;

    public static readonly Matrix Identity = new(
        1, 0, 0, 0,
        0, 1, 0, 0,
        0, 0, 1, 0,
        0, 0, 0, 1);

    /// <summary>
    /// Elements are given row by row.
    /// </summary>
    public Matrix(
        float m11, float m12, float m13, float m14,
        float m21, float m22, float m23, float m24,
        float m31, float m32, float m33, float m34,
        float m41, float m42, float m43, float m44)
    {
        M11 = m11; M12 = m12; M13 = m13; M14 = m14;
        M21 = m21; M22 = m22; M23 = m23; M24 = m24;
        M31 = m31; M32 = m32; M33 = m33; M34 = m34;
        M41 = m41; M42 = m42; M43 = m43; M44 = m44;
    }

    /// <summary>
    /// Row-major: element (row, col) is <c>values[row * 4 + col]</c>, the layout of <see cref="ToArray"/>.
    /// </summary>
    public Matrix(float[] values) : this(
        values[0], values[1], values[2], values[3],
        values[4], values[5], values[6], values[7],
        values[8], values[9], values[10], values[11],
        values[12], values[13], values[14], values[15])
    {
    }

    public Vector3 Translation
    {
        get => new(M41, M42, M43);
        set
        {
            M41 = value.X;
            M42 = value.Y;
            M43 = value.Z;
        }
    }

    public float[] ToArray() =>
    [
        M11, M12, M13, M14,
        M21, M22, M23, M24,
        M31, M32, M33, M34,
        M41, M42, M43, M44
    ];

    public static Matrix CreateTranslation(float x, float y, float z) => new(
        1, 0, 0, 0,
        0, 1, 0, 0,
        0, 0, 1, 0,
        x, y, z, 1);

    public static Matrix CreateTranslation(ref Vector3 position) => CreateTranslation(position.X, position.Y, position.Z);

    public static Matrix CreateScale(float scale) => new(
        scale, 0, 0, 0,
        0, scale, 0, 0,
        0, 0, scale, 0,
        0, 0, 0, 1);

    /// <summary>Rotation about X by the given radians.</summary>
    public static Matrix CreateRotationX(double radians) => FromNumerics(SN.Matrix4x4.CreateRotationX((float)radians));

    /// <summary>Rotation about Y by the given radians.</summary>
    public static Matrix CreateRotationY(double radians) => FromNumerics(SN.Matrix4x4.CreateRotationY((float)radians));

    /// <summary>Rotation about Z by the given radians.</summary>
    public static Matrix CreateRotationZ(double radians) => FromNumerics(SN.Matrix4x4.CreateRotationZ((float)radians));

    /// <summary>
    /// Rotation by <paramref name="angle"/> radians about the unit vector <paramref name="axis"/>.
    /// </summary>
    public static Matrix CreateRotation(float angle, Vector3 axis) =>
        FromNumerics(SN.Matrix4x4.CreateFromAxisAngle(axis, angle));

    /// <summary>
    /// Maps pixel coordinates with the origin at the top left (x 0..width, y 0..height) onto
    /// clip space; z from -depth to depth maps to 1..0.
    /// </summary>
    public static Matrix CreateOrthographic(float width, float height, float depth) =>
        CreateOrthographic(0, width, height, 0, -depth, depth);

    /// <summary>
    /// Off-centre orthographic projection; x left..right maps to -1..1, y bottom..top to -1..1
    /// and z near..far to 0..-1 in front (depth 0 at near).
    /// </summary>
    public static Matrix CreateOrthographic(float left, float right, float bottom, float top, float zNear, float zFar) =>
        FromNumerics(SN.Matrix4x4.CreateOrthographicOffCenter(left, right, bottom, top, zNear, zFar));

    /// <summary>
    /// Perspective projection looking down -Z, clip depth 0 at the near plane.
    /// </summary>
    public static Matrix CreatePerspectiveFieldOfView(float fieldOfView, float aspectRatio, float nearPlane, float farPlane) =>
        FromNumerics(SN.Matrix4x4.CreatePerspectiveFieldOfView(fieldOfView, aspectRatio, nearPlane, farPlane));

    public static Matrix CreateLookAt(Vector3 position, Vector3 target, Vector3 up) =>
        FromNumerics(SN.Matrix4x4.CreateLookAt(position, target, up));

    /// <summary>
    /// Inverse of the matrix; a singular matrix gives all NaN elements.
    /// </summary>
    public static Matrix Invert(Matrix m)
    {
        SN.Matrix4x4.Invert(m.ToNumerics(), out var result);
        return FromNumerics(result);
    }

    /// <summary>Same as <c>a * b</c>: a is applied first.</summary>
    public static Matrix Multiply(Matrix a, Matrix b) => a * b;

    public static Matrix operator *(Matrix a, Matrix b) => FromNumerics(a.ToNumerics() * b.ToNumerics());

    public static bool operator ==(Matrix a, Matrix b) => a.Equals(b);

    public static bool operator !=(Matrix a, Matrix b) => !a.Equals(b);

    internal SN.Matrix4x4 ToNumerics() => new(
        M11, M12, M13, M14,
        M21, M22, M23, M24,
        M31, M32, M33, M34,
        M41, M42, M43, M44);

    internal static Matrix FromNumerics(SN.Matrix4x4 m) => new(
        m.M11, m.M12, m.M13, m.M14,
        m.M21, m.M22, m.M23, m.M24,
        m.M31, m.M32, m.M33, m.M34,
        m.M41, m.M42, m.M43, m.M44);

    public bool Equals(Matrix other) => ToNumerics().Equals(other.ToNumerics());

    public override bool Equals(object? obj) => obj is Matrix other && Equals(other);

    public override int GetHashCode() => ToNumerics().GetHashCode();

    public override string ToString() =>
        $"{{{{M11:{M11} M12:{M12} M13:{M13} M14:{M14}}} {{M21:{M21} M22:{M22} M23:{M23} M24:{M24}}} " +
        $"{{M31:{M31} M32:{M32} M33:{M33} M34:{M34}}} {{M41:{M41} M42:{M42} M43:{M43} M44:{M44}}}}}";
}
