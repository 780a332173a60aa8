namespace IxraLio.Platforms.Linux
{
    /// <summary>
    /// Field order and widths follow Xlib's XMotionEvent.
    /// </summary>
    internal struct XMotionEvent
    {
        public readonly XEventName type;
        public readonly nint serial;
        public readonly bool send_event;
        public readonly nint display;
        public readonly nint window;
        public readonly nint root;
        public readonly nint subwindow;
        public readonly nint time;
        public readonly int x;
        public readonly int y;
        public readonly int x_root;
        public readonly int y_root;
        public readonly int state;
        /// <summary>
        /// is_hint is a C char, so byte keeps the following fields at their offsets.
        /// </summary>
        public readonly byte is_hint;
        /// <summary>
        /// By default bool marshals as a 4-byte value, which is the width of Xlib's int-sized Bool.
        /// </summary>
        public readonly bool same_screen;
    }
}
