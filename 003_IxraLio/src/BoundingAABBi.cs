using System;

namespace IxraLio;

/// <summary>
/// Axis aligned bounding box with integer corners; <see cref="Max"/> is exclusive, so a single
/// voxel at (x, y, z) has Min (x, y, z) and Max (x + 1, y + 1, z + 1).
/// </summary>
public readonly struct BoundingAABBi
{
    public readonly Point3 Min;
    public readonly Point3 Max;

    public BoundingAABBi(Point3 min, Point3 max)
    {
        Min = min;
        Max = max;
    }

    public int X => Min.X;
    public int Y => Min.Y;
    public int Z => Min.Z;

    public int Width => Max.X - Min.X;
    public int Height => Max.Y - Min.Y;
    public int Depth => Max.Z - Min.Z;

    public Vector3 Size => new(Width, Height, Depth);

    public Vector3 Center => new((Min.X + Max.X) * 0.5f, (Min.Y + Max.Y) * 0.5f, (Min.Z + Max.Z) * 0.5f);

    public Vector3 ClosestPoint(Vector3 point) => new(
        Math.Clamp(point.X, Min.X, Max.X),
        Math.Clamp(point.Y, Min.Y, Max.Y),
        Math.Clamp(point.Z, Min.Z, Max.Z));

    public PlaneIntersectionType Intersects(Plane plane) =>
        BoundingAABB.Intersects(Min.ToVector(), Max.ToVector(), plane);

    /// <summary>
    /// Contains when <paramref name="other"/> lies wholly inside, Intersects when the two share at
    /// least one cell, otherwise Disjoint.
    /// </summary>
    public ContainmentType Contains(BoundingAABBi other)
    {
        if (other.Min.X >= Max.X || other.Max.X <= Min.X ||
            other.Min.Y >= Max.Y || other.Max.Y <= Min.Y ||
            other.Min.Z >= Max.Z || other.Max.Z <= Min.Z)
            return ContainmentType.Disjoint;

        if (other.Min.X >= Min.X && other.Max.X <= Max.X &&
            other.Min.Y >= Min.Y && other.Max.Y <= Max.Y &&
            other.Min.Z >= Min.Z && other.Max.Z <= Max.Z)
            return ContainmentType.Contains;

        return ContainmentType.Intersects;
    }

    /// <summary>
    /// Grows the box by <paramref name="amount"/> cells on every side.
    /// </summary>
    public static BoundingAABBi Expand(BoundingAABBi box, int amount) => new(
        new Point3(box.Min.X - amount, box.Min.Y - amount, box.Min.Z - amount),
        new Point3(box.Max.X + amount, box.Max.Y + amount, box.Max.Z + amount));

    /// <summary>
    /// Smallest box holding both.
    /// </summary>
    public static BoundingAABBi Merge(BoundingAABBi a, BoundingAABBi b) => new(
        new Point3(Math.Min(a.Min.X, b.Min.X), Math.Min(a.Min.Y, b.Min.Y), Math.Min(a.Min.Z, b.Min.Z)),
        new Point3(Math.Max(a.Max.X, b.Max.X), Math.Max(a.Max.Y, b.Max.Y), Math.Max(a.Max.Z, b.Max.Z)));

    public override string ToString() => $"BoundingAABBi{{Min: {Min}, Max: {Max}}}";
}
