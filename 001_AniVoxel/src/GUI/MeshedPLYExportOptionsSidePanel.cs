/*
 * Builds the PLY variant of the panel. It starts with plain u/v channel names and, after the
 * meshing options, adds two combos: one for ASCII or binary encoding and one for how vertex UV
 * channels are named.
 */
using IxraLio.Editor;
using AniVoxel.IO.PLY;
using ImGuiNET;

namespace AniVoxel.GUI;

public class MeshedPLYExportOptionsSidePanel(Armature armature) : MeshedExportOptionsSidePanel(armature, new MeshedPLYExportOptions
{
    UVNaming = MeshedPLYExportOptions.PLYUVNaming.UV
})
{
    protected override void AfterMeshingOptions()
    {
        base.AfterMeshingOptions();

        // The cast holds because the primary constructor always supplies a
        // `MeshedPLYExportOptions`.
        MeshedPLYExportOptions options = (Options as MeshedPLYExportOptions)!;

        ImGui.TextUnformatted("PLY Format");
        ImGui.SetNextItemWidth(-1);
        if (ImGui.BeginCombo("##anivoxel_meshed_ply_options_side_panel_format_combo", options.Ascii ? "ASCII" : "Binary"))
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
        ImGuiUtils.Tooltip("Whether the PLY file is stored in ASCII or binary format");
        
        ImGui.TextUnformatted("PLY UV Channel Names");
        ImGui.SetNextItemWidth(-1);
        // The closed combo uses `_getUVNamingText`, so the ST choice shows as "s/t" there, while
        // its menu entry also carries "(ex. Blender)".
        if (ImGui.BeginCombo("##anivoxel_meshed_ply_options_side_panel_uv_naming_combo", _getUVNamingText(options.UVNaming)))
        {
            if (ImGui.Selectable("u/v", options.UVNaming == MeshedPLYExportOptions.PLYUVNaming.UV))
            {
                options.UVNaming = MeshedPLYExportOptions.PLYUVNaming.UV;
            }
            if (ImGui.Selectable("texture_u/texture_v", options.UVNaming == MeshedPLYExportOptions.PLYUVNaming.TextureUV))
            {
                options.UVNaming = MeshedPLYExportOptions.PLYUVNaming.TextureUV;
            }
            if (ImGui.Selectable("s/t (ex. Blender)", options.UVNaming == MeshedPLYExportOptions.PLYUVNaming.ST))
            {
                options.UVNaming = MeshedPLYExportOptions.PLYUVNaming.ST;
            }
            
            ImGui.EndCombo();
        }
        ImGuiUtils.Tooltip("There exist multiple naming definitions for vertex UVs recognized by different software");
    }

    // Any naming value other than ST or TextureUV is shown as "u/v".
    private string _getUVNamingText(MeshedPLYExportOptions.PLYUVNaming naming)
    {
        return naming switch
        {
            MeshedPLYExportOptions.PLYUVNaming.ST => "s/t",
            MeshedPLYExportOptions.PLYUVNaming.TextureUV => "texture_u/texture_v",
            _ => "u/v"
        };
    }
}
