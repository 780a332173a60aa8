/*
 * Wraps a GL context tied to a window and issues draws, clears and viewport, scissor and blend
 * state changes through it. Construction applies the device parameters, logs version and extension
 * info, optionally hooks the GL debug callback, reads the blend state back from GL and binds one
 * vertex array. Viewport, scissor and blend state are cached in fields, so their getters return
 * the last value set here rather than querying GL. Graphics resources register themselves at
 * creation and are disposed along with the device.
 */
using System.Diagnostics;
using System.Runtime.InteropServices;
using IxraLio.Platforms;

namespace IxraLio.Graphics;



public class GraphicsDevice
{
    private readonly GLVertexArray _defaultVertexArray;
    private readonly Window _window;
    private bool _isDisposed;
    private BlendState _lastBlendState;
    private Rectanglei _lastViewport, _lastScissorBox;
    public readonly GraphicsContext GL;

    /// <summary>
    /// Every GraphicsResource adds itself here in its constructor and removes itself on Dispose, so
    /// the device can dispose any still alive.
    /// </summary>
    private readonly List<GraphicsResource> _resources = new();
    public Version OpenGLVersion { get; private set; } = new();


    public GraphicsDevice(Window window, GraphicsContext gl, DeviceParameters parameters, bool vSync = true)
    {
        _window = window;
        GL = gl;

        // _reset runs before anything else is queried, so OpenGLVersion, which CreateTexture
        // checks, and the debug hook are in place first.
        _reset(parameters);
        if (vSync)
            IsVSyncEnabled = true;
        if (parameters.Samples != Multisamples.Zero) GL.GLEnable(EnableCap.GL_MULTISAMPLE);
        // The viewport and scissor caches start at the full drawable size without calling GL, so
        // they describe the assumed initial state.
        _lastViewport = new Rectanglei(0, 0, _window.TotalPixelSize.Width, _window.TotalPixelSize.Height);
        _lastScissorBox = new Rectanglei(0, 0, _window.TotalPixelSize.Width, _window.TotalPixelSize.Height);

        _lastBlendState = new BlendState
        {
            IsEnabled = GL.GLIsEnabled(EnableCap.GL_BLEND)
        };
        // The blend cache is filled from GL's actual state, one integer query per field into a
        // reused one-element array, each reinterpreted through uint as the matching enum.
        var blendEnum = new int[1];
        GL.GLGetIntegerv(GetPName.GL_BLEND_EQUATION, blendEnum);
        _lastBlendState.BlendEquation = (BlendEquationModeEXT)(uint)blendEnum[0];
        GL.GLGetIntegerv(GetPName.GL_BLEND_SRC_RGB, blendEnum);
        _lastBlendState.SourceRGBFactor = (BlendingFactor)(uint)blendEnum[0];
        GL.GLGetIntegerv(GetPName.GL_BLEND_DST_RGB, blendEnum);
        _lastBlendState.DestinationRGBFactor = (BlendingFactor)(uint)blendEnum[0];
        GL.GLGetIntegerv(GetPName.GL_BLEND_SRC_ALPHA, blendEnum);
        _lastBlendState.SourceAlphaFactor = (BlendingFactor)(uint)blendEnum[0];
        GL.GLGetIntegerv(GetPName.GL_BLEND_DST_ALPHA, blendEnum);
        _lastBlendState.DestinationAlphaFactor = (BlendingFactor)(uint)blendEnum[0];

        // Bound once here and not unbound anywhere in this class, so later attribute setup records
        // into it unless other code binds another vertex array.
        _defaultVertexArray = GL.GLGenVertexArray();
        GL.GLBindVertexArray(_defaultVertexArray);
    }


    public int DrawingBufferWidth => _window.TotalPixelSize.Width;
    public int DrawingBufferHeight => _window.TotalPixelSize.Height;

    public Rectanglei Viewport
    {
        get => _lastViewport;
        // The setter caches the rectangle and sends it to GL; the getter only returns the cache.
        // ScissorBox and BlendState follow the same pattern.
        set
        {
            _lastViewport = value;
            GL.GLViewport(value.X, value.Y, value.Width, value.Height);
        }
    }

    public Rectanglei ScissorBox
    {
        get => _lastScissorBox;
        set
        {
            _lastScissorBox = value;
            GL.GLScissor(value.X, value.Y, value.Width, value.Height);
        }
    }

    public BlendState BlendState
    {
        get => _lastBlendState;
        set
        {
            _lastBlendState = value;
            if (value.IsEnabled)
                GL.GLEnable(EnableCap.GL_BLEND);
            else
                GL.GLDisable(EnableCap.GL_BLEND);
            // Equation and all four factors are sent on every set, even when blending is disabled,
            // so GL already holds them if blending is enabled later.
            GL.GLBlendEquation(value.BlendEquation);
            GL.GLBlendFuncSeparate(value.SourceRGBFactor, value.DestinationRGBFactor, value.SourceAlphaFactor,
                value.DestinationAlphaFactor);
        }
    }

    public Color ClearColor
    {
        // Channels arrive as 0–255 and are scaled to 0–1, e.g. 255 gives 1.0 and 128 about 0.502.
        set => GL.GLClearColor(value.R / 255.0f, value.G / 255.0f, value.B / 255.0f, value.A / 255.0f);
    }

    public bool IsVSyncEnabled
    {
        set => GL.VSync = value;
    }

    private void _reset(DeviceParameters parameters)
    {
        GL.UpdateDeviceParameters(_window.Handle, parameters);

        var isDebug = Debugger.IsAttached;
        var major = new int[1];
        var minor = new int[1];
        GL.GLGetIntegerv(GetPName.GL_MAJOR_VERSION, major);
        var intVersionMajor = major[0];
        GL.GLGetIntegerv(GetPName.GL_MINOR_VERSION, minor);
        OpenGLVersion = new Version(intVersionMajor, minor[0]);
        Log.Info(
            $"OpenGL: {GL.GLGetString(StringName.GL_VERSION)} - {GL.GLGetString(StringName.GL_VENDOR)}",
            isDebug);
        // GL 3 and later list extensions one at a time through GLGetStringi up to
        // GL_NUM_EXTENSIONS; older versions return them as one string.
        if (intVersionMajor >= 3)
        {
            var numExtensions = new int[1];
            GL.GLGetIntegerv(GetPName.GL_NUM_EXTENSIONS, numExtensions);
            var extensions = new string[numExtensions[0]];
            for (var i = 0; i < numExtensions[0]; i += 1) extensions[i] = GL.GLGetStringi(StringName.GL_EXTENSIONS, i);
            Log.Info($"OpenGL Extensions: {string.Join(", ", extensions)}", isDebug);
        }
        else
        {
            Log.Info($"OpenGL Extensions: {GL.GLGetString(StringName.GL_EXTENSIONS)}", isDebug);
        }

        Log.Flush();
        // Face culling is off, but back faces and clockwise winding as front are preset for when
        // it is enabled.
        GL.GLDisable(EnableCap.GL_CULL_FACE);
        GL.GLCullFace(TriangleFace.GL_BACK);
        GL.GLFrontFace(FrontFaceDirection.GL_CW);
        if (Debugger.IsAttached)
        {
            GL.GLEnable(EnableCap.GL_DEBUG_OUTPUT);
            GL.GLDebugMessageCallback(_debugProc, nint.Zero);
        }
    }

    // Held in a field so the delegate GL calls back into is not collected.
    private static readonly DebugProc _debugProc = _onDebugMessage;

    private static void _onDebugMessage(DebugSource source, DebugType type, int id, DebugSeverity severity,
        int length,
        nint message, nint userParam)
    {
        // Notification and don't-care messages are dropped; others go to the console, with their
        // text only when a positive length is given.
        if (severity == DebugSeverity.GL_DONT_CARE || severity == DebugSeverity.GL_DEBUG_SEVERITY_NOTIFICATION) return;
        if (length > 0)
        {
            var messageString = Marshal.PtrToStringAnsi(message, length);
            Console.WriteLine($"[GL DEBUG] {source}, {type}, {id}, {severity}: {messageString}");
        }
        else
        {
            Console.WriteLine($"[GL DEBUG] {source}, {type}, {id}, {severity}");
        }
    }

    public void Clear(ClearOptions mask)
    {
        GL.GLClear((ClearBufferMask)mask);
    }
    public void RegisterResource(GraphicsResource resource)
    {
        _resources.Add(resource);
    }

    public void UnregisterResource(GraphicsResource resource)
    {
        _resources.Remove(resource);
    }

    public void SwapBuffers()
    {
        GL.SwapBuffers();
    }

    public void DrawIndexedPrimitives(PrimitiveType type, int indexCount, IndexBufferStrideType indexType,
        int indexByteOffset = 0)
    {
        // UnsignedInt maps to GL_UNSIGNED_INT, UnsignedShort to GL_UNSIGNED_SHORT, and any other
        // value to GL_UNSIGNED_BYTE; indexByteOffset is a byte offset into the bound element
        // buffer.
        var type_ = (DrawElementsType)(indexType == IndexBufferStrideType.UnsignedInt
            ? GL.GL_UNSIGNED_INT
            : indexType == IndexBufferStrideType.UnsignedShort
                ? GL.GL_UNSIGNED_SHORT
                : GL.GL_UNSIGNED_BYTE);
        GL.GLDrawElements(type, indexCount, type_, indexByteOffset);
    }

    public void DrawInstancedIndexedPrimitives(PrimitiveType type, int indexCount, IndexBufferStrideType indexType,
        int indexByteOffset, int instanceCount)
    {
        var type_ = (DrawElementsType)(indexType == IndexBufferStrideType.UnsignedInt
            ? GL.GL_UNSIGNED_INT
            : indexType == IndexBufferStrideType.UnsignedShort
                ? GL.GL_UNSIGNED_SHORT
                : GL.GL_UNSIGNED_BYTE);
        GL.GLDrawElementsInstanced(type, indexCount, type_, indexByteOffset, instanceCount);
    }

    public void DrawPrimitives(PrimitiveType type, int start, int count)
    {
        GL.GLDrawArrays(type, start, count);
    }

    public void DrawInstancedPrimitives(PrimitiveType type, int start, int count, int instanceCount)
    {
        GL.GLDrawArraysInstanced(type, start, count, instanceCount);
    }

    public GLTexture CreateTexture(TextureTarget target = TextureTarget.GL_TEXTURE_2D)
    {
        // Direct creation is used only when major is at least 4 and minor at least 5, e.g. 4.6;
        // 3.3 or 4.1 fall back to generating a name.
        if (OpenGLVersion.Major < 4 || OpenGLVersion.Minor < 5)
            return GL.GLGenTexture();
        return GL.GLCreateTexture(target);
    }

    public void Dispose()
    {
        if (_isDisposed) return;

        // Buffer, renderbuffer and framebuffer bindings are reset to empty before resources are
        // deleted.
        GL.GLBindBuffer(BufferTargetARB.GL_ARRAY_BUFFER, GLBuffer.Empty);
        GL.GLBindBuffer(BufferTargetARB.GL_ELEMENT_ARRAY_BUFFER, GLBuffer.Empty);
        GL.GLBindRenderbuffer(RenderbufferTarget.GL_RENDERBUFFER, GLRenderBuffer.Empty);
        GL.GLBindFramebuffer(FramebufferTarget.GL_FRAMEBUFFER, GLFrameBuffer.Empty);

        // Iterates a copy because each resource's Dispose calls UnregisterResource, which would
        // change the list during enumeration and throw.
        foreach (var resource in _resources.ToArray()) resource.Dispose();
        _resources.Clear();
        GL.Dispose();
        _isDisposed = true;
    }
}
