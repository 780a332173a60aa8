using System.Runtime.InteropServices;
using IxraLio.Editor.ImGuiDatatypes;
using ImGuiNET;

namespace IxraLio.Editor;

/// <summary>
/// Functions of imgui_internal.h that ImGui.NET does not wrap, called in the native cimgui library
/// that ImGui.NET ships. C bools are one byte.
/// </summary>
public static class ImGuiExt
{
    private const string CImGui = "cimgui";

    [DllImport(CImGui, CallingConvention = CallingConvention.Cdecl)]
    public static extern void igPushItemFlag(ImGuiItemFlags option, [MarshalAs(UnmanagedType.U1)] bool enabled);

    [DllImport(CImGui, CallingConvention = CallingConvention.Cdecl)]
    public static extern void igPopItemFlag();

    [DllImport(CImGui, CallingConvention = CallingConvention.Cdecl)]
    private static extern void igClearActiveID();

    [DllImport(CImGui, CallingConvention = CallingConvention.Cdecl)]
    public static extern uint igDockBuilderAddNode(uint nodeId, ImGuiDockNodeFlags flags);

    [DllImport(CImGui, CallingConvention = CallingConvention.Cdecl)]
    public static extern void igDockBuilderRemoveNode(uint nodeId);

    /// <summary>
    /// The ImGuiDockNode of the id, or zero when there is none.
    /// </summary>
    [DllImport(CImGui, CallingConvention = CallingConvention.Cdecl)]
    public static extern IntPtr igDockBuilderGetNode(uint nodeId);

    [DllImport(CImGui, CallingConvention = CallingConvention.Cdecl)]
    public static extern uint igDockBuilderSplitNode(uint nodeId, ImGuiDir splitDir, float sizeRatioForNodeAtDir,
        out uint outIdAtDir, out uint outIdAtOppositeDir);

    [DllImport(CImGui, CallingConvention = CallingConvention.Cdecl)]
    public static extern void igDockBuilderDockWindow([MarshalAs(UnmanagedType.LPUTF8Str)] string windowName,
        uint nodeId);

    [DllImport(CImGui, CallingConvention = CallingConvention.Cdecl)]
    public static extern void igDockBuilderFinish(uint nodeId);

    /// <summary>
    /// Sets a dock node's size and the size its parent split gives it from the next frame on.
    /// </summary>
    [DllImport(CImGui, CallingConvention = CallingConvention.Cdecl)]
    public static extern void igDockBuilderSetNodeSize(uint nodeId, System.Numerics.Vector2 size);

    /// <summary>
    /// Ends the active widget's edit, dropping what was typed into it.
    /// </summary>
    public static void ClearActiveID() => igClearActiveID();
}
