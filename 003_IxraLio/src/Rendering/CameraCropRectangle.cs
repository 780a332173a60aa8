/*
 * Draws a translucent frame over the viewport's borders, leaving a centered crop rectangle clear.
 * The constructor fills an 8-vertex buffer once, with one color for every vertex. Each Render
 * clamps the requested crop to the viewport. It re-buffers the vertex positions and rebuilds the
 * pixel-space projection only when the crop or viewport size has changed since the last call. It
 * then draws 16 triangles with depth writes turned off.
 */
using IxraLio.Graphics.Shaders;
using IxraLio.IO;
using IxraLio.Graphics;
using System;
using IxraLio.Utilities;
using IxraLio.Platforms;

namespace IxraLio.Rendering;

public class CameraCropRectangle
{
    private readonly VertexByteBuffer _byteBuffer;
    private readonly GraphicsDevice _graphicsDevice;

    private readonly IndexBuffer _indexBuffer;
    private readonly VertexColorShader _shader;
    private readonly VertexBuffer _vertexBuffer;

    /// <summary>
    /// Both cached sizes start at Zero, so the first Render with a non-zero size calls _resize.
    /// </summary>
    private Sizei _lastCropSize = Sizei.Zero;
    private Sizei _lastViewportSize = Sizei.Zero;

    private Matrix _viewProjection = Matrix.Identity;

    public CameraCropRectangle(GraphicsDevice graphicsDevice, Color? color = null)
    {
        _graphicsDevice = graphicsDevice;
        // The default is black with alpha 128, so the cropped-out area is dimmed rather than
        // hidden.
        color ??= new Color(0, 0, 0, 128);
        _shader = new VertexColorShader(graphicsDevice);
        _vertexBuffer = new VertexBuffer(
            graphicsDevice,
            8,
            VertexDeclaration.VertexPositionColor);

        // Vertex order: 0 inner top-left, 1 outer top-left, 2 outer top-right, 3 inner top-right,
        // 4 outer bottom-right, 5 inner bottom-right, 6 outer bottom-left, 7 inner bottom-left.
        _byteBuffer = new VertexByteBuffer(8 * VertexDeclaration.VertexPositionColor.VertexStride);

        // top
        _byteBuffer.SetVertexPositionColor(new Vector3(0.25f, 0.25f, 0), color.Value);
        _byteBuffer.SetVertexPositionColor(new Vector3(0, 0, 0), color.Value);
        _byteBuffer.SetVertexPositionColor(new Vector3(1, 0, 0), color.Value);
        _byteBuffer.SetVertexPositionColor(new Vector3(0.75f, 0.25f, 0), color.Value);

        // bottom
        _byteBuffer.SetVertexPositionColor(new Vector3(1, 1, 0), color.Value);
        _byteBuffer.SetVertexPositionColor(new Vector3(0.75f, 0.75f, 0), color.Value);
        _byteBuffer.SetVertexPositionColor(new Vector3(0, 1, 0), color.Value);
        _byteBuffer.SetVertexPositionColor(new Vector3(0.25f, 0.75f, 0), color.Value);


        _vertexBuffer.BufferData(_byteBuffer.WrittenBuffer);

        _indexBuffer = IndexBuffer.Create(graphicsDevice, CCR.Indices);
    }

    private void _resize(Sizei viewportSize, Sizei cropSize)
    {
        // Insets center the crop; for example, a 1920x1080 viewport with a 1600x900 crop gives
        // xOffset 160 and yOffset 90.
        var xOffset = MathF.Round((viewportSize.Width - cropSize.Width) * 0.5f);
        var yOffset = MathF.Round((viewportSize.Height - cropSize.Height) * 0.5f);

        // Only positions are rewritten here, in the same vertex order as the constructor. Each
        // Advance(4) steps past the rest of a vertex, so the colors written earlier are kept.
        _byteBuffer.Seek(0);
        _byteBuffer.SetVector3(new Vector3(xOffset, yOffset, 0));
        _byteBuffer.Advance(4);
        _byteBuffer.SetVector3(new Vector3(0, 0, 0));
        _byteBuffer.Advance(4);
        _byteBuffer.SetVector3(new Vector3(viewportSize.Width, 0, 0));
        _byteBuffer.Advance(4);
        _byteBuffer.SetVector3(new Vector3(viewportSize.Width - xOffset, yOffset, 0));
        _byteBuffer.Advance(4);
        _byteBuffer.SetVector3(new Vector3(viewportSize.Width, viewportSize.Height, 0));
        _byteBuffer.Advance(4);
        _byteBuffer.SetVector3(new Vector3(viewportSize.Width - xOffset, viewportSize.Height - yOffset, 0));
        _byteBuffer.Advance(4);
        _byteBuffer.SetVector3(new Vector3(0, viewportSize.Height, 0));
        _byteBuffer.Advance(4);
        _byteBuffer.SetVector3(new Vector3(xOffset, viewportSize.Height - yOffset, 0));
        _byteBuffer.Advance(4);
        _vertexBuffer.BufferData(_byteBuffer.WrittenBuffer);

        // Left 0, right width, bottom height and top 0 map pixel coordinates with y pointing down.
        _viewProjection = Matrix.CreateOrthographic(
            0,
            viewportSize.Width,
            viewportSize.Height,
            0,
            -1,
            1);

        _lastCropSize = cropSize;
        _lastViewportSize = viewportSize;
    }

    public void Render(Sizei cropSize)
    {
        var viewSize = _graphicsDevice.Viewport.Size;

        // if the crop size is larger than the viewport size limit it to the viewport size
        if (cropSize.Width > viewSize.Width || cropSize.Height > viewSize.Height)
        {
            // Clamping keeps the insets in _resize from going negative.
            cropSize = new Sizei(
                Math.Min(cropSize.Width, viewSize.Width),
                Math.Min(cropSize.Height, viewSize.Height));
        }

        // Skips the buffer upload on frames where neither size changed.
        if (cropSize != _lastCropSize || _lastViewportSize != viewSize)
        {
            _resize(viewSize, cropSize);
        }

        // Depth writes are off so the overlay doesn't hide geometry drawn later; they are switched
        // back on afterwards.
        _graphicsDevice.GL.GLDepthMask(false);

        _shader.Begin(_vertexBuffer, _indexBuffer);
        _shader.WorldViewProjection = _viewProjection;

        // UnsignedByte matches the byte[] index table.
        _graphicsDevice.DrawIndexedPrimitives(
            PrimitiveType.GL_TRIANGLES,
            _indexBuffer.IndexCount,
            IndexBufferStrideType.UnsignedByte
        );

        _shader.End();

        _graphicsDevice.GL.GLDepthMask(true);
    }

    private static class CCR
    {
        /// <summary>
        /// Each pair of triangles joins one inner edge to its outer edge, making four trapezoids:
        /// top, right, bottom and left.
        /// </summary>
        public static readonly byte[] Indices =
        {
            0, 1, 2,
            0, 2, 3,
            3, 2, 4,
            3, 4, 5,
            5, 4, 6,
            5, 6, 7,
            7, 6, 1,
            7, 1, 0
        };
    }
}
