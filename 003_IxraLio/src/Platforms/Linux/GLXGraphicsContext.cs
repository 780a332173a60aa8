/*
 * Creates and manages an OpenGL context for an X11 window through GLX calls into libGL.
 * UpdateDeviceParameters destroys any previous context, stores the window's display handle, and
 * requires GLX 1.3 or newer. It asks glXChooseFBConfig for double-buffered RGBA window configs,
 * reads each config's channel sizes, scores them against the requested DeviceParameters, and
 * creates a context from the winner's visual. MakeCurrent, SwapBuffers, the VSync setter and
 * DisposeContext all use the stored _handle, so UpdateDeviceParameters must run first; until then
 * they do nothing or return false. GLXFunctionsImpl loads the same library for the base class's
 * function lookups.
 */
using System;
using System.Linq;
using System.Runtime.InteropServices;
using System.Security;
using IxraLio.Graphics;
using IxraLio.Platforms.Desktop;

namespace IxraLio.Platforms.Linux;

// https://www.khronos.org/opengl/wiki/Tutorial:_OpenGL_3.0_Context_Creation_(GLX)

public class GLXGraphicsContext : DesktopGraphicsContext<GLXGraphicsContext.GLXFunctionsImpl>
{
    /// <summary>
    /// The DllImports and GLXFunctionsImpl both name this library, so P/Invoke calls and base-class
    /// function lookups resolve against the same libGL.
    /// </summary>
    private const string GLLib = "libGL.so.1";
    /// <summary>
    /// Null means no context exists; IsCurrent and DisposeContext test this before touching GLX.
    /// </summary>
    private nint? _context;
    /// <summary>
    /// Each swap-interval delegate stays null unless the matching extension was listed when the
    /// context was created.
    /// </summary>
    private glXSwapIntervalEXT _glxSwapIntervalExt;
    private glXSwapIntervalMESA _glxSwapIntervalMesa;
    private glXSwapIntervalSGI _glxSwapIntervalSgi;
    /// <summary>
    /// Assigned with an `as` cast in UpdateDeviceParameters, so it is null until then or if a
    /// different handle type was passed.
    /// </summary>
    private LinuxWindow.LinuxWindowHandle _handle;

    public GLXGraphicsContext()
        : base(new GLXFunctionsImpl())
    {
    }

    /// <summary>
    /// The setter maps true to swap interval 1 and false to 0. It tries SGI, then MESA, then EXT,
    /// and uses only the first delegate that is set. If no swap-control extension was found,
    /// setting the value has no effect.
    /// </summary>
    public override bool VSync
    {
        get => true;
        set
        {
            if (_handle == null) return;
            if (_glxSwapIntervalSgi != null)
                _glxSwapIntervalSgi(value ? 1 : 0);
            else if (_glxSwapIntervalMesa != null)
                _glxSwapIntervalMesa(value ? 1 : 0);
            else if (_glxSwapIntervalExt != null)
                _glxSwapIntervalExt(_handle.Display, _handle.WindowHandle, value ? 1 : 0);
        }
    }

    /// <summary>
    /// Compares the stored context with the calling thread's current GLX context and returns false
    /// if no context has been created.
    /// </summary>
    public override bool IsCurrent()
    {
        if (_context != null) return _context == GLXGetCurrentContext();
        return false;
    }

    /// <summary>
    /// Presents the back buffer of the window drawable; the config attributes request double
    /// buffering so there is one to swap.
    /// </summary>
    public override void SwapBuffers()
    {
        if (_handle != null)
        {
            GLXSwapBuffers(_handle.Display, _handle.WindowHandle);
        }
    }

    /// <summary>
    /// Short-circuits so glXMakeCurrent is called only when both a window handle and a context
    /// exist.
    /// </summary>
    public override bool MakeCurrent()
    {
        return _handle != null && _context != null && GLXMakeCurrent(_handle.Display, _handle.WindowHandle, _context.Value);
    }

    /// <summary>
    /// Rebuilds the context from scratch on every call. The handle must be a
    /// LinuxWindow.LinuxWindowHandle whose Screen has a value, because both are dereferenced below.
    /// </summary>
    public override void UpdateDeviceParameters(object handle, DeviceParameters parameters)
    {
        // This must run before _handle is replaced, because destroying the old context uses the
        // old handle's display.
        DisposeContext();

        _handle = handle as LinuxWindow.LinuxWindowHandle;

        // A flat list of attribute-id/value pairs ended by 0: X-renderable configs that can draw
        // to a window, with RGBA rendering and double buffering.
        int[] attribList =
        {
            (int)GlxPropertyNames.GLX_X_RENDERABLE, 1,
            (int)GlxPropertyNames.GLX_DRAWABLE_TYPE, (int)DrawableTypeNames.GLX_WINDOW_BIT,
            (int)GlxPropertyNames.GLX_RENDER_TYPE, (int)ColorBufferBitNames.GLX_RGBA_BIT,
            (int)ConfigBitNames.GLX_DOUBLEBUFFER, 1,
            0
        };

        if (!GLXQueryVersion(_handle.Display, out var major, out var minor))
        {
            throw new InvalidOperationException("Failed to retrieve GLX version");
        }

        Log.Info($"GLX version {major}.{minor}");
        // The extensions are fetched and logged before the version check, so they appear in the
        // log even when the check throws.
        var extensions = _getExtensions();
        Log.Info($"GLX extensions: {string.Join(", ", extensions)}");

        // For example, 1.2 is rejected, while 1.3, 1.4 and 2.0 pass.
        if (major < 1 || (major == 1 && minor < 3))
        {
            throw new InvalidOperationException("Cannot retrieve GLX FB configs (requires GLX version >= 1.3)");
        }

        // Returns a native pointer to an array of numConfigs config handles, which is copied into
        // a managed array below.
        var ptrFbConfig = GLXChooseFBConfig(_handle.Display, _handle.Screen!.Value, attribList, out var numConfigs);
        if (numConfigs == 0)
        {
            throw new Exception("Failed to retrieve any suitable GLX FB config (0 configs matched)");
        }

        var configs = new nint[numConfigs];
        Marshal.Copy(ptrFbConfig, configs, 0, numConfigs);

        var contextPixelFormats = _getAvailablePixelFormats(configs, numConfigs);

        // If no candidate scores best, a zero handle comes back and this throws rather than
        // creating a context from nothing.
        var config = _chooseBestConfig(parameters, contextPixelFormats);
        if (config == IntPtr.Zero)
        {
            throw new InvalidOperationException(
                $"Failed to choose best suited GLX FB config ({numConfigs} configs available)");
        }

        // The visual of the chosen config feeds glXCreateContext, which is called with no share
        // list and direct rendering requested.
        var vi = GLXGetVisualFromFBConfig(_handle.Display, config);
        _context = GLXCreateContext(_handle.Display, vi, IntPtr.Zero, true);
        // Binds the new context before the swap-interval functions are looked up and before any
        // later GL call.
        MakeCurrent();

        // Setting VSYNC
        if (extensions.Contains("GLX_SGI_swap_control"))
            _glxSwapIntervalSgi = Get<glXSwapIntervalSGI>();

        // Each extension is checked on its own, so several delegates may be set; the VSync setter
        // then picks one by priority.
        if (extensions.Contains("GLX_MESA_swap_control"))
            _glxSwapIntervalMesa = Get<glXSwapIntervalMESA>();

        if (extensions.Contains("GLX_EXT_swap_control"))
            _glxSwapIntervalExt = Get<glXSwapIntervalEXT>();
    }

    /// <summary>
    /// Reads the space-separated extension list returned for the window's screen. The sbyte* string
    /// constructor copies bytes up to the terminating zero.
    /// </summary>
    private unsafe string[] _getExtensions()
    {
        var extensions = GLXQueryExtensionsString(_handle.Display, _handle.Screen!.Value);
        var exts = new string((sbyte*)extensions);
        // Removing empty entries and trimming keeps repeated or trailing spaces from producing
        // blank names, so the exact Contains checks above still match.
        var extArray = exts.Split(" ",
            StringSplitOptions.RemoveEmptyEntries | StringSplitOptions.TrimEntries);
        return extArray;
    }

    /// <summary>
    /// Produces one ContextPixelFormat per config, in the same order. A single VisualConfig is
    /// reused, which works because _getGraphicsModeFromConfig overwrites every field on each pass.
    /// </summary>
    private ContextPixelFormat[] _getAvailablePixelFormats(nint[] configs, int numConfigs)
    {
        var result = new ContextPixelFormat[numConfigs];
        var visualConfig = new VisualConfig();
        for (var i = 0; i < numConfigs; ++i)
        {
            _getGraphicsModeFromConfig(configs[i], ref visualConfig);
            result[i] = new ContextPixelFormat
            {
                Handle = configs[i],
                Red = visualConfig.Red,
                Green = visualConfig.Green,
                Blue = visualConfig.Blue,
                Alpha = visualConfig.Alpha,
                Depth = visualConfig.Depth,
                Stencil = visualConfig.Stencil,
                Samples = visualConfig.Samples,
                VisualType = (int)visualConfig.VisualType
            };
        }

        return result;
    }

    /// <summary>
    /// Each format's score is CalculateHeuristic plus 2 for a true-color visual, and the highest
    /// score wins. The comparison is strict, so a tie keeps the earlier format. For example, a
    /// direct-color config scoring 10 loses to a true-color one scoring 9, because 9 + 2 = 11. An
    /// empty array returns IntPtr.Zero.
    /// </summary>
    private nint _chooseBestConfig(DeviceParameters parameters, ContextPixelFormat[] contextPixelFormats)
    {
        ContextPixelFormat? best = null;
        var bestHeuristic = 0;

        Log.Info($"{contextPixelFormats.Length} GLX FB configs available. Choosing best:");
        foreach (var pixelFormat in contextPixelFormats)
        {
            var result = pixelFormat.CalculateHeuristic(parameters);
            if (pixelFormat.VisualType == (int)GlxVisualType.GLX_TRUE_COLOR)
                result += 2;
            Log.Info($"\tScore {result:000} - {pixelFormat} ({(GlxVisualType)pixelFormat.VisualType})");
            // The best == null test accepts the first format whatever its score, so a non-empty
            // list always yields a handle.
            if (best == null || result > bestHeuristic)
            {
                best = pixelFormat;
                bestHeuristic = result;
            }
        }

        if (best != null)
        {
            Log.Info($"Best pixel format: {best.Value}");
            return best.Value.Handle;
        }

        return IntPtr.Zero;
    }

    /// <summary>
    /// Queries each attribute of the config separately with glXGetFBConfigAttrib and fills all
    /// eight fields.
    /// </summary>
    private void _getGraphicsModeFromConfig(nint config, ref VisualConfig result)
    {
        result.Red = _getConfigAttribute(config, ConfigBitNames.GLX_RED_SIZE);
        result.Green = _getConfigAttribute(config, ConfigBitNames.GLX_GREEN_SIZE);
        result.Blue = _getConfigAttribute(config, ConfigBitNames.GLX_BLUE_SIZE);
        result.Alpha = _getConfigAttribute(config, ConfigBitNames.GLX_ALPHA_SIZE);
        result.Depth = _getConfigAttribute(config, ConfigBitNames.GLX_DEPTH_SIZE);
        result.Stencil = _getConfigAttribute(config, ConfigBitNames.GLX_STENCIL_SIZE);
        // The sample count read from the config is cast straight to Multisamples.
        result.Samples = (Multisamples)_getConfigAttribute(config, ConfigBitNames.GLX_SAMPLES_SGIS);
        result.VisualType =
            (GlxVisualType)_getConfigAttribute(config, GlxPropertyNames.GLX_X_VISUAL_TYPE);
    }

    /// <summary>
    /// There are two overloads because the attribute ids come from two different enums; both return
    /// the value written to the out parameter.
    /// </summary>
    private int _getConfigAttribute(nint config, GlxPropertyNames attributeId)
    {
        GLXGetFBConfigAttrib(_handle.Display, config, (int)attributeId, out var result);
        return result;
    }

    private int _getConfigAttribute(nint config, ConfigBitNames attributeId)
    {
        GLXGetFBConfigAttrib(_handle.Display, config, (int)attributeId, out var result);
        return result;
    }

    /// <summary>
    /// The base class is disposed first, then the GLX context is released.
    /// </summary>
    public override void Dispose()
    {
        base.Dispose();
        DisposeContext();
    }

    /// <summary>
    /// Unbinds any current context by passing zero display, drawable and context, then destroys
    /// this context. Resetting _context makes a second call do nothing.
    /// </summary>
    private void DisposeContext()
    {
        if (_context != null)
        {
            GLXMakeCurrent(IntPtr.Zero, IntPtr.Zero, IntPtr.Zero);
            GLXDestroyContext(_handle.Display, _context.Value);
            _context = null;
        }
    }

    /// <summary>
    /// Used by GLXFunctionsImpl.GetGLProcAddress to resolve GL entry points by name.
    /// </summary>
    [DllImport(GLLib, EntryPoint = "glXGetProcAddress")]
    [SuppressUnmanagedCodeSecurity]
    private static extern nint ExternGetGLProcAddress(string functionName);

    [DllImport(GLLib, EntryPoint = "glXGetFBConfigAttrib")]
    [SuppressUnmanagedCodeSecurity]
    private static extern int GLXGetFBConfigAttrib(nint display, nint config, int attribute, out int value);

    [DllImport(GLLib, EntryPoint = "glXGetVisualFromFBConfig")]
    [SuppressUnmanagedCodeSecurity]
    private static extern nint GLXGetVisualFromFBConfig(nint display, nint config);

    [DllImport(GLLib, EntryPoint = "glXChooseFBConfig")]
    [SuppressUnmanagedCodeSecurity]
    private static extern nint GLXChooseFBConfig(nint display, int screen, int[] attribList, out int nElements);

    [DllImport(GLLib, EntryPoint = "glXQueryVersion")]
    [SuppressUnmanagedCodeSecurity]
    private static extern bool GLXQueryVersion(nint display, out int major, out int minor);

    [DllImport(GLLib, EntryPoint = "glXSwapBuffers")]
    [SuppressUnmanagedCodeSecurity]
    private static extern nint GLXSwapBuffers(nint display, nint drawable);

    [DllImport(GLLib, EntryPoint = "glXMakeCurrent")]
    [SuppressUnmanagedCodeSecurity]
    private static extern bool GLXMakeCurrent(nint display, nint drawable, nint ctx);

    [DllImport(GLLib, EntryPoint = "glXQueryExtensionsString")]
    [SuppressUnmanagedCodeSecurity]
    private static extern nint GLXQueryExtensionsString(nint display, int screen);

    [DllImport(GLLib, EntryPoint = "glXDestroyContext")]
    [SuppressUnmanagedCodeSecurity]
    private static extern void GLXDestroyContext(nint display, nint ctx);

    [DllImport(GLLib, EntryPoint = "glXGetCurrentContext")]
    [SuppressUnmanagedCodeSecurity]
    private static extern nint GLXGetCurrentContext();

    [DllImport(GLLib, EntryPoint = "glXCreateContext")]
    [SuppressUnmanagedCodeSecurity]
    private static extern nint GLXCreateContext(nint display, nint vis, nint shareList, bool direct);

    private enum ColorBufferBitNames
    {
        GLX_RGBA_BIT = 0x00000001,
        GLX_COLOR_INDEX_BIT = 0x00000002
    }

    /// <summary>
    /// Attribute ids used both in the glXChooseFBConfig list and in per-config queries.
    /// </summary>
    private enum ConfigBitNames
    {
        GLX_SAMPLE_BUFFERS = 100000,
        GLX_SAMPLES_SGIS = 100001,
        GLX_USE_GL = 1,
        GLX_BUFFER_SIZE = 2,
        GLX_LEVEL = 3,
        GLX_RGBA = 4,
        GLX_DOUBLEBUFFER = 5,
        GLX_STEREO = 6,
        GLX_AUX_BUFFERS = 7,
        GLX_RED_SIZE = 8,
        GLX_GREEN_SIZE = 9,
        GLX_BLUE_SIZE = 10,
        GLX_ALPHA_SIZE = 11,
        GLX_DEPTH_SIZE = 12,
        GLX_STENCIL_SIZE = 13,
        GLX_ACCUM_RED_SIZE = 14,
        GLX_ACCUM_GREEN_SIZE = 15,
        GLX_ACCUM_BLUE_SIZE = 16,
        GLX_ACCUM_ALPHA_SIZE = 17
    }

    private enum DrawableTypeNames
    {
        GLX_WINDOW_BIT = 0x00000001,
        GLX_PIXMAP_BIT = 0x00000002,
        GLX_PBUFFER_BIT = 0x00000004
    }

    private enum GlxPropertyNames
    {
        GLX_X_VISUAL_TYPE = 0x22,
        GLX_CONFIG_CAVEAT = 0x20,
        GLX_TRANSPARENT_TYPE = 0x23,
        GLX_TRANSPARENT_INDEX_VALUE = 0x24,
        GLX_TRANSPARENT_RED_VALUE = 0x25,
        GLX_TRANSPARENT_GREEN_VALUE = 0x26,
        GLX_TRANSPARENT_BLUE_VALUE = 0x27,
        GLX_TRANSPARENT_ALPHA_VALUE = 0x28,
        GLX_DRAWABLE_TYPE = 0x8010,
        GLX_RENDER_TYPE = 0x8011,
        GLX_X_RENDERABLE = 0x8012,
        GLX_FBCONFIG_ID = 0x8013,
        GLX_MAX_PBUFFER_WIDTH = 0x8016,
        GLX_MAX_PBUFFER_HEIGHT = 0x8017,
        GLX_MAX_PBUFFER_PIXELS = 0x8018,
        GLX_VISUAL_ID = 0x800B,
        GLX_NONE = 0x8000
    }

    /// <summary>
    /// Visual types reported for a config; only GLX_TRUE_COLOR affects scoring.
    /// </summary>
    private enum GlxVisualType
    {
        GLX_NONE = 0x8000,
        GLX_TRUE_COLOR = 0x8002,
        GLX_DIRECT_COLOR = 0x8003,
        GLX_PSEUDO_COLOR = 0x8004,
        GLX_STATIC_COLOR = 0x8005,
        GLX_GRAY_SCALE = 0x8006,
        GLX_STATIC_GRAY = 0x8007
    }

    /// <summary>
    /// The SGI and MESA variants take only the interval; the EXT variant also needs a display and a
    /// drawable.
    /// </summary>
    private delegate bool glXSwapIntervalSGI(int interval);

    private delegate void glXSwapIntervalEXT(nint display, nint drawable, int interval);

    private delegate bool glXSwapIntervalMESA(int interval);

    /// <summary>
    /// Scratch holder for one config's attributes before they are copied into a ContextPixelFormat.
    /// </summary>
    private struct VisualConfig
    {
        public int Red;
        public int Green;
        public int Blue;
        public int Alpha;
        public int Depth;
        public int Stencil;
        public Multisamples Samples;
        public GlxVisualType VisualType;
    }

    /// <summary>
    /// Loads libGL once at construction with NativeLibrary.Load, which throws if the library cannot
    /// be found. It resolves GL functions through glXGetProcAddress or the library's export table,
    /// and frees the library handle on Dispose.
    /// </summary>
    public class GLXFunctionsImpl : GLFunctions
    {
        public GLXFunctionsImpl()
        {
            Handle = NativeLibrary.Load(GLLib);
        }

        protected override nint Handle { get; }

        protected override nint GetGLProcAddress(string name)
        {
            return ExternGetGLProcAddress(name);
        }

        protected override nint GetProcAddress(nint handle, string name)
        {
            return NativeLibrary.GetExport(handle, name);
        }

        public override void Dispose()
        {
            NativeLibrary.Free(Handle);
        }
    }
}
