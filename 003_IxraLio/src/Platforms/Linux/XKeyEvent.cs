namespace IxraLio.Platforms.Linux
{
    /// <summary>
    /// Field order and widths follow Xlib's XKeyEvent, since it is overlaid on the event union and
    /// passed to XLookupString.
    /// </summary>
    internal struct XKeyEvent
    {
        public XEventName type;
        public nint serial;
        public bool send_event;
        public nint display;
        public nint window;
        public nint root;
        public nint subwindow;
        public nint time;
        public int x;
        public int y;
        public int x_root;
        public int y_root;
        public int state;
        public int keycode;
        public bool same_screen;
    }
}
