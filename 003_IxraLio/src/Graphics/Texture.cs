using IxraLio.Platforms;

namespace IxraLio.Graphics;

/// <summary>
/// Abstract Texture class used to store texture data on the GPU. Texture must be created via classes such as Texture2D
/// or via a GraphicsDevice.
/// </summary>
public abstract class Texture : GraphicsResource
{
    protected Texture(GraphicsDevice graphicsDevice) : base(graphicsDevice)
    {
    }

    /// <summary>
    /// Proxy texture that exists in its lifetime outside the scope of the GraphicsDevice.
    /// </summary>
    public class Proxy : Texture
    {
        public Proxy(GraphicsDevice graphicsDevice, GLTexture texture, int width, int height)
            : base(graphicsDevice)
        {
            Handle = texture;
            Width = width;
            Height = height;
        }

        /// <summary>
        /// Gets the handle to the texture.
        /// </summary>
        public override GLTexture Handle { get; }

        /// <summary>
        /// Gets the width of the texture.
        /// </summary>
        public override int Width { get; }

        /// <summary>
        /// Gets the height of the texture.
        /// </summary>
        public override int Height { get; }

        /// <summary>
        /// The texture is owned elsewhere, so nothing is released here.
        /// </summary>
        protected override void DisposeResource()
        {
        }
    }

    /// <summary>
    /// Gets the handle to the texture.
    /// </summary>
    public abstract GLTexture Handle { get; }

    /// <summary>
    /// Gets the width of the texture.
    /// </summary>
    public abstract int Width { get; }

    /// <summary>
    /// Gets the height of the texture.
    /// </summary>
    public abstract int Height { get; }

    /// <summary>
    /// Gets the size of the texture.
    /// </summary>
    public Sizei Size => new(Width, Height);
    /// <summary>
    /// Gets 1.0 / width of the texture as a double - meant for calculating UV coordinates
    /// </summary>
    public double OneOverWidth => 1.0 / Width;
    /// <summary>
    /// Gets 1.0 / height of the texture as a double - meant for calculating UV coordinates
    /// </summary>
    public double OneOverHeight => 1.0 / Height;

    /// <summary>
    /// Textures compare equal by GPU handle only. Equals additionally requires both objects to have
    /// the same runtime type.
    /// </summary>
    protected bool Equals(Texture other) => Handle.Equals(other.Handle);

    public override bool Equals(object? obj)
    {
        if (obj is null)
        {
            return false;
        }

        if (ReferenceEquals(this, obj))
        {
            return true;
        }

        if (obj.GetType() != GetType())
        {
            return false;
        }

        return Equals((Texture)obj);
    }

    /// <summary>
    /// The static object.Equals handles nulls before calling the override, so two null textures
    /// compare equal.
    /// </summary>
    public static bool operator ==(Texture? left, Texture? right) => Equals(left, right);

    public static bool operator !=(Texture? left, Texture? right) => !Equals(left, right);

    public override int GetHashCode() => Handle.GetHashCode();

    protected override void DisposeResource() => GL.GLDeleteTexture(Handle);
}

/// <summary>
/// Texture2D class that represents a 2D texture on the GPU. This class is used to create a 2D texture from texture
/// data.
/// </summary>
public class Texture2D : Texture
{
    private readonly bool _filter;
    private readonly GLTexture _handle;
    private readonly TextureWrapMode _wrapMode;
    private InternalFormat? _format;
    private int _height;
    private bool _isCompressed;
    private int _width;

    /// <summary>
    /// Create always resets this to 1, so the mipmap loop in _setData only runs if this value is
    /// raised elsewhere.
    /// </summary>
    private int _numberOfMipmaps = 1;

    /// <summary>
    /// Creates a Texture2D with the given wrap mode and filter.
    /// </summary>
    /// <param name="graphicsDevice"></param>
    /// <param name="wrapMode"></param>
    /// <param name="filter"></param>
    public Texture2D(GraphicsDevice graphicsDevice, TextureWrapMode wrapMode = TextureWrapMode.GL_CLAMP_TO_EDGE,
        bool filter = true)
        : base(graphicsDevice)
    {
        _wrapMode = wrapMode;
        _filter = filter;
        _handle = graphicsDevice.CreateTexture(TextureTarget.GL_TEXTURE_2D);
    }

    /// <summary>
    /// Gets the filter mode of the texture.
    /// </summary>
    public TextureMinFilter FilterMode =>
        _filter
            ? _numberOfMipmaps > 1
                ? TextureMinFilter.GL_LINEAR_MIPMAP_LINEAR
                : TextureMinFilter.GL_LINEAR
            : _numberOfMipmaps > 1
                ? TextureMinFilter.GL_NEAREST_MIPMAP_NEAREST
                : TextureMinFilter.GL_NEAREST;

    public override GLTexture Handle => _handle;
    public override int Width => _width;
    public override int Height => _height;

    public unsafe void Create(InternalFormat format, bool isCompressed, byte[] data, int width, int height,
        PixelFormat? pixelFormat = null, PixelType pixelType = PixelType.GL_UNSIGNED_BYTE)
    {
        // The array is pinned only for the duration of the upload, and GL copies the data before
        // this call returns.
        fixed (byte* dataPtr = data)
        {
            var dataIntPtr = (nint)dataPtr;
            Create(format, isCompressed, dataIntPtr, data.Length, width, height, pixelFormat, pixelType);
        }
    }

    public void Create(InternalFormat format, bool isCompressed, nint data, int dataLength, int width, int height,
        PixelFormat? pixelFormat = null, PixelType pixelType = PixelType.GL_UNSIGNED_BYTE)
    {
        _width = width;
        _height = height;
        _numberOfMipmaps = 1;
        _isCompressed = isCompressed;
        // When no pixel format is given, the internal format value is cast to a pixel format. This
        // only matches for formats whose enum values coincide.
        _initialize(format, pixelFormat ?? (PixelFormat)format, pixelType, data, dataLength);
    }

    private void _initialize(InternalFormat format, PixelFormat pixelFormat, PixelType pixelType,
        nint data, int mipmapByteSize)
    {
        _format = format;
        // The texture must be bound before uploading data or setting parameters, since both act on
        // the currently bound 2D texture. It is left bound afterwards.
        GL.GLBindTexture(TextureTarget.GL_TEXTURE_2D, _handle);
        _setData(data, mipmapByteSize, pixelFormat, pixelType);
        GL.GLTexParameteri(TextureTarget.GL_TEXTURE_2D, TextureParameterName.GL_TEXTURE_WRAP_S, (int)_wrapMode);
        GL.GLTexParameteri(TextureTarget.GL_TEXTURE_2D, TextureParameterName.GL_TEXTURE_WRAP_T, (int)_wrapMode);
        // The magnification filter only accepts GL_NEAREST or GL_LINEAR, so passing FilterMode
        // here is valid only while there is a single mipmap level.
        GL.GLTexParameteri(TextureTarget.GL_TEXTURE_2D, TextureParameterName.GL_TEXTURE_MAG_FILTER, (int)FilterMode);
        GL.GLTexParameteri(TextureTarget.GL_TEXTURE_2D, TextureParameterName.GL_TEXTURE_MIN_FILTER, (int)FilterMode);
        GL.LogAndGetError();
    }

    /// <summary>
    /// Uses internal state to set the data for the texture. This is a low-level method that should only be used
    /// internally by the Texture2D class.
    /// </summary>
    private void _setData(nint data, int mipmapByteSize, PixelFormat pixelFormat, PixelType pixelType)
    {
        if (!_format.HasValue)
        {
            throw new Exception($"Failed to set texture data because no texture internal format is set.");
        }

        if (_isCompressed)
        {
            // For compressed data, mipmapByteSize is the byte size of level 0. For uncompressed
            // data it is not passed to GL.
            GL.GLCompressedTexImage2D(TextureTarget.GL_TEXTURE_2D, 0, _format.Value, _width, _height, 0,
                mipmapByteSize, data, 0);
            GL.LogAndGetError();
        }
        else
        {
            GL.GLTexImage2D(TextureTarget.GL_TEXTURE_2D, 0, _format.Value, _width, _height, 0, pixelFormat,
                pixelType, data, 0);
            GL.LogAndGetError();
        }

        var width = _width;
        var height = _height;
        // If there are mipmaps, we need to set them up as well
        var offset = 0;
        // Each level's data starts at the end of the previous level. For a 256x256 texture of
        // 262144 bytes, level 1 is 128x128 with 65536 bytes at offset 262144.
        for (var level = 1; level < _numberOfMipmaps; level++)
        {
            offset += mipmapByteSize;
            mipmapByteSize >>= 2; // Each mipmap is 1/4th the size of the previous one
            // Each dimension is clamped to at least 1, so a 4x1 texture goes to 2x1 and then 1x1.
            width = Math.Max(width >> 1, 1); // Mipmaps are half the width
            height = Math.Max(height >> 1, 1); // Mipmaps are half the height

            // Shouldn't use level zero here, since we already set it above
            if (_isCompressed)
            {
                GL.GLCompressedTexImage2D(TextureTarget.GL_TEXTURE_2D, level, _format.Value, width, height, 0,
                    mipmapByteSize, data, offset);
                GL.LogAndGetError();
            }
            else
            {
                // Uncompressed mipmap levels always use unsigned bytes and the format cast,
                // regardless of the pixelFormat and pixelType used for level 0.
                GL.GLTexImage2D(TextureTarget.GL_TEXTURE_2D, level, _format.Value, width, height, 0,
                    (PixelFormat)_format.Value, PixelType.GL_UNSIGNED_BYTE, data, offset);
                GL.LogAndGetError();
            }
        }
    }
}
