namespace IxraLio.Rendering;

public enum SpriteSortMode
{
    Deferred,
    /// <summary>
    /// This member draws in submission order without sorting.
    /// </summary>
    Immediate,      // No sorting - draw in submission order
    Texture,        // Sort by texture only
    BackToFront,
    FrontToBack
}
