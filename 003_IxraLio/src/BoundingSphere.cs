using System;
using IxraLio.Utilities;

namespace IxraLio;

/// <summary>
/// Spherical bounding
/// </summary>
public class BoundingSphere: Bounding
{
    /// <summary>
    /// Sphere center
    /// </summary>
    public readonly Vector3 Center;

    /// <summary>
    /// Sphere radius
    /// </summary>
    public readonly float Radius;

    /// <summary>
    /// Sphere radius squared
    /// </summary>
    public readonly float RadiusSquared;

    /// <summary>
    /// Constructs a new Sphere with given center position and a radius.
    /// </summary>
    /// <param name="center">Center position</param>
    /// <param name="radius">Radius</param>
    public BoundingSphere(Vector3 center, float radius)
    {
        Center = center;
        // The radius is made non-negative, so a negative input gives the same sphere as its
        // absolute value.
        Radius = Math.Abs(radius);
        RadiusSquared = Radius * Radius;
    }

    /// <summary>
    /// Returns whether given point is inside this sphere.
    /// </summary>
    /// <param name="point">Point to check</param>
    /// <returns>True if point is inside this sphere; False otherwise.</returns>
    public ContainmentType Contains(Vector3 point)
    {
        // Squared lengths are compared, which avoids a square root.
        var len = (point - Center).LengthSquared;

        if (len > RadiusSquared)
        {
            return ContainmentType.Disjoint;
        }

        // This runs only after the Disjoint check. A point just outside the radius therefore stays
        // Disjoint, and only points on or within tolerance of the surface from inside count as
        // Intersects.
        if (len.NearlyEquals(RadiusSquared))
        {
            return ContainmentType.Intersects;
        }

        return ContainmentType.Contains;
    }

    /// <summary>
    /// Returns whether given point is inside this sphere.
    /// </summary>
    /// <param name="point">Point to check</param>
    /// <returns>True if point is inside this sphere; False otherwise.</returns>
    public ContainmentType Contains(Point3 point)
    {
        var len = (point.ToVector() - Center).LengthSquared;

        if (len > RadiusSquared)
        {
            return ContainmentType.Disjoint;
        }

        if (len.NearlyEquals(RadiusSquared))
        {
            return ContainmentType.Intersects;
        }

        return ContainmentType.Contains;
    }

    public ContainmentType Contains(BoundingSphere sphere)
    {
        // Example: with R=5 and r=2, a distance of 7 gives 49, not above 49, so the spheres touch
        // and return Intersects. A distance of 3 gives 9 <= 9, so the result is Contains.
        var distSq = (sphere.Center - Center).LengthSquared;

        if (distSq > (Radius + sphere.Radius) * (Radius + sphere.Radius))
        {
            return ContainmentType.Disjoint;
        }

        // The radius check is needed because (R - r)^2 is also small when the other sphere is the
        // larger one.
        if (sphere.Radius <= Radius && distSq <= (Radius - sphere.Radius) * (Radius - sphere.Radius))
        {
            return ContainmentType.Contains;
        }

        return ContainmentType.Intersects;
    }

    public ContainmentType Contains(BoundingAABB aabb)
    {
        // Containment is judged from the box corner farthest from the center.
        if (FarthestCornerDistanceSquared(aabb.Min, aabb.Max) <= RadiusSquared)
        {
            return ContainmentType.Contains;
        }

        // If the box's closest point to the center lies within the radius, the box and sphere
        // overlap.
        if ((Center - aabb.ClosestPoint(Center)).LengthSquared <= RadiusSquared)
        {
            return ContainmentType.Intersects;
        }

        return ContainmentType.Disjoint;
    }

    public ContainmentType Contains(BoundingAABBi aabb)
    {
        // Integer corners are converted to vectors before the same test as the float box.
        if (FarthestCornerDistanceSquared(aabb.Min.ToVector(), aabb.Max.ToVector()) <= RadiusSquared)
        {
            return ContainmentType.Contains;
        }

        if ((Center - aabb.ClosestPoint(Center)).LengthSquared <= RadiusSquared)
        {
            return ContainmentType.Intersects;
        }

        return ContainmentType.Disjoint;
    }

    public Vector3 ClosestPoint(Vector3 point)
        => Center + Vector3.Scale(Vector3.Normalize(point - Center), Radius);

    private float FarthestCornerDistanceSquared(Vector3 min, Vector3 max)
    {
        var dx = Math.Max(Math.Abs(Center.X - min.X), Math.Abs(Center.X - max.X));
        var dy = Math.Max(Math.Abs(Center.Y - min.Y), Math.Abs(Center.Y - max.Y));
        var dz = Math.Max(Math.Abs(Center.Z - min.Z), Math.Abs(Center.Z - max.Z));
        return dx * dx + dy * dy + dz * dz;
    }

    public float? Intersects(Ray ray) => ray.IntersectsBoundingSphere(this);

    /// <summary>
    /// Front means more than one radius along the normal; Back means more than one radius against
    /// it.
    /// </summary>
    public PlaneIntersectionType Intersects(Plane plane)
    {
        var dist = Vector3.Dot(plane.Normal, Center) + plane.Distance;
        if (dist > Radius)
        {
            return PlaneIntersectionType.Front;
        }

        if (dist < -Radius)
        {
            return PlaneIntersectionType.Back;
        }

        return PlaneIntersectionType.Intersects;
    }

    /// <summary>
    /// Unlike the other tests, this one uses true lengths rather than squared ones.
    /// </summary>
    public ContainmentType Contains(LineSegment segment)
    {
        var fromCenterToStart = (segment.Start - Center).Length <= Radius;
        var fromCenterToEnd = (segment.End - Center).Length <= Radius;

        if (fromCenterToStart && fromCenterToEnd)
        {
            return ContainmentType.Contains;
        }

        // Exactly one endpoint inside means the segment crosses the surface.
        if (fromCenterToStart || fromCenterToEnd)
        {
            return ContainmentType.Intersects;
        }
        
        // With both endpoints outside, the segment can still pass through the sphere between them.
        if ((segment.ClosestPoint(Center) - Center).Length <= Radius)
        {
            return ContainmentType.Intersects;
        }
        
        return ContainmentType.Disjoint;
    }

    /// <summary>
    /// Returns a string representation of this BoundingSphere.
    /// </summary>
    /// <returns>String representation of this BoundingSphere.</returns>
    public override string ToString() => $"BoundingSphere{{Center: {Center}, Radius: {Radius}}}";
}
