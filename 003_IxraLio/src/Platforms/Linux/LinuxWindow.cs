/*
 * Creates and drives one X11 window for an OpenGL surface: the constructor opens the default
 * display, interns every atom the class later compares or sends, picks a GLX visual and maps an
 * 800×600 window. HandleEvents must be called repeatedly; it drains the pending queue, keeps the
 * cached size and position in step with ConfigureNotify, turns the window manager's close request
 * into a closing callback, and runs the receiving side of the XDND drag-and-drop exchange.
 * Fullscreen and maximize are requests sent to the root window, so their effect arrives later as
 * events. Dispose destroys the window before closing the display connection.
 */
namespace IxraLio.Platforms.Linux;

using System;
using IxraLio.Graphics;

public class LinuxWindow : Window
{
    /// <summary>
    /// Native handles exposed through Handle so other platform code can reach the display
    /// connection and window; Dispose zeroes Display and WindowHandle once they are released.
    /// </summary>
    internal class LinuxWindowHandle
    {
        public IntPtr Display;

        public int? Screen;

        public IntPtr WindowHandle;
    }

    /// <summary>
    /// EWMH _NET_WM_STATE action codes passed as the first data word: add is 1 and toggle is 2,
    /// while _atomRemove is never assigned, so it stays zero, which is the remove code.
    /// </summary>
    private readonly IntPtr _atomAdd = (IntPtr)1;

    /// <summary>
    /// Atom of WM_DELETE_WINDOW, registered through XSetWMProtocols; HandleEvents matches it
    /// against the first data word of a client message to detect a close request.
    /// </summary>
    private readonly IntPtr _atomNetWmDelete;

    private readonly IntPtr _atomNetWmState;

    private readonly IntPtr _atomNetWmStateFullscreen;

    private readonly IntPtr _atomNetWmStateMaximizedHorizontal;

    private readonly IntPtr _atomNetWmStateMaximizedVertical;

    private readonly IntPtr _atomNetWmStateMinimized;

    private readonly IntPtr _atomRemove;

    private readonly IntPtr _atomToggle = (IntPtr)2;

    /// <summary>
    /// XDND atoms compared and sent by HandleEvents during a drag; _atomXDndPrimary holds the
    /// PRIMARY atom, used here only as the name of the property on this window that receives the
    /// converted drop data.
    /// </summary>
    private readonly IntPtr _atomXDndActionCopy;

    private readonly IntPtr _atomXDndAwareAtom;

    private readonly IntPtr _atomXDndDrop;

    private readonly IntPtr _atomXDndEnter;

    private readonly IntPtr _atomXDndFinished;

    private readonly IntPtr _atomXDndLeave;

    private readonly IntPtr _atomXDndPosition;

    private readonly IntPtr _atomXDndPrimary;

    private readonly IntPtr _atomXDndSelection;

    private readonly IntPtr _atomXDndStatus;

    private readonly IntPtr _atomXDndTypeList;

    private bool _disposed;

    /// <summary>
    /// Cached geometry starts as the creation size and origin and is then overwritten only by
    /// ConfigureNotify in HandleEvents, so setting TotalPixelSize does not change it until the
    /// server reports the new size.
    /// </summary>
    private int _height = 600;

    private bool _isDragDropEnabled;

    private bool _isFullscreen;

    /// <summary>
    /// Source window of the current drag, taken from XdndEnter; every XdndStatus and XdndFinished
    /// reply is sent to it.
    /// </summary>
    private IntPtr _sourceHandler;

    /// <summary>
    /// Protocol version of the drag source, the top byte of XdndEnter's second data word; a version
    /// of 1 or more makes the drop request pass the source's timestamp.
    /// </summary>
    private long _sourceXdndVersion;

    private bool _visible;

    private int _width = 800;

    private int _x;

    /// <summary>
    /// Atom of text/uri-list when the current drag offers it, otherwise zero; zero makes position
    /// replies refuse the drop and makes a drop end at once with an unaccepted XdndFinished.
    /// </summary>
    private IntPtr _xdndFormat;

    private int _y;

    internal LinuxWindowHandle LinuxHandle { get; } = new LinuxWindowHandle();

    public LinuxWindow(DeviceParameters deviceParameters)
    {
        // A zero display name makes Xlib use the DISPLAY environment variable.
        this.LinuxHandle.Display = X11.XOpenDisplay(IntPtr.Zero);
        if (this.LinuxHandle.Display == IntPtr.Zero)
        {
            throw new Exception("Failed to open default display");
        }
        this.LinuxHandle.Screen = X11.XDefaultScreen(this.LinuxHandle.Display);
        Log.Info($"X display name: {System.Runtime.InteropServices.Marshal.PtrToStringAnsi(X11.XDisplayString(this.LinuxHandle.Display))}, screen number: {this.LinuxHandle.Screen}");
        // Atoms are interned once with onlyIfExists false, so each name gets an atom even if no
        // client has created it yet; event handling compares these values rather than names.
        this._atomXDndAwareAtom = X11.XInternAtom(this.LinuxHandle.Display, "XdndAware", false);
        this._atomXDndEnter = X11.XInternAtom(this.LinuxHandle.Display, "XdndEnter", false);
        this._atomXDndPosition = X11.XInternAtom(this.LinuxHandle.Display, "XdndPosition", false);
        this._atomXDndStatus = X11.XInternAtom(this.LinuxHandle.Display, "XdndStatus", false);
        this._atomXDndTypeList = X11.XInternAtom(this.LinuxHandle.Display, "XdndTypeList", false);
        this._atomXDndActionCopy = X11.XInternAtom(this.LinuxHandle.Display, "XdndActionCopy", false);
        this._atomXDndDrop = X11.XInternAtom(this.LinuxHandle.Display, "XdndDrop", false);
        this._atomXDndFinished = X11.XInternAtom(this.LinuxHandle.Display, "XdndFinished", false);
        this._atomXDndSelection = X11.XInternAtom(this.LinuxHandle.Display, "XdndSelection", false);
        this._atomXDndLeave = X11.XInternAtom(this.LinuxHandle.Display, "XdndLeave", false);
        this._atomXDndPrimary = X11.XInternAtom(this.LinuxHandle.Display, "PRIMARY", false);
        this._atomNetWmState = X11.XInternAtom(this.LinuxHandle.Display, "_NET_WM_STATE", false);
        this._atomNetWmStateMinimized = X11.XInternAtom(this.LinuxHandle.Display, "_NET_WM_STATE_MINIMIZED", false);
        this._atomNetWmStateFullscreen = X11.XInternAtom(this.LinuxHandle.Display, "_NET_WM_STATE_FULLSCREEN", false);
        this._atomNetWmStateMaximizedHorizontal = X11.XInternAtom(this.LinuxHandle.Display, "_NET_WM_STATE_MAXIMIZED_HORZ", false);
        this._atomNetWmStateMaximizedVertical = X11.XInternAtom(this.LinuxHandle.Display, "_NET_WM_STATE_MAXIMIZED_VERT", false);
        this._atomNetWmDelete = X11.XInternAtom(this.LinuxHandle.Display, "WM_DELETE_WINDOW", false);
        IntPtr rootWindow = X11.XDefaultRootWindow(this.LinuxHandle.Display);
        // The attribute list 4, 5, 0 matches GLX_RGBA and GLX_DOUBLE_BUFFER from X11, closed by
        // the 0 terminator, requested on screen 0.
        IntPtr visualPtr = X11.GLXChooseVisual(this.LinuxHandle.Display, 0, new[] { 4, 5, 0 });
        // The returned XVisualInfo is copied into a managed struct; a zero pointer means no visual
        // fits and construction fails.
        XVisualInfo? vi = visualPtr == IntPtr.Zero ? null : (XVisualInfo)System.Runtime.InteropServices.Marshal.PtrToStructure(visualPtr, typeof(XVisualInfo));
        if (vi is null)
        {
            throw new Exception("Failed to choose GLX visual");
        }
        // A window whose visual differs from its parent's needs a matching colormap, so one is
        // created for the chosen GLX visual.
        IntPtr cmap = X11.XCreateColormap(this.LinuxHandle.Display, rootWindow, vi.Value.Visual, 0);
        XSetWindowAttributes swa = new() { colormap = cmap, eventMask = 131087 };
        // The value mask 10240 equals x11CWColormap | x11CWEventMask (8192 + 2048), so only the
        // colormap and eventMask fields of swa are read; class 1 is X11_INPUT_OUTPUT.
        this.LinuxHandle.WindowHandle = X11.XCreateWindow(this.LinuxHandle.Display, rootWindow, this._x, this._y, this._width, this._height, 0, vi.Value.Depth, 1, vi.Value.Visual, 10240, ref swa);
        // Mapping and then flushing sends the show request to the server right away instead of
        // leaving it in the output buffer.
        X11.XMapWindow(this.LinuxHandle.Display, this.LinuxHandle.WindowHandle);
        X11.XFlush(this.LinuxHandle.Display);
        // Registering WM_DELETE_WINDOW makes the window manager send a client message on close,
        // handled in HandleEvents, instead of ending the connection.
        X11.XSetWMProtocols(this.LinuxHandle.Display, this.LinuxHandle.WindowHandle, [this._atomNetWmDelete], 1);
        this._visible = true;
    }

    public override bool Visible => this._visible;

    public override bool Disposed => this._disposed;

    public override bool Fullscreen
    {
        get => this._isFullscreen;
        set
        {
            // The field changes at once, but the window manager applies the request later, so the
            // getter reports the requested state rather than one confirmed by the server.
            this._isFullscreen = value;
            if (value)
            {
                this._sendNetWMMessage(this._atomNetWmState, this._atomAdd, this._atomNetWmStateFullscreen, IntPtr.Zero);
                // The window is raised after the fullscreen request so it is put on top of its
                // siblings.
                X11.XRaiseWindow(this.LinuxHandle.Display, this.LinuxHandle.WindowHandle);
            }
            else
            {
                this._sendNetWMMessage(this._atomNetWmState, this._atomRemove, this._atomNetWmStateFullscreen, IntPtr.Zero);
            }
        }
    }

    public override object Handle => this.LinuxHandle;

    public override Sizei TotalPixelSize
    {
        get => new Sizei(this._width, this._height);
        set
        {
            // Only a request: _width and _height, and so the getter, change when the matching
            // ConfigureNotify is handled, which also raises the resize callback.
            X11.XResizeWindow(this.LinuxHandle.Display, this.LinuxHandle.WindowHandle, value.Width, value.Height);
        }
    }

    /// <summary>
    /// Last origin reported by ConfigureNotify, or 0,0 before the first one arrives.
    /// </summary>
    public override Point2 Position => new Point2(this._x, this._y);

    public override string Text
    {
        // Reads the name from the server on each get; an unnamed window gives an empty string.
        get => X11.FetchName(this.LinuxHandle.Display, this.LinuxHandle.WindowHandle);
        set => X11.XStoreName(this.LinuxHandle.Display, this.LinuxHandle.WindowHandle, value);
    }

    public override bool DragDropEnabled
    {
        get => this._isDragDropEnabled;
        set
        {
            this._isDragDropEnabled = value;
            if (value)
            {
                // Advertises XDND version 5 as a single 32-bit item in the XdndAware property,
                // which drag sources look for before sending XdndEnter; disabling deletes it, and
                // HandleEvents ignores XDND messages while the flag is false.
                IntPtr version = 5;
                X11.XChangeProperty(this.LinuxHandle.Display, this.LinuxHandle.WindowHandle, this._atomXDndAwareAtom, (IntPtr)4, 32, PropertyMode.Replace, ref version, 1);
            }
            else
            {
                X11.XDeleteProperty(this.LinuxHandle.Display, this.LinuxHandle.WindowHandle, this._atomXDndAwareAtom);
            }
        }
    }

    public override string Clipboard
    {
        get => "";
        set { }
    }

    public override void SetSystemCursor(SystemCursor cursor)
    {
    }

    /// <summary>
    /// Raised from HandleEvents for every event type the switch does not handle, with the type and
    /// the raw event; ConfigureNotify, ClientMessage and SelectionNotify never reach it.
    /// </summary>
    internal event Action<XEventName, XEvent>? ReceivedMessage;

    public override void SetIcon(string filePath)
    {
    }

    public override void Maximize()
    {
        // One _NET_WM_STATE message sets both maximized properties, carried as the second and
        // third data words.
        this._sendNetWMMessage(this._atomNetWmState, this._atomAdd, this._atomNetWmStateMaximizedHorizontal, this._atomNetWmStateMaximizedVertical);
        X11.XRaiseWindow(this.LinuxHandle.Display, this.LinuxHandle.WindowHandle);
    }

    /// <summary>
    /// Builds a 32-bit client message for this window with up to three data words and sends it to
    /// the root window; the substructure masks let the window manager, which selects them on the
    /// root, receive the request. Remaining data words stay zero from default.
    /// </summary>
    private void _sendNetWMMessage(IntPtr messageType, IntPtr l0, IntPtr l1, IntPtr l2)
    {
        XEvent ev = default;
        ev.xclient.type = XEventName.ClientMessage;
        ev.xclient.send_event = true;
        ev.xclient.window = this.LinuxHandle.WindowHandle;
        ev.xclient.message_type = messageType;
        ev.xclient.format = 32;
        ev.xclient.ptr1 = l0;
        ev.xclient.ptr2 = l1;
        ev.xclient.ptr3 = l2;
        IntPtr rootWindow = X11.XDefaultRootWindow(this.LinuxHandle.Display);
        X11.XSendEvent(this.LinuxHandle.Display, rootWindow, false, XEventMask.SubstructureNotifyMask | XEventMask.SubstructureRedirectMask, ref ev);
    }

    public override void Show()
    {
    }

    public override void HandleEvents()
    {
        // QueuedAfterFlush flushes pending requests and reads from the connection only when the
        // local queue is empty, so the loop drains what is available and returns; XNextEvent is
        // only reached when an event is already queued, so it does not block.
        while (X11.XEventsQueued(this.LinuxHandle.Display, X11.x11QueuedAfterFlush) > 0)
        {
            XEvent ev = default;
            X11.XNextEvent(this.LinuxHandle.Display, ref ev);
            switch ((XEventName)ev.type)
            {
                case XEventName.ConfigureNotify:
                    XConfigureEvent configureEvent = ev.xconfigure;
                    // Compared before the fields are overwritten, so a pure move updates the
                    // position silently; for example 800×600 moving from 0,0 to 40,20 raises no
                    // resize, while going from 800×600 to 1024×600 calls InvokeResize(1024, 600).
                    bool changed = (this._width != configureEvent.width) || (this._height != configureEvent.height);
                    this._width = configureEvent.width;
                    this._height = configureEvent.height;
                    this._x = configureEvent.x;
                    this._y = configureEvent.y;
                    if (changed)
                    {
                        this.InvokeResize(this._width, this._height);
                    }
                    break;

                case XEventName.ClientMessage:
                    XClientMessageEvent msg = ev.xclient;
                    if (msg.ptr1 == this._atomNetWmDelete)
                    {
                        // If InvokeClosing returns true the window is only marked disposed and
                        // hidden; the native window and display stay open until Dispose.
                        if (this.InvokeClosing())
                        {
                            this._disposed = true;
                            this._visible = false;
                        }
                    } else if (this._isDragDropEnabled)
                    {
                        if (msg.message_type == this._atomXDndEnter)
                        {
                            // Bit 0 of the second data word says the source offers more than three
                            // types, and its top byte holds the protocol version; for example
                            // 0x05000001 gives version 5 with a type list.
                            bool hasMultipleTypes = (msg.ptr2.ToInt64() & 1) == 1;
                            IntPtr formats = IntPtr.Zero;
                            this._sourceHandler = msg.ptr1;
                            this._sourceXdndVersion = msg.ptr2.ToInt64() >> 24;
                            int formatCount;

                            // With more types the full list is read from the source window's
                            // XdndTypeList property, asking for up to int.MaxValue items, into a
                            // buffer allocated by Xlib.
                            if (hasMultipleTypes)
                            {
                                long max_count = int.MaxValue;
                                IntPtr nitems = new IntPtr(max_count);
                                _ = X11.XGetWindowProperty(this.LinuxHandle.Display, this._sourceHandler, this._atomXDndTypeList, IntPtr.Zero, nitems, false, 4, out _, out _, out nint itemCount, out _, ref formats);

                                formatCount = itemCount.ToInt32();
                            } else
                            {
                                // Otherwise the up to three types carried in data words three to
                                // five are copied into an unmanaged buffer laid out like the Xlib
                                // list, so the same search loop reads both cases; unused slots are
                                // zero.
                                formats = System.Runtime.InteropServices.Marshal.AllocHGlobal(3 * IntPtr.Size);

                                var ptr = formats;

                                System.Runtime.InteropServices.Marshal.WriteIntPtr(ptr, 0, msg.ptr3);

                                System.Runtime.InteropServices.Marshal.WriteIntPtr(formats, IntPtr.Size, msg.ptr4);

                                System.Runtime.InteropServices.Marshal.WriteIntPtr(formats, IntPtr.Size * 2, msg.ptr5);
                                formatCount = 3;
                            }

                            // Reset on each enter so a format from an earlier drag cannot carry
                            // over; the loop stops at the first text/uri-list entry and skips zero
                            // atoms.
                            this._xdndFormat = IntPtr.Zero;

                            for (int i = 0; i < formatCount && this._xdndFormat == IntPtr.Zero; ++i)
                            {
                                IntPtr format = System.Runtime.InteropServices.Marshal.ReadIntPtr(formats, IntPtr.Size * i);
                                if (format != IntPtr.Zero && X11.GetAtomName(this.LinuxHandle.Display, format) == "text/uri-list")
                                {
                                    this._xdndFormat = format;
                                }
                            }

                            // Each buffer is freed by its allocator: XFree for the list from
                            // XGetWindowProperty, FreeHGlobal for the one built here.
                            if (hasMultipleTypes && formats != IntPtr.Zero) { X11.XFree(formats); } else { System.Runtime.InteropServices.Marshal.FreeHGlobal(formats); }
                        } else if (msg.message_type == this._atomXDndPosition)
                        {
                            // Every XdndPosition gets an XdndStatus reply: second word 1 accepts
                            // when text/uri-list was found, the zero rectangle in words three and
                            // four asks for a new position message on each move, and the last word
                            // proposes a copy action; the flush sends it at once.
                            XEvent sendEvent = default;
                            sendEvent.xclient.type = XEventName.ClientMessage;
                            sendEvent.xclient.display = this.LinuxHandle.Display;
                            sendEvent.xclient.window = this._sourceHandler;
                            sendEvent.xclient.message_type = this._atomXDndStatus;
                            sendEvent.xclient.format = 32;
                            sendEvent.xclient.ptr1 = this.LinuxHandle.WindowHandle;
                            sendEvent.xclient.ptr2 = (this._xdndFormat == IntPtr.Zero) ? 0 : 1;
                            sendEvent.xclient.ptr3 = 0;
                            sendEvent.xclient.ptr4 = 0;
                            sendEvent.xclient.ptr5 = this._atomXDndActionCopy;
                            X11.XSendEvent(this.LinuxHandle.Display, this._sourceHandler, false, XEventMask.NoEventMask, ref sendEvent);
                            X11.XFlush(this.LinuxHandle.Display);
                        } else if (msg.message_type == this._atomXDndDrop)
                        {
                            // Without a usable format the drop is declined immediately with an
                            // XdndFinished whose accepted word is 0.
                            if (this._xdndFormat == IntPtr.Zero)
                            {
                                XEvent sendEvent = default;
                                sendEvent.xclient.type = XEventName.ClientMessage;
                                sendEvent.xclient.display = this.LinuxHandle.Display;
                                sendEvent.xclient.window = this._sourceHandler;
                                sendEvent.xclient.message_type = this._atomXDndFinished;
                                sendEvent.xclient.format = 32;
                                sendEvent.xclient.ptr1 = this.LinuxHandle.WindowHandle;
                                sendEvent.xclient.ptr2 = 0;
                                sendEvent.xclient.ptr3 = 0;
                                X11.XSendEvent(this.LinuxHandle.Display, this._sourceHandler, false, XEventMask.NoEventMask, ref sendEvent);
                                X11.XFlush(this.LinuxHandle.Display);
                            } else if (this._sourceXdndVersion >= 1)
                            {
                                // The drop data is requested by converting XdndSelection to
                                // text/uri-list into this window's PRIMARY-named property; sources
                                // of version 1 or later pass their timestamp in the third data
                                // word, older ones get CurrentTime (zero). The answer arrives as
                                // SelectionNotify.
                                X11.XConvertSelection(this.LinuxHandle.Display, this._atomXDndSelection, this._xdndFormat, this._atomXDndPrimary, this.LinuxHandle.WindowHandle, msg.ptr3);
                            } else
                            {
                                X11.XConvertSelection(this.LinuxHandle.Display, this._atomXDndSelection, this._xdndFormat, this._atomXDndPrimary, this.LinuxHandle.WindowHandle, IntPtr.Zero);
                            }
                        }
                    }
                    break;

                case XEventName.SelectionNotify:
                    XSelectionEvent sel = ev.xselection;
                    if (this._isDragDropEnabled)
                    {
                        // The PRIMARY property name marks the reply to the conversion requested
                        // for a drop.
                        if (sel.property == this._atomXDndPrimary)
                        {
                            IntPtr dataPtr = IntPtr.Zero;
                            long max_count = int.MaxValue;
                            IntPtr nitems = new IntPtr(max_count);
                            // The property is read as the requested target type, up to
                            // int.MaxValue 32-bit units, into an Xlib buffer that is freed once
                            // copied to a string.
                            _ = X11.XGetWindowProperty(this.LinuxHandle.Display, sel.requestor, sel.property, IntPtr.Zero,
                                nitems, false, sel.target, out _, out _, out nint length, out _, ref dataPtr);
                            var dataString = System.Runtime.InteropServices.Marshal.PtrToStringAnsi(dataPtr);
                            X11.XFree(dataPtr);
                            var dataPaths = dataString.Split(["\r", "\n"], StringSplitOptions.RemoveEmptyEntries);
                            for (var i = 0; i < dataPaths.Length; ++i)
                            {
                                dataPaths[i] = Uri.UnescapeDataString(dataPaths[i].Substring(7));
                            }
                            // XdndFinished with accepted 1 and the copy action ends the exchange
                            // for the source before the paths are handed to InvokeDragDrop.
                            XEvent sendEvent = default;
                            sendEvent.xclient.type = XEventName.ClientMessage;
                            sendEvent.xclient.display = this.LinuxHandle.Display;
                            sendEvent.xclient.window = this._sourceHandler;
                            sendEvent.xclient.message_type = this._atomXDndFinished;
                            sendEvent.xclient.format = 32;
                            sendEvent.xclient.ptr1 = this.LinuxHandle.WindowHandle;
                            sendEvent.xclient.ptr2 = 1;
                            sendEvent.xclient.ptr3 = this._atomXDndActionCopy;
                            X11.XSendEvent(this.LinuxHandle.Display, this._sourceHandler, false, XEventMask.NoEventMask, ref sendEvent);
                            this.InvokeDragDrop(dataPaths);
                        }
                    }
                    break;

                default:
                    {
                        this.ReceivedMessage?.Invoke((XEventName)ev.type, ev);
                        break;
                    }
            }
        }
    }

    public override void Dispose()
    {
        // The window is destroyed while the display is still open, and each handle is zeroed after
        // release, so a second Dispose call makes no native calls.
        if (this.LinuxHandle.WindowHandle != IntPtr.Zero)
        {
            X11.XDestroyWindow(this.LinuxHandle.Display, this.LinuxHandle.WindowHandle);
            this.LinuxHandle.WindowHandle = IntPtr.Zero;
        }

        if (this.LinuxHandle.Display != IntPtr.Zero)
        {
            X11.XCloseDisplay(this.LinuxHandle.Display);
            this.LinuxHandle.Display = IntPtr.Zero;
        }

        this._disposed = true;
    }
}
