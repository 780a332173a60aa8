namespace IxraLio.Platforms.Linux
{
    using System;

    /// <summary>
    /// Event selection bits from X.h. Xlib takes them as a C long, hence the 64-bit base type.
    /// </summary>
    [Flags]
    internal enum XEventMask : long
    {
        NoEventMask = 0,
        SubstructureNotifyMask = 1L << 19,
        SubstructureRedirectMask = 1L << 20
    }
}
