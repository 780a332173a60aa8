namespace IxraLio.Platforms.Linux
{
    using System;
    using System.Runtime.InteropServices;

    /// <summary>
    /// The parts of the X Keyboard extension (in libX11) the keyboard uses.
    /// </summary>
    internal static class XKB
    {
        /// <summary>
        /// Version of the extension the client library was built for, from XKB.h.
        /// </summary>
        private const int XkbMajorVersion = 1;
        private const int XkbMinorVersion = 0;

        public static bool IsSupported(IntPtr display)
        {
            var major = XkbMajorVersion;
            var minor = XkbMinorVersion;
            return XkbQueryExtension(display, out _, out _, out _, ref major, ref minor);
        }

        [DllImport(X11.X11Lib)]
        private static extern bool XkbQueryExtension(IntPtr display, out int opcode, out int eventBase,
            out int errorBase, ref int major, ref int minor);

        /// <summary>
        /// Returns the new setting; supported tells whether the server honours it.
        /// </summary>
        [DllImport(X11.X11Lib)]
        public static extern bool XkbSetDetectableAutoRepeat(IntPtr display, bool detectable, out bool supported);
    }
}
