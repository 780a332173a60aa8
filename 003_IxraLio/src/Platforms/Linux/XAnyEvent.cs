/*
 * Reads the header fields that every X event shares, whatever its type.
 */
namespace IxraLio.Platforms.Linux
{
    internal struct XAnyEvent
    {
        public readonly XEventName type;
        public readonly nint serial;
        public readonly bool send_event;
        public readonly nint display;
        public readonly nint window;
    }
}
