/*
 * Builds the glTF variant of the panel. It marks up axis and handedness as fixed with an
 * explanatory message, so the base class hides the presets and disables those combos, and it adds
 * an embed-textures checkbox after the material options.
 */
using IxraLio.Editor;
using AniVoxel.IO.GLTF;
using ImGuiNET;

namespace AniVoxel.GUI;

public class MeshedGLTFExportOptionsSidePanel(Armature armature) : MeshedExportOptionsSidePanel(armature, new MeshedGLTFExportOptions
{
    UpAndHandednessFixed = true,
    UpAndHandednessMessage = $"{Icons.Info.Text()} glTF format is fixed\nright-handed and +Y up"
})
{
    protected override void AfterMaterialOptions()
    {
        base.AfterMaterialOptions();
        
        ImGui.Checkbox("##anivoxel_gltf_export_options_side_panel_embed_textures_checkbox", ref (Options as MeshedGLTFExportOptions)!.EmbedTextures);
        ImGui.SameLine();
        ImGui.TextUnformatted("Embed Textures");
    }
}
