/*
 * Wraps a native Win32 window. The constructor creates a Win32Window with _mainWindowProc as its
 * message callback. HandleEvents drains and dispatches this window's queued messages, which drives
 * that callback, so it must be called regularly for resizes, closing, drops and input to be seen.
 * The callback raises ReceivedMessage for every message before its own handling, which is how the
 * mouse reads input. Properties read or change native state through the window handle, and the
 * clipboard is exchanged as UTF-16 text in global memory.
 */
using System.Text;
using static IxraLio.Platforms.Windows.Win32;

namespace IxraLio.Platforms.Windows;

public sealed unsafe class WindowsWindow : Window
{
    public event Action<Message, IntPtr, IntPtr> ReceivedMessage;
    private readonly Win32Window _window;
    /// <summary>
    /// Set both by a WmDestroy message and by Dispose, so Disposed turns true when the window is
    /// closed natively as well.
    /// </summary>
    private bool _isDisposed;
    private bool _isDragDropEnabled;
    /// <summary>
    /// Updated on every WmSize; a minimized window reports Visible as false.
    /// </summary>
    private bool _minimized = false;

    internal WindowsWindow()
    {
        _window = new Win32Window(_mainWindowProc);
        SetSystemCursor(SystemCursor.Arrow);
    }

    public override bool Visible => IsWindowVisible(_window.Handle) != 0 && !_minimized;
    public override bool Disposed => _isDisposed;
    public override bool Fullscreen { get => false; set { } }
    public override object Handle => _window.DeviceContext;

    public override Sizei TotalPixelSize
    {
        get
        {
            var rect = default(RECT);
            GetClientRect(_window.Handle, ref rect);
            return new Sizei(rect.right - rect.left, rect.bottom - rect.top);
        }
        set
        {
            // The outer window grows by the difference between the wanted and current client size,
            // which keeps the borders and position: with an outer 816x639 and a client 800x600,
            // asking for 1024x768 sets the outer size to 1040x807.
            var currentSize = TotalPixelSize;
            var rect = default(RECT);
            GetWindowRect(_window.Handle, ref rect);
            var newWidth = (rect.right - rect.left) + (value.Width - currentSize.Width);
            var newHeight = (rect.bottom - rect.top) + (value.Height - currentSize.Height);
            SetWindowPos(_window.Handle, IntPtr.Zero, rect.left, rect.top, newWidth, newHeight, 0);
        }
    }

    public override Point2 Position
    {
        get
        {
            var rect = default(RECT);
            // The window rect is in screen coordinates, so this reads the window's screen
            // position.
            GetWindowRect(_window.Handle, ref rect);
            return new Point2(rect.left, rect.top);
        }
    }

    public override string Text
    {
        get
        {
            var length = GetWindowTextLength(_window.Handle);
            // An untitled window returns "" without reading; otherwise the buffer has one extra
            // char for the terminator, and the string ends at the first null.
            if (length == 0)
            {
                return "";
            }
            var buffer = new char[length + 1];
            fixed (char* bufferPtr = &buffer[0])
            {
                GetWindowText(_window.Handle, bufferPtr, length + 1);
                return new string(bufferPtr);
            }
        }
        set => SetWindowText(_window.Handle, value);
    }

    public override bool DragDropEnabled
    {
        get => _isDragDropEnabled;
        set
        {
            _isDragDropEnabled = value;
            DragAcceptFiles(_window.Handle, value);
        }
    }

    public override string Clipboard
    {
        get
        {
            var value = "";
            // Returns "" when the clipboard cannot be opened or holds no Unicode text.
            if (OpenClipboard(IntPtr.Zero))
            {
                var data = GetClipboardData(ClipboardFormat.UnicodeText);
                if (data != IntPtr.Zero)
                {
                    var size = GlobalSize(data);
                    var ptr = GlobalLock(data);
                    var bytes = new byte[size];
                    System.Runtime.InteropServices.Marshal.Copy(ptr, bytes, 0, size);
                    GlobalUnlock(ptr);
                    // The global block can be larger than the text, so trailing nulls are trimmed
                    // from the decoded UTF-16.
                    value = Encoding.Unicode.GetString(bytes).TrimEnd('\0');
                }
                CloseClipboard();
            }
            return value;
        }
        set
        {
            if (OpenClipboard(IntPtr.Zero) && EmptyClipboard())
            {
                var data = Encoding.Unicode.GetBytes(value);
                // Two extra bytes hold the UTF-16 terminator written after the text: "Hi" encodes
                // to 4 bytes, 6 are allocated, and a zero goes at offset 4.
                var ptr = System.Runtime.InteropServices.Marshal.AllocHGlobal(data.Length + 2);
                var locked = GlobalLock(ptr);
                System.Runtime.InteropServices.Marshal.Copy(data, 0, locked, data.Length);
                System.Runtime.InteropServices.Marshal.WriteInt16(locked, data.Length, 0);
                GlobalUnlock(locked);
                SetClipboardData(ClipboardFormat.UnicodeText, ptr);
                CloseClipboard();
            }
        }
    }

    public override void SetSystemCursor(SystemCursor cursor)
    {
        var cursorName = cursor switch
        {
            SystemCursor.None => IdcStandardCursors.None,
            SystemCursor.Arrow => IdcStandardCursors.Arrow,
            SystemCursor.Hand => IdcStandardCursors.Hand,
            SystemCursor.Wait => IdcStandardCursors.Wait,
            SystemCursor.IBeam => IdcStandardCursors.IBeam,
            SystemCursor.SizeNWSE => IdcStandardCursors.SizeNwSe,
            SystemCursor.SizeNESW => IdcStandardCursors.SizeNeSw,
            SystemCursor.SizeWE => IdcStandardCursors.SizeWe,
            SystemCursor.SizeNS => IdcStandardCursors.SizeNs,
            SystemCursor.SizeAll => IdcStandardCursors.SizeAll,
            SystemCursor.No => IdcStandardCursors.No,
            _ => IdcStandardCursors.Arrow
        };
        // Passes the standard cursor id as the pointer argument with no module, which selects a
        // system cursor.
        SetCursor(LoadCursor(IntPtr.Zero, (char*)(IntPtr)(int)cursorName));
    }

    private bool _mainWindowProc(Message message, IntPtr wParam, IntPtr lParam)
    {
        ReceivedMessage?.Invoke(message, wParam, lParam);

        // Returning true marks a message as handled here; false leaves it to default processing.
        switch (message)
        {
            case Message.WmClose:
                // Returning true when a closing handler cancels stops default processing from going
                // ahead with the destroy.
                return !InvokeClosing();
            case Message.WmDestroy:
                _isDisposed = true;
                return true;
            case Message.WmSize:
                // Reports the new client size, then records whether wParam is 1, which Visible
                // checks as minimized.
                var size = TotalPixelSize;
                InvokeResize(size.Width, size.Height);
                _minimized = wParam == 1;
                return true;
            // Drops are handled only while drag and drop is enabled; otherwise the message falls
            // to the default case and returns false.
            case Message.WmDropFiles when _isDragDropEnabled:
                List<string> files = new();
                // Querying with index uint.MaxValue returns the file count. Each path's length is
                // queried first, zero-length entries are skipped, and the buffer gets one extra
                // char for the terminator.
                for (uint i = 0u, count = DragQueryFile(wParam, uint.MaxValue, null, 0); i < count; i++)
                {
                    var length = DragQueryFile(wParam, i, null, 0);
                    if (length == 0)
                    {
                        continue;
                    }
                    var buffer = new char[length + 1];
                    fixed (char* bufferPtr = &buffer[0])
                    {
                        DragQueryFile(wParam, i, bufferPtr, length + 1);
                    }
                    files.Add(new string(buffer, 0, (int)length));
                }
                InvokeDragDrop(files.ToArray());
                DragFinish(wParam);
                return true;
            // We'll deal with paint ourselves
            case Message.WmEraseBkgnd:
                return true;
            default:
                return false;
        }
    }

    public override void SetIcon(string filePath)
    {
        // Nothing is sent when loading fails; otherwise the icon goes to this window and to the
        // window GetWindow returns, once with 0 and once with 1 as the third argument.
        var icon = LoadImage(_window.Handle, filePath, 1, 0, 0, 0x00000010 | 0x00000040);
        if (icon != IntPtr.Zero)
        {
            SendMessage(_window.Handle, 0x0080, 0, icon);
            SendMessage(_window.Handle, 0x0080, 1, icon); // Large icon
            SendMessage(GetWindow(_window.Handle, 4), 0x0080, 0, icon);
            SendMessage(GetWindow(_window.Handle, 4), 0x0080, 1, icon); // Large icon
        }
    }

    public override void Maximize() => SendMessage(_window.Handle, 274 /*WM_SYSCOMMAND*/, 61488 /*SC_MAXIMIZE*/, 0);

    public override void Show()
    {
        ShowWindow(_window.Handle, 10);
        // UpdateWindow follows ShowWindow so a pending paint is sent directly instead of waiting
        // in the queue.
        UpdateWindow(_window.Handle);
    }

    public override void HandleEvents()
    {
        var message = default(MSG);
        // PeekMessage with no remove flag only checks for a message, so the loop stops when the
        // queue for this handle is empty instead of blocking. GetMessage then removes the message,
        // and a zero result skips dispatch.
        while (PeekMessage(ref message, _window.Handle, 0, 0, 0) != 0)
        {
            if (GetMessage(ref message, _window.Handle, 0, 0) != 0)
            {
                TranslateMessage(ref message);
                DispatchMessage(ref message);
            }
        }
    }

    public override void Dispose()
    {
        // Repeated calls, or a call after the native window was destroyed, do nothing.
        if (_isDisposed)
        {
            return;
        }
        _window.Dispose();
        _isDisposed = true;
    }
}
