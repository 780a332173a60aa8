using ImGuiNET;

namespace AniVoxel.GUI;

/// <summary>
/// Values shared by the GUI panels.
/// </summary>
public static class Constants
{
    /// <summary>
    /// The flags the side panels give their collapsing headers: open when first shown.
    /// </summary>
    public const ImGuiTreeNodeFlags CollapsingHeaderFlags = ImGuiTreeNodeFlags.CollapsingHeader | ImGuiTreeNodeFlags.DefaultOpen;
}
