namespace IxraLio.Rendering;

/// <summary>
/// Sprite flip effects - can be combined with bitwise OR (e.g. FlipHorizontally | FlipVertically).
/// </summary>
[Flags]
public enum SpriteEffects
{
    None = 0,
    /// <summary>
    /// These values are single bits so they can be OR-combined, with 3 meaning both flips. New
    /// members must take the next free bit.
    /// </summary>
    FlipHorizontally = 1 << 0,  // Mirror left-right
    FlipVertically = 1 << 1     // Mirror up-down
}
