/*
 * Shows one checkbox in a collapsible section that sets ReplaceCurrent on the VOX import options,
 * which GetImportOptions returns as the same object.
 */
using AniVoxel.IO;
using ImGuiNET;

namespace AniVoxel.GUI;

public class VoxImportOptionsSidePanel : ImportOptionsSidePanel {
  private readonly VOXImportOptions _options = new();

  public override void Draw() {
    if (ImGui.CollapsingHeader("Import Options", Constants.CollapsingHeaderFlags)) {
      ImGui.TextUnformatted("Update current meshes\n(experimental)");
      ImGui.PushItemWidth(-1);
      ImGui.Checkbox("##anivoxel_vox_import_options_side_panel_update_current_checkbox", ref _options.ReplaceCurrent);
      ImGui.PopItemWidth();
    }
  }

  public override ImportOptions GetImportOptions() => _options;
}
