namespace IxraLio.Platforms.Linux
{
    using System;
    using System.Collections.Generic;
    using System.Runtime.InteropServices;
    using IxraLio.Input;

    /// <summary>
    /// Maps the display's keycodes to Keys through their unshifted keysym, so keys follow the
    /// keyboard layout. The table is built once, at construction.
    /// </summary>
    internal class X11KeyMap
    {
        /// <summary>
        /// Only the constructor fills this map. Keycodes whose keysym is not recognised get no
        /// entry, so TranslateKey returns false for them.
        /// </summary>
        private readonly Dictionary<int, Keys> _keyCodeMap = new();

        public X11KeyMap(IntPtr display)
        {
            // The range from min to max is inclusive. X keycodes never exceed 255, so the byte
            // cast below keeps every value.
            XDisplayKeycodes(display, out var minKeyCode, out var maxKeyCode);
            for (var keyCode = minKeyCode; keyCode <= maxKeyCode; keyCode++)
            {
                // Group 0, level 0 is the unshifted symbol of the first layout group. Shift and
                // other modifiers do not change the result.
                var keySym = (long)XkbKeycodeToKeysym(display, (byte)keyCode, 0, 0);
                // Several keycodes can map to the same Keys value, for example Return and keypad
                // Enter. Each of them gets its own entry.
                if (TranslateKeySym(keySym, out var key))
                    _keyCodeMap[keyCode] = key;
            }
        }

        public bool TranslateKey(int keyCode, out Keys key) => _keyCodeMap.TryGetValue(keyCode, out key);

        /// <summary>
        /// Keysym values from X11/keysymdef.h. Letters come as the lowercase keysym at level 0.
        /// </summary>
        private static bool TranslateKeySym(long keySym, out Keys key)
        {
            // Only lowercase keysyms match, and this relies on Keys.A to Keys.Z being consecutive.
            // For example, 0x63 gives Keys.A + 2.
            if (keySym >= 0x61 && keySym <= 0x7a) // XK_a .. XK_z
            {
                key = Keys.A + (int)(keySym - 0x61);
                return true;
            }

            if (keySym >= 0x30 && keySym <= 0x39) // XK_0 .. XK_9
            {
                key = Keys.D0 + (int)(keySym - 0x30);
                return true;
            }

            // This range holds twelve consecutive keysyms. 0xffc2 gives Keys.F1 + 4, which is F5.
            if (keySym >= 0xffbe && keySym <= 0xffc9) // XK_F1 .. XK_F12
            {
                key = Keys.F1 + (int)(keySym - 0xffbe);
                return true;
            }

            key = keySym switch
            {
                0xff1b => Keys.Escape,
                0xff0d or 0xff8d => Keys.Enter, // XK_Return, XK_KP_Enter
                0xff09 => Keys.Tab,
                0xff08 => Keys.Backspace,
                0x20 => Keys.Space,
                0xff63 => Keys.Insert,
                0xffff => Keys.Delete,
                0xff50 => Keys.Home,
                0xff57 => Keys.End,
                0xff55 => Keys.PageUp,
                0xff56 => Keys.PageDown,
                0xff51 => Keys.Left,
                0xff53 => Keys.Right,
                0xff52 => Keys.Up,
                0xff54 => Keys.Down,
                0xffe1 or 0xffe2 => Keys.Shift, // XK_Shift_L, XK_Shift_R
                0xffe3 or 0xffe4 => Keys.Ctrl, // XK_Control_L, XK_Control_R
                0xffe9 or 0xffea => Keys.Alt, // XK_Alt_L, XK_Alt_R
                _ => (Keys)(-1)
            };
            // -1 marks "not found", so no Keys member may equal -1. On a false return, key still
            // holds -1.
            return key != (Keys)(-1);
        }

        [DllImport(X11.X11Lib)]
        private static extern int XDisplayKeycodes(IntPtr display, out int minKeyCodes, out int maxKeyCodes);

        [DllImport(X11.X11Lib)]
        private static extern IntPtr XkbKeycodeToKeysym(IntPtr display, byte keyCode, int group, int level);
    }
}
