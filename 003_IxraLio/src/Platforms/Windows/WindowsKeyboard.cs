using IxraLio.Input;
using IxraLio.Platforms.Desktop;

namespace IxraLio.Platforms.Windows;

/// <summary>
/// Turns the window's key messages into queued key states and its WM_CHAR text into frame text
/// input. Alt and F10 arrive as the WM_SYSKEY* messages and count the same as other keys.
/// </summary>
public class WindowsKeyboard : QueueBaseKeyboard
{
    private readonly WindowsWindow _window;

    internal WindowsKeyboard(WindowsWindow window)
    {
        _window = window;
        _window.ReceivedMessage += _onReceivedMessage;
    }

    private void _onReceivedMessage(Message message, IntPtr wParam, IntPtr lParam)
    {
        switch (message)
        {
            case Message.WmKeydown:
            case Message.WmSyskeydown:
                // Held keys repeat WM_KEYDOWN without a WM_KEYUP between, like X detectable
                // auto-repeat.
                if (TranslateKey((int)wParam, out var downKey))
                {
                    AddToKeyQueue(downKey, true);
                }
                break;
            case Message.WmKeyup:
            case Message.WmSyskeyup:
                if (TranslateKey((int)wParam, out var upKey))
                {
                    AddToKeyQueue(upKey, false);
                }
                break;
            case Message.WmChar:
                // wParam is one UTF-16 code unit; a surrogate pair comes as two messages.
                AddTextInput(((char)(int)wParam).ToString());
                break;
        }
    }

    /// <summary>
    /// Maps a Win32 virtual-key code (VK_*) to Keys. The left and right Shift, Ctrl and Alt codes
    /// map to the one modifier key; unknown codes return false.
    /// </summary>
    public static bool TranslateKey(int virtualKey, out Keys key)
    {
        if (virtualKey >= 0x41 && virtualKey <= 0x5A) // 'A' .. 'Z'
        {
            key = Keys.A + (virtualKey - 0x41);
            return true;
        }

        if (virtualKey >= 0x30 && virtualKey <= 0x39) // '0' .. '9'
        {
            key = Keys.D0 + (virtualKey - 0x30);
            return true;
        }

        if (virtualKey >= 0x70 && virtualKey <= 0x7B) // VK_F1 .. VK_F12
        {
            key = Keys.F1 + (virtualKey - 0x70);
            return true;
        }

        key = virtualKey switch
        {
            0x1B => Keys.Escape,
            0x0D => Keys.Enter,
            0x09 => Keys.Tab,
            0x08 => Keys.Backspace,
            0x20 => Keys.Space,
            0x2D => Keys.Insert,
            0x2E => Keys.Delete,
            0x24 => Keys.Home,
            0x23 => Keys.End,
            0x21 => Keys.PageUp,
            0x22 => Keys.PageDown,
            0x25 => Keys.Left,
            0x27 => Keys.Right,
            0x26 => Keys.Up,
            0x28 => Keys.Down,
            0x10 or 0xA0 or 0xA1 => Keys.Shift, // VK_SHIFT, VK_LSHIFT, VK_RSHIFT
            0x11 or 0xA2 or 0xA3 => Keys.Ctrl, // VK_CONTROL, VK_LCONTROL, VK_RCONTROL
            0x12 or 0xA4 or 0xA5 => Keys.Alt, // VK_MENU, VK_LMENU, VK_RMENU
            _ => (Keys)(-1)
        };
        return key != (Keys)(-1);
    }

    public override void Dispose()
    {
        _window.ReceivedMessage -= _onReceivedMessage;
    }
}
