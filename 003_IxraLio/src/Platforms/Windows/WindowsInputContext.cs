using IxraLio.Input;

namespace IxraLio.Platforms.Windows;

public class WindowsInputContext : InputContext
{
    /// <summary>
    /// The window must be non-null, because the mouse and keyboard subscribe to its messages.
    /// </summary>
    internal WindowsInputContext(WindowsWindow window)
        : base(new WindowsMouse(window), new WindowsKeyboard(window), new WindowsTouch(window), new WindowsGamePad(window))
    {
    }
}
