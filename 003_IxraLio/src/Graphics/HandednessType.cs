namespace IxraLio.Graphics;

/// <summary>
/// Handedness of a coordinate system.
/// </summary>
public enum HandednessType
{
    Left,
    Right
}
