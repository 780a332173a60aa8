namespace IxraLio.Platforms.Linux
{
    /// <summary>
    /// Field order and widths follow Xlib's XSelectionEvent. Property is zero when the conversion
    /// was refused.
    /// </summary>
    internal struct XSelectionEvent
    {
        public readonly XEventName type;
        public readonly nint serial;
        public readonly bool send_event;
        public readonly nint display;
        public readonly nint requestor;
        public readonly nint selection;
        public readonly nint target;
        public readonly nint property;
        public readonly nint time;
    }
}
