using System;
using IxraLio.Graphics;

namespace IxraLio.Platforms;

/// <summary>
/// The GL surface the framework draws through. A platform subclass binds it to a window (GLX, WGL)
/// and forwards each GLxxx call to the native function of the same name.
/// </summary>
public abstract class GraphicsContext
{
    /// <summary>
    /// Instance values of the index types, cast by callers to DrawElementsType.
    /// </summary>
    public uint GL_UNSIGNED_INT => (uint)DrawElementsType.GL_UNSIGNED_INT;
    public uint GL_UNSIGNED_SHORT => (uint)DrawElementsType.GL_UNSIGNED_SHORT;
    public uint GL_UNSIGNED_BYTE => (uint)DrawElementsType.GL_UNSIGNED_BYTE;

    public abstract bool VSync { get; set; }

    public abstract bool IsCurrent();

    public abstract void SwapBuffers();

    /// <summary>
    /// GL calls act on the context current on the calling thread, so this must succeed on that
    /// thread before any GLxxx call.
    /// </summary>
    public abstract bool MakeCurrent();

    /// <summary>
    /// Creates the native context for the window handle with the requested parameters and makes it
    /// current.
    /// </summary>
    public abstract void UpdateDeviceParameters(object handle, DeviceParameters parameters);

    public abstract void Dispose();

    /// <summary>
    /// Reads one error flag from GL and logs it when it is not GL_NO_ERROR.
    /// </summary>
    public ErrorCode LogAndGetError()
    {
        // GL holds error flags until they are read and returns one per call, so one call may leave
        // further errors for the next caller.
        var error = GLGetError();
        if (error != ErrorCode.GL_NO_ERROR)
            Log.Error($"OpenGL error: {error}");
        // The error is returned even when not logged, so callers can branch on GL_NO_ERROR.
        return error;
    }

    public abstract ErrorCode GLGetError();
    /// <summary>
    /// Writes made by GLDispatchCompute are not visible to later reads, such as
    /// GLGetNamedBufferSubData, until a barrier with the matching bits has been issued.
    /// </summary>
    public abstract void GLMemoryBarrier(MemoryBarrierMask barriers);
    public abstract void GLDispatchCompute(uint numGroupsX, uint numGroupsY, uint numGroupsZ);
    public abstract void GLBindBufferBase(BufferStorageTarget target, uint index, GLBuffer buffer);
    public abstract void GLGetNamedBufferSubData(GLBuffer buffer, int offset, int size, IntPtr data);
    public abstract void GLBindImageTexture(uint unit, GLTexture texture, int level, bool layered, int layer, BufferAccessARB access, InternalFormat format);
    public abstract void GLGetBufferSubData(BufferTargetARB target, int offset, int size, nint data);
    public abstract GLProgram GLCreateProgram();
    public abstract void GLDeleteProgram(GLProgram program);
    public abstract void GLAttachShader(GLProgram program, GLShader shader);
    public abstract void GLLinkProgram(GLProgram program);
    public abstract string GLGetProgramInfoLog(GLProgram program);
    public abstract void GLDeleteShader(GLShader shader);
    public abstract void GLUseProgram(GLProgram program);
    public abstract GLShader GLCreateShader(ShaderType type);
    public abstract void GLShaderSource(GLShader shader, string source);
    public abstract void GLCompileShader(GLShader shader);
    public abstract int GLGetShaderIv(GLShader shader, ShaderParameterName name);
    public abstract string GLGetShaderInfoLog(GLShader shader);
    public abstract int GLGetProgramParameter(GLProgram program, ProgramPropertyARB name);
    public abstract ActiveAttrib? GLGetActiveAttrib(GLProgram program, int index);
    public abstract ActiveUniform? GLGetActiveUniform(GLProgram program, int index);
    /// <summary>
    /// GL returns -1 when the name is not an active attribute of the linked program.
    /// </summary>
    public abstract int GLGetAttribLocation(GLProgram program, string name);
    /// <summary>
    /// The result is nullable, so callers must check it before passing it to the GLUniform calls.
    /// </summary>
    public abstract GLUniformLocation? GLGetUniformLocation(GLProgram program, string name);
    public abstract void GLUniform1F(GLUniformLocation location, float v0);
    public abstract void GLUniform2F(GLUniformLocation location, float v0, float v1);
    public abstract void GLUniform3F(GLUniformLocation location, float v0, float v1, float v2);
    public abstract void GLUniform4F(GLUniformLocation location, float v0, float v1, float v2, float v3);
    public abstract void GLUniform1I(GLUniformLocation location, int v0);
    public abstract void GLUniform2I(GLUniformLocation location, int v0, int v1);
    public abstract void GLUniform3I(GLUniformLocation location, int v0, int v1, int v2);
    public abstract void GLUniform4I(GLUniformLocation location, int v0, int v1, int v2, int v3);
    /// <summary>
    /// count is in elements of the uniform's size, so the 4Fv form with count 3 reads 12 floats
    /// from value.
    /// </summary>
    public abstract void GLUniform1Fv(GLUniformLocation location, int count, float[] value);
    public abstract void GLUniform2Fv(GLUniformLocation location, int count, float[] value);
    public abstract void GLUniform3Fv(GLUniformLocation location, int count, float[] value);
    public abstract void GLUniform4Fv(GLUniformLocation location, int count, float[] value);
    public abstract void GLUniformMatrix4Fv(GLUniformLocation location, int count, bool transpose, float[] value);
    public abstract void GLActiveTexture(TextureUnit texture);
    public abstract void GLBindTexture(TextureTarget target, GLTexture texture);
    public abstract GLVertexArray GLGenVertexArray();
    public abstract GLBuffer GLGenBuffer();
    /// <summary>
    /// Unlike GLGenBuffer, this creates the object at once, so it can be passed straight to named
    /// calls like GLNamedBufferStorage without a prior bind.
    /// </summary>
    public abstract GLBuffer GLCreateBuffer();
    /// <summary>
    /// This storage is immutable, so size and flags cannot change afterward. Resizing needs a new
    /// buffer.
    /// </summary>
    public abstract void GLNamedBufferStorage(GLBuffer buffer, int size, IntPtr data, BufferStorageMask flags);
    public abstract void GLBindVertexArray(GLVertexArray vertexArray);
    public abstract void GLBindBuffer(BufferTargetARB target, GLBuffer buffer);
    public abstract void GLDeleteBuffer(GLBuffer buffer);
    public abstract void GLBufferData(BufferTargetARB target, int size, BufferUsageARB usage);
    public abstract int GLGetBufferParameterIv(BufferTargetARB target, BufferPNameARB value);
    public abstract void GLBufferSubData(BufferTargetARB target, int offset, int size, IntPtr data);
    public abstract void GLDrawBuffer(ColorBuffer buffer);
    public abstract void GLDrawBuffers(FramebufferAttachment[] buffers);
    public abstract void GLViewport(int x, int y, int width, int height);
    public abstract void GLDrawArrays(PrimitiveType mode, int first, int count);
    public abstract void GLDrawArraysInstanced(PrimitiveType mode, int start, int count, int instanceCount);
    /// <summary>
    /// indexByteOffset is a byte offset into the bound element buffer, not an index count. For
    /// example, starting at index 6 of GL_UNSIGNED_SHORT indices gives 6 × 2 = 12.
    /// </summary>
    public abstract void GLDrawElementsInstanced(PrimitiveType mode, int indexCount, DrawElementsType elementsType, int indexByteOffset, int instanceCount);
    public abstract void GLDrawElements(PrimitiveType mode, int count, DrawElementsType type, int offset = 0);
    /// <summary>
    /// baseVertex is added to every fetched index before the vertex lookup. offset is a byte
    /// offset, as in GLDrawElements.
    /// </summary>
    public abstract void GLDrawElementsBaseVertex(PrimitiveType mode, int count, DrawElementsType type, int offset = 0, int baseVertex = 0);
    /// <summary>
    /// data must have room for every value the queried name returns.
    /// </summary>
    public abstract void GLGetIntegerv(GetPName name, int[] data);
    public abstract void GLGetIntegeriv(GetPName name, int index, int[] data);
    public abstract string GLGetString(StringName name);
    public abstract string GLGetStringi(StringName name, int index);
    public abstract void GLDisable(EnableCap cap);
    public abstract void GLEnable(EnableCap cap);
    public abstract bool GLIsEnabled(EnableCap cap);
    public abstract void GLBlendEquation(BlendEquationModeEXT mode);
    public abstract void GLBlendFuncSeparate(BlendingFactor srcRGB, BlendingFactor dstRGB, BlendingFactor srcAlpha, BlendingFactor dstAlpha);
    public abstract void GLCullFace(TriangleFace mode);
    public abstract void GLFrontFace(FrontFaceDirection direction);
    /// <summary>
    /// pixels must hold at least width × height × bytes per pixel. For example, 4 × 2 RGBA with
    /// unsigned bytes needs 32.
    /// </summary>
    public abstract void GLReadPixels(int x, int y, int width, int height, InternalFormat format, PixelType type, byte[] pixels);
    public abstract void GLReadPixels(int x, int y, int width, int height, InternalFormat format, PixelType type, nint pixels);
    public abstract void GLBindRenderbuffer(RenderbufferTarget target, GLRenderBuffer renderbuffer);
    public abstract void GLBindFramebuffer(FramebufferTarget target, GLFrameBuffer framebuffer);
    public abstract GLFrameBuffer GLGenFramebuffer();
    public abstract GLRenderBuffer GLGenRenderbuffer();
    public abstract void GLRenderbufferStorage(RenderbufferTarget target, InternalFormat format, uint width, uint height);
    public abstract void GLFramebufferRenderbuffer(FramebufferTarget target, FramebufferAttachment attachment, RenderbufferTarget renderBufferTarget, GLRenderBuffer renderBuffer);
    public abstract void GLDeleteFramebuffer(GLFrameBuffer frameBuffer);
    public abstract void GLDeleteRenderbuffer(GLRenderBuffer renderBuffer);
    public abstract void GLFramebufferTexture(FramebufferTarget target, FramebufferAttachment attachment, GLTexture texture, int level);
    public abstract void GLFramebufferTexture2D(FramebufferTarget target, FramebufferAttachment attachment, TextureTarget textureTarget, GLTexture texture, int level);
    public abstract FramebufferStatus GLCheckFramebufferStatus(FramebufferTarget target);
    public abstract void GLDeleteTexture(GLTexture texture);
    /// <summary>
    /// The target is fixed at creation. A name from GLGenTexture only gets its target on its first
    /// GLBindTexture.
    /// </summary>
    public abstract GLTexture GLCreateTexture(TextureTarget target);
    public abstract GLTexture GLGenTexture();
    public abstract void GLEnableVertexAttribArray(int location);
    public abstract void GLVertexAttribPointer(int location, int size, VertexAttribPointerType type, bool normalized, int stride, int offset);
    /// <summary>
    /// A divisor of 0 advances the attribute per vertex, and N advances it once every N instances.
    /// </summary>
    public abstract void GLVertexAttribDivisor(int index, int divisor);
    public abstract void GLTexParameteri(TextureTarget target, TextureParameterName name, int param);
    public abstract void GLTexParameterfv(TextureTarget target, TextureParameterName name, float[] @params);
    public abstract void GLCompressedTexImage2D(TextureTarget target, int level, InternalFormat internalFormat, int width, int height, int border, int imageSize, nint data, int offset = 0);
    public abstract void GLTexImage2D(TextureTarget target, int level, InternalFormat internalFormat, int width, int height, int border, PixelFormat format, PixelType type, nint data, int offset = 0);
    public abstract void GLClearColor(float r, float g, float b, float a);
    public abstract void GLClear(ClearBufferMask mask);
    public abstract void GLBlendFunc(BlendingFactor sourceFactor, BlendingFactor destFactor);
    public abstract void GLDepthMask(bool flag);
    public abstract void GLDepthFunc(DepthFunction func);
    public abstract void GLScissor(int x, int y, int width, int height);
    public abstract void GLGetTexImage(TextureTarget target, int level, PixelFormat format, PixelType type, nint pixels);
    public abstract void GLReadBuffer(ColorBuffer mode);
    public abstract void GLNamedFramebufferReadBuffer(GLFrameBuffer frameBuffer, ColorBuffer mode);
    public abstract void GLCopyTexSubImage1D(TextureTarget target, int level, int xOffset, int x, int y, int width);
    public abstract void GLCopyTextureSubImage1D(GLTexture texture, int level, int xOffset, int x, int y, int width);
    public abstract void GLCopyTexSubImage2D(TextureTarget target, int level, int xOffset, int yOffset, int x, int y, int width, int height);
    public abstract void GLCopyTextureSubImage2D(GLTexture texture, int level, int xOffset, int yOffset, int x, int y, int width, int height);
    public abstract void GLCopyTexSubImage3D(TextureTarget target, int level, int xOffset, int yOffset, int zOffset, int x, int y, int width, int height);
    public abstract void GLCopyTextureSubImage3D(GLTexture texture, int level, int xOffset, int yOffset, int zOffset, int x, int y, int width, int height);
    /// <summary>
    /// The native side keeps the delegate, so the caller must hold a reference to it for as long as
    /// it is registered, or the garbage collector may collect it.
    /// </summary>
    public abstract void GLDebugMessageCallback(DebugProc callback, nint userParam);
}
