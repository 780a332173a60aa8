/*
 * Draws the same replace-bones radio pair as the FBX panel, plus a scale drag field and an
 * animation checkbox. Each widget writes straight into one GLTFImportOptions object, which
 * GetImportOptions returns. The Fps field is drawn only while ImportAnimations is true.
 */
using IxraLio.Editor;
using IxraLio.Editor.ImOOP;
using AniVoxel.IO.GLTF;
using ImGuiNET;

namespace AniVoxel.GUI
{
    /// <summary>
    /// The side panel that shows options for importing a GLTF model file.
    /// </summary>
    public class GLTFImportOptionsSidePanel : ImportOptionsSidePanel
    {
        /// <summary>
        /// The widgets are created once and kept across Draw calls; Min is 1 for fps and 0.001 for
        /// scale.
        /// </summary>
        private readonly ImOOPInputInt _fpsInputInt = new() { Min = 1 };
        private readonly GLTFImportOptions _options = new();
        private readonly ImOOPInputDragFloat _scaleInputDragFloat = new() { Min = 0.001f };

        /// <inheritdoc />
        public override void Draw()
        {
            if (ImGui.CollapsingHeader("Import Options",
                    ImGuiTreeNodeFlags.CollapsingHeader | ImGuiTreeNodeFlags.DefaultOpen))
            {
                // The radio index is rebuilt from the bool on each Draw: false gives 0, true gives
                // 1.
                int currentSelected = _options.ReplaceCurrentArmature ? 1 : 0;
                if (ImGui.RadioButton("Load without model##anivoxel_gltf_import_options_side_panel_update_current_0_radio",
                        ref currentSelected, 0))
                    _options.ReplaceCurrentArmature = false;

                if (ImGui.RadioButton("Replace current bones##anivoxel_gltf_import_options_side_panel_update_current_1_radio",
                        ref currentSelected, 1))
                    _options.ReplaceCurrentArmature = true;

                ImGuiUtils.Separator();

                ImGui.TextUnformatted("Scale");
                ImGui.PushItemWidth(-1);
                // Scale is passed by reference, so the edited value lands directly in the options.
                _scaleInputDragFloat.Render(ref _options.Scale);
                ImGui.PopItemWidth();

                ImGuiUtils.Separator();

                // The empty label plus SameLine text puts the caption to the right of the box.
                ImGui.Checkbox("##anivoxel_gltf_import_options_side_panel_load_animations_checkbox",
                    ref _options.ImportAnimations);
                ImGui.SameLine();
                ImGui.TextUnformatted("Load animations");

                // Hiding the field does not reset Fps; it keeps its last value while animations
                // are off.
                if (_options.ImportAnimations)
                {
                    ImGui.TextUnformatted("Fps");
                    ImGui.SameLine();
                    ImGui.PushItemWidth(-1);
                    _fpsInputInt.Render(ref _options.Fps);
                    ImGui.PopItemWidth();
                }
            }
        }

        /// <inheritdoc />
        public override IO.ImportOptions GetImportOptions() => _options;
    }
}
