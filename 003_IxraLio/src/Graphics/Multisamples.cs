namespace IxraLio.Graphics;

/// <summary>
/// Samples per pixel. Each value equals its sample count, so a count the platform reports casts
/// straight to this type.
/// </summary>
public enum Multisamples
{
    Zero = 0,
    Eight = 8
}
