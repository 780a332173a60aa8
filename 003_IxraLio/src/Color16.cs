/*
 * Holds an RGBA color with 16-bit channels stored as four consecutive ushorts in R, G, B, A order
 * over eight bytes, and alpha defaults to the maximum value.
 */
using System.Runtime.InteropServices;

namespace IxraLio;

[StructLayout(LayoutKind.Explicit)]
public readonly struct Color16(ushort r, ushort g, ushort b, ushort a = ushort.MaxValue)
{
    [FieldOffset(0)] public readonly ushort R = r;
    [FieldOffset(2)] public readonly ushort G = g;
    [FieldOffset(4)] public readonly ushort B = b;
    [FieldOffset(6)] public readonly ushort A = a;

    public static readonly Color16 Black = new(0, 0, 0);
    public static readonly Color16 White = new(ushort.MaxValue, ushort.MaxValue, ushort.MaxValue);
}
