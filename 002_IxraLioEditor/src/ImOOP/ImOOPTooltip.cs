using ImGuiNET;

namespace IxraLio.Editor.ImOOP;

/// <summary>
/// A tooltip showing Label; the caller renders it while its item is hovered.
/// </summary>
public class ImOOPTooltip
{
    public string Label { get; set; } = "";

    public void Render()
    {
        ImGui.BeginTooltip();
        ImGui.TextUnformatted(Label);
        ImGui.EndTooltip();
    }
}
