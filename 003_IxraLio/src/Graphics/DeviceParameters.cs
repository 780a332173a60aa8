/*
 * Holds the framebuffer format requested for a device: bit sizes per colour channel, depth and
 * stencil bits, and the multisample count, all fixed at construction.
 */
namespace IxraLio.Graphics;

public class DeviceParameters
{
    public readonly int Alpha;
    public readonly int Blue;
    public readonly int Depth;
    public readonly int Green;
    public readonly int Red;
    public readonly Multisamples Samples;
    public readonly int Stencil;

    public DeviceParameters(int red, int green, int blue, int alpha, int depth = 24, int stencil = 0, Multisamples samples = Multisamples.Zero)
    {
        Red = red;
        Green = green;
        Blue = blue;
        Alpha = alpha;
        Depth = depth;
        Stencil = stencil;
        Samples = samples;
    }

    /// <summary>
    /// Total colour bits per pixel; the standard 8/8/8/8 format gives 32.
    /// </summary>
    public int RgbaSize => Red + Green + Blue + Alpha;

    public static DeviceParameters CreateStandard()
    {
        // Standard format: 32-bit RGBA, 24-bit depth, no stencil, eight samples.
        return new DeviceParameters(8, 8, 8, 8, 24, 0, Multisamples.Eight);
    }

    public override string ToString()
    {
        return $"DeviceParameters{{R: {Red}, G: {Green}, B: {Blue}, A: {Alpha}, Depth: {Depth}, Stencil: {Stencil}, Samples: {Samples}}}";
    }
}
