/*
 * Touch input for a Windows window that produces no events; Run and Dispose do nothing.
 */
using IxraLio.Input;

namespace IxraLio.Platforms.Windows;
public class WindowsTouch : Touch
{
    readonly WindowsWindow _window;

    internal WindowsTouch(WindowsWindow window)
    {
        this._window = window;
    }

    public override void Run()
    {
    }

    public override void Dispose()
    {
    }
}
