/*
 * Represents a straight segment from Start to End. Plane intersection gives the distance from
 * Start along the normalized direction, and PointAt turns such a distance back into a point.
 */
using IxraLio.Utilities;

namespace IxraLio;

public readonly struct LineSegment(Vector3 start, Vector3 end)
{
    public readonly Vector3 End = end;
    public readonly Vector3 Start = start;

    public LineSegment(ref Vector3 start, ref Vector3 end) :
        this(start, end)
    {
    }

    public Vector3 ClosestPoint(Vector3 p)
    {
        return IntersectionUtils.ClosestPointOnLine(Start, End, p);
    }

    public float? IntersectsPlane(Plane plane)
    {
        var vect = End - Start;
        var length = vect.Length;
        vect = Vector3.Normalize(vect);

        var cosAngle = Vector3.Dot(plane.Normal, vect);
        // A cosine within 0.000001 of zero means the segment is parallel to the plane, so there is
        // no single hit.
        if (!(cosAngle > 0.000001 || cosAngle < -0.000001))
            return null;

        // Example: Start (0,0,0), End (0,0,10), plane through (0,0,4) with normal (0,0,1) gives
        // cosAngle 1 and dist 4.
        var dist = Vector3.Dot(plane.Position - Start, plane.Normal) / cosAngle;
        // Hits behind Start or past End are rejected, which keeps the result within 0 to length.
        if (!(dist >= 0 && dist <= length))
            return null;

        return dist;
    }

    public float? IntersectsPlane(ref Plane plane)
    {
        var vect = End - Start;
        var length = vect.Length;
        vect = Vector3.Normalize(vect);

        var cosAngle = Vector3.Dot(plane.Normal, vect);
        if (!(cosAngle > 0.000001 || cosAngle < -0.000001))
            return null;

        var dist = Vector3.Dot(plane.Position - Start, plane.Normal) / cosAngle;
        if (!(dist >= 0 && dist <= length))
            return null;

        return dist;
    }

    public Vector3? IntersectsPlanePoint(Plane plane)
    {
        var dist = IntersectsPlane(ref plane);
        return dist != null ? PointAt(dist.Value) : null;
    }

    public Vector3? IntersectsPlanePoint(ref Plane plane)
    {
        var dist = IntersectsPlane(ref plane);
        return dist != null ? PointAt(dist.Value) : null;
    }

    public Vector3 PointAt(float t)
    {
        var vect = End - Start;
        var length = vect.Length;
        // t is clamped to 0..length, so on a segment of length 10, t = 12 returns End.
        t = Math.Max(0f, Math.Min(length, t));
        return Start + Vector3.Scale(Vector3.Normalize(vect), t);
    }
}
