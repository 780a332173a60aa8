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
}
