namespace IxraLio.Platforms.Linux
{
    /// <summary>
    /// Event type codes from X.h. The enum is int-sized because it is the first field of every
    /// event struct.
    /// </summary>
    internal enum XEventName
    {
        KeyPress = 2,
        KeyRelease = 3,
        ButtonPress = 4,
        ButtonRelease = 5,
        ConfigureNotify = 22,
        SelectionNotify = 31,
        ClientMessage = 33
    }
}
