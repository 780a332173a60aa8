/*
 * Builds the input context from Linux mouse, keyboard, touch and gamepad objects for one window.
 */
using IxraLio.Input;

namespace IxraLio.Platforms.Linux;

public class LinuxInputContext : InputContext
{
    internal LinuxInputContext(LinuxWindow window)
        : base(new LinuxMouse(window), new LinuxKeyboard(window), new LinuxTouch(window), new LinuxGamePad(window))
    {
    }
}
