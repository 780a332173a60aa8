/*
 * Builds the FBX variant of the meshed export panel by passing a `MeshedFbxExportOptions` to the
 * base class and using two hooks. The general section gains an ASCII/binary combo, and the
 * material section gains an embed-textures checkbox.
 */
using IxraLio.Editor;
using AniVoxel.IO.FBX;
using ImGuiNET;

namespace AniVoxel.GUI;

public class MeshedFbxExportOptionsSidePanel(Armature armature) : MeshedExportOptionsSidePanel(armature, new MeshedFbxExportOptions())
{
    protected override void AfterGeneralOptions()
    {
        base.AfterGeneralOptions();
        
        ImGui.TextUnformatted("FBX Format");
        ImGui.SetNextItemWidth(-1);
        // The cast holds because the primary constructor always supplies a
        // `MeshedFbxExportOptions`.
        MeshedFbxExportOptions options = (Options as MeshedFbxExportOptions)!;
        if (ImGui.BeginCombo("##anivoxel_meshed_fbx_options_side_panel_format_combo", options.Ascii ? "ASCII" : "Binary"))
        {
            if (ImGui.Selectable("ASCII", options.Ascii))
            {
                options.Ascii = true;
            }
            if (ImGui.Selectable("Binary", !options.Ascii))
            {
                options.Ascii = false;
            }
            
            ImGui.EndCombo();
        }
        ImGuiUtils.Tooltip("Whether the FBX file is stored in ASCII or binary format");
    }
    
    protected override void AfterMaterialOptions()
    {
        base.AfterMaterialOptions();
        
        // Binds by ref to the FBX-specific field through the same downcast.
        ImGui.Checkbox("##anivoxel_fbx_export_options_side_panel_embed_textures_checkbox", ref (Options as MeshedFbxExportOptions)!.EmbedTextures);
        ImGui.SameLine();
        ImGui.TextUnformatted("Embed Textures");
    }
}
