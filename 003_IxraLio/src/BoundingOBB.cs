namespace IxraLio;

/// <summary>
/// Box of the given size around Center, rotated by Orientation. It only stores these values.
/// </summary>
public class BoundingOBB: Bounding
{
    public readonly Vector3 Center;
    public readonly Matrix Orientation;
    public readonly Vector3 Size;

    /// <summary>
    /// Constructs a new OBB with given center and size.
    /// </summary>
    /// <param name="center">Center position</param>
    /// <param name="size">Size</param>
    /// <param name="orientation">Orientation matrix</param>
    public BoundingOBB(Vector3 center, Vector3 size, Matrix orientation)
    {
        Center = center;
        Size = size;
        Orientation = orientation;
    }

    /// <summary>
    /// The box reaches along the plane normal as far as its half size projected onto the normal
    /// through the rows of Orientation (its local X, Y and Z axes). Front and Back mean the centre
    /// lies farther than that on the positive or negative side.
    /// </summary>
    public PlaneIntersectionType Intersects(Plane plane)
    {
        var n = plane.Normal;
        var reach = Math.Abs(Size.X * 0.5f * (Orientation.M11 * n.X + Orientation.M12 * n.Y + Orientation.M13 * n.Z)) +
                    Math.Abs(Size.Y * 0.5f * (Orientation.M21 * n.X + Orientation.M22 * n.Y + Orientation.M23 * n.Z)) +
                    Math.Abs(Size.Z * 0.5f * (Orientation.M31 * n.X + Orientation.M32 * n.Y + Orientation.M33 * n.Z));
        var distance = Vector3.Dot(n, Center) + plane.Distance;
        if (distance > reach)
        {
            return PlaneIntersectionType.Front;
        }

        return distance < -reach ? PlaneIntersectionType.Back : PlaneIntersectionType.Intersects;
    }
}
