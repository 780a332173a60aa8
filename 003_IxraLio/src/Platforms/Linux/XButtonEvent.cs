/*
 * Mirrors Xlib's mouse button press or release event so it can be read out of the XEvent union,
 * with fields in native declaration order.
 */
namespace IxraLio.Platforms.Linux
{
    internal struct XButtonEvent
    {
        public readonly XEventName type;
        public readonly nint serial;
        public readonly bool send_event;
        public readonly nint display;
        public readonly nint window;
        public readonly nint root;
        public readonly nint subwindow;
        public readonly nint time;
        /// <summary>
        /// x and y are relative to the event window, and x_root and y_root to the root window.
        /// </summary>
        public readonly int x;
        public readonly int y;
        public readonly int x_root;
        public readonly int y_root;
        public readonly int state;
        public readonly int button;
        public readonly bool same_screen;
    }
}
