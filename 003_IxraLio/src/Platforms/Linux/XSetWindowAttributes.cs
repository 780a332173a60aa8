namespace IxraLio.Platforms.Linux
{
    /// <summary>
    /// Field order and widths follow Xlib's XSetWindowAttributes. XCreateWindow reads only the
    /// fields named in its value mask.
    /// </summary>
    internal struct XSetWindowAttributes
    {
        public nint backgroundPixmap;
        public nint backgroundPixel;
        public nint borderPixmap;
        public nint borderPixel;
        public int bitGravity;
        public int winGravity;
        public int backingStore;
        public nint backingPlanes;
        public nint backingPixel;
        public bool saveUnder;
        public nint eventMask;
        public nint doNotPropagateMask;
        public bool overrideRedirect;
        public nint colormap;
        public nint cursor;
    }
}
