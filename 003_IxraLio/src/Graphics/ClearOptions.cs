namespace IxraLio.Graphics;

/// <summary>
/// Buffers to clear. The values are GL's clear bits, so GraphicsDevice.Clear casts the mask
/// straight to ClearBufferMask.
/// </summary>
[Flags]
public enum ClearOptions : uint
{
    DepthBufferBit = 0x100,
    ColorBufferBit = 0x4000
}
