/*
 * Turns Win32 mouse messages into mouse state. The constructor subscribes to the window's
 * ReceivedMessage event, and each message is matched in turn and handed to the base class as a
 * wheel step, a position, or a button press or release. Buttons are numbered 0 for left, 1 for
 * middle, 2 for right, and 3 and 4 for the two extra buttons. Dispose unsubscribes.
 */
using IxraLio.Platforms.Desktop;
using static IxraLio.Platforms.Windows.Win32;

namespace IxraLio.Platforms.Windows;
public class WindowsMouse : QueueBaseMouse
{
    readonly WindowsWindow _window;
    /// <summary>
    /// Holds the signed wheel delta that is not yet worth a whole notch; integer division truncates
    /// toward zero, so -90 yields 0 notches and stays here until another -30 arrives.
    /// </summary>
    int _wheelRemainder;

    internal WindowsMouse(WindowsWindow window)
    {
        this._window = window;
        this._window.ReceivedMessage += this._onReceivedMessage;
    }

    void _onReceivedMessage(Message message, IntPtr wParam, IntPtr lParam)
    {
        if (message == Message.WmMousewheel)
        {
            // The high word of wParam is the signed wheel delta in multiples of 120 per notch, so
            // 240 becomes 2 and any partial notch is carried over to the next message.
            this._wheelRemainder += (short)(wParam >> 16);
            var notches = this._wheelRemainder / 120;
            this._wheelRemainder -= notches * 120;
            base.AddWheelDelta(0, notches);
            return;
        }

        if (message == Message.WmMousemove)
        {
            // The low and high words of lParam hold x and y, each kept to its low 15 bits; for
            // example, 0x00C80064 gives x 100 and y 200.
            base.SetPosition((int)(lParam) & 0x7fff, (int)(lParam >> 16) & 0x7fff);
            return;
        }

        if (message == Message.WmLbuttondown)
        {
            base.AddToButtonQueue(0, true);
            return;
        }

        if (message == Message.WmMbuttondown)
        {
            base.AddToButtonQueue(1, true);
            return;
        }

        if (message == Message.WmRbuttondown)
        {
            base.AddToButtonQueue(2, true);
            return;
        }

        if (message == Message.WmXbuttondown)
        {
            // The high word of wParam names the extra button and is clamped into 1..2, so the
            // queued index is 3 or 4.
            var button = Math.Max(1, Math.Min(2, (wParam >> 16)));
            base.AddToButtonQueue(2 + (int)button, true);
            return;
        }

        if (message == Message.WmLbuttonup)
        {
            base.AddToButtonQueue(0, false);
            return;
        }

        if (message == Message.WmMbuttonup)
        {
            base.AddToButtonQueue(1, false);
            return;
        }

        if (message == Message.WmRbuttonup)
        {
            base.AddToButtonQueue(2, false);
            return;
        }

        if (message == Message.WmXbuttonup)
        {
            var button = Math.Max(1, Math.Min(2, (wParam >> 16)));
            base.AddToButtonQueue(2 + (int)button, false);
        }

    }

    /// <summary>
    /// Unsubscribing stops the window from calling this instance after disposal.
    /// </summary>
    public override void Dispose()
    {
        this._window.ReceivedMessage -= this._onReceivedMessage;
    }
}
