/*
 * Turns X11 key events from a LinuxWindow into queued keyboard input. A key press adds both text
 * input and a key-down entry, and a release adds a key-up entry. X keycodes are translated through
 * X11KeyMap, and keys it cannot map produce no key entry. The constructor subscribes to the
 * window's messages and Dispose unsubscribes.
 */
using System;
using System.Text;
using IxraLio.Input;
using IxraLio.Platforms.Desktop;

namespace IxraLio.Platforms.Linux;

public class LinuxKeyboard : QueueBaseKeyboard
{
    private readonly X11KeyMap _keyMap;
    private readonly LinuxWindow _window;

    internal LinuxKeyboard(LinuxWindow window)
    {
        _window = window;
        _keyMap = new X11KeyMap(window.LinuxHandle.Display);

        // With detectable auto-repeat, a held key repeats presses without synthetic release events
        // in between, so key-up entries reflect real releases.
        if (XKB.IsSupported(window.LinuxHandle.Display))
        {
            XKB.XkbSetDetectableAutoRepeat(window.LinuxHandle.Display, true, out _);
        }

        _window.ReceivedMessage += _onReceivedMessage;
    }

    private void _onReceivedMessage(XEventName type, XEvent evt)
    {
        if (type == XEventName.KeyPress)
        {
            // XLookupString writes at most 16 bytes, and only count of them are decoded.
            // Encoding.Default yields no more chars than bytes, so a 16-char buffer is enough.
            var bytes = new byte[16];

            var count = X11.XLookupString(
                ref evt.KeyEvent,
                bytes,
                bytes.Length,
                null,
                IntPtr.Zero);
            var buffer = new char[16];
            var charCount = Encoding.Default.GetChars(bytes, 0, count, buffer, 0);
            AddTextInput(new string(buffer, 0, charCount));

            _handleKeyUpDown(evt.KeyEvent.keycode, evt.KeyEvent.state, true);
            return;
        }

        if (type == XEventName.KeyRelease)
        {
            _handleKeyUpDown(evt.KeyEvent.keycode, evt.KeyEvent.state, false);
            return;
        }
    }

    /// <summary>
    /// Keys that X11KeyMap cannot translate are dropped without queuing anything.
    /// </summary>
    private void _handleKeyUpDown(int keyCode, int mask, bool down)
    {
        if (_keyMap.TranslateKey(keyCode, out var key))
        {
            AddToKeyQueue(key, down);
        }
    }

    public override void Dispose()
    {
        _window.ReceivedMessage -= _onReceivedMessage;
    }
}
