/*
 * Builds a texture of grey random noise: each pixel gets one random value copied into all three
 * channels, uploaded as 8-bit GL_RGB.
 */
using System;
using IxraLio.Platforms;

namespace IxraLio.Graphics;

public class RandomNoiseMap : Texture2D
{
    public RandomNoiseMap(GraphicsDevice graphicsDevice, int width, int height) : base(graphicsDevice, TextureWrapMode.GL_CLAMP_TO_EDGE, false)
    {
        var random = new Random();
        var pixelData = new byte[width * height * 3];
        for (var i = 0; i < pixelData.Length; i += 3)
        {
            // Floor of NextDouble times 255 gives a value from 0 to 254.
            var color = (byte)Math.Floor(random.NextDouble() * (double)byte.MaxValue);
            pixelData[i] = color;
            pixelData[i + 1] = color;
            pixelData[i + 2] = color;
        }

        Create(InternalFormat.GL_RGB, false, pixelData, width, height, null, PixelType.GL_UNSIGNED_BYTE);
    }
}
