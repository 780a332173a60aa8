/*
 * Draws an ImGui side panel of export settings for meshed output and writes every choice straight
 * into one shared `MeshedExportOptions` object, which `GetExportOptions` returns. `Draw` renders
 * four collapsible sections in a fixed order: general, meshing, material, then animation. Each of
 * the first three sections is wrapped by virtual Before/After hooks that format-specific
 * subclasses override to add their own widgets, and those subclasses reach their extra fields by
 * downcasting `Options`. The animation section reads the armature's animation list on every draw:
 * it picks a default animation, clamps the chosen frame, and forces plain-model mode when no
 * animations exist. Settings the options object marks as fixed (up axis and handedness, texture
 * output) are drawn disabled.
 */
using System;
using System.Linq;
using IxraLio.Editor;
using IxraLio.Graphics;
using IxraLio.Utilities;
using AniVoxel.IO;
using AniVoxel.IO.FBX;
using AniVoxel.IO.GLTF;
using AniVoxel.IO.PLY;
using ImGuiNET;

namespace AniVoxel.GUI;

public class MeshedExportOptionsSidePanel : ExportOptionsSidePanel
{
    /// <summary>
    /// Holds the animation source that is read on every draw, so changes to its animation list show
    /// up on the next frame without rebuilding the panel.
    /// </summary>
    private readonly Armature _armature;
    
    /// <summary>
    /// Every widget binds to this object directly, by ref or by assignment. Subclasses supply a
    /// format-specific subtype through the protected constructor and downcast it to reach their
    /// extra fields.
    /// </summary>
    protected readonly MeshedExportOptions Options = new();

    /// <summary>
    /// Preselects the first animation so that the single-animation and single-frame modes start
    /// with a valid id. When the armature has no animations, the id keeps whatever default the
    /// options object gives it.
    /// </summary>
    public MeshedExportOptionsSidePanel(Armature armature)
    {
        _armature = armature;
        if (_armature.Animations.IsNotEmpty())
        {
            Options.SelectedAnimationId = _armature.Animations[0].Id;
        }
    }

    /// <summary>
    /// Chains to the public constructor first, so its first-animation preselection lands on the
    /// default object that is then replaced here. `_drawAnimationOptions` fills the id in again
    /// when a single-animation mode needs it. Assigning the readonly field is allowed because this
    /// is a constructor.
    /// </summary>
    protected MeshedExportOptionsSidePanel(Armature armature, MeshedExportOptions options) : this(armature)
    {
        Options = options;
    }
    
    /// <summary>
    /// The section order here is the on-screen order, and each section ends with a blank line that
    /// separates it from the next.
    /// </summary>
    public override void Draw()
    {
        _drawGeneralOptions();
        _drawMeshingOptions();
        _drawMaterialOptions();
        _drawAnimationOptions();
    }

    private void _drawGeneralOptions()
    {
        // `DefaultOpen` makes each section start expanded the first time it is shown.
        if (ImGui.CollapsingHeader("General Options", ImGuiTreeNodeFlags.CollapsingHeader | ImGuiTreeNodeFlags.DefaultOpen))
        {
            BeforeGeneralOptions();
            
            // The text after "##" is used only as the widget ID and is not displayed. The visible
            // caption is drawn separately after `SameLine`, so it sits to the right of the
            // checkbox.
            ImGui.Checkbox("##anivoxel_meshed_export_options_side_panel_zip_files_checkbox", ref Options.ZipFiles);
            ImGui.SameLine();
            ImGui.TextUnformatted("Zip output files");
            
            AfterGeneralOptions();
            
            ImGui.NewLine();
        }
    }
    
    protected virtual void BeforeGeneralOptions()
    {
        // Nothing
    } 

    protected virtual void AfterGeneralOptions()
    {
        // Nothing
    }

    private void _drawMeshingOptions()
    {
        if (ImGui.CollapsingHeader("Meshing Options", ImGuiTreeNodeFlags.CollapsingHeader | ImGuiTreeNodeFlags.DefaultOpen))
        {
            BeforeMeshingOptions();
            
            // Only a subclass that sets this message gets the grey note, for example the glTF
            // panel, where the axes cannot be changed.
            if (Options.UpAndHandednessMessage != null)
            {
                ImGui.PushStyleColor(ImGuiCol.Text, Theme.Grey.Base.ToSystemVector4());
                ImGui.TextUnformatted(Options.UpAndHandednessMessage);
                ImGui.PopStyleColor();
            }
            
            // When up axis and handedness are fixed, the Preset menu is not drawn at all, whereas
            // the two combos below are only disabled.
            if (!Options.UpAndHandednessFixed && ImGui.BeginMenu("Preset"))
            {
                // Keeps the menu open after an item is picked. This push must be matched by the
                // pop before `EndMenu`, or the flag leaks into later items.
                ImGuiExt.igPushItemFlag(IxraLio.Editor.ImGuiDatatypes.ImGuiItemFlags.SelectableDontClosePopup, true);
                if (ImGui.MenuItem("Blender"))
                {
                    Options.Handedness = HandednessType.Right;
                    Options.UpAxis = AxisType.Z;
                }
                if (ImGui.MenuItem("Unreal"))
                {
                    Options.Handedness = HandednessType.Left;
                    Options.UpAxis = AxisType.Z;
                }
                if (ImGui.MenuItem("Unity"))
                {
                    Options.Handedness = HandednessType.Left;
                    Options.UpAxis = AxisType.Y;
                }
                if (ImGui.MenuItem("Godot"))
                {
                    Options.Handedness = HandednessType.Right;
                    Options.UpAxis = AxisType.Y;
                }
                ImGuiExt.igPopItemFlag();
                ImGui.EndMenu();
            }
            
            _drawUpAxis();
            _drawHandedness();
            _drawMeshing();
            
            AfterMeshingOptions();
            
            ImGui.NewLine();
        }
    }
    
    protected virtual void BeforeMeshingOptions()
    {
        // Nothing
    } 

    protected virtual void AfterMeshingOptions()
    {
        // Nothing
    }
    
    private void _drawMaterialOptions()
    {
        if (ImGui.CollapsingHeader("Material Options", ImGuiTreeNodeFlags.CollapsingHeader | ImGuiTreeNodeFlags.DefaultOpen))
        {
            BeforeMaterialOptions();
            
            _drawGeneratedTextures();
            _drawTextureOutput();
            
            AfterMaterialOptions();
            
            ImGui.NewLine();
        }
    }
    
    private void _drawGeneratedTextures()
    {
        ImGui.TextUnformatted("Generated Textures");
        
        // A one-column table in which each row is a selectable that spans the row and toggles one
        // texture flag.
        if (ImGui.BeginTable("##anivoxel_meshed_options_side_panel_options.generated_textures_multiselect", 1,
                ImGuiTableFlags.Borders | ImGuiTableFlags.NoSavedSettings))
        {
            _drawGeneratedTextureRow(ExportTextureType.Diffuse);
            _drawGeneratedTextureRow(ExportTextureType.Emission);
            _drawGeneratedTextureRow(ExportTextureType.Roughness);
            _drawGeneratedTextureRow(ExportTextureType.Metallic);
            
            ImGui.EndTable();
        }
    }

    private void _drawGeneratedTextureRow(ExportTextureType type)
    {
        ImGui.TableNextRow();
        
        ImGui.TableNextColumn();
        // Toggling clears the flag if it is set and adds it if it is not. For example, with
        // Diffuse|Emission selected, clicking Emission leaves only Diffuse.
        bool selected = Options.Textures.HasFlag(type);
        if (ImGui.Selectable(type.ToString(), selected, ImGuiSelectableFlags.SpanAllColumns))
        {
            Options.Textures = selected ? Options.Textures & ~type : Options.Textures | type;
        }
    }

    private void _drawTextureOutput()
    {
        // A width of -1 stretches the combo to the panel's remaining width.
        ImGui.SetNextItemWidth(-1);
        // `BeginDisabled` and `EndDisabled` must pair. Both checks read the same flag, and nothing
        // between them changes it.
        if (Options.TextureOutputFixed)
        {
            ImGui.BeginDisabled();
        }
        if (ImGui.BeginCombo("##anivoxel_meshed_options_side_panel_options.TextureOutput_combo", _getTextureOutputLabel(Options.TextureOutput)))
        {
            if (ImGui.Selectable("Texture Per Animation", Options.TextureOutput == ExportTextureOutput.PerAnimation))
            {
                Options.TextureOutput = ExportTextureOutput.PerAnimation;
            }
            if (ImGui.Selectable("Texture Per Frame", Options.TextureOutput == ExportTextureOutput.PerFrame))
            {
                Options.TextureOutput = ExportTextureOutput.PerFrame;
            }
            
            ImGui.EndCombo();
        }
        ImGuiUtils.Tooltip("Whether frames are stored in separate textures or combined into a texture per animation");
        if (Options.TextureOutputFixed)
        {
            ImGui.EndDisabled();
        }
    }

    /// <summary>
    /// Any value other than `PerAnimation` is labelled as per frame.
    /// </summary>
    private static string _getTextureOutputLabel(ExportTextureOutput mode)
    {
        return mode switch
        {
            ExportTextureOutput.PerAnimation => "Texture Per Animation",
            _ => "Texture Per Frame"
        };
    }

    protected virtual void BeforeMaterialOptions()
    {
        // Nothing
    } 

    protected virtual void AfterMaterialOptions()
    {
        // Nothing
    }

    private void _drawAnimationOptions()
    {
        if (ImGui.CollapsingHeader("Animation Options", ImGuiTreeNodeFlags.CollapsingHeader | ImGuiTreeNodeFlags.DefaultOpen))
        {
            // This is only a notice. The mode itself is forced to Model inside `_drawMode`.
            if (_armature.Animations.Count == 0)
            {
                ImGui.PushStyleColor(ImGuiCol.Text, Theme.Grey.Base.ToSystemVector4());
                ImGui.TextUnformatted($"{Icons.Info.Text()} No animations exist.");
                ImGui.TextUnformatted("Only plain model available.");
                ImGui.PopStyleColor();
            }

            // `_drawMode` runs before the mode check below. With no animations, it has already
            // reset `Mode` to Model, so the animation picker block is skipped.
            _drawMode();
            
            if (Options.Mode is ExportMode.SingleAnimation or ExportMode.SingleFrame)
            {
                // Refills the id when it is null, for example after a subclass constructor
                // replaced `Options` or after the list was previously empty.
                if (!Options.SelectedAnimationId.HasValue && _armature.Animations.Count > 0)
                {
                    Options.SelectedAnimationId = _armature.Animations[0].Id;
                }

                if (_armature.Animations.Count > 0)
                {
                    ImGui.TextUnformatted("Animation");
                    ImGui.SetNextItemWidth(-1);
                    // The null-forgiving access relies on the step above, which guarantees an id
                    // whenever at least one animation exists.
                    ArmatureAnimation selectedAnimation =
                        _armature.GetAnimation(Options.SelectedAnimationId!.Value);
                    if (ImGui.BeginCombo("##anivoxel_meshed_options_side_panel_animation_combo",
                            selectedAnimation.Name))
                    {
                        foreach (ArmatureAnimation animation in _armature.Animations)
                        {
                            if (ImGui.Selectable(animation.Name, animation.Id == Options.SelectedAnimationId))
                            {
                                Options.SelectedAnimationId = animation.Id;
                            }
                        }
                        ImGui.EndCombo();
                    }

                    if (Options.Mode == ExportMode.SingleFrame)
                    {
                        ImGui.TextUnformatted("Frame");

                        ImGui.PushItemWidth(-1);
                        // `InputInt` edits a local copy, so the clamped value is what gets stored.
                        // For example, with `FrameLength` 24, typing 30 stores 24 and typing 0
                        // stores 1.
                        int frame = Options.Frame;
                        if (ImGui.InputInt("##anivoxel_meshed_options_side_panel_options.Frame_input", ref frame))
                        {
                            Options.Frame = Math.Min(Math.Max(1, frame), selectedAnimation.FrameLength);
                        }
                        ImGui.PopItemWidth();
                    }
                }
            }
            
            ImGui.NewLine();
        }
    }
    
    /// <summary>
    /// Returns the live object rather than a snapshot, so later edits in the panel still affect it.
    /// </summary>
    public override ExportOptions GetExportOptions()
    {
        return Options;
    }
    
    private void _drawUpAxis()
    {
        ImGui.TextUnformatted("Up-Axis");
        ImGui.SetNextItemWidth(-1);
        if (Options.UpAndHandednessFixed)
        {
            ImGui.BeginDisabled();
        }
        // The closed combo shows the enum member name as its label.
        if (ImGui.BeginCombo("##anivoxel_meshed_options_side_panel_axis_combo", Options.UpAxis.ToString()))
        {
            if (ImGui.Selectable("Y", Options.UpAxis == AxisType.Y))
            {
                Options.UpAxis = AxisType.Y;
            }
            if (ImGui.Selectable("Z", Options.UpAxis == AxisType.Z))
            {
                Options.UpAxis = AxisType.Z;
            }
            
            ImGui.EndCombo();
        }
        ImGuiUtils.Tooltip("The up axis of the exported model(s)");
        if (Options.UpAndHandednessFixed)
        {
            ImGui.EndDisabled();
        }
    }

    private void _drawHandedness()
    {
        ImGui.TextUnformatted("Handedness");
        ImGui.SetNextItemWidth(-1);
        if (Options.UpAndHandednessFixed)
        {
            ImGui.BeginDisabled();
        }
        if (ImGui.BeginCombo("##anivoxel_meshed_options_side_panel_options.Handedness_combo", _getHandednessLabel(Options.Handedness)))
        {
            if (ImGui.Selectable("Left", Options.Handedness == HandednessType.Left))
            {
                Options.Handedness = HandednessType.Left;
            }
            if (ImGui.Selectable("Right", Options.Handedness == HandednessType.Right))
            {
                Options.Handedness = HandednessType.Right;
            }
            
            ImGui.EndCombo();
        }
        ImGuiUtils.Tooltip("The handedness orientation of the exported model(s)");
        if (Options.UpAndHandednessFixed)
        {
            ImGui.EndDisabled();
        }
    }

    /// <summary>
    /// Every value other than Left is labelled "Right".
    /// </summary>
    private static string _getHandednessLabel(HandednessType handedness)
    {
        return handedness switch
        {
            HandednessType.Left => "Left",
            _ => "Right"
        };
    }

    private void _drawMeshing()
    {
        ImGui.TextUnformatted("Meshing");
        ImGui.SetNextItemWidth(-1);
        if (ImGui.BeginCombo("##anivoxel_meshed_options_side_panel_options.Meshing_combo", _getMeshingLabel(Options.Meshing)))
        {
            if (ImGui.Selectable(_getMeshingLabel(MeshingType.VoxelQuads), Options.Meshing == MeshingType.VoxelQuads))
            {
                Options.Meshing = MeshingType.VoxelQuads;
            }
            if (ImGui.Selectable(_getMeshingLabel(MeshingType.Greedy), Options.Meshing == MeshingType.Greedy))
            {
                Options.Meshing = MeshingType.Greedy;
            }
            
            ImGui.EndCombo();
        }
    }

    /// <summary>
    /// Every value other than Greedy is labelled "Voxel Quads".
    /// </summary>
    private static string _getMeshingLabel(MeshingType meshing)
    {
        return meshing == MeshingType.Greedy ? "Greedy" : "Voxel Quads";
    }
    
    private void _drawMode()
    {
        ImGui.TextUnformatted("Mode");
        ImGui.SetNextItemWidth(-1);

        // With no animations, this clears the selected id and forces Model on every draw, then
        // disables the combo so the mode cannot be changed.
        bool empty = _armature.Animations.Count == 0;
        if (empty)
        {
            Options.SelectedAnimationId = null;
            Options.Mode = ExportMode.Model;
            ImGui.BeginDisabled();
        }
        if (ImGui.BeginCombo("##anivoxel_meshed_options_side_panel_options.Mode_combo", _getModeLabel(Options.Mode)))
        {
            if (ImGui.Selectable(_getModeLabel(ExportMode.AllAnimations), Options.Mode == ExportMode.AllAnimations))
            {
                Options.Mode = ExportMode.AllAnimations;
            }
            if (ImGui.Selectable(_getModeLabel(ExportMode.SingleAnimation), Options.Mode == ExportMode.SingleAnimation))
            {
                Options.Mode = ExportMode.SingleAnimation;
            }
            if (ImGui.Selectable(_getModeLabel(ExportMode.SingleFrame), Options.Mode == ExportMode.SingleFrame))
            {
                Options.Mode = ExportMode.SingleFrame;
            }
            if (ImGui.Selectable(_getModeLabel(ExportMode.Model), Options.Mode == ExportMode.Model))
            {
                Options.Mode = ExportMode.Model;
            }
            
            ImGui.EndCombo();
        }

        if (empty)
        {
            ImGui.EndDisabled();
        }
    }

    /// <summary>
    /// Model, and any value not listed, falls back to "Plain Model".
    /// </summary>
    private static string _getModeLabel(ExportMode mode)
    {
        return mode switch
        {
            ExportMode.AllAnimations => "All Animations",
            ExportMode.SingleAnimation => "Single Animation",
            ExportMode.SingleFrame => "Single Frame",
            _ => "Plain Model"
        };
    }
}
