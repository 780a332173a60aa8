using System;

namespace IxraLio;

/// <summary>
/// Half-line from <see cref="Position"/> along <see cref="Direction"/>. Distances returned by the
/// intersection tests are measured in units of the direction's length (world units when it is
/// unit length, which <see cref="Ray(Vector3, Vector3)"/> ensures).
/// </summary>
public readonly struct Ray
{
    public readonly Vector3 Position;
    public readonly Vector3 Direction;

    public Ray(Vector3 position, Vector3 direction)
    {
        Position = position;
        Direction = Vector3.Normalize(direction);
    }

    public Vector3 PointAt(float t) => Position + Direction * t;

    /// <summary>
    /// Distance to the plane, or <c>null</c> when the ray is parallel to it or points away.
    /// </summary>
    public float? IntersectsPlane(Plane plane) => IntersectsPlane(plane.Position, plane.Normal);

    /// <summary>
    /// Distance to the plane through <paramref name="position"/> with <paramref name="normal"/>, or
    /// <c>null</c> when the ray is parallel to it or points away.
    /// </summary>
    public float? IntersectsPlane(Vector3 position, Vector3 normal)
    {
        var denom = Vector3.Dot(normal, Direction);
        if (Math.Abs(denom) < 1e-6f)
            return null;

        var t = Vector3.Dot(position - Position, normal) / denom;
        return t >= 0 ? t : null;
    }

    /// <summary>
    /// Distance to the first point on the sphere (0 when the ray starts inside), or <c>null</c>.
    /// </summary>
    public float? IntersectsBoundingSphere(BoundingSphere sphere)
    {
        var toCenter = sphere.Center - Position;
        var c = toCenter.LengthSquared - sphere.RadiusSquared;
        if (c <= 0)
            return 0;

        var b = Vector3.Dot(toCenter, Direction);
        var discriminant = b * b - c * Direction.LengthSquared;
        if (b < 0 || discriminant < 0)
            return null;

        return (b - MathF.Sqrt(discriminant)) / Direction.LengthSquared;
    }

    /// <summary>
    /// Slab test against the box min..max; returns the entry distance (0 when the ray starts
    /// inside), or <c>null</c> on a miss.
    /// </summary>
    public float? IntersectsBoundingAABBi(int minX, int minY, int minZ, int maxX, int maxY, int maxZ)
    {
        var tMin = 0f;
        var tMax = float.PositiveInfinity;

        if (!Slab(Position.X, Direction.X, minX, maxX, ref tMin, ref tMax) ||
            !Slab(Position.Y, Direction.Y, minY, maxY, ref tMin, ref tMax) ||
            !Slab(Position.Z, Direction.Z, minZ, maxZ, ref tMin, ref tMax))
            return null;

        return tMin;
    }

    private static bool Slab(float origin, float direction, float min, float max, ref float tMin, ref float tMax)
    {
        if (direction == 0)
            return origin >= min && origin <= max;

        var t1 = (min - origin) / direction;
        var t2 = (max - origin) / direction;
        if (t1 > t2)
            (t1, t2) = (t2, t1);

        tMin = Math.Max(tMin, t1);
        tMax = Math.Min(tMax, t2);
        return tMin <= tMax;
    }

    /// <summary>
    /// Point where the ray hits the triangle a, b, c (either side), or <c>null</c>
    /// (Möller–Trumbore).
    /// </summary>
    public Vector3? IntersectsTrianglePoint(Vector3 a, Vector3 b, Vector3 c)
    {
        var edge1 = b - a;
        var edge2 = c - a;
        var p = Vector3.Cross(Direction, edge2);
        var det = Vector3.Dot(edge1, p);
        if (Math.Abs(det) < 1e-8f)
            return null;

        var invDet = 1f / det;
        var s = Position - a;
        var u = Vector3.Dot(s, p) * invDet;
        if (u < 0 || u > 1)
            return null;

        var q = Vector3.Cross(s, edge1);
        var v = Vector3.Dot(Direction, q) * invDet;
        if (v < 0 || u + v > 1)
            return null;

        var t = Vector3.Dot(edge2, q) * invDet;
        return t >= 0 ? PointAt(t) : null;
    }

    public override string ToString() => $"Ray{{Position: {Position}, Direction: {Direction}}}";
}
