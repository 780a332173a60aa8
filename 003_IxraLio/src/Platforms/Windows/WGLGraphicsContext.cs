/*
 * Creates and manages an OpenGL rendering context on Windows for a given device context, through
 * native calls into opengl32 and gdi32. UpdateDeviceParameters must run first: it stores the
 * device context in _handle and the new context in _context, and until then MakeCurrent returns
 * false, SwapBuffers does nothing and IsCurrent returns false. It binds a throw-away context on a
 * temporary window so the WGL extension functions can be resolved, asks the driver for matching
 * pixel formats, and ranks them with _chooseBestConfig. It then sets the chosen format on the real
 * device context and creates the context there. WGLFunctionsImpl loads opengl32.dll and supplies
 * the function lookups the base class works with.
 */
using IxraLio.Graphics;
using IxraLio.Platforms.Desktop;
using System;
using System.Runtime.InteropServices;
using System.Security;

namespace IxraLio.Platforms.Windows;

public class WGLGraphicsContext : DesktopGraphicsContext<WGLGraphicsContext.WGLFunctionsImpl>
{
    #region OpenGL P/Invoke
    /// <summary>
    /// wglGetProcAddress only yields function pointers while some context is current on the calling
    /// thread, which is why UpdateDeviceParameters binds a throw-away context before resolving the
    /// extension functions.
    /// </summary>
    [DllImport("opengl32.dll", EntryPoint = "wglGetProcAddress")]
    [SuppressUnmanagedCodeSecurity]
    private static extern nint ExternGetGLProcAddress(string functionName);

    [DllImport("opengl32.dll", EntryPoint = "wglCreateContext")]
    [SuppressUnmanagedCodeSecurity]
    private static extern nint CreateContext(nint deviceContext);

    [DllImport("opengl32.dll", EntryPoint = "wglDeleteContext")]
    [SuppressUnmanagedCodeSecurity]
    private static extern bool DeleteContext(nint oldContext);

    [DllImport("opengl32.dll", EntryPoint = "wglGetCurrentContext", ExactSpelling = true)]
    [SuppressUnmanagedCodeSecurity]
    private static extern nint GetCurrentContext();

    [DllImport("opengl32.dll", EntryPoint = "wglMakeCurrent")]
    [SuppressUnmanagedCodeSecurity]
    private static extern bool ExternMakeCurrent(nint deviceContext, nint newContext);
    #endregion

    #region GDI P/Invoke
    [DllImport("gdi32.dll", EntryPoint = "ChoosePixelFormat")]
    [SuppressUnmanagedCodeSecurity]
    private static extern int ChoosePixelFormat(nint deviceContext, ref PixelFormatDescriptor pPfd);

    [DllImport("gdi32.dll", EntryPoint = "DescribePixelFormat")]
    [SuppressUnmanagedCodeSecurity]
    private static extern int DescribePixelFormat(nint deviceContext, int format, int pfdSize, ref PixelFormatDescriptor pixelFormat);

    [DllImport("gdi32.dll", EntryPoint = "SwapBuffers")]
    [SuppressUnmanagedCodeSecurity]
    private static extern bool ExternSwapBuffers(nint deviceContext);

    private const string GdiLib = "gdi32.dll";

    [DllImport("gdi32.dll", EntryPoint = "SetPixelFormat")]
    [SuppressUnmanagedCodeSecurity]
    private static extern bool SetPixelFormat(nint dc, int format, ref PixelFormatDescriptor pfd);
    #endregion

    /// <summary>
    /// Loaded by WGLFunctionsImpl's constructor and released by its Dispose.
    /// </summary>
    private const string GLLib = "opengl32.dll";
    private const string UserLib = "user32.dll";

    private nint _context;
    private nint _handle;

    /// <summary>
    /// Attribute names and values from WGL_ARB_pixel_format, passed as name/value pairs to
    /// wglChoosePixelFormatARB and wglGetPixelFormatAttribivARB; the pixel format search uses only
    /// a subset of them.
    /// </summary>
    private const int WGL_NUMBER_PIXEL_FORMATS_ARB = 8192;
    private const int WGL_DRAW_TO_WINDOW_ARB = 8193;
    private const int WGL_DRAW_TO_BITMAP_ARB = 8194;
    private const int WGL_ACCELERATION_ARB = 8195;
    private const int WGL_NEED_PALETTE_ARB = 8196;
    private const int WGL_NEED_SYSTEM_PALETTE_ARB = 8197;
    private const int WGL_SWAP_LAYER_BUFFERS_ARB = 8198;
    private const int WGL_SWAP_METHOD_ARB = 8199;
    private const int WGL_NUMBER_OVERLAYS_ARB = 8200;
    private const int WGL_NUMBER_UNDERLAYS_ARB = 8201;
    private const int WGL_TRANSPARENT_ARB = 8202;
    private const int WGL_TRANSPARENT_RED_VALUE_ARB = 8247;
    private const int WGL_TRANSPARENT_GREEN_VALUE_ARB = 8248;
    private const int WGL_TRANSPARENT_BLUE_VALUE_ARB = 8249;
    private const int WGL_TRANSPARENT_ALPHA_VALUE_ARB = 8250;
    private const int WGL_TRANSPARENT_INDEX_VALUE_ARB = 8251;
    private const int WGL_SHARE_DEPTH_ARB = 8204;
    private const int WGL_SHARE_STENCIL_ARB = 8205;
    private const int WGL_SHARE_ACCUM_ARB = 8206;
    private const int WGL_SUPPORT_GDI_ARB = 8207;
    private const int WGL_SUPPORT_OPENGL_ARB = 8208;
    private const int WGL_DOUBLE_BUFFER_ARB = 8209;
    private const int WGL_STEREO_ARB = 8210;
    private const int WGL_PIXEL_TYPE_ARB = 8211;
    private const int WGL_COLOR_BITS_ARB = 8212;
    private const int WGL_RED_BITS_ARB = 8213;
    private const int WGL_RED_SHIFT_ARB = 8214;
    private const int WGL_GREEN_BITS_ARB = 8215;
    private const int WGL_GREEN_SHIFT_ARB = 8216;
    private const int WGL_BLUE_BITS_ARB = 8217;
    private const int WGL_BLUE_SHIFT_ARB = 8218;
    private const int WGL_ALPHA_BITS_ARB = 8219;
    private const int WGL_ALPHA_SHIFT_ARB = 8220;
    private const int WGL_ACCUM_BITS_ARB = 8221;
    private const int WGL_ACCUM_RED_BITS_ARB = 8222;
    private const int WGL_ACCUM_GREEN_BITS_ARB = 8223;
    private const int WGL_ACCUM_BLUE_BITS_ARB = 8224;
    private const int WGL_ACCUM_ALPHA_BITS_ARB = 8225;
    private const int WGL_DEPTH_BITS_ARB = 8226;
    private const int WGL_STENCIL_BITS_ARB = 8227;
    private const int WGL_AUX_BUFFERS_ARB = 8228;
    private const int WGL_SAMPLE_BUFFERS_ARB = 8257;
    private const int WGL_SAMPLES_ARB = 8258;
    private const int WGL_NO_ACCELERATION_ARB = 8229;
    private const int WGL_GENERIC_ACCELERATION_ARB = 8230;
    private const int WGL_FULL_ACCELERATION_ARB = 8231;
    private const int WGL_SWAP_EXCHANGE_ARB = 8232;
    private const int WGL_SWAP_COPY_ARB = 8233;
    private const int WGL_SWAP_UNDEFINED_ARB = 8234;
    private const int WGL_TYPE_RGBA_ARB = 8235;
    private const int WGL_TYPE_COLORINDEX_ARB = 8236;

    /// <summary>
    /// Stays null unless wglSwapIntervalEXT resolves in UpdateDeviceParameters, so until then
    /// setting VSync has no effect.
    /// </summary>
    private Action<bool> _vsyncFunction = null;

    public WGLGraphicsContext() : base(new WGLFunctionsImpl()) { }

    public override bool VSync
    {
        get
        {
            return true;
        }
        set
        {
            // With the swap-interval extension, true maps to an interval of 1 and false to 0.
            _vsyncFunction?.Invoke(value);
        }
    }

    public override bool IsCurrent()
    {
        // A zero context is never reported as current, even when no context is bound on the
        // thread; otherwise the handle must match the context bound on the calling thread.
        return _context != IntPtr.Zero && _context == GetCurrentContext();
    }

    public override void SwapBuffers()
    {
        if (_handle != IntPtr.Zero)
        {
            ExternSwapBuffers(_handle);
        }
    }

    public override bool MakeCurrent()
    {
        // Binds the stored context to the stored device context on the calling thread; without a
        // device context it fails without calling into WGL.
        return _handle != IntPtr.Zero && ExternMakeCurrent(_handle, _context);
    }

    public override void UpdateDeviceParameters(object handle, DeviceParameters parameters)
    {
        // The handle must be a boxed nint, because unboxing to any other type throws
        // InvalidCastException.
        _handle = (nint)handle;
        // The descriptor's Size field must equal the unmanaged size of the struct, and
        // DescribePixelFormat takes the same size below.
        int pfdSize = Marshal.SizeOf(typeof(PixelFormatDescriptor));
        // The legacy descriptor describes a double-buffered RGBA window format with the requested
        // channel, depth and stencil bits and no shifts or accumulation bits; it is the fallback
        // when the ARB search is unavailable or fails.
        PixelFormatDescriptor pfd = new PixelFormatDescriptor
        {
            Size = (ushort)pfdSize,
            Version = 1,
            PixelType = PixelFormatDescriptor.PixelTypes.RGBA,
            ColorBits = (byte)parameters.RgbaSize,
            RedBits = (byte)parameters.Red,
            RedShift = 0,
            AccumRedBits = 0,
            GreenBits = (byte)parameters.Green,
            GreenShift = 0,
            AccumGreenBits = 0,
            BlueBits = (byte)parameters.Blue,
            BlueShift = 0,
            AccumBlueBits = 0,
            AlphaBits = (byte)parameters.Alpha,
            AlphaShift = 0,
            AccumAlphaBits = 0,
            AccumBits = 0,
            DepthBits = (byte)parameters.Depth,
            StencilBits = (byte)parameters.Stencil,
            AuxBuffers = 0,
            LayerType = 0,
            LayerMask = 0,
            Reserved = 0,
            VisibleMask = 0,
            DamageMask = 0,
            Flags = PixelFormatDescriptor.FormatFlags.DrawToWindow | PixelFormatDescriptor.FormatFlags.Support_OpenGL | PixelFormatDescriptor.FormatFlags.DoubleBuffer,
        };

        // A window's pixel format can be set only once, so the throw-away context is built on a
        // temporary window instead of on the target, leaving the target free to take the format
        // chosen later.
        Win32Window window = new Win32Window(null);

        // A throw-away context is required to get WGL functions
        int pixelFormat = ChoosePixelFormat(window.DeviceContext, ref pfd);
        SetPixelFormat(window.DeviceContext, pixelFormat, ref pfd);
        nint throwAwayContext = CreateContext(window.DeviceContext);
        // If the throw-away context cannot be made current, the extension functions are never
        // resolved and pixelFormat keeps the value from ChoosePixelFormat.
        if (ExternMakeCurrent(window.DeviceContext, throwAwayContext))
        {
            // Either delegate may be null when the driver lacks the extension, which is why each
            // is checked before use.
            wglChoosePixelFormatARB choosePixelFormat = Get<wglChoosePixelFormatARB>();
            wglGetPixelFormatAttribivARB getPixelAttribs = Get<wglGetPixelFormatAttribivARB>();
            if (choosePixelFormat != null)
            {
                // Attribute lists are terminated with two successive zeros
                float[] floatParams = new float[] { 0, 0 };
                // Entries are name/value pairs, so each requested channel size is a minimum the
                // driver filters on, and the trailing 0, 0 ends the list.
                int[] intParams = new int[]
                {
                    WGL_DRAW_TO_WINDOW_ARB, 1, // Returns true if format supports window rendering
					WGL_SUPPORT_OPENGL_ARB, 1, // Returns true if format supports OpenGL rendering
					WGL_COLOR_BITS_ARB, parameters.RgbaSize,
                    WGL_RED_BITS_ARB, parameters.Red,
                    WGL_GREEN_BITS_ARB, parameters.Green,
                    WGL_BLUE_BITS_ARB, parameters.Blue,
                    WGL_ALPHA_BITS_ARB, parameters.Alpha,
                    WGL_DOUBLE_BUFFER_ARB, 1, // Returns true if format supports double buffering
                    WGL_PIXEL_TYPE_ARB, WGL_TYPE_RGBA_ARB, 0, 0
                };

                // Receives up to 120 matching format indices; numFormats[0] receives the number of
                // matches.
                int[] configs = new int[120];
                uint[] numFormats = new uint[1] { 0 };

                if (choosePixelFormat(_handle, intParams, floatParams, (uint)configs.Length, configs, numFormats)) // True if supported and we have potential formats
                {
                    // Each match is converted into a ContextPixelFormat so the scoring code can
                    // compare channel, depth, stencil and sample counts.
                    ContextPixelFormat[] pixelFormats = new ContextPixelFormat[numFormats[0]];
                    for (int i = 0; i < numFormats[0]; i++)
                    {
                        PixelFormatDescriptor pfdCandidate = new();
                        DescribePixelFormat(_handle, configs[i], pfdSize, ref pfdCandidate);
                        pixelFormats[i] = new ContextPixelFormat
                        {
                            Handle = configs[i],
                            Red = pfdCandidate.RedBits,
                            Green = pfdCandidate.GreenBits,
                            Blue = pfdCandidate.BlueBits,
                            Alpha = pfdCandidate.AlphaBits,
                            Depth = pfdCandidate.DepthBits,
                            Stencil = pfdCandidate.StencilBits
                        };
                        if (getPixelAttribs != null)
                        {
                            // The first attribute reports whether the format has a multisample
                            // buffer and the second how many samples it takes; Samples keeps its
                            // default unless the first value is 1.
                            int[] attribs = [WGL_SAMPLE_BUFFERS_ARB, WGL_SAMPLES_ARB];
                            int[] values = new int[attribs.Length];
                            if (getPixelAttribs(_handle, configs[i], 0, (uint)attribs.Length, attribs, values) && values[0] == 1)
                            {
                                pixelFormats[i].Samples = (Multisamples)values[1];
                            }
                        }
                    }
                    // With zero matches there is nothing to score, so the format from
                    // ChoosePixelFormat is kept.
                    if (pixelFormats.Length > 0)
                    {
                        pixelFormat = _chooseBestConfig(parameters, pixelFormats);
                    }
                }
            }
        }

        // If setting the format fails, no context is created and _context stays zero, so
        // MakeCurrent and IsCurrent report false.
        if (SetPixelFormat(_handle, pixelFormat, ref pfd))
        {
            // The real context is created before the throw-away one is released. The throw-away
            // context is unbound before it is deleted and its window disposed, and the new context
            // is bound last so it is current when this method returns.
            _context = CreateContext(_handle);
            ExternMakeCurrent(window.DeviceContext, IntPtr.Zero);
            DeleteContext(throwAwayContext);
            window.Dispose();
            ExternMakeCurrent(_handle, _context);
        }

        // Looked up after the real context has been made current, since the lookup goes through
        // the current context.
        wglSwapIntervalEXT swapInterval = Get<wglSwapIntervalEXT>();
        if(swapInterval != null)
        {
            // This is not supported everywhere, so just return true at the start if it doesn't exist
            _vsyncFunction = enabled => swapInterval(enabled ? 1 : 0);
        }
    }

    /// <summary>
    /// Returns the Handle of the highest-scoring format, keeping the first of equal scores because
    /// the comparison is strictly greater. With scores -3, -1, -1, the first is taken because
    /// nothing was selected yet, the second replaces it because -1 &gt; -3, and the third is
    /// skipped. An empty array returns 0.
    /// </summary>
    private int _chooseBestConfig(DeviceParameters parameters, ContextPixelFormat[] contextPixelFormats)
    {
        ContextPixelFormat? selected = null;
        int currentBestScore = 0;
        Log.Info($"{contextPixelFormats.Length} WGL pixel formats available. Choosing best:", false);
        foreach(ContextPixelFormat config in contextPixelFormats)
        {
            int heuristic = config.CalculateHeuristic(parameters);
            Log.Info($"\t{config} --> Score: {heuristic}", false);
            if (selected == null || heuristic > currentBestScore)
            {
                selected = config;
                currentBestScore = heuristic;
            }
        }
        if (selected != null)
        {
            // The score is computed again here only for the log line; the selection is already
            // fixed.
            Log.Info($"Best pixel format: {selected.Value} --> Score: {selected.Value.CalculateHeuristic(parameters)}", false);
            return (int)selected.Value.Handle;
        }
        return 0;
    }

    /// <summary>
    /// The base class is disposed first. A zero context means nothing was created or it was already
    /// deleted, so a second call returns early.
    /// </summary>
    public override void Dispose()
    {
        base.Dispose();
        if (_context == IntPtr.Zero)
        {
            return;
        }
        // Unbinds whatever context is current on this thread before deleting this one.
        ExternMakeCurrent(IntPtr.Zero, IntPtr.Zero);
        DeleteContext(_context);
        _context = IntPtr.Zero;
    }

    /// <summary>
    /// Holds the opengl32.dll module handle and supplies two lookups, one through wglGetProcAddress
    /// and one through the module's exported symbols, for the GLFunctions base class to resolve
    /// function pointers.
    /// </summary>
    public class WGLFunctionsImpl : GLFunctions
    {
        public WGLFunctionsImpl()
        {
            Handle = Win32.LoadLibrary(GLLib);
        }

        protected override nint Handle { get; }

        protected override nint GetGLProcAddress(string name)
        {
            return ExternGetGLProcAddress(name);
        }

        protected override nint GetProcAddress(nint handle, string name)
        {
            // Looks up the export in the opengl32.dll module held by this instance.
            return Win32.GetProcAddress(Handle, name);
        }

        public override void Dispose()
        {
            // Releases the module loaded in the constructor, after which function pointers looked
            // up from its exports should not be called.
            Win32.FreeLibrary(Handle);
        }
    }
}
