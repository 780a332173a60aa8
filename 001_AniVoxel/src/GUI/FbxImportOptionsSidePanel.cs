/*
 * Draws an ImGui panel that edits one FbxImportOptions object in place on each Draw call and hands
 * that same object out through GetImportOptions. The caller therefore reads whatever the user last
 * set. Two radio buttons map the bool ReplaceCurrentArmature to index 0 or 1, and a checkbox
 * writes ImportAnimations by reference.
 */
using IxraLio.Editor;
using ImGuiNET;

namespace AniVoxel.GUI
{
    /// <summary>
    /// The side panel that shows options for importing a FBX model file.
    /// </summary>
    public class FbxImportOptionsSidePanel : ImportOptionsSidePanel
    {
        /// <summary>
        /// Created once and returned by reference, so edits made in Draw reach any caller already
        /// holding it.
        /// </summary>
        private readonly IO.FBX.FbxImportOptions _options = new();

        /// <inheritdoc />
        public override void Draw()
        {
            if (ImGui.CollapsingHeader("Import Options",
                    ImGuiTreeNodeFlags.CollapsingHeader | ImGuiTreeNodeFlags.DefaultOpen))
            {
                // Rebuilt from the field on each Draw (false gives 0, true gives 1), so the
                // options object stays the only state.
                int currentSelected = _options.ReplaceCurrentArmature ? 1 : 0;
                if (ImGui.RadioButton("Load without model##anivoxel_fbx_import_options_side_panel_update_current_0_radio",
                        ref currentSelected, 0))
                    _options.ReplaceCurrentArmature = false;

                if (ImGui.RadioButton("Replace current bones##anivoxel_fbx_import_options_side_panel_update_current_1_radio",
                        ref currentSelected, 1))
                    _options.ReplaceCurrentArmature = true;

                ImGuiUtils.Separator();

                ImGui.TextUnformatted("Load animations");
                // Width -1 stretches the checkbox to the panel's right edge.
                ImGui.PushItemWidth(-1);
                ImGui.Checkbox("##anivoxel_fbx_import_options_side_panel_load_animations_checkbox",
                    ref _options.ImportAnimations);
                ImGui.PopItemWidth();
            }
        }

        /// <inheritdoc />
        public override IO.ImportOptions GetImportOptions() => _options;
    }
}
