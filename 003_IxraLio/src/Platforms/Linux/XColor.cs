/*
 * Carries one Xlib colour: a pixel value, 16-bit red, green and blue intensities, and flags,
 * padded to the native layout.
 */
namespace IxraLio.Platforms.Linux
{
    using System;
    using System.Runtime.InteropServices;

    [StructLayout(LayoutKind.Sequential, Pack = 2)]
    internal struct XColor
    {
        internal nint pixel;

        internal readonly ushort red;

        internal readonly ushort green;

        internal readonly ushort blue;

        internal readonly byte flags;

        internal readonly byte pad;
    }
}
