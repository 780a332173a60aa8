/*
 * Overlays every X event layout at offset zero, so one native event buffer can be read through
 * whichever member matches its type. Reading any other member reinterprets the same bytes rather
 * than converting them. The fixed pad of 24 longs takes 24 × 8 = 192 bytes, because a C# long is
 * always 8 bytes, and it keeps the struct at least that large. A fixed buffer needs the project to
 * allow unsafe code.
 */
namespace IxraLio.Platforms.Linux
{
    using System;
    using System.Runtime.InteropServices;

    /// <summary>
    /// Explicit layout is what lets every member start at the same offset instead of following one
    /// another.
    /// </summary>
    [StructLayout(LayoutKind.Explicit)]
    internal struct XEvent
    {
        /// <summary>
        /// Each overlaid event struct also begins with its type, so this field gives the same value
        /// as theirs. It is read first to decide which member holds meaningful data.
        /// </summary>
        [FieldOffset(0)] public readonly XEventName type;
        [FieldOffset(0)] public XAnyEvent AnyEvent;
        [FieldOffset(0)] public XKeyEvent KeyEvent;
        [FieldOffset(0)] public XButtonEvent ButtonEvent;
        [FieldOffset(0)] public XMotionEvent MotionEvent;
        [FieldOffset(0)] public nint xcrossing;
        [FieldOffset(0)] public nint xfocus;
        [FieldOffset(0)] public nint xexpose;
        [FieldOffset(0)] public nint xgraphicsexpose;
        [FieldOffset(0)] public nint xnoexpose;
        [FieldOffset(0)] public nint xvisibility;
        [FieldOffset(0)] public nint xcreatewindow;
        [FieldOffset(0)] public nint xdestroywindow;
        [FieldOffset(0)] public nint xunmap;
        [FieldOffset(0)] public nint xmap;
        [FieldOffset(0)] public nint xmaprequest;
        [FieldOffset(0)] public nint xreparent;
        [FieldOffset(0)] public XConfigureEvent xconfigure;
        [FieldOffset(0)] public nint xgravity;
        [FieldOffset(0)] public nint xresizerequest;
        [FieldOffset(0)] public nint xconfigurerequest;
        [FieldOffset(0)] public nint xcirculate;
        [FieldOffset(0)] public nint xcirculaterequest;
        [FieldOffset(0)] public nint xproperty;
        [FieldOffset(0)] public nint xselectionclear;
        [FieldOffset(0)] public nint xselectionrequest;
        [FieldOffset(0)] public XSelectionEvent xselection;
        [FieldOffset(0)] public nint xcolormap;
        [FieldOffset(0)] public XClientMessageEvent xclient;
        [FieldOffset(0)] public nint xmapping;
        [FieldOffset(0)] public nint xerror;
        [FieldOffset(0)] public nint xkeymap;
        /// <summary>
        /// The union's full size depends on its largest member, so this must still cover the native
        /// event size: Xlib's XEvent is 24 longs.
        /// </summary>
        [FieldOffset(0)] public unsafe fixed long pad[24];
    }
}
