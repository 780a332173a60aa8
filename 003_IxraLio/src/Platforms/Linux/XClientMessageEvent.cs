namespace IxraLio.Platforms.Linux
{
    /// <summary>
    /// Field order and widths follow Xlib's XClientMessageEvent. ptr1 to ptr5 are the five data
    /// longs used by format-32 messages.
    /// </summary>
    internal struct XClientMessageEvent
    {
        public XEventName type;
        public nint serial;
        public bool send_event;
        public nint display;
        public nint window;
        public nint message_type;
        public int format;
        public nint ptr1;
        public nint ptr2;
        public nint ptr3;
        public nint ptr4;
        public nint ptr5;
    }
}
