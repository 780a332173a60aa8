using System;

namespace IxraLio;

/// <summary>
/// Axis aligned bounding box with float corners.
/// </summary>
public readonly struct BoundingAABB
{
    public readonly Vector3 Min;
    public readonly Vector3 Max;

    public BoundingAABB(Vector3 min, Vector3 max)
    {
        Min = min;
        Max = max;
    }

    public Vector3 Size => Max - Min;

    public Vector3 ClosestPoint(Vector3 point) => new(
        Math.Clamp(point.X, Min.X, Max.X),
        Math.Clamp(point.Y, Min.Y, Max.Y),
        Math.Clamp(point.Z, Min.Z, Max.Z));

    /// <summary>
    /// Front when the whole box is on the side the normal points to, Back when it is wholly on
    /// the other side.
    /// </summary>
    public PlaneIntersectionType Intersects(Plane plane) => Intersects(Min, Max, plane);

    internal static PlaneIntersectionType Intersects(Vector3 min, Vector3 max, Plane plane)
    {
        var n = plane.Normal;
        // The corners farthest along and against the normal.
        var positive = new Vector3(n.X >= 0 ? max.X : min.X, n.Y >= 0 ? max.Y : min.Y, n.Z >= 0 ? max.Z : min.Z);
        var negative = new Vector3(n.X >= 0 ? min.X : max.X, n.Y >= 0 ? min.Y : max.Y, n.Z >= 0 ? min.Z : max.Z);

        if (Vector3.Dot(n, negative) + plane.Distance > 0)
            return PlaneIntersectionType.Front;

        if (Vector3.Dot(n, positive) + plane.Distance < 0)
            return PlaneIntersectionType.Back;

        return PlaneIntersectionType.Intersects;
    }

    public override string ToString() => $"BoundingAABB{{Min: {Min}, Max: {Max}}}";
}
