using System.Runtime.InteropServices;
using System.Security;

namespace IxraLio.Platforms.Windows;

/// <summary>
/// A hidden top-level Win32 window with its own window class and a private device context
/// (CS_OWNDC), as a WGL pixel format needs. Messages go to the handler given at construction; one
/// it handles (returns true) answers 0, everything else goes on to DefWindowProc. Messages sent
/// while CreateWindowEx runs, before Handle is set, go straight to DefWindowProc, so the handler
/// never sees a window whose owner is still being built.
/// </summary>
public sealed class Win32Window : IDisposable
{
    private delegate IntPtr WndProc(IntPtr hWnd, uint msg, IntPtr wParam, IntPtr lParam);

    [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Unicode)]
    private struct WNDCLASSEX
    {
        public uint cbSize;
        public uint style;
        public IntPtr lpfnWndProc;
        public int cbClsExtra;
        public int cbWndExtra;
        public IntPtr hInstance;
        public IntPtr hIcon;
        public IntPtr hCursor;
        public IntPtr hbrBackground;
        public string? lpszMenuName;
        public string lpszClassName;
        public IntPtr hIconSm;
    }

    private const uint CS_VREDRAW = 0x0001;
    private const uint CS_HREDRAW = 0x0002;
    private const uint CS_OWNDC = 0x0020;
    private const uint WS_OVERLAPPEDWINDOW = 0x00CF0000;
    private const uint WS_CLIPCHILDREN = 0x02000000;
    private const uint WS_CLIPSIBLINGS = 0x04000000;
    private const int CW_USEDEFAULT = unchecked((int)0x80000000);

    [DllImport("user32.dll", CharSet = CharSet.Unicode, EntryPoint = "RegisterClassExW", ExactSpelling = true, SetLastError = true), SuppressUnmanagedCodeSecurity]
    private static extern ushort RegisterClassEx(ref WNDCLASSEX lpwcx);

    [DllImport("user32.dll", CharSet = CharSet.Unicode, EntryPoint = "UnregisterClassW", ExactSpelling = true), SuppressUnmanagedCodeSecurity]
    private static extern bool UnregisterClass(string lpClassName, IntPtr hInstance);

    [DllImport("user32.dll", CharSet = CharSet.Unicode, EntryPoint = "CreateWindowExW", ExactSpelling = true, SetLastError = true), SuppressUnmanagedCodeSecurity]
    private static extern IntPtr CreateWindowEx(uint dwExStyle, string lpClassName, string lpWindowName, uint dwStyle,
        int x, int y, int nWidth, int nHeight, IntPtr hWndParent, IntPtr hMenu, IntPtr hInstance, IntPtr lpParam);

    [DllImport("user32.dll", EntryPoint = "DefWindowProcW", ExactSpelling = true), SuppressUnmanagedCodeSecurity]
    private static extern IntPtr DefWindowProc(IntPtr hWnd, uint msg, IntPtr wParam, IntPtr lParam);

    [DllImport("user32.dll"), SuppressUnmanagedCodeSecurity]
    private static extern bool DestroyWindow(IntPtr hWnd);

    [DllImport("user32.dll"), SuppressUnmanagedCodeSecurity]
    private static extern IntPtr GetDC(IntPtr hWnd);

    [DllImport("user32.dll"), SuppressUnmanagedCodeSecurity]
    private static extern int ReleaseDC(IntPtr hWnd, IntPtr hDC);

    [DllImport("kernel32.dll", CharSet = CharSet.Unicode, EntryPoint = "GetModuleHandleW", ExactSpelling = true), SuppressUnmanagedCodeSecurity]
    private static extern IntPtr GetModuleHandle(string? lpModuleName);

    private static int _classCount;

    private readonly Func<Message, IntPtr, IntPtr, bool>? _messageHandler;
    // Held for the window's lifetime so the collector never frees the callback Windows calls.
    private readonly WndProc _wndProc;
    private readonly string _className;
    private readonly IntPtr _instance;
    private bool _isDisposed;

    public IntPtr Handle { get; }
    public IntPtr DeviceContext { get; }

    public Win32Window(Func<Message, IntPtr, IntPtr, bool>? messageHandler)
    {
        _messageHandler = messageHandler;
        _wndProc = _windowProc;
        _instance = GetModuleHandle(null);
        // Each window gets its own class, so the class's procedure is this instance's callback.
        _className = $"IxraLio.Win32Window.{Interlocked.Increment(ref _classCount)}";

        var windowClass = new WNDCLASSEX
        {
            cbSize = (uint)Marshal.SizeOf<WNDCLASSEX>(),
            style = CS_HREDRAW | CS_VREDRAW | CS_OWNDC,
            lpfnWndProc = Marshal.GetFunctionPointerForDelegate(_wndProc),
            hInstance = _instance,
            // No class cursor, so the cursor chosen with SetCursor is not reset on every move.
            hCursor = IntPtr.Zero,
            lpszClassName = _className
        };
        if (RegisterClassEx(ref windowClass) == 0)
        {
            throw new InvalidOperationException($"RegisterClassEx failed with error {Marshal.GetLastWin32Error()}");
        }

        Handle = CreateWindowEx(0, _className, "", WS_OVERLAPPEDWINDOW | WS_CLIPCHILDREN | WS_CLIPSIBLINGS,
            CW_USEDEFAULT, CW_USEDEFAULT, CW_USEDEFAULT, CW_USEDEFAULT, IntPtr.Zero, IntPtr.Zero, _instance, IntPtr.Zero);
        if (Handle == IntPtr.Zero)
        {
            var error = Marshal.GetLastWin32Error();
            UnregisterClass(_className, _instance);
            throw new InvalidOperationException($"CreateWindowEx failed with error {error}");
        }
        DeviceContext = GetDC(Handle);
    }

    private IntPtr _windowProc(IntPtr hWnd, uint msg, IntPtr wParam, IntPtr lParam)
    {
        if (Handle != IntPtr.Zero && _messageHandler != null && _messageHandler((Message)msg, wParam, lParam))
        {
            return IntPtr.Zero;
        }
        return DefWindowProc(hWnd, msg, wParam, lParam);
    }

    public void Dispose()
    {
        if (_isDisposed)
        {
            return;
        }
        _isDisposed = true;
        ReleaseDC(Handle, DeviceContext);
        DestroyWindow(Handle);
        UnregisterClass(_className, _instance);
    }
}
