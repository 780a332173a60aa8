namespace IxraLio;

/// <summary>
/// Capsule: the points within <see cref="Radius"/> of the segment <see cref="Start"/>..<see cref="End"/>.
/// </summary>
public readonly struct BoundingCapsule
{
    public readonly Vector3 Start;
    public readonly Vector3 End;
    public readonly float Radius;

    public BoundingCapsule(Vector3 start, Vector3 end, float radius)
    {
        Start = start;
        End = end;
        Radius = radius;
    }

    /// <summary>
    /// Front when both end spheres lie wholly on the normal's side, Back when both lie wholly on
    /// the other side.
    /// </summary>
    public PlaneIntersectionType Intersects(Plane plane)
    {
        var d1 = Vector3.Dot(plane.Normal, Start) + plane.Distance;
        var d2 = Vector3.Dot(plane.Normal, End) + plane.Distance;

        if (d1 > Radius && d2 > Radius)
            return PlaneIntersectionType.Front;

        if (d1 < -Radius && d2 < -Radius)
            return PlaneIntersectionType.Back;

        return PlaneIntersectionType.Intersects;
    }
}
