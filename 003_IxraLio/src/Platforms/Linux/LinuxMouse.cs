/*
 * Feeds X11 pointer activity from a LinuxWindow into the queue-based mouse. Button and wheel
 * changes come from ButtonPress and ButtonRelease messages delivered through the window's
 * ReceivedMessage event, which the constructor subscribes to and Dispose unsubscribes from. The
 * position is not taken from events; it is polled with XQueryPointer each time Run is called.
 */
using IxraLio.Platforms.Desktop;

namespace IxraLio.Platforms.Linux;

public class LinuxMouse : QueueBaseMouse
{
    private readonly LinuxWindow _window;

    internal LinuxMouse(LinuxWindow window)
    {
        _window = window;
        _window.ReceivedMessage += _onReceivedMessage;
    }

    /// <summary>
    /// Reads the pointer position relative to this window; the root coordinates are discarded. The
    /// read is skipped when the window handle is not a LinuxWindowHandle, and base.Run still runs
    /// either way.
    /// </summary>
    public override void Run()
    {
        if (_window.Handle is LinuxWindow.LinuxWindowHandle handle)
        {
            X11.XQueryPointer(handle.Display, handle.WindowHandle, out _, out _, out var rootX, out var rootY,
                out var pointerX, out var pointerY, out _);
            SetPosition(pointerX, pointerY);
        }

        base.Run();
    }

    /// <summary>
    /// X button numbers map to queue indices 0 left, 1 middle, 2 right, 3 back and 4 forward.
    /// Button numbers outside 1 to 9 are ignored.
    /// </summary>
    private void _onReceivedMessage(XEventName type, XEvent evt)
    {
        switch (type)
        {
            case XEventName.ButtonPress:
                switch (evt.ButtonEvent.button)
                {
                    case 1: // Left button
                        AddToButtonQueue(0, true);
                        break;
                    case 2: // Middle button
                        AddToButtonQueue(1, true);
                        break;
                    case 3: // Right button
                        AddToButtonQueue(2, true);
                        break;
                    // Wheel steps are counted only on press, so one notch up adds a single (0, 1)
                    // delta even though a release for button 4 also arrives; the release switch
                    // has no wheel cases.
                    case 4: // Wheel Up
                        AddWheelDelta(0, 1);
                        break;
                    case 5: // Wheel Down
                        AddWheelDelta(0, -1);
                        break;
                    // The horizontal steps add (1, 0) for button 6 and (-1, 0) for button 7.
                    case 6: // Wheel Left
                        AddWheelDelta(1, 0);
                        break;
                    case 7: // Wheel Right
                        AddWheelDelta(-1, 0);
                        break;
                    case 8: // Back
                        AddToButtonQueue(3, true);
                        break;
                    case 9: // Forward
                        AddToButtonQueue(4, true);
                        break;
                }

                break;
            case XEventName.ButtonRelease:
                switch (evt.ButtonEvent.button)
                {
                    case 1: // Left button
                        AddToButtonQueue(0, false);
                        break;
                    case 2: // Middle button
                        AddToButtonQueue(1, false);
                        break;
                    case 3: // Right button
                        AddToButtonQueue(2, false);
                        break;
                    case 8: // Back
                        AddToButtonQueue(3, false);
                        break;
                    case 9: // Forward
                        AddToButtonQueue(4, false);
                        break;
                }

                break;
        }
    }

    public override void Dispose()
    {
        _window.ReceivedMessage -= _onReceivedMessage;
    }
}
