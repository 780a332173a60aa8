/*
 * Off-screen render target: a framebuffer with a colour texture at the given attachment and a
 * depth renderbuffer, all created in the constructor. Begin binds the framebuffer so draws go into
 * the texture, and Handle exposes that colour texture for sampling. End always binds the default
 * framebuffer rather than whatever was bound before Begin.
 */
using System;
using IxraLio.Platforms;

namespace IxraLio.Graphics
{
    public class RenderTarget2D : Texture
    {
        private const int ClampWrapMode = (int)TextureWrapMode.GL_CLAMP_TO_EDGE;

        public readonly FramebufferAttachment Attachment;

        public readonly TextureFilter Filter;
        public readonly PixelFormat Format;

        public readonly InternalFormat InternalFormat;
        public readonly PixelType PixelType;
        public readonly Sizei Size;
        private readonly GLFrameBuffer _buffer;
        private readonly GLRenderBuffer _depthBuffer;
        private readonly GLTexture _texture;

        public RenderTarget2D(GraphicsDevice graphicsDevice, FramebufferAttachment attachment, TextureFilter filter,
            PixelFormat format, InternalFormat internalFormat, PixelType pixelType, Sizei size)
            : base(graphicsDevice)
        {
            Attachment = attachment;
            Filter = filter;
            Format = format;
            InternalFormat = internalFormat;
            PixelType = pixelType;
            Size = size;
            // The framebuffer must be bound while attachments are added, since the attach calls
            // target GL_FRAMEBUFFER.
            _buffer = graphicsDevice.GL.GLGenFramebuffer();
            graphicsDevice.GL.GLBindFramebuffer(FramebufferTarget.GL_FRAMEBUFFER, _buffer);
            _texture = graphicsDevice.CreateTexture(TextureTarget.GL_TEXTURE_2D);
            graphicsDevice.GL.GLBindTexture(TextureTarget.GL_TEXTURE_2D, _texture);
            // Both axes clamp to edge; the filter is cast straight to the GL parameter for
            // minification and magnification, so TextureFilter values must be GL filter constants.
            graphicsDevice.GL.GLTexParameteri(TextureTarget.GL_TEXTURE_2D, TextureParameterName.GL_TEXTURE_WRAP_S,
                ClampWrapMode);
            graphicsDevice.GL.GLTexParameteri(TextureTarget.GL_TEXTURE_2D, TextureParameterName.GL_TEXTURE_WRAP_T,
                ClampWrapMode);
            graphicsDevice.GL.GLTexParameteri(TextureTarget.GL_TEXTURE_2D, TextureParameterName.GL_TEXTURE_MIN_FILTER,
                (int)filter);
            graphicsDevice.GL.GLTexParameteri(TextureTarget.GL_TEXTURE_2D, TextureParameterName.GL_TEXTURE_MAG_FILTER,
                (int)filter);
            // Storage is allocated at Size with no initial data (IntPtr.Zero); the texture becomes
            // the colour attachment at mip level 0.
            graphicsDevice.GL.GLTexImage2D(TextureTarget.GL_TEXTURE_2D, 0, internalFormat, size.Width, size.Height, 0, format,
                pixelType, IntPtr.Zero, 0);
            graphicsDevice.GL.GLFramebufferTexture2D(FramebufferTarget.GL_FRAMEBUFFER, attachment, TextureTarget.GL_TEXTURE_2D,
                _texture, 0);

            // A depth renderbuffer of the same size lets depth testing work while rendering into
            // this target.
            _depthBuffer = graphicsDevice.GL.GLGenRenderbuffer();
            graphicsDevice.GL.GLBindRenderbuffer(RenderbufferTarget.GL_RENDERBUFFER, _depthBuffer);
            graphicsDevice.GL.GLRenderbufferStorage(RenderbufferTarget.GL_RENDERBUFFER, InternalFormat.GL_DEPTH_COMPONENT, (uint)size.Width,
                (uint)size.Height);
            graphicsDevice.GL.GLFramebufferRenderbuffer(FramebufferTarget.GL_FRAMEBUFFER, FramebufferAttachment.GL_DEPTH_ATTACHMENT,
                RenderbufferTarget.GL_RENDERBUFFER, _depthBuffer);
            // Unbinding both leaves the default framebuffer active once construction ends.
            graphicsDevice.GL.GLBindRenderbuffer(RenderbufferTarget.GL_RENDERBUFFER, GLRenderBuffer.Empty);

            graphicsDevice.GL.GLBindFramebuffer(FramebufferTarget.GL_FRAMEBUFFER, GLFrameBuffer.Empty);
        }

        public override GLTexture Handle => _texture;

        public override int Width => Size.Width;

        public override int Height => Size.Height;

        public void Begin()
        {
            GL.GLBindFramebuffer(FramebufferTarget.GL_FRAMEBUFFER, _buffer);
        }

        public void End()
        {
            GL.GLBindFramebuffer(FramebufferTarget.GL_FRAMEBUFFER, GLFrameBuffer.Empty);
        }

        protected override void DisposeResource()
        {
            // The base cleanup runs first, then the framebuffer and depth renderbuffer this class
            // created are deleted.
            base.DisposeResource();
            GL.GLDeleteFramebuffer(_buffer);
            GL.GLDeleteRenderbuffer(_depthBuffer);
        }
    }
}
