/*
 * Mirrors Xlib's configure notification, which reports a window's new position, size, border width
 * and override-redirect flag after a change.
 */
namespace IxraLio.Platforms.Linux
{
    internal struct XConfigureEvent
    {
        public int type;
        public ulong serial;
        public bool sendEvent;
        public nint display;
        public nint event_;
        public nint window;
        public int x;
        public int y;
        public int width;
        public int height;
        public int borderWidth;
        public bool overrideRedirect;
    }
}
