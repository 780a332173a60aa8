namespace IxraLio.Input;

/// <summary>
/// State of a key or button in the current frame, as ButtonStateExtensions.UpdateState moves it:
/// NotPressed, then JustPressed for the frame of the press, Pressed while held, Released for the
/// frame of the release, and NotPressed again. NotPressed is the default.
/// </summary>
public enum ButtonState
{
    NotPressed,
    JustPressed,
    Pressed,
    Released
}
