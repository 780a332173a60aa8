/*
 * Builds the side panel where the user picks tileset export settings. Each choice is written
 * straight into one TilesetExportOptions object, and GetExportOptions hands that object back. Draw
 * runs every frame in ImGui's immediate mode. Its first section holds format, isometric style,
 * view directions and voxel height. Its second holds the export mode and, for the single-animation
 * and single-frame modes, the animation and frame. Each helper reads the current option to show it
 * as selected and overwrites it only when a widget reports a change, so the options object is the
 * panel's only state between frames.
 */
using System;
using System.Numerics;
using IxraLio;
using IxraLio.Utilities;
using AniVoxel.IO;
using ImGuiNET;

using static AniVoxel.IO.TilesetExportOptions;

namespace AniVoxel.GUI;

public class TilesetExportOptionsSidePanel : ExportOptionsSidePanel {
  private readonly Armature _armature;
  /// <summary>
  /// Made once with the panel, and the same instance is returned by GetExportOptions, so a caller
  /// holding it sees later edits too.
  /// </summary>
  private readonly TilesetExportOptions _options = new();

  public TilesetExportOptionsSidePanel(Armature armature) {
    _armature = armature;

    // The first animation is preselected so the animation combo starts on a real entry; with no
    // animations the id keeps whatever the options object set, and the combo is shown only once an
    // id is set.
    if (_armature.Animations.IsNotEmpty()) {
      _options.SelectedAnimationId = _armature.Animations[0].Id;
    }
  }

  public override void Draw() {
    if (ImGui.CollapsingHeader("Tileset Options", Constants.CollapsingHeaderFlags)) {
      _drawFormat();
      _drawIsoFormat();
      _drawDirection();
      _drawVoxelHeight();
    }

    ImGui.NewLine();

    if (ImGui.CollapsingHeader("Animation Options", Constants.CollapsingHeaderFlags)) {
      _drawMode();

      // The animation picker only appears for modes that export one animation, and only with an id
      // set, since GetAnimation is called with it.
      if (_options.SelectedAnimationId != null &&
          (_options.Mode == ExportMode.SingleAnimation || _options.Mode == ExportMode.SingleFrame)) {
        var selectedAnimation = _armature.GetAnimation(_options.SelectedAnimationId.Value);

        ImGui.TextUnformatted("Animation");
        ImGui.SetNextItemWidth(-1);

        // The "##" label gives ImGui a hidden unique id, so the combo shows only the selected
        // animation's name as its preview.
        if (ImGui.BeginCombo("##anivoxel_tileset_options_side_panel_animation_combo", selectedAnimation.Name)) {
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
          // InputInt edits a local copy; the option changes only on the frame InputInt returns
          // true.
          var frame = _options.Frame;
          if (ImGui.InputInt("##anivoxel_tileset_options_side_panel_options.Frame_input", ref frame)) {
            // Clamped to 1..FrameLength of the chosen animation: typing 0 stores 1, and 40 on a
            // 24-frame animation stores 24.
            _options.Frame = Math.Min(Math.Max(1, frame), selectedAnimation.FrameLength);
          }
          ImGui.PopItemWidth();
        }
      }
    }
  }

  public override ExportOptions GetExportOptions() => _options;

  private void _drawFormat() {
    ImGui.TextUnformatted("Format");
    ImGui.SetNextItemWidth(-1);

    if (ImGui.BeginCombo("##anivoxel_tileset_options_side_panel_options.Format_combo",
                         _getFormatLabel(_options.Format))) {
      if (ImGui.Selectable(_getFormatLabel(TilesetFormat.Atlas), _options.Format == TilesetFormat.Atlas)) {
        _options.Format = TilesetFormat.Atlas;
      }

      if (ImGui.Selectable(_getFormatLabel(TilesetFormat.SingleImages), _options.Format == TilesetFormat.SingleImages)) {
        _options.Format = TilesetFormat.SingleImages;
      }

      ImGui.EndCombo();
    }
  }

  /// <summary>
  /// Any value other than SingleImages is labelled Atlas.
  /// </summary>
  private static string _getFormatLabel(TilesetFormat format) => format switch {
    TilesetFormat.SingleImages => "Single Images",
    _                          => "Atlas",
  };

  private void _drawIsoFormat() {
    ImGui.TextUnformatted("Isometric Format");
    ImGui.SetNextItemWidth(-1);

    if (ImGui.BeginCombo("##anivoxel_tileset_options_side_panel_options.IsoFormat_combo",
                         _getIsoFormatLabel(_options.IsoFormat))) {
      if (ImGui.Selectable(_getIsoFormatLabel(IsometricFormat.TrueIsometric),
                           _options.IsoFormat == IsometricFormat.TrueIsometric)) {
        _options.IsoFormat = IsometricFormat.TrueIsometric;
      }

      if (ImGui.Selectable(_getIsoFormatLabel(IsometricFormat.TwoByOnePixels),
                           _options.IsoFormat == IsometricFormat.TwoByOnePixels)) {
        _options.IsoFormat = IsometricFormat.TwoByOnePixels;
      }

      ImGui.EndCombo();
    }
  }

  private static string _getIsoFormatLabel(IsometricFormat format) => format switch {
    IsometricFormat.TrueIsometric => "True Isometric",
    _                             => "2:1 Pixel Isometric",
  };

  private void _drawDirection() {
    ImGui.TextUnformatted("View Directions");

    // A one-column bordered table holds one selectable row per direction; NoSavedSettings keeps
    // ImGui from storing the table's layout.
    if (ImGui.BeginTable("##anivoxel_tileset_options_side_panel_options.Direction_combo",
                         1,
                         ImGuiTableFlags.Borders  |
                         ImGuiTableFlags.NoSavedSettings)) {
      // The three grouped entries come first, then the eight single sign combinations of the axes.
      _drawDirectionRow(Direction.All);
      _drawDirectionRow(Direction.AllYn);
      _drawDirectionRow(Direction.AllYp);
      _drawDirectionRow(Direction.XpYnZp);
      _drawDirectionRow(Direction.XnYnZp);
      _drawDirectionRow(Direction.XpYnZn);
      _drawDirectionRow(Direction.XnYnZn);
      _drawDirectionRow(Direction.XpYpZp);
      _drawDirectionRow(Direction.XnYpZp);
      _drawDirectionRow(Direction.XpYpZn);
      _drawDirectionRow(Direction.XnYpZn);

      ImGui.EndTable();
    }
  }

  private void _drawDirectionRow(Direction direction) {
    ImGui.TableNextRow();
    ImGui.TableNextColumn();

    // A value with several bits counts as selected only when every one of its bits is set, so a
    // group row reads as selected only if all its directions are chosen.
    var hasValue = (_options.Directions & direction) == direction;

    if (ImGui.Selectable(_getDirectionLabel(direction), hasValue, ImGuiSelectableFlags.SpanAllColumns)) {
      // Clicking clears all bits of the row when it reads as selected and sets all of them
      // otherwise, so a partly chosen group is completed rather than cleared.
      _options.Directions = hasValue
                              ? _options.Directions &  ~direction
                              : _options.Directions |  direction;
    }
  }

  private static string _getDirectionLabel(Direction direction) => direction switch {
    Direction.XpYnZp => "X+, Y-, Z+",
    Direction.XnYnZp => "X-, Y-, Z+",
    Direction.XpYnZn => "X+, Y-, Z-",
    Direction.XnYnZn => "X-, Y-, Z-",
    Direction.XpYpZp => "X+, Y+, Z+",
    Direction.XnYpZp => "X-, Y+, Z+",
    Direction.XpYpZn => "X+, Y+, Z-",
    Direction.XnYpZn => "X-, Y+, Z-",
    Direction.AllYn  => "All from above",
    Direction.AllYp  => "All from below",
    _                => "All",
  };

  private void _drawVoxelHeight() {
    ImGui.TextUnformatted("Voxel Height");
    ImGui.PushItemWidth(-1);
    var vh = _options.VoxelHeight;

    if (ImGui.InputInt("##anivoxel_tileset_options_side_panel_options.VoxelHeight_input", ref vh)) {
      // Voxel height is kept at 1 or more; entering 0 or a negative number stores 1.
      _options.VoxelHeight = Math.Max(1, vh);
    }

    ImGui.PopItemWidth();
  }

  private void _drawMode() {
    ImGui.TextUnformatted("Mode");
    ImGui.SetNextItemWidth(-1);

    if (ImGui.BeginCombo("##anivoxel_tileset_options_side_panel_options.Mode_combo",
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
  /// Model, and any value not listed, shows as Plain Model.
  /// </summary>
  private static string _getModeLabel(ExportMode mode) => mode switch {
    ExportMode.AllAnimations   => "All Animations",
    ExportMode.SingleAnimation => "Single Animation",
    ExportMode.SingleFrame     => "Single Frame",
    _                          => "Plain Model",
  };
}
