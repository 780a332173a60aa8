using Newtonsoft.Json;
using System;
using System.Linq;
using Newtonsoft.Json.Linq;
using IxraLio.Utilities;

namespace IxraLio
{
    /// <summary>
    /// Represents a plane.
    /// </summary>
    public readonly struct Plane
    {
        /// <summary>
        /// The distance the plane is from origin (or from <see cref="Position"/>) along the <see cref="Normal"/>.
        /// </summary>
        public readonly float Distance;

        /// <summary>
        /// The plane's normal vector.
        /// </summary>
        public readonly Vector3 Normal;

        /// <summary>
        /// The position by which the plane is defined.
        /// </summary>
        public readonly Vector3 Position;

        /// <summary>
        /// Initialises a new instance of the <see cref="Plane"/> structure with the specified position and normal.
        /// </summary>
        /// <param name="position">The position from which to define the plane.</param>
        /// <param name="normal">The normal of the plane.</param>
        public Plane(Vector3 position, Vector3 normal)
        {
            Position = position;
            Normal = Vector3.Normalize(normal);

            // Distance is stored so that points x on the plane satisfy Dot(Normal, x) + Distance =
            // 0. It is computed from the normalised normal so that it is a true length. For
            // example, position (0,3,0) with normal (0,5,0) gives Normal (0,1,0) and Distance -3.
            Distance = -Vector3.Dot(position, Normal);
        }

        /// <summary>
        /// Initialises a new instance of the <see cref="Plane"/> structure with the specified normal and distance.
        /// </summary>
        /// <param name="normal">The normal of the plane.</param>
        /// <param name="distance">The distance the plane is from origin (or from <see cref="Position"/>) along the <see cref="Normal"/>.</param>
        public Plane(Vector3 normal, float distance)
        {
            // The distance is divided by the normal's length before normalising, so the pair
            // describes the same plane scaled to a unit normal. For example, normal (0,2,0) with
            // distance 4 gives Normal (0,1,0), Distance 2 and Position (0,-2,0). A zero-length
            // normal makes this a float division by zero.
            Distance = distance / normal.Length;
            Normal = Vector3.Normalize(normal);

            // Position is set as Normal scaled by -Distance, so that it satisfies
            // Dot(Normal, Position) + Distance = 0 like the position-and-normal and three-point
            // constructors.
            Position = Vector3.Scale(Normal, -Distance);
        }

        /// <summary>
        /// Initialises a new instance of the <see cref="Plane"/> structure with the specified normal and distance.
        /// </summary>
        /// <param name="normalDistance">The normal and distance of the plane.</param>
        public Plane(Vector4 normalDistance)
        {
            Vector3 normal = new Vector3(normalDistance.X, normalDistance.Y, normalDistance.Z);
            Normal = Vector3.Normalize(normal);
            // Uses the length of the raw xyz part, not the normalised one, so W is rescaled
            // consistently with the normal. A zero xyz part divides by zero here.
            Distance = normalDistance.W / normal.Length;

            Position = Vector3.Scale(Normal, -Distance);
        }

        /// <summary>
        /// Initialises a new instance of the <see cref="Plane"/> structure with the specified three points that exist on the plane.
        /// </summary>
        /// <param name="p0">The first point that exists on this plane.</param>
        /// <param name="p1">The second point that exists on this plane.</param>
        /// <param name="p2">The third point that exists on this plane.</param>
        public Plane(Vector3 p0, Vector3 p1, Vector3 p2)
        {
            Position = p0;
            // The normal follows the winding (p1 - p0) × (p2 - p0), so swapping p1 and p2 flips
            // the normal and negates Distance. Collinear or repeated points give a zero cross
            // product, leaving no defined normal.
            Normal = Vector3.CrossNormalized(p1 - p0, p2 - p0);

            Distance = -Vector3.Dot(Position, Normal);
        }

        /// <summary>
        /// Determines whether an intersection exists between this plane and the specified ray.
        /// </summary>
        /// <param name="ray">The ray by which to determine intersection.</param>
        /// <returns>The distance of the intersection between the plane and the ray, otherwise <c>null</c> if no intersection exists.</returns>
        public double? IntersectsRay(Ray ray)
        {
            return ray.IntersectsPlane(this);
        }

        /// <summary>
        /// Determines whether an intersection exists between this plane and the specified line segment.
        /// </summary>
        /// <param name="segment">The <see cref="LineSegment"/> by which to determine intersection.</param>
        /// <returns>The distance of the intersection from the start point of the line segment, otherwise <c>null</c> if no intersection exists.</returns>
        public double? IntersectsLineSegment(LineSegment segment)
        {
            return segment.IntersectsPlane(this);
        }

        /// <summary>
        /// Determines whether an intersection exists between this plane and the specified bounding AABB.
        /// </summary>
        /// <param name="aabb">The bounding AABB by which to determine intersection.</param>
        /// <returns>The <see cref="PlaneIntersectionType"/> of this intersection.</returns>
        public PlaneIntersectionType Intersects(BoundingAABB aabb)
        {
            return aabb.Intersects(this);
        }

        /// <summary>
        /// Determines whether an intersection exists between this plane and the specified bounding AABB.
        /// </summary>
        /// <param name="aabb">The bounding AABB by which to determine intersection.</param>
        /// <returns>The <see cref="PlaneIntersectionType"/> of this intersection.</returns>
        public PlaneIntersectionType Intersects(BoundingAABBi aabb)
        {
            return aabb.Intersects(this);
        }

        /// <summary>
        /// Determines whether an intersection exists between this plane and the specified bounding OBB.
        /// </summary>
        /// <param name="obb">The bounding OBB by which to determine intersection.</param>
        /// <returns>The <see cref="PlaneIntersectionType"/> of this intersection.</returns>
        public PlaneIntersectionType Intersects(BoundingOBB obb)
        {
            return obb.Intersects(this);
        }

        /// <summary>
        /// Determines whether an intersection exists between this plane and the specified bounding sphere.
        /// </summary>
        /// <param name="sphere">The bounding sphere by which to determine intersection.</param>
        /// <returns>The <see cref="PlaneIntersectionType"/> of this intersection.</returns>
        public PlaneIntersectionType Intersects(BoundingSphere sphere)
        {
            return sphere.Intersects(this);
        }

        /// <summary>
        /// Determines whether an intersection exists between this plane and the specified bounding frustum.
        /// </summary>
        /// <param name="frustum">The bounding frustum by which to determine intersection.</param>
        /// <returns>The <see cref="PlaneIntersectionType"/> of this intersection.</returns>
        public PlaneIntersectionType Intersects(BoundingFrustum frustum)
        {
            return frustum.Intersects(this);
        }

        /// <summary>
        /// Determines whether an intersection exists between this plane and the specified bounding capsule.
        /// </summary>
        /// <param name="capsule">The bounding capsule by which to determine intersection.</param>
        /// <returns>The <see cref="PlaneIntersectionType"/> of this intersection.</returns>
        public PlaneIntersectionType Intersects(BoundingCapsule capsule)
        {
            return capsule.Intersects(this);
        }

        /// <summary>
        /// Determines whether an intersection exists between this plane and the specified plane.
        /// </summary>
        /// <param name="plane">The plane by which to determine intersection.</param>
        /// <returns><c>true</c> if an intersection exists between the two planes; otherwise <c>false</c>.</returns>
        public bool IntersectsPlane(Plane plane)
        {
            // Both normals are unit length, so the squared length of their cross product is sin²
            // of the angle between them. The 1e-06 threshold treats planes within about 0.001
            // radians of parallel as not intersecting. Parallel planes return false even when they
            // coincide, because only direction is compared, never Distance.
            Vector3 direction = Vector3.Cross(Normal, plane.Normal);
            return direction.LengthSquared > 1e-06;
        }

        /// <summary>
		/// Determines the intersection point of three planes.
		/// </summary>
		/// <param name="a">The first plane by which to find the intersection.</param>
		/// <param name="b">The second plane by which to find the intersection.</param>
		/// <param name="c">The third plane by which to find the intersection.</param>
		/// <returns>The three dimensional intersection vector of the three planes.</returns>
		public static Vector3 ThreePlaneIntersection(Plane a, Plane b, Plane c)
        {
            Vector3 direction = Vector3.Cross(b.Normal, c.Normal);
            // Solves N·x + D = 0 for all three planes: x = -(Da(Nb×Nc) + Db(Nc×Na) + Dc(Na×Nb)) /
            // (Na·(Nb×Nc)). There is no guard: if the three normals lie in one plane, or any two
            // are parallel, the divisor is zero and the result holds infinity or NaN components.
            // Callers must check this first, for example with IntersectsPlane.
            return Vector3.Scale(Vector3.Scale(direction, a.Distance) + Vector3.Scale(Vector3.Cross(c.Normal, a.Normal), b.Distance) + Vector3.Scale(Vector3.Cross(a.Normal, b.Normal), c.Distance), -1.0f / Vector3.Dot(a.Normal, direction));

        }

        public override string ToString()
        {
            // Distance is printed to three decimal places, so small differences between planes may
            // not show in this text.
            return $"Plane{{Position: {Position}, Normal: {Normal}, Distance: {Distance.ToStringAsFixed(3)}}}";
        }
    }
}
