/*
 * Builds the side panel for VOX export, where the user picks the export mode and, for
 * single-animation and single-frame export, which animation and frame. Draw writes each choice
 * straight into one VOXExportOptions object, which GetExportOptions returns. The panel keeps no
 * other state between frames.
 */
using System;
using System.Numerics;
using IxraLio.Utilities;
using AniVoxel.IO;
using ImGuiNET;

namespace AniVoxel.GUI;

public class VoxExportOptionsSidePanel : ExportOptionsSidePanel {
  private readonly Armature        _armature;
  private readonly VOXExportOptions _options = new();

  public VoxExportOptionsSidePanel(Armature armature) {
    _armature = armature;

    // Preselects the first animation when there is one; the animation combo below is shown only
    // once an id is set.
    if (_armature.Animations.IsNotEmpty()) {
      _options.SelectedAnimationId = _armature.Animations[0].Id;
    }
  }

  public override void Draw() {
    if (ImGui.CollapsingHeader("Animation Options", Constants.CollapsingHeaderFlags)) {
      _drawMode();

      // GetAnimation is only reached with an id set and in a mode that exports one animation.
      if (_options.SelectedAnimationId != null &&
          (_options.Mode == ExportMode.SingleAnimation || _options.Mode == ExportMode.SingleFrame)) {
        var selectedAnimation = _armature.GetAnimation(_options.SelectedAnimationId.Value);

        ImGui.TextUnformatted("Animation");
        ImGui.SetNextItemWidth(-1);

        if (ImGui.BeginCombo("##anivoxel_meshed_options_side_panel_animation_combo", selectedAnimation.Name)) {
          foreach (var animation in _armature.Animations) {
            if (ImGui.Selectable(animation.Name, animation.Id == _options.SelectedAnimationId)) {
              _options.SelectedAnimationId = animation.Id;
            }
          }

          ImGui.EndCombo();
        }

        if (_options.Mode == ExportMode.SingleFrame) {
          ImGui.TextUnformatted("Frame");
          ImGui.PushItemWidth(-1);
          var frame = _options.Frame;
          // Only a changed value is stored, clamped to 1..FrameLength: 0 becomes 1, and 30 on a
          // 12-frame animation becomes 12.
          if (ImGui.InputInt("##anivoxel_meshed_options_side_panel_frame_input", ref frame)) {
            _options.Frame = Math.Min(Math.Max(1, frame), selectedAnimation.FrameLength);
          }
          ImGui.PopItemWidth();
        }
      }
    }
  }

  public override ExportOptions GetExportOptions() => _options;

  private void _drawMode() {
    ImGui.TextUnformatted("Mode");
    ImGui.SetNextItemWidth(-1);

    if (ImGui.BeginCombo("##anivoxel_meshed_options_side_panel_mode_combo",
                         _getModeLabel(_options.Mode))) {
      if (ImGui.Selectable(_getModeLabel(ExportMode.AllAnimations), _options.Mode == ExportMode.AllAnimations)) {
        _options.Mode = ExportMode.AllAnimations;
      }

      if (ImGui.Selectable(_getModeLabel(ExportMode.SingleAnimation), _options.Mode == ExportMode.SingleAnimation)) {
        _options.Mode = ExportMode.SingleAnimation;
      }

      if (ImGui.Selectable(_getModeLabel(ExportMode.SingleFrame), _options.Mode == ExportMode.SingleFrame)) {
        _options.Mode = ExportMode.SingleFrame;
      }

      if (ImGui.Selectable(_getModeLabel(ExportMode.Model), _options.Mode == ExportMode.Model)) {
        _options.Mode = ExportMode.Model;
      }

      ImGui.EndCombo();
    }
  }

  /// <summary>
  /// Model and any unlisted value show as Plain Model.
  /// </summary>
  private static string _getModeLabel(ExportMode mode) => mode switch {
    ExportMode.AllAnimations   => "All Animations",
    ExportMode.SingleAnimation => "Single Animation",
    ExportMode.SingleFrame     => "Single Frame",
    _                          => "Plain Model",
  };
}
