using System.Collections.Generic;
using System.Globalization;
using IxraLio;
using IxraLio.Editor;
using IxraLio.Editor.ImOOP;
using AniVoxel.Edits;
using ImGuiNET;
using Vector2 = System.Numerics.Vector2;

namespace AniVoxel.GUI
{
    /// <summary>
    /// GUI for the keyframe editor
    /// </summary>
    public class KeyframeEditorGUI
    {
        /// <summary>
        /// These colours style chips at frames that are not keyframes, so keyframes stand out
        /// against them.
        /// </summary>
        private static readonly Color InactiveBorder = Color.FromHex("#4C4C4C");
        private static readonly Color InactiveText = Color.FromHex("#666666");

        private static readonly ThemeColor InactiveBlue = new(
            Color.FromHex("#3D3D3D"),
            Color.FromHex("#337eb5"),
            Color.FromHex("#004b82")
        );

        private static readonly ThemeColor InactiveGreen = new(
            Color.FromHex("#3D3D3D"),
            Color.FromHex("#338533"),
            Color.FromHex("#005200")
        );

        private static readonly ThemeColor InactiveRed = new(
            Color.FromHex("#3D3D3D"),
            Color.FromHex("#993341"),
            Color.FromHex("#66000e")
        );

        /// <summary>
        /// Tooltip prefixes; every series key passed to the chip layout must have an entry here, or
        /// the indexer throws.
        /// </summary>
        private static readonly Dictionary<GraphBoneSeriesKey, string> GraphSeriesKeyTooltipKeyMap = new()
        {
            { GraphBoneSeriesKey.tX, "Tx: " },
            { GraphBoneSeriesKey.tY, "Ty: " },
            { GraphBoneSeriesKey.tZ, "Tz: " },
            { GraphBoneSeriesKey.rX, "Rx: " },
            { GraphBoneSeriesKey.rY, "Ry: " },
            { GraphBoneSeriesKey.rZ, "Rz: " }
        };

        /// <summary>
        /// Bones missing from this map count as collapsed, so new bones start out folded.
        /// </summary>
        private readonly Dictionary<int, bool> _boneCollapsed = new();
        private readonly ImOOPTooltip _valueTooltip;
        private readonly EditorState _state;

        /// <summary>
        /// The popup is requested through a flag and opened outside the table, which keeps ImGui's
        /// popup ID stack consistent.
        /// </summary>
        private bool _editPointPopupOpened;
        private bool _editPointPopupShouldOpen;

        private bool _isDragging;

        /// <summary>
        /// The value typed into the edit-point popup; it is applied when Enter is pressed.
        /// </summary>
        private float _editPointValue;

        /// <summary>
        /// While a bone id is picked, hovering over other chips does not start a new pick, delete a
        /// point or show a tooltip.
        /// </summary>
        private int? _pickedBoneId;
        private GraphBoneSeriesKey? _pickedGraphSeriesKey;
        private int? _pickedPointIndex;
        private float? _pickedStartValue;

        /// <summary>
        /// ImGui 1.89 tables hold at most 64 columns; three of them are the bone columns, so longer
        /// animations show their first 61 frames.
        /// </summary>
        private const int MaxFrameColumns = 61;

        /// <summary>
        /// Value units per pixel of horizontal mouse movement while a keyframe is dragged;
        /// GraphSeries.Move rounds the result to a whole number.
        /// </summary>
        private const float DragValuePerPixel = 0.25f;

        private const string EditPointPopupId = "##anivoxel_keyframe_editor_edit_point_popup";

        /// <summary>
        /// Constructor for <c>KeyframeEditorGUI</c>
        /// </summary>
        /// <param name="state">The current editor state</param>
        public KeyframeEditorGUI(EditorState state)
        {
            _state = state;
            _valueTooltip = new ImOOPTooltip();
        }

        /// <summary>
        /// Lays out the keyframe table of the active animation, one row per bone in hierarchy
        /// order, then the edit-point popup and the keyframe drag.
        /// </summary>
        public void Render()
        {
            var animation = _state.ActiveAnimation;
            if (animation == null)
            {
                ImGui.TextUnformatted("No animation selected");
                return;
            }

            var frameLength = Math.Min(animation.FrameLength, MaxFrameColumns);
            if (ImGui.BeginTable("##anivoxel_keyframe_editor_table", 3 + frameLength,
                    ImGuiTableFlags.ScrollX | ImGuiTableFlags.ScrollY | ImGuiTableFlags.SizingFixedFit |
                    ImGuiTableFlags.RowBg))
            {
                // The bone columns and the frame numbers stay in view while scrolling.
                ImGui.TableSetupScrollFreeze(3, 1);
                ImGui.TableNextRow(ImGuiTableRowFlags.Headers);
                for (var frame = 1; frame <= frameLength; frame++)
                {
                    ImGui.TableSetColumnIndex(2 + frame);
                    if (frame == _state.CurrentFrame)
                        ImGui.TableSetBgColor(ImGuiTableBgTarget.CellBg,
                            TimelineEditorGUI.FrameHighlightColor.ToIntegerABGR());
                    ImGui.TextUnformatted(frame.ToString(CultureInfo.InvariantCulture));
                }

                _layoutHierarchyBoneRows(_state.Model.Armature.RootBone, frameLength, 0);
                ImGui.EndTable();
            }

            var popupJustOpened = false;
            if (_editPointPopupShouldOpen)
            {
                ImGui.OpenPopup(EditPointPopupId);
                _editPointPopupShouldOpen = false;
                _editPointPopupOpened = true;
                _editPointValue = _pickedStartValue!.Value;
                popupJustOpened = true;
            }

            if (ImGui.BeginPopup(EditPointPopupId))
            {
                if (popupJustOpened) ImGui.SetKeyboardFocusHere();
                ImGui.SetNextItemWidth(100);
                if (ImGui.InputFloat("Value##anivoxel_keyframe_editor_edit_point_value", ref _editPointValue, 0, 0,
                        "%.3f", ImGuiInputTextFlags.EnterReturnsTrue))
                {
                    _movePickedPoint(_editPointValue);
                    _registerPickedPointMove();
                    ImGui.CloseCurrentPopup();
                }

                ImGui.EndPopup();
            }
            else if (_editPointPopupOpened)
            {
                // The popup was closed by Enter or by a click outside it.
                _editPointPopupOpened = false;
                _resetPickedData();
            }

            if (_isDragging)
            {
                if (ImGui.IsMouseDown(ImGuiMouseButton.Left))
                {
                    _movePickedPoint(_pickedStartValue!.Value +
                                     ImGui.GetMouseDragDelta(ImGuiMouseButton.Left).X * DragValuePerPixel);
                }
                else
                {
                    _registerPickedPointMove();
                    _isDragging = false;
                    _resetPickedData();
                }
            }
        }

        /// <summary>
        /// Moves the picked keyframe to a new value at its frame.
        /// </summary>
        /// <param name="value">The new value; GraphSeries.Move rounds it to a whole number</param>
        private void _movePickedPoint(float value)
        {
            var graphSeries = _state.ActiveAnimation!.GetBoneGraphs(_pickedBoneId!.Value)[_pickedGraphSeriesKey!.Value];
            var frame = graphSeries.GetPoint(_pickedPointIndex!.Value).X;
            _pickedPointIndex = graphSeries.Move(_pickedPointIndex.Value, new IxraLio.Vector2(frame, value));
            _state.ModelStateDirty = true;
        }

        /// <summary>
        /// Registers the change of the picked keyframe from its start value as one undoable move.
        /// The frame stays, so the point keeps its index through undo and redo.
        /// </summary>
        private void _registerPickedPointMove()
        {
            var graphSeries = _state.ActiveAnimation!.GetBoneGraphs(_pickedBoneId!.Value)[_pickedGraphSeriesKey!.Value];
            var point = graphSeries.GetPoint(_pickedPointIndex!.Value);
            if (point.Y == _pickedStartValue) return;

            _state.UndoRedo.RegisterAction(new MoveGraphSeriesPointAction(
                _state.SelectedAnimationId!.Value,
                _pickedBoneId.Value,
                _pickedGraphSeriesKey.Value,
                _pickedPointIndex.Value,
                new IxraLio.Vector2(point.X, _pickedStartValue!.Value),
                _pickedPointIndex.Value,
                point
            ));
        }

        /// <summary>
        /// Resets the data of the picked points
        /// </summary>
        private void _resetPickedData()
        {
            _pickedBoneId = null;
            _pickedStartValue = null;
            _pickedPointIndex = null;
            _pickedGraphSeriesKey = null;
        }

        /// <summary>
        /// Lays out hierarchy and the keyframes of a single bone
        /// </summary>
        /// <param name="bone">The bone to lay out</param>
        /// <param name="frameLength">The total amount of frames that form the animation</param>
        /// <param name="depth">The depth of the bone inside the armature's hierarchy</param>
        private void _layoutHierarchyBoneRows(Bone bone, int frameLength, int depth)
        {
            // By default a bone is collapsed until the user toggles it or selects it.
            if (!_boneCollapsed.TryGetValue(bone.Id, out var boneSelfCollapsed)) boneSelfCollapsed = true;

            ImGui.TableNextRow();

            ImGui.TableNextColumn();

            ImGuiUtils.PushStyleColor(ImGuiCol.Button, Color.Transparent);
            ImGuiUtils.PushStyleColor(ImGuiCol.ButtonHovered, InactiveBorder);
            ImGuiUtils.PushStyleColor(ImGuiCol.ButtonActive, InactiveBorder);

            var collapseChar = boneSelfCollapsed ? '\ue01b' : '\ue028';
            if (ImGui.Button(
                    $"{collapseChar}##anivoxel_keyframe_editor_table_bone_collapse_button_{bone.Id}"))
                _boneCollapsed[bone.Id] = !boneSelfCollapsed;

            // Pops the three button colours pushed above; the count must match.
            ImGui.PopStyleColor(3);

            ImGui.TableNextColumn();

            // Indents 8 pixels per hierarchy level, so a grandchild is shifted 16 pixels.
            ImGui.SetCursorPosX(ImGui.GetCursorPosX() + depth * 8);
            if (
                ImGui.Selectable(
                    $"{bone.Name}##anivoxel_keyframe_editor_table_bone_name_selectable_{bone.Id}"))
            {
                // Clicking the selected bone again deselects and folds it, and selecting a bone
                // unfolds it.
                if (_state.SelectedBoneId == bone.Id)
                {
                    _state.SelectedBoneId = null;
                    _boneCollapsed[bone.Id] = true;
                }
                else
                {
                    _state.SelectedBoneId = bone.Id;
                    _boneCollapsed[bone.Id] = false;
                }
            }

            ImGui.TableNextColumn();
            if (!boneSelfCollapsed)
            {
                ImGui.TextUnformatted("T");
                ImGuiUtils.Tooltip("Translation X/Y/Z");
                ImGui.TextUnformatted("R");
                ImGuiUtils.Tooltip("Rotation X/Y/Z");
            }
            else
            {
                // Placeholder text keeps the column width when a bone is collapsed.
                ImGui.TextUnformatted("    ");
            }

            var currentAnimation = _state.ActiveAnimation;
            if (currentAnimation != null)
            {
                var graphs = currentAnimation.GetBoneGraphs(bone.Id);

                // Frames are numbered from 1 up to frameLength inclusive, with one table column
                // per frame.
                for (var frame = 1; frame <= frameLength; frame++)
                {
                    ImGui.TableNextColumn();

                    // Collapsed chips have no text, so they are nudged down 4 pixels to stay
                    // centred in the row.
                    if (boneSelfCollapsed) ImGui.SetCursorPosY(ImGui.GetCursorPosY() + 4);

                    _layoutGraphSeriesChip(graphs, GraphBoneSeriesKey.tX, frame,
                        Theme.Red, InactiveRed, boneSelfCollapsed);
                    ImGui.SameLine(0, 1);
                    _layoutGraphSeriesChip(graphs, GraphBoneSeriesKey.tY, frame,
                        Theme.Green, InactiveGreen, boneSelfCollapsed);
                    ImGui.SameLine(0, 1);
                    _layoutGraphSeriesChip(graphs, GraphBoneSeriesKey.tZ, frame,
                        Theme.Blue, InactiveBlue, boneSelfCollapsed);

                    // We trick the position a little bit to make it look better.
                    if (boneSelfCollapsed) ImGui.SameLine(0, 4);

                    _layoutGraphSeriesChip(graphs, GraphBoneSeriesKey.rX, frame,
                        Theme.Red, InactiveRed, boneSelfCollapsed);
                    ImGui.SameLine(0, 1);
                    _layoutGraphSeriesChip(graphs, GraphBoneSeriesKey.rY, frame,
                        Theme.Green, InactiveGreen, boneSelfCollapsed);
                    ImGui.SameLine(0, 1);
                    _layoutGraphSeriesChip(graphs, GraphBoneSeriesKey.rZ, frame,
                        Theme.Blue, InactiveBlue, boneSelfCollapsed);
                }
            }

            // Child ids are gathered first and then recursed into, giving a depth-first layout of
            // the whole subtree under this bone.
            var childBones = new List<int>();

            foreach (var armatureAdjacentBone in _state.Model.Armature.Bones.Values)
                if (armatureAdjacentBone.ParentId == bone.Id)
                    childBones.Add(armatureAdjacentBone.Id);

            // Parent links must form a tree; a cycle would recurse without end.
            foreach (var childId in childBones)
                _layoutHierarchyBoneRows(_state.Model.Armature.Bones[childId], frameLength, depth + 1);
        }

        /// <summary>
        /// Sets up the chip style for the current IMGUI rendering constructor
        /// </summary>
        /// <param name="color">The color set to display</param>
        /// <param name="borderColor">The border color</param>
        /// <param name="textColor">The text color</param>
        private static void _setupChipStyle(ThemeColor color, Color borderColor, Color textColor)
        {
            ImGui.PushStyleVar(ImGuiStyleVar.FrameRounding, 6.0f);
            ImGui.PushStyleVar(ImGuiStyleVar.FramePadding, new Vector2(6.0f, 0.0f));
            ImGui.PushStyleVar(ImGuiStyleVar.FrameBorderSize, 1.0f);
            ImGui.PushStyleVar(ImGuiStyleVar.ButtonTextAlign, new Vector2(0.5f, 0.5f));
            ImGuiUtils.PushStyleColor(ImGuiCol.Button, color.Base);
            ImGuiUtils.PushStyleColor(ImGuiCol.ButtonHovered, color.Hovered);
            ImGuiUtils.PushStyleColor(ImGuiCol.ButtonActive, color.Pressed);
            ImGuiUtils.PushStyleColor(ImGuiCol.Border, borderColor);
            ImGuiUtils.PushStyleColor(ImGuiCol.Text, textColor);
        }

        /// <summary>
        /// Lays out a bone graph series's chip
        /// </summary>
        /// <param name="graphs">The graph series collection the graph series is in</param>
        /// <param name="key">The graph series keymap to edit</param>
        /// <param name="frame">The frame the graph series will exist at</param>
        /// <param name="color">The theme color the chip will display</param>
        /// <param name="inactiveColor">The theme color used for inactive chips</param>
        /// <param name="collapsed">Whether the layout settings are collapsed</param>
        private void _layoutGraphSeriesChip(
            BoneGraphSeriesCollection graphs,
            GraphBoneSeriesKey key,
            int frame,
            ThemeColor color,
            ThemeColor inactiveColor,
            bool collapsed
        )
        {
            // GetValueAt reports whether this frame holds a keyframe and, if so, its index in the
            // series.
            var graphSeries = graphs[key];

            var value = graphSeries.GetValueAt(frame, out var isKeyframe, out var pickedIndex);

            if (isKeyframe)
                _setupChipStyle(color, color.Hovered, Color.White);
            else
                _setupChipStyle(inactiveColor, InactiveBorder, InactiveText);

            // Collapsed chips are 15 pixels wide and show no value; expanded ones are 32 pixels
            // and use one decimal, so 1.25 shows as "1.3".
            var valueStr = collapsed ? "" : value.ToString("0.#", CultureInfo.InvariantCulture);
            var clicked = ImGui.Button(
                $"{valueStr}##anivoxel_keyframe_editor_table_bone_{graphs.BoneId}_keyframe_button_{key}_frame_{frame}",
                new Vector2(collapsed ? 15 : 32, 0));

            // These counts must match the five colours and four style vars pushed in
            // _setupChipStyle.
            ImGui.PopStyleColor(5);
            ImGui.PopStyleVar(4);

            if (clicked)
            {
                if (!isKeyframe)
                {
                    // Clicking a non-key chip keys it at the currently shown value, so the curve
                    // stays the same. The index returned by Add is the one recorded for undo.
                    pickedIndex = graphSeries.Add(new IxraLio.Vector2(frame, value));
                    // This relies on an animation being selected; the null-forgiving access throws
                    // if there is none.
                    _state.UndoRedo.RegisterAction(new CreateGraphSeriesPointAction(
                        _state.SelectedAnimationId!.Value,
                        graphs.BoneId,
                        key,
                        pickedIndex.Value,
                        new IxraLio.Vector2(frame, value)
                    ));
                    _state.ModelStateDirty = true;
                }
            }
            else
            {
                // Hover actions are skipped while a point is picked, so one drag or popup cannot
                // be taken over by another chip.
                if (_pickedBoneId == null && ImGui.IsItemHovered())
                {
                    // A middle click deletes a keyframe. The index and value are saved so undo can
                    // restore the point at the same place.
                    if (ImGui.IsMouseClicked(ImGuiMouseButton.Middle))
                    {
                        if (isKeyframe && pickedIndex != null)
                        {
                            graphSeries.Remove(pickedIndex.Value);
                            _state.UndoRedo.RegisterAction(new DeleteGraphSeriesPointAction(
                                _state.SelectedAnimationId!.Value,
                                graphs.BoneId,
                                key,
                                pickedIndex.Value,
                                new IxraLio.Vector2(frame, value)
                            ));
                            _state.ModelStateDirty = true;
                        }
                    }
                    else
                    {
                        if (isKeyframe)
                        {
                            // A drag that starts on a keyframe records its start value and index,
                            // so the edit can be registered later as one undoable change.
                            if (ImGui.IsMouseDragging(ImGuiMouseButton.Left))
                            {
                                _pickedBoneId = graphs.BoneId;
                                _pickedStartValue = value;
                                _pickedPointIndex = pickedIndex;
                                _pickedGraphSeriesKey = key;
                                _isDragging = true;
                            }
                            else if (ImGui.IsMouseClicked(ImGuiMouseButton.Right))
                            {
                                _pickedBoneId = graphs.BoneId;
                                _pickedStartValue = value;
                                _pickedPointIndex = pickedIndex;
                                _pickedGraphSeriesKey = key;
                                _editPointPopupShouldOpen = true;
                            }
                        }
                    }

                    // The tooltip shows three decimals, for example "Tx: 1.250", which is finer
                    // than the chip label.
                    _valueTooltip.Label = GraphSeriesKeyTooltipKeyMap[key] +
                                          value.ToString("0.000", CultureInfo.InvariantCulture);
                    _valueTooltip.Render();
                }
            }
        }
    }
}
