/*
 * Advances a button's per-frame state; a null isPressed means no new event, so JustPressed settles
 * to Pressed and Released settles to NotPressed.
 */
namespace IxraLio.Input;

public static class ButtonStateExtensions
{
    /// <summary>
    /// Any other non-null event sets JustPressed or Released, so Pressed followed by true becomes
    /// JustPressed again.
    /// </summary>
    public static ButtonState UpdateState(this ButtonState oldState, bool? isPressed)
    {
        if (oldState == ButtonState.JustPressed && (isPressed == null || isPressed == true))
            return ButtonState.Pressed;

        if (oldState == ButtonState.Released && (isPressed == null || isPressed == false))
            return ButtonState.NotPressed;

        if (isPressed != null)
            return isPressed == true ? ButtonState.JustPressed : ButtonState.Released;

        return oldState;
    }
}
