using System.Runtime.InteropServices;

namespace IxraLio.Platforms.Windows;

/// <summary>
/// The GDI PIXELFORMATDESCRIPTOR (40 bytes), field for field in wingdi.h order.
/// </summary>
[StructLayout(LayoutKind.Sequential)]
public struct PixelFormatDescriptor
{
    /// <summary>
    /// PFD_* flags of dwFlags.
    /// </summary>
    [Flags]
    public enum FormatFlags : uint
    {
        DoubleBuffer = 0x00000001,
        DrawToWindow = 0x00000004,
        Support_OpenGL = 0x00000020
    }

    /// <summary>
    /// PFD_TYPE_* values of iPixelType.
    /// </summary>
    public enum PixelTypes : byte
    {
        RGBA = 0
    }

    public ushort Size;
    public ushort Version;
    public FormatFlags Flags;
    public PixelTypes PixelType;
    public byte ColorBits;
    public byte RedBits;
    public byte RedShift;
    public byte GreenBits;
    public byte GreenShift;
    public byte BlueBits;
    public byte BlueShift;
    public byte AlphaBits;
    public byte AlphaShift;
    public byte AccumBits;
    public byte AccumRedBits;
    public byte AccumGreenBits;
    public byte AccumBlueBits;
    public byte AccumAlphaBits;
    public byte DepthBits;
    public byte StencilBits;
    public byte AuxBuffers;
    public byte LayerType;
    public byte Reserved;
    public uint LayerMask;
    public uint VisibleMask;
    public uint DamageMask;
}
