/*
 * Wraps one OpenGL buffer object whose storage is allocated at construction and grown on demand by
 * uploads. Binding is tracked per instance in _isBound, so Bind and Unbind skip redundant GL
 * calls. BufferSize and BufferData bind only when the buffer is not already bound, and in that
 * case unbind again afterwards. The byte-array and span overloads pin their data and funnel into
 * the pointer overload.
 */
using System;
using IxraLio.Platforms;
using NativeGLType = IxraLio.Platforms.NativeGLType;

namespace IxraLio.Graphics;

public abstract class Buffer : GraphicsResource
{
    protected readonly GLBuffer Handle;
    protected readonly BufferTargetARB Type;
    protected readonly BufferUsageARB Usage;

    private bool _isBound;
    private int _size;

    /// <summary>
    /// Allocates size bytes with no initial contents, then reads the size back from the driver and
    /// throws if it differs.
    /// </summary>
    protected Buffer(GraphicsDevice graphicsDevice, BufferTargetARB type, int size, bool isStatic)
        : base(graphicsDevice)
    {
        Type = type;
        _size = size;
        Handle = GL.GLGenBuffer();
        Usage = isStatic ? BufferUsageARB.GL_STATIC_DRAW : BufferUsageARB.GL_DYNAMIC_DRAW;

        Bind();
        GL.GLBufferData(type, _size, Usage);
        Unbind();

        ValidateSetData(_size);

        GL.LogAndGetError();
    }

    /// <summary>
    /// Queried from the driver on each read, so it needs a current context; a buffer that was
    /// already bound stays bound.
    /// </summary>
    public int BufferSize
    {
        get
        {
            var isAlreadyBound = _isBound;
            if (!isAlreadyBound)
                Bind();
            var value = GL.GLGetBufferParameterIv(Type, BufferPNameARB.GL_BUFFER_SIZE);
            if (!isAlreadyBound)
                Unbind();
            return value;
        }
    }

    private void ValidateSetData(int size)
    {
        var bufferSize = BufferSize;
        if (size != bufferSize)
            throw new Exception($"Failed to buffer data of size {bufferSize} into buffer of size {size}");
    }

    public void Bind()
    {
        if (!_isBound) GL.GLBindBuffer(Type, Handle);
        _isBound = true;
    }

    public void Unbind()
    {
        if (_isBound) GL.GLBindBuffer(Type, GLBuffer.Empty);
        _isBound = false;
    }

    protected override void DisposeResource()
    {
        GL.GLDeleteBuffer(Handle);
    }

    /// <summary>
    /// Reallocation happens only when length exceeds the tracked size: 256 bytes sent to a 128-byte
    /// buffer first reallocates it to 256. A zero length uploads nothing but still binds and
    /// unbinds.
    /// </summary>
    public void BufferData(nint data, int length, int offset = 0)
    {
        var byteLength = length;
        var isAlreadyBound = _isBound;

        if (!isAlreadyBound) Bind();

        if (byteLength > _size)
        {
            GL.GLBufferData(Type, byteLength, Usage);
            _size = byteLength;
        }

        if (byteLength > 0)
            GL.GLBufferSubData(Type, offset, byteLength, data);

        if (!isAlreadyBound) Unbind();
    }

    public unsafe void BufferData(Span<byte> data, int offset = 0, int? length = null)
    {
        if (data.Length == 0)
        {
            BufferData(0, 0, offset);
            return;
        }

        // The memory stays pinned only inside this block, so the pointer is valid just for the
        // upload call.
        fixed (byte* dataPtr = &data[0])
        {
            BufferData((nint)dataPtr, length ?? data.Length, offset);
        }
    }

    public unsafe void BufferData(byte[] data, int offset = 0, int? length = null)
    {
        if (data.Length == 0)
        {
            BufferData(0, 0, offset);
            return;
        }

        fixed (byte* dataPtr = &data[0])
        {
            BufferData((nint)dataPtr, length ?? data.Length, offset);
        }
    }
}
