using ImGuiNET;

namespace IxraLio.Editor;

public static class ImGuiUtils
{
    /// <summary>
    /// A button in the theme colour, optionally disabled and with a tooltip. The button stays the
    /// last item, so item queries that follow apply to it.
    /// </summary>
    public static bool Button(string label, System.Numerics.Vector2? size = null, bool disabled = false,
        ThemeColor color = null, string tooltipText = null)
    {
        if (disabled)
            ImGui.BeginDisabled();
        if (color != null)
        {
            PushStyleColor(ImGuiCol.Button, color.Base);
            PushStyleColor(ImGuiCol.ButtonHovered, color.Hovered);
            PushStyleColor(ImGuiCol.ButtonActive, color.Pressed);
        }

        var pressed = ImGui.Button(label, size ?? System.Numerics.Vector2.Zero);

        if (color != null)
            ImGui.PopStyleColor(3);
        if (disabled)
            ImGui.EndDisabled();
        if (tooltipText != null)
            Tooltip(tooltipText);
        return pressed;
    }

    /// <summary>
    /// Shows the text as a tooltip while the last item is hovered, also when it is disabled.
    /// </summary>
    public static void Tooltip(string text)
    {
        if (!ImGui.IsItemHovered(ImGuiHoveredFlags.AllowWhenDisabled))
            return;
        ImGui.BeginTooltip();
        ImGui.TextUnformatted(text);
        ImGui.EndTooltip();
    }

    /// <summary>
    /// Pushes exactly one style colour, popped with ImGui.PopStyleColor.
    /// </summary>
    public static void PushStyleColor(ImGuiCol idx, Color color)
    {
        ImGui.PushStyleColor(idx, color.ToSystemVector4());
    }

    public static void Separator(Color? color = null)
    {
        if (color != null)
            PushStyleColor(ImGuiCol.Separator, color.Value);
        ImGui.Separator();
        if (color != null)
            ImGui.PopStyleColor();
    }

    /// <summary>
    /// Centres the next window on the main viewport.
    /// </summary>
    public static void CenterNextWindowPos()
    {
        ImGui.SetNextWindowPos(ImGui.GetMainViewport().GetCenter(), ImGuiCond.Always, new System.Numerics.Vector2(0.5f, 0.5f));
    }

    /// <summary>
    /// Widens (and with minHeight not -1 heightens) the dock node the current window is docked in
    /// to at least the given size; the node's split takes the new size from the next frame.
    /// </summary>
    public static void EnforceDockNodeMinSize(uint dockNodeId, int minWidth, int minHeight)
    {
        if (ImGui.GetWindowDockID() != dockNodeId)
            return;
        var size = ImGui.GetWindowSize();
        var minSize = new System.Numerics.Vector2(Math.Max(size.X, minWidth),
            minHeight == -1 ? size.Y : Math.Max(size.Y, minHeight));
        if (minSize != size)
            ImGuiExt.igDockBuilderSetNodeSize(dockNodeId, minSize);
    }
}
