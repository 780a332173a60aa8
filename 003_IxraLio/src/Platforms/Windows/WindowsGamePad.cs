using IxraLio.Input;

namespace IxraLio.Platforms.Windows;

/// <summary>
/// Gamepads are not read on this platform, as on Linux; Run and Dispose do nothing.
/// </summary>
public class WindowsGamePad : GamePad
{
    internal WindowsGamePad(WindowsWindow window)
    {
    }

    public override void Run()
    {
    }

    public override void Dispose()
    {
    }
}
