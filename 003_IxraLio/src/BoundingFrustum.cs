/*
 * Builds a view frustum from a combined view-projection matrix and tests points, boxes, spheres
 * and planes against it. The constructor derives six planes from sums and differences of the
 * matrix columns, then eight corners from three-plane intersections. Every field is readonly, so
 * all derived data stays tied to the one matrix. The containment tests walk Planes and treat a
 * positive value of normal dot point plus distance as outside, while the plane test classifies the
 * eight corners instead. Equality and hashing use only the matrix.
 */
using System;
using System.Collections.Generic;

namespace IxraLio;

/// <summary>
/// Frustum bounding
/// </summary>
public class BoundingFrustum: Bounding
{
    public readonly Plane Bottom;
    /// <summary>
    /// Corner names read near/far, left/right, top/bottom; each is where those three planes meet.
    /// </summary>
    public readonly Vector3 CornerFLB;
    public readonly Vector3 CornerFLT;
    public readonly Vector3 CornerFRB;
    public readonly Vector3 CornerFRT;
    public readonly Vector3 CornerNLB;
    public readonly Vector3 CornerNLT;
    public readonly Vector3 CornerNRB;
    public readonly Vector3 CornerNRT;
    public readonly Plane Far;
    public readonly Plane Left;
    public readonly Plane Near;

    /// <summary>
    /// Planes that make this frustum
    /// </summary>
    public readonly List<Plane> Planes;

    public readonly Plane Right;
    public readonly Plane Top;

    /// <summary>
    /// Matrix representing this frustum
    /// </summary>
    public readonly Matrix ViewProjection;

    /// <summary>
    /// Constructs a new frustum from a given matrix.
    /// </summary>
    /// <param name="viewProjection">Combined view-projection matrix</param>
    public BoundingFrustum(Matrix viewProjection)
    {
        ViewProjection = viewProjection;

        // For a point multiplied as a row vector into clip coordinates (x, y, z, w), the six
        // coefficient sets give -z, z - w, -(x + w), x - w, y - w and -(y + w). None of them is
        // positive exactly inside 0 <= z <= w and -w <= x, y <= w.
        Near = new Plane(new Vector3(-viewProjection.M13, -viewProjection.M23, -viewProjection.M33),
            -viewProjection.M43);
        Far = new Plane(
            new Vector3(viewProjection.M13 - viewProjection.M14, viewProjection.M23 - viewProjection.M24,
                viewProjection.M33 - viewProjection.M34),
            viewProjection.M43 - viewProjection.M44);
        Left = new Plane(new Vector3(-viewProjection.M14 - viewProjection.M11, -viewProjection.M24 - viewProjection.M21,
                -viewProjection.M34 - viewProjection.M31),
            -viewProjection.M44 - viewProjection.M41);
        Right = new Plane(
            new Vector3(viewProjection.M11 - viewProjection.M14, viewProjection.M21 - viewProjection.M24,
                viewProjection.M31 - viewProjection.M34),
            viewProjection.M41 - viewProjection.M44);
        Top = new Plane(new Vector3(viewProjection.M12 - viewProjection.M14, viewProjection.M22 - viewProjection.M24,
                viewProjection.M32 - viewProjection.M34),
            viewProjection.M42 - viewProjection.M44);
        Bottom = new Plane(new Vector3(-viewProjection.M14 - viewProjection.M12, -viewProjection.M24 - viewProjection.M22,
            -viewProjection.M34 - viewProjection.M32),
            -viewProjection.M44 - viewProjection.M42);

        // The corners read all six planes, so they must be computed after every plane above
        // exists.
        CornerNLT = Plane.ThreePlaneIntersection(Near, Left, Top);
        CornerNLB = Plane.ThreePlaneIntersection(Near, Left, Bottom);
        CornerNRT = Plane.ThreePlaneIntersection(Near, Right, Top);
        CornerNRB = Plane.ThreePlaneIntersection(Near, Right, Bottom);

        CornerFLT = Plane.ThreePlaneIntersection(Far, Left, Top);
        CornerFLB = Plane.ThreePlaneIntersection(Far, Left, Bottom);
        CornerFRT = Plane.ThreePlaneIntersection(Far, Right, Top);
        CornerFRB = Plane.ThreePlaneIntersection(Far, Right, Bottom);

        // The order only decides which plane an early Disjoint exit reaches first; the returned
        // value does not depend on it.
        Planes = new List<Plane>
        {
            Bottom,
            Top,
            Near,
            Far,
            Left,
            Right
        };
    }

    /// <summary>
    /// Returns whether this frustum contains a given AABB
    /// </summary>
    /// <param name="aabb">Bounding to check</param>
    public ContainmentType Contains(BoundingAABB aabb)
    {
        // Stays false while every plane reports Back, so Contains needs the box fully on the inner
        // side of all six planes.
        var result = false;
        foreach (var plane in Planes)
        {
            var planeResult = aabb.Intersects(plane);
            switch (planeResult)
            {
                // A box wholly on the outer side of one plane cannot overlap the frustum, so the
                // loop stops at once.
                case PlaneIntersectionType.Front:
                    return ContainmentType.Disjoint;
                case PlaneIntersectionType.Intersects:
                    // No early return: a later plane may still prove the box disjoint.
                    result = true;
                    break;
            }
        }

        return result ? ContainmentType.Intersects : ContainmentType.Contains;
    }

    /// <summary>
    /// Returns whether this frustum contains a given integer AABB
    /// </summary>
    /// <param name="aabb">Bounding to check</param>
    public ContainmentType Contains(BoundingAABBi aabb)
    {
        // Same rule as the float box; only the box's own plane test differs.
        var result = false;
        foreach (var plane in Planes)
        {
            var planeResult = aabb.Intersects(plane);
            switch (planeResult)
            {
                case PlaneIntersectionType.Front:
                    return ContainmentType.Disjoint;
                case PlaneIntersectionType.Intersects:
                    result = true;
                    break;
            }
        }

        return result ? ContainmentType.Intersects : ContainmentType.Contains;
    }

    /// <summary>
    /// Returns whether this frustum contains a given sphere
    /// </summary>
    /// <param name="sphere">Sphere to check</param>
    public ContainmentType Contains(BoundingSphere sphere)
    {
        var result = false;
        foreach (var plane in Planes)
        {
            // Front here means the centre lies more than Radius past the plane on its outer side.
            var planeResult = sphere.Intersects(plane);
            switch (planeResult)
            {
                case PlaneIntersectionType.Front:
                    return ContainmentType.Disjoint;
                case PlaneIntersectionType.Intersects:
                    result = true;
                    break;
            }
        }

        return result ? ContainmentType.Intersects : ContainmentType.Contains;
    }

    /// <summary>
    /// Converts to a float vector and reuses the point test below.
    /// </summary>
    public ContainmentType Contains(Point3 point) => Contains(point.ToVector());

    /// <summary>
    /// Returns whether this frustum contains a given point.
    /// </summary>
    /// <param name="point">Point to check</param>
    public ContainmentType Contains(Vector3 point)
    {
        foreach (var plane in Planes)
        {
            // A point exactly on a plane gives 0 and counts as inside, so this test returns only
            // Disjoint or Contains, never Intersects.
            if (Vector3.Dot(plane.Normal, point) + plane.Distance > 0)
            {
                return ContainmentType.Disjoint;
            }
        }

        return ContainmentType.Contains;
    }

    public float? Intersects(Ray ray) => null;

    /// <summary>
    /// Front when all eight corners lie on the plane's positive side, Back when all lie on its
    /// negative side, Intersects otherwise.
    /// </summary>
    public PlaneIntersectionType Intersects(Plane plane)
    {
        var front = 0;
        var back = 0;
        foreach (var corner in new[] { CornerNLT, CornerNLB, CornerNRT, CornerNRB, CornerFLT, CornerFLB, CornerFRT, CornerFRB })
        {
            // Signed distance from the plane; positive is the side the normal points to.
            var distance = Vector3.Dot(plane.Normal, corner) + plane.Distance;
            // A corner with distance exactly 0 adds to neither count. For example, four corners on
            // the plane and four in front give front = 4, so the result is Intersects.
            if (distance > 0)
            {
                front++;
            }
            else if (distance < 0)
            {
                back++;
            }
        }

        return front == 8 ? PlaneIntersectionType.Front
            : back == 8 ? PlaneIntersectionType.Back
            : PlaneIntersectionType.Intersects;
    }

    /// <summary>
    /// Returns a string representation of this BoundingFrustum.
    /// </summary>
    /// <returns>String representation of this BoundingFrustum.</returns>
    public override string ToString() => $"BoundingFrustum{{" +
                                         $"Near: {Near}, " +
                                         $"Far: {Far}, " +
                                         $"Left: {Left}, " +
                                         $"Right: {Right}, " +
                                         $"Top: {Top}, " +
                                         $"Bottom: {Bottom}}}";

    /// <summary>
    /// Planes and corners all derive from ViewProjection, so comparing it alone decides equality.
    /// The same reference, including both null, also counts as equal.
    /// </summary>
    public static bool operator ==(BoundingFrustum a, BoundingFrustum b) =>
        ReferenceEquals(a, b) || (a is not null && b is not null && a.ViewProjection == b.ViewProjection);

    /// <summary>
    /// Exact negation of ==, so the two operators never disagree.
    /// </summary>
    public static bool operator !=(BoundingFrustum a, BoundingFrustum b) =>
        !ReferenceEquals(a, b) && (a is null || b is null || a.ViewProjection != b.ViewProjection);

    /// <summary>
    /// Consistent with ==: frustums with equal matrices get equal hashes.
    /// </summary>
    public override int GetHashCode() => ViewProjection.GetHashCode();
}
