/*
 * Declares the native Xlib and GLX entry points the Linux window code calls through P/Invoke,
 * together with constants copied from X.h and GLX attribute tokens. The bindings load libX11.so.6
 * and libGL.so.1 by soname. Several Xlib calls return buffers that Xlib owns and must be released
 * with XFree; GetAtomName and FetchName wrap two of them, copying the text into a managed string
 * before freeing it. XChangeProperty is overloaded for the different ways property data can be
 * passed.
 */
namespace IxraLio.Platforms.Linux;

using System;
using System.Runtime.InteropServices;
using System.Security;

internal class X11
{
    /// <summary>
    /// GLX attribute tokens for glXChooseVisual: boolean tokens such as GLX_RGBA and
    /// GLX_DOUBLE_BUFFER stand alone, size tokens are followed by a value, and the list ends with
    /// 0.
    /// </summary>
    public const int GLX_USE_GL = 1;
    public const int GLX_BUFFER_SIZE = 2;
    public const int GLX_LEVEL = 3;
    public const int GLX_RGBA = 4;
    public const int GLX_DOUBLE_BUFFER = 5;
    public const int GLX_STEREO = 6;
    public const int GLX_AUX_BUFFERS = 7;
    public const int GLX_RED_SIZE = 8;
    public const int GLX_GREEN_SIZE = 9;
    public const int GLX_BLUE_SIZE = 10;
    public const int GLX_ALPHA_SIZE = 11;
    public const int GLX_DEPTH_SIZE = 12;
    public const int GLX_STENCIL_SIZE = 13;
    public const int GLX_ACCUM_RED_SIZE = 14;
    public const int GLX_ACCUM_GREEN_SIZE = 15;
    public const int GLX_ACCUM_BLUE_SIZE = 16;
    public const int GLX_ACCUM_ALPHA_SIZE = 17;
    /// <summary>
    /// Multisample tokens from the ARB extension; GLX_SAMPLE_BUFFERS_ARB asks for a multisample
    /// buffer and GLX_SAMPLES_ARB for its sample count.
    /// </summary>
    public const int GLX_SAMPLES_ARB = 100001;
    public const int GLX_SAMPLE_BUFFERS_ARB = 100000;

    // /usr/include/X11/X.h
    public const int X11_ALLOC_NONE = 0;
    /// <summary>
    /// Values for the alloc argument of XCreateColormap; LinuxWindow passes 0, X11_ALLOC_NONE.
    /// </summary>
    public const int X11_ALLOC_ALL = 1;
    /// <summary>
    /// Window classes for the clazz argument of XCreateWindow; LinuxWindow passes 1,
    /// X11_INPUT_OUTPUT.
    /// </summary>
    public const int X11_INPUT_OUTPUT = 1;
    public const int X11_INPUT_ONLY = 2;

    // /usr/include/X11/X.h
    public const int x11CWBackPixmap = (1 << 0);
    /// <summary>
    /// Bits of the value mask given to XCreateWindow, each naming a field of XSetWindowAttributes
    /// to read; fields whose bits are left out keep the server defaults.
    /// </summary>
    public const int x11CWBackPixel = (1 << 1);
    public const int x11CWBorderPixmap = (1 << 2);
    public const int x11CWBorderPixel = (1 << 3);
    public const int x11CWBitGravity = (1 << 4);
    public const int x11CWWinGravity = (1 << 5);
    public const int x11CWBackingStore = (1 << 6);
    public const int x11CWBackingPlanes = (1 << 7);
    public const int x11CWBackingPixel = (1 << 8);
    public const int x11CWOverrideRedirect = (1 << 9);
    public const int x11CWSaveUnder = (1 << 10);
    public const int x11CWEventMask = (1 << 11);
    public const int x11CWDontPropagate = (1 << 12);
    public const int x11CWColormap = (1 << 13);
    public const int x11CWCursor = (1 << 14);

    // /usr/include/X11/X.h
    public const int x11CWX = (1 << 0);
    /// <summary>
    /// Bits saying which fields of a window-configuration request apply.
    /// </summary>
    public const int x11CWY = (1 << 1);
    public const int x11CWWidth = (1 << 2);
    public const int x11CWHeight = (1 << 3);
    public const int x11CWBorderWidth = (1 << 4);
    public const int x11CWSibling = (1 << 5);
    public const int x11CWStackMode = (1 << 6);

    // /usr/include/X11/X.h
    public const int x11Button1Mask = (1 << 8);
    /// <summary>
    /// Pointer button bits in the state field of key and button events and in the mask from
    /// XQueryPointer; they sit above the eight modifier bits.
    /// </summary>
    public const int x11Button2Mask = (1 << 9);
    public const int x11Button3Mask = (1 << 10);
    public const int x11Button4Mask = (1 << 11);
    public const int x11Button5Mask = (1 << 12);
    /* Modifier names.  These macros are used to construct modifier bitmasks.
     * The MODE SWITCH modifier is assigned dynamically to whatever is
     * necessary to get ISO Level 3 functionality (it's usually Alt Gr).
     * The names of the modifiers are not meaningful, their interpretation
     * depends on use.  On the other hand, some of the other masks
     * actually have an interpretation.  See /usr/include/X11/X.h
     */
    public const int x11ShiftMask = (1 << 0);
    public const int x11LockMask = (1 << 1);
    public const int x11ControlMask = (1 << 2);

    public const int x11Mod1Mask = (1 << 3); /* usually alt */
    public const int x11Mod2Mask = (1 << 4);
    public const int x11Mod3Mask = (1 << 5); /* undefined */
    public const int x11Mod4Mask = (1 << 6);
    public const int x11Mod5Mask = (1 << 7); /* undefined */

    /// <summary>
    /// Button numbers as reported in button events.
    /// </summary>
    public const int x11Button1 = 1;
    public const int x11Button2 = 2;
    public const int x11Button3 = 3;
    public const int x11Button4 = 4;
    public const int x11Button5 = 5;

    /* Possible values for mode argument to XEventsQueued().
     * Synchronizes display's event queue. Returns the number of events currently queued.
     * QueuedAlready: Returns the number of events already in the event queue (and never performs a read)
     * QueuedAfterReading: Returns the number of events in the event queue (and may read from the connection)
     * QueuedAfterFlush: Same as QueuedAfterReading if the number of events in the queue is nonzero.
     *   If there are no events in the queue, the output buffer is flushed and a read attempted to fill.
     */
    public const int x11QueuedAlready = 0;
    public const int x11QueuedAfterReading = 1;
    /// <summary>
    /// LinuxWindow.HandleEvents polls with this mode.
    /// </summary>
    public const int x11QueuedAfterFlush = 2;

    /// <summary>
    /// Libraries are named by soname with the major version, which is present even where the
    /// unversioned development link is not.
    /// </summary>
    public const string X11Lib = "libX11.so.6";
    private const string GLLib = "libGL.so.1";

    /// <summary>
    /// Closes the connection, after which the server destroys the windows this client created;
    /// LinuxWindow calls it after XDestroyWindow.
    /// </summary>
    [DllImport(X11.X11Lib)]
    [SuppressUnmanagedCodeSecurity]
    public static extern IntPtr XCloseDisplay(IntPtr display);

    /// <summary>
    /// Returned as a pointer: Xlib owns this buffer, and a string return would make the runtime
    /// free it.
    /// </summary>
    [DllImport(X11.X11Lib)]
    [SuppressUnmanagedCodeSecurity]
    public static extern IntPtr XDisplayString(IntPtr display);

    /// <summary>
    /// Root window of the default screen; parent of the created window and destination of
    /// window-manager requests.
    /// </summary>
    [DllImport(X11.X11Lib)]
    [SuppressUnmanagedCodeSecurity]
    public static extern IntPtr XDefaultRootWindow(IntPtr display);

    /// <summary>
    /// Returns the default screen number, not a Screen pointer.
    /// </summary>
    [DllImport(X11.X11Lib)]
    [SuppressUnmanagedCodeSecurity]
    public static extern int XDefaultScreen(IntPtr display);

    [DllImport(X11.X11Lib)]
    [SuppressUnmanagedCodeSecurity]
    public static extern int XScreenCount(IntPtr display);

    [DllImport(X11.X11Lib)]
    [SuppressUnmanagedCodeSecurity]
    public static extern IntPtr XDisplayOfScreen(int screen);

    /// <summary>
    /// Creates a colormap for the given visual on the window's screen; alloc is X11_ALLOC_NONE or
    /// X11_ALLOC_ALL.
    /// </summary>
    [DllImport(X11.X11Lib)]
    [SuppressUnmanagedCodeSecurity]
    public static extern IntPtr XCreateColormap(IntPtr display, IntPtr window, IntPtr visual, int alloc);

    /// <summary>
    /// The name is a pointer so IntPtr.Zero can be passed to use the DISPLAY environment variable;
    /// returns zero on failure.
    /// </summary>
    [DllImport(X11.X11Lib)]
    [SuppressUnmanagedCodeSecurity]
    public static extern IntPtr XOpenDisplay(IntPtr displayName);

    /// <summary>
    /// XFetchName allocates the name in Xlib; FetchName copies it and frees the buffer.
    /// </summary>
    [DllImport(X11.X11Lib)]
    [SuppressUnmanagedCodeSecurity]
    public static extern int XFetchName(IntPtr display, IntPtr window, out IntPtr windowName);

    /// <summary>
    /// The runtime marshals the managed string into a temporary native copy for the call.
    /// </summary>
    [DllImport(X11.X11Lib)]
    [SuppressUnmanagedCodeSecurity]
    public static extern int XStoreName(IntPtr display, IntPtr window, string name);

    [DllImport(X11.X11Lib)]
    [SuppressUnmanagedCodeSecurity]
    public static extern int XResizeWindow(IntPtr display, IntPtr window, int width, int height);

    [DllImport(X11.X11Lib)]
    [SuppressUnmanagedCodeSecurity]
    public static extern int XMapWindow(IntPtr display, IntPtr window);

    [DllImport(X11.X11Lib)]
    [SuppressUnmanagedCodeSecurity]
    public static extern int XDestroyWindow(IntPtr display, IntPtr window);

    /// <summary>
    /// Blocks until an event is available, then copies it into eventReturn and removes it from the
    /// queue.
    /// </summary>
    [DllImport(X11.X11Lib)]
    [SuppressUnmanagedCodeSecurity]
    public static extern int XNextEvent(IntPtr display, ref XEvent eventReturn);

    /// <summary>
    /// Returns how many events are queued; mode is one of the x11Queued constants.
    /// </summary>
    [DllImport(X11.X11Lib)]
    [SuppressUnmanagedCodeSecurity]
    public static extern int XEventsQueued(IntPtr display, int mode);

    /// <summary>
    /// Returns the new window id; only the attribute fields whose x11CW bits are set in valueMask
    /// are read.
    /// </summary>
    [DllImport(X11.X11Lib)]
    [SuppressUnmanagedCodeSecurity]
    public static extern IntPtr XCreateWindow(IntPtr display, IntPtr parent, int x, int y, int width, int height,
        int borderWidth, int depth, int clazz, IntPtr visual, nint valueMask, ref XSetWindowAttributes attributes);

    /// <summary>
    /// Reports the pointer's root and window-relative coordinates and the button and modifier state
    /// as x11 mask bits.
    /// </summary>
    [DllImport(X11.X11Lib)]
    [SuppressUnmanagedCodeSecurity]
    public static extern int XQueryPointer(IntPtr display,
        IntPtr window,
        out IntPtr rootReturn,
        out IntPtr childReturn,
        out int rootXReturn,
        out int rootYReturn,
        out int winXReturn,
        out int winYReturn,
        out uint maskReturn);

    /// <summary>
    /// With onlyIfExists false the atom is created when missing, so a nonzero atom comes back for
    /// any name.
    /// </summary>
    [DllImport(X11.X11Lib)]
    [SuppressUnmanagedCodeSecurity]
    public static extern IntPtr XInternAtom(IntPtr display, string atomName, bool onlyIfExists);

    /// <summary>
    /// Replaces the window's WM_PROTOCOLS property with count atoms from protocols.
    /// </summary>
    [DllImport(X11.X11Lib)]
    [SuppressUnmanagedCodeSecurity]
    public static extern int XSetWMProtocols(IntPtr display, IntPtr window, IntPtr[] protocols, int count);

    /// <summary>
    /// Returns an Xlib-allocated string that must be freed with XFree; GetAtomName does both.
    /// </summary>
    [DllImport(X11.X11Lib)]
    [SuppressUnmanagedCodeSecurity]
    public static extern IntPtr XGetAtomName(IntPtr display, IntPtr atom);

    /// <summary>
    /// Overloads cover a single value by reference, managed arrays, a raw pointer and a string.
    /// With format 32 Xlib reads each element as a C long, which IntPtr matches in size on 64-bit
    /// Linux; LinuxWindow uses the ref IntPtr form for XdndAware.
    /// </summary>
    [DllImport(X11.X11Lib)]
    public static extern int XChangeProperty(IntPtr display, IntPtr window,
        IntPtr property, IntPtr type, int format, PropertyMode mode,
        ref uint value, int nElements);

    [DllImport(X11.X11Lib)]
    public static extern int XChangeProperty(IntPtr display, IntPtr window,
        IntPtr property, IntPtr type, int format, PropertyMode mode,
        ref int value, int nElements);

    [DllImport(X11.X11Lib)]
    public static extern int XChangeProperty(IntPtr display, IntPtr window,
        IntPtr property, IntPtr type, int format, PropertyMode mode,
        ref IntPtr value, int nElements);

    [DllImport(X11.X11Lib)]
    public static extern int XChangeProperty(IntPtr display, IntPtr window,
        IntPtr property, IntPtr type, int format, PropertyMode mode,
        uint[] data, int nElements);

    [DllImport(X11.X11Lib)]
    public static extern int XChangeProperty(IntPtr display, IntPtr window,
        IntPtr property, IntPtr type, int format, PropertyMode mode,
        int[] data, int nElements);

    [DllImport(X11.X11Lib)]
    public static extern int XChangeProperty(IntPtr display, IntPtr window,
        IntPtr property, IntPtr type, int format, PropertyMode mode,
        IntPtr[] data, int nElements);

    [DllImport(X11.X11Lib)]
    public static extern int XChangeProperty(IntPtr display, IntPtr window,
        IntPtr property, IntPtr type, int format, PropertyMode mode,
        IntPtr atoms, int nElements);

    /// <summary>
    /// For the string form with format 8, textLength is the number of bytes to store.
    /// </summary>
    [DllImport(X11.X11Lib, CharSet = CharSet.Ansi)]
    public static extern int XChangeProperty(IntPtr display, IntPtr window,
        IntPtr property, IntPtr type, int format, PropertyMode mode,
        string text, int textLength);

    /// <summary>
    /// Frees memory that Xlib returned, such as property data and atom names.
    /// </summary>
    [DllImport(X11.X11Lib)]
    [SuppressUnmanagedCodeSecurity]
    public static extern int XFree(IntPtr data);

    [DllImport(X11.X11Lib)]
    [SuppressUnmanagedCodeSecurity]
    public static extern int XDeleteProperty(IntPtr display, IntPtr window, IntPtr property);

    /// <summary>
    /// The event goes to window; with NoEventMask and propagate false it reaches the client that
    /// created that window, while a nonzero mask sends it to clients selecting those events there.
    /// </summary>
    [DllImport(X11.X11Lib)]
    [SuppressUnmanagedCodeSecurity]
    public static extern int XSendEvent(IntPtr display, IntPtr window, bool propagate, XEventMask eventMask, ref XEvent eventSend);

    [DllImport(X11.X11Lib)]
    [SuppressUnmanagedCodeSecurity]
    public static extern int XRaiseWindow(IntPtr display, IntPtr window);

    /// <summary>
    /// Sends buffered requests to the server without waiting for replies.
    /// </summary>
    [DllImport(X11.X11Lib)]
    [SuppressUnmanagedCodeSecurity]
    public static extern int XFlush(IntPtr display);

    /// <summary>
    /// Asks the selection owner to convert the selection to target and store it in property on
    /// requester; a SelectionNotify event reports the outcome, and a time of zero means
    /// CurrentTime.
    /// </summary>
    [DllImport(X11.X11Lib)]
    [SuppressUnmanagedCodeSecurity]
    public static extern int XConvertSelection(IntPtr display, IntPtr selection, IntPtr target, IntPtr property, IntPtr requester, IntPtr time);

    /// <summary>
    /// Offset and length count 32-bit units; prop receives an Xlib buffer to release with XFree,
    /// and nItems the number of items read.
    /// </summary>
    [DllImport(X11.X11Lib)]
    [SuppressUnmanagedCodeSecurity]
    public static extern int XGetWindowProperty(IntPtr display, IntPtr window, IntPtr atom, IntPtr longOffset, IntPtr longLength, bool delete, IntPtr reqType, out IntPtr actualType, out int actualFormat, out IntPtr nItems, out IntPtr bytesAfter, ref IntPtr prop);

    [DllImport(X11.X11Lib)]
    [SuppressUnmanagedCodeSecurity]
    public static extern IntPtr XLookupKeysym(ref XKeyEvent keyEvent, int index);

    /// <summary>
    /// Turns a key event into text in bufferReturn, returning the number of bytes written, and can
    /// also give its keysym.
    /// </summary>
    [DllImport(X11.X11Lib)]
    [SuppressUnmanagedCodeSecurity]
    public static extern int XLookupString(ref XKeyEvent eventStruct, [Out] byte[] bufferReturn, int bytesBuffer,
        [Out] IntPtr[] keySymReturn, IntPtr statusInOut);

    /// <summary>
    /// Returns an Xlib array of visuals matching the template fields chosen by visualMask; nItems
    /// gives its length.
    /// </summary>
    [DllImport(X11.X11Lib)]
    [SuppressUnmanagedCodeSecurity]
    public static extern IntPtr XGetVisualInfo(IntPtr display, long visualMask,
        ref XVisualInfo template, out int nItems);

    /// <summary>
    /// Returns a pointer to an XVisualInfo for a visual meeting the zero-terminated attribute list,
    /// or zero when none does.
    /// </summary>
    [DllImport(X11.GLLib, EntryPoint = "glXChooseVisual")]
    [SuppressUnmanagedCodeSecurity]
    public static extern IntPtr GLXChooseVisual(
        IntPtr display, int screen, int[] attributes);

    /// <summary>
    /// Reads one GLX attribute of a visual into value; returns 0 on success.
    /// </summary>
    [DllImport(X11.GLLib, EntryPoint = "glXGetConfig")]
    [SuppressUnmanagedCodeSecurity]
    public static extern int GLXGetConfig(IntPtr display, ref XVisualInfo visual,
        int attribute, out int value);

    /// <summary>
    /// Copies the atom name into a managed string before freeing the Xlib buffer, so the returned
    /// string stays valid.
    /// </summary>
    public static string GetAtomName(IntPtr display, IntPtr atom)
    {
        IntPtr ptr = X11.XGetAtomName(display, atom);
        string result = Marshal.PtrToStringAnsi(ptr);
        XFree(ptr);
        return result;
    }

    /// <summary>
    /// Copies the window name into managed memory and frees the Xlib buffer. A window without a
    /// name gives an empty string.
    /// </summary>
    public static string FetchName(IntPtr display, IntPtr window)
    {
        // XFetchName returns zero when the window has no name, and the pointer is checked as well
        // before anything is copied.
        if (XFetchName(display, window, out IntPtr ptr) == 0 || ptr == IntPtr.Zero)
            return "";
        string result = Marshal.PtrToStringAnsi(ptr);
        XFree(ptr);
        return result;
    }
}
