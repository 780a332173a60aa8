namespace IxraLio;

/// <summary>
/// Base of the bounding volumes (frustum, sphere, oriented box).
/// </summary>
public abstract class Bounding
{
}
