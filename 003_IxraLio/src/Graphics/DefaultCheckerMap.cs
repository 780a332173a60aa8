/*
 * Creates a small repeating grey texture from a fixed byte table, uploaded as a 4 by 4 RGB image
 * of unsigned bytes with wrap mode GL_REPEAT.
 */
using IxraLio.Platforms;

namespace IxraLio.Graphics;

public class DefaultCheckerMap : Texture2D
{
    /// <summary>
    /// 48 bytes, three per texel for the 4 by 4 RGB image.
    /// </summary>
    private static readonly byte[] Data =
    {
        165, 165, 165, 89, 89, 89, 165, 165, 165, 89, 89, 89,
        89, 89, 89, 165, 165, 165, 89, 89, 89, 165, 165, 165,
        165, 165, 165, 89, 89, 89, 165, 165, 165, 89, 89, 89,
        89, 89, 89, 165, 165, 165, 89, 89, 89, 165, 165, 165
    };

    public DefaultCheckerMap(GraphicsDevice graphicsDevice)
        : base(graphicsDevice, TextureWrapMode.GL_REPEAT, false)
    {
        Create(InternalFormat.GL_RGB, false, Data, 4, 4, null, PixelType.GL_UNSIGNED_BYTE);
    }
}
