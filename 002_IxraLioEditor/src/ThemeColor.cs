namespace IxraLio.Editor;

/// <summary>
/// The colours of a widget at rest, under the mouse and while pressed.
/// </summary>
public class ThemeColor
{
    public ThemeColor(Color @base, Color hovered, Color pressed)
    {
        Base = @base;
        Hovered = hovered;
        Pressed = pressed;
    }

    public Color Base { get; }
    public Color Hovered { get; }
    public Color Pressed { get; }
}
