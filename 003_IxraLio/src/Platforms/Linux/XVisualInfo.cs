namespace IxraLio.Platforms.Linux
{
    /// <summary>
    /// Field order and widths follow Xlib's XVisualInfo, read from the pointer glXChooseVisual
    /// returns.
    /// </summary>
    internal struct XVisualInfo
    {
        public nint Visual;
        public nint VisualID;
        public int Screen;
        public int Depth;
        public int Class;
        public nint RedMask;
        public nint GreenMask;
        public nint BlueMask;
        public int ColormapSize;
        public int BitsPerRgb;
    }
}
