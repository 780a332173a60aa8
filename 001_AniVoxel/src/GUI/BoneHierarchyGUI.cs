/*
 * Draws the editor's "Armature" window with ImGui: the model's meshes, a recursive bone tree, a
 * property panel for the selected bone, and a list plus property panel for animations. Every
 * section reads and writes the shared EditorState, which holds the selection and hover ids, the
 * model and its armature, the dirty flag and the undo/redo stack. Render lays the sections out in
 * a fixed order, so a bone selected in the tree this frame is already shown by the bone panel
 * below it. Drag and text edits keep the value from before the edit in _initialEditValues when the
 * first change arrives. When ImGui reports the widget deactivated after an edit, that stored value
 * and the final value become one undo action. Bone split and delete, and mesh voxel reassignment,
 * are registered as actions and applied through Redo only after the affected tree node has been
 * popped.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using IxraLio;
using IxraLio.Collections;
using AniVoxel.Edits;
using IxraLio.Editor;
using IxraLio.Editor.Edits;
using IxraLio.Editor.ImGuiDatatypes;
using IxraLio.Editor.ImOOP;
using IxraLio.Utilities;
using IxraLio.Voxels;
using ImGuiNET;
using Math = System.Math;

namespace AniVoxel.GUI;

public class BoneHierarchyGUI {
    /// <summary>
    /// Integer inputs for frames per second and total frames. Both have Min 1, and the code also
    /// applies Math.Max(1, …) before storing a value.
    /// </summary>
    private readonly ImOOPInputInt _animationFpsInputInt;
    private readonly ImOOPInputInt _animationFrameLengthInputInt;

    /// <summary>
    /// One pending edit per EditValues key. Item1 is the value from before the edit. Item2 is an
    /// optional reference: the bone id for name edits, otherwise null. Because TryAdd keeps the
    /// first entry, only the value captured on the first change frame of an edit survives.
    /// </summary>
    private readonly Dictionary<EditValues, (object, object)> _initialEditValues = new();
    private readonly ImOOPInputDragFloat _boneLengthDragFloat;

    private readonly ImOOPInputDragFloat3 _boneOffsetDragFloat3;
    private readonly ImOOPInputDragFloat3 _boneRotationDragFloat3;
    private readonly EditorState _state;
    /// <summary>
    /// ImGui ids for the section title frames. They are filled on the first Render call, and
    /// _createdIds records that this has been done.
    /// </summary>
    private uint _animationSettingsTitleBgId;
    private uint _animationsTitleBgId;

    private uint _boneHierarchyTitleBgId;
    private uint _boneSettingsTitleBgId;
    private bool _createdIds;
    private uint _meshesTitleBgId;

    /// <summary>
    /// Only widget settings are configured here, and no ImGui call is made directly, so the ids and
    /// window state are left to Render.
    /// </summary>
    public BoneHierarchyGUI(EditorState state) {
        _state = state;

        _boneOffsetDragFloat3 = new ImOOPInputDragFloat3();
        _boneRotationDragFloat3 = new ImOOPInputDragFloat3();
        // Bone length drags in steps of 0.5 and is held between 0.1 and 999999. AlwaysClamp also
        // clamps values typed in directly, so a bone can never get a zero or negative length from
        // this widget.
        _boneLengthDragFloat = new ImOOPInputDragFloat {
            Speed = 0.5f,
            Min = 0.1f,
            Max = 999999,
            SliderFlags = ImGuiSliderFlags.AlwaysClamp
        };
        _animationFpsInputInt = new ImOOPInputInt {
            Min = 1
        };
        _animationFrameLengthInputInt = new ImOOPInputInt {
            Min = 1
        };
    }

    /// <summary>
    /// Draws the whole window. It has to run while an ImGui frame is being built, because every
    /// call in it targets the current ImGui context and ID stack.
    /// </summary>
    public void Render() {
        // The title ids are hashed once, on the first frame, against the ID stack that is current
        // at that point, and are then reused.
        if (!_createdIds) {
            _meshesTitleBgId = ImGui.GetID("anivoxel_meshes_title_bg");
            _boneHierarchyTitleBgId = ImGui.GetID("anivoxel_bone_hierarchy_title_bg");
            _boneSettingsTitleBgId = ImGui.GetID("anivoxel_bone_settings_title_bg");
            _animationsTitleBgId = ImGui.GetID("anivoxel_animations_title_bg");
            _animationSettingsTitleBgId = ImGui.GetID("anivoxel_animation_settings_title_bg");

            _createdIds = true;
        }

        // ImGui requires End to be paired with Begin even when Begin returns false, which is why
        // End sits outside this block.
        if (ImGui.Begin("Armature", ImGuiWindowFlags.NoMove)) {
            // Keeps the docked Armature node at least 400 pixels wide; -1 is passed for the other
            // dimension.
            ImGuiUtils.EnforceDockNodeMinSize(_state.ArmatureNodeId, 400, -1);

            _layoutMeshesSettings();
            _layoutHierarchySettings();
            _layoutBoneSettings();
            _layoutAnimationSettings();
        }

        ImGui.End();
    }

    /// <summary>
    /// Draws a fixed 24-pixel-high blue title bar. A sizeX of -1 fills the available width; callers
    /// pass a smaller width to leave room for buttons on the same line.
    /// </summary>
    private void _layoutHeader(uint id, string title, int sizeX = -1) {
        ImGuiUtils.PushStyleColor(ImGuiCol.FrameBg, Theme.Blue.Base);
        if (ImGui.BeginChildFrame(id, new Vector2(sizeX, 24))) {
            ImGui.TextUnformatted(title);
        }

        // EndChildFrame and PopStyleColor run whatever BeginChildFrame returned, keeping the ImGui
        // stacks balanced.
        ImGui.EndChildFrame();
        ImGui.PopStyleColor();
    }

    /// <summary>
    /// Lists meshes as leaf tree nodes, each with a visibility toggle and a context menu for bone
    /// assignment and hull reduction.
    /// </summary>
    private void _layoutMeshesSettings() {
        _layoutHeader(_meshesTitleBgId, "Meshes");

        // Hover is rebuilt every frame: it is cleared here and set again only if a mesh row is
        // hovered below.
        _state.HoveredMeshId = null;

        var treeNodeFlags = ImGuiTreeNodeFlags.AllowItemOverlap | ImGuiTreeNodeFlags.Leaf | ImGuiTreeNodeFlags.FramePadding | ImGuiTreeNodeFlags.SpanFullWidth;
        var ids = _state.Model.MeshIds;
        // Sorting makes the list appear in ascending mesh id order.
        Array.Sort(ids);

        foreach (var meshId in ids) {
            var mesh = _state.Model[meshId];
            // The extra vertical frame padding is meant only for the tree node row, so it is
            // popped right after TreeNodeEx.
            ImGui.PushStyleVar(ImGuiStyleVar.FramePadding, new Vector2(0, 4));
            if (ImGui.TreeNodeEx($"{Icons.Entity.Text()} {mesh.Name} [{mesh.Id}]##anivoxel_mesh_treenode_{meshId}", treeNodeFlags)) {
                ImGui.PopStyleVar();
                if (ImGui.IsItemHovered()) _state.HoveredMeshId = mesh.Id;
                // Positions the two 57-pixel-wide-area buttons at the right edge of the content
                // region, on the same row as the mesh name.
                ImGui.SameLine(ImGui.GetWindowContentRegionMax().X - 57);
                var visibilityIcon = mesh.Visibility switch {
                    ModelEditorVisibility.AlwaysVisible => Icons.Eye,
                    ModelEditorVisibility.AlwaysHidden => Icons.EyeSlash,
                    _ => Icons.EyeInv
                };
                if (ImGuiUtils.Button($"{visibilityIcon.Text()}##anivoxel_mesh_treenode_{meshId}_eye_button", EditorGUI.ViewportButtonSize, tooltipText: null)) {
                    // Steps the visibility to the next of three enum values, wrapping from 2 back
                    // to 0, and flags the model for rebuild.
                    mesh.Visibility = (ModelEditorVisibility)(((int)mesh.Visibility + 1) % 3);
                    _state.ModelStateDirty = true;
                }

                ImGui.SameLine();
                // The popup name is the same for every mesh, but the open tree node has pushed its
                // own id, so each mesh gets a separate popup.
                if (ImGuiUtils.Button($"{Icons.ThreeDot.Text()}##anivoxel_mesh_treenode_{meshId}_three_dots_button", EditorGUI.ViewportButtonSize, tooltipText: null))
                    ImGui.OpenPopup("##anivoxel_mesh_context_menu_popup");

                // Holds the reassignment action so it can be applied after TreePop, once this mesh
                // row has finished drawing.
                EditAction<EditorState>? redoNoActiveBone = null;
                if (ImGui.BeginPopup("##anivoxel_mesh_context_menu_popup")) {
                    if (!_state.SelectedBoneId.HasValue) ImGui.BeginDisabled();
                    // Disabled while no bone is selected, so SelectedBoneId!.Value below is only
                    // reached when a bone is selected.
                    if (ImGuiUtils.Button($"{Icons.Crosshair.Text()} Assign to Active Bone", new Vector2(200, 0), false, Theme.Blue)) {
                        List<VoxelAssignmentAction> voxelAssignments = new();
                        var enumerator = mesh.Voxels.Iterator;
                        while (enumerator.MoveNext()) {
                            // One action per voxel, recording the mesh, the voxel's current bone,
                            // the target bone and its grid position, so undo can restore each
                            // voxel's previous bone.
                            voxelAssignments.Add(new VoxelAssignmentAction(mesh.Id, enumerator.Current.Value.BoneId, _state.SelectedBoneId!.Value, enumerator.Current.Position.X, enumerator.Current.Position.Y, enumerator.Current.Position.Z));
                        }

                        // All per-voxel changes are grouped into one multi-edit action, so a
                        // single undo reverts the whole mesh.
                        redoNoActiveBone = new VoxelAssignmentMultiEditAction(voxelAssignments);
                        _state.UndoRedo.RegisterAction(redoNoActiveBone);
                        _state.ModelStateDirty = true;
                        ImGui.CloseCurrentPopup();
                    }

                    ImGuiUtils.Tooltip("Assign all voxels of this mesh to the currently selected bone");
                    if (!_state.SelectedBoneId.HasValue) ImGui.EndDisabled();

                    if (ImGuiUtils.Button($"{Icons.Entity.Text()} Voxel Hull", new Vector2(200, 0), false, Theme.Blue)) {
                        // The voxel grid is reduced first and the relations are rebuilt
                        // afterwards, because the relations are derived from the changed grid.
                        VoxelHull.ReduceVoxelGridToHulls(mesh.Voxels);
                        mesh.UpdateVoxelRelations();
                        _state.ModelStateDirty = true;
                        ImGui.CloseCurrentPopup();
                    }

                    ImGuiUtils.Tooltip("Remove every voxel inside this mesh leaving only the hull");

                    ImGui.EndPopup();
                }

                ImGui.TreePop();
                // Redo is what applies the reassignment in this method; it is null-guarded because
                // the button is usually not pressed.
                redoNoActiveBone?.Redo(_state);
            }
        }
    }

    /// <summary>
    /// Draws a separator and header, then the bone tree starting from the armature's root bone.
    /// </summary>
    private void _layoutHierarchySettings() {
        ImGui.NewLine();
        ImGuiUtils.Separator(color: Color.White);
        ImGui.NewLine();

        _layoutHeader(_boneHierarchyTitleBgId, "Bone Hierarchy");

        // Hover is cleared only while the mouse is outside the viewport. Otherwise the value
        // already in the state is kept, though hovering a tree row below can still overwrite it.
        if (!_state.IsMouseInViewport) _state.HoveredBoneId = null;

        _layoutHierarchyBoneTreeNode(_state.Model.Armature.RootBone);
    }

    /// <summary>
    /// Draws one bone and recurses into its children. Unsafe is needed to read the drag-and-drop
    /// payload pointer.
    /// </summary>
    private unsafe void _layoutHierarchyBoneTreeNode(Bone bone) {
        // Children are found by scanning every bone for a matching ParentId, so each call walks
        // the whole bone dictionary.
        List<int> childBones = new();
        foreach (var b in _state.Model.Armature.Bones.Values)
            if (b.ParentId == bone.Id)
                childBones.Add(b.Id);

        var treeNodeFlags = ImGuiTreeNodeFlags.AllowItemOverlap | ImGuiTreeNodeFlags.DefaultOpen | ImGuiTreeNodeFlags.OpenOnArrow | ImGuiTreeNodeFlags.FramePadding | ImGuiTreeNodeFlags.SpanFullWidth;
        // The row is highlighted when the bone is either selected or hovered, whether the hover
        // came from this tree or from elsewhere.
        if (_state.SelectedBoneId == bone.Id || _state.HoveredBoneId == bone.Id) treeNodeFlags |= ImGuiTreeNodeFlags.Selected;
        // A bone with no children is drawn as a leaf so it shows no expand arrow.
        if (childBones.IsEmpty())
            treeNodeFlags |= ImGuiTreeNodeFlags.Leaf;

        // Bone id 1 is treated as the root throughout this method. It gets no separator above it,
        // cannot be dragged, and has no mirror or remove options.
        if (bone.Id != 1) ImGui.Separator();
        // If TreeNodeEx returns false, the else branch at the end pops this style var instead.
        ImGui.PushStyleVar(ImGuiStyleVar.FramePadding, new Vector2(0, 4));
        if (ImGui.TreeNodeEx($"{Icons.Crosshair.Text()} {bone.Name}##anivoxel_bone_treenode_{bone.Id}", treeNodeFlags)) {
            ImGui.PopStyleVar();

            if (ImGui.IsItemHovered()) _state.HoveredBoneId = bone.Id;
            // The click is captured right after the tree node so that later widgets on the row,
            // such as the "…" button, don't change which item ImGui considers last.
            var wasClicked = ImGui.IsItemFocused() && ImGui.IsItemClicked();

            // _setupBoneDragDropPayload ends the drag source itself, so it is only called after
            // BeginDragDropSource returned true.
            if (bone.Id != 1 && ImGui.BeginDragDropSource()) _setupBoneDragDropPayload(bone);
            EditAction<EditorState>? boneOperationAction = null;
            if (ImGui.BeginDragDropTarget()) {
                var data = ImGui.AcceptDragDropPayload("##anivoxel_dragdrop_bone_payload");
                // A payload is only returned on the frame the drop happens. It holds a single int,
                // the dragged bone's id, written by _setupBoneDragDropPayload.
                if (data.NativePtr != null) {
                    var id = *(int*)data.Data;

                    if (!_state.Model.Armature.IsChildOf(id, bone.Id)) {
                        var assignBone = _state.Model.Armature.GetBone(id);
                        // The action is built with the bone's old parent before ParentId is
                        // overwritten, so undo can restore it.
                        _state.UndoRedo.RegisterAction(new ChangeBoneParentAction(id, assignBone.ParentId, bone.Id));
                        assignBone.ParentId = bone.Id;
                    }
                }

                ImGui.EndDragDropTarget();
            }

            // Right-aligns the context menu button 25 pixels from the content edge.
            ImGui.SameLine(ImGui.GetWindowContentRegionMax().X - 25);
            if (ImGuiUtils.Button(Icons.ThreeDot.Text(), EditorGUI.ViewportButtonSize, tooltipText: null)) {
                ImGui.OpenPopup("##anivoxel_bone_context_menu_popup");
            } else if (wasClicked) {
                // Clicking the selected bone deselects it; clicking any other bone selects it. For
                // example, with bone 3 selected, clicking 3 gives null and clicking 4 gives 4.
                _state.SelectedBoneId = _state.SelectedBoneId != bone.Id ? bone.Id : null;
                // With voxel assignment shown, the model is re-rendered because the highlighted
                // bone changed.
                if (_state.VoxelAssignmentActive) _state.ModelStateDirty = true;
            }

            // As with meshes, the open tree node's pushed id scopes this popup to the current
            // bone.
            if (ImGui.BeginPopup("##anivoxel_bone_context_menu_popup")) {
                if (ImGuiUtils.Button($"{Icons.Add.Text()} Add Child Bone", new Vector2(140, 0), false, Theme.Green)) {
                    // The name argument is evaluated before AddBone runs, so it uses the id
                    // GetNextBoneId reports before the bone is added.
                    var newBone = _state.Model.Armature.AddBone(bone.Id, $"New Bone {_state.Model.Armature.GetNextBoneId()}");
                    _state.SelectedBoneId = newBone.Id;
                    // The action records the new bone's id, parent, name and length so it can be
                    // recreated on redo.
                    _state.UndoRedo.RegisterAction(new CreateBoneAction(newBone.Id, newBone.ParentId!.Value, newBone.Name, newBone.Length));
                    if (_state.VoxelAssignmentActive) _state.ModelStateDirty = true;
                    ImGui.CloseCurrentPopup();
                }

                ImGuiUtils.Tooltip("Creates a new bone and add it as a child to this bone");

                ImGui.SameLine();
                if (ImGuiUtils.Button($"{Icons.Split.Text()} Split Bone", new Vector2(140, 0), false, Theme.Blue)) {
                    // The split is registered now but applied through boneOperationAction after
                    // the children are drawn, so the armature is not changed while this subtree is
                    // still being laid out.
                    SplitBoneAction? redo = new(bone.Id);
                    _state.UndoRedo.RegisterAction(redo);
                    boneOperationAction = redo;
                    ImGui.CloseCurrentPopup();
                }

                ImGuiUtils.Tooltip("Split this bone in half");

                // Everything below, including mirroring and removal, is hidden for the root bone;
                // that also keeps bone.ParentId!.Value below from being read for it.
                if (bone.Id != 1) {
                    var style = ImGui.GetStyle();
                    Vector2 mirrorButtonSize = new(41, 0);
                    ImGui.TextUnformatted($"{Icons.Mirror.Text()} Mirror Bone");
                    // Starts the axis buttons after the 140-pixel label column plus two item
                    // spacings, lining them up with the second column of buttons.
                    ImGui.SameLine(140 + style.ItemSpacing.X * 2);
                    if (ImGuiUtils.Button("YZ##anivoxel_bone_context_menu_mirror_yz", mirrorButtonSize, false, Theme.Green)) {
                        _state.MirrorUtils.MirrorBone(bone, MirrorUtils.Axes.YZ);
                        ImGui.CloseCurrentPopup();
                    }

                    ImGuiUtils.Tooltip("Creates a duplicate of this bone mirrored along the parent bone YZ plane");
                    // While an axis button is hovered, the mirror plane is shown as a preview of
                    // where the duplicate will land.
                    if (ImGui.IsItemHovered()) {
                        _state.MirrorUtils.ShowMirrorAxesPlane(bone, MirrorUtils.Axes.YZ);
                    }

                    ImGui.SameLine();
                    if (ImGuiUtils.Button("XZ##anivoxel_bone_context_menu_mirror_xz", mirrorButtonSize, false, Theme.Green)) {
                        _state.MirrorUtils.MirrorBone(bone, MirrorUtils.Axes.XZ);
                        ImGui.CloseCurrentPopup();
                    }

                    ImGuiUtils.Tooltip("Creates a duplicate of this bone mirrored along the parent bone XZ plane");
                    if (ImGui.IsItemHovered()) {
                        _state.MirrorUtils.ShowMirrorAxesPlane(bone, MirrorUtils.Axes.XZ);
                    }

                    ImGui.SameLine();
                    if (ImGuiUtils.Button("XY##anivoxel_bone_context_menu_mirror_xy", mirrorButtonSize, false, Theme.Green)) {
                        _state.MirrorUtils.MirrorBone(bone, MirrorUtils.Axes.XY);
                        ImGui.CloseCurrentPopup();
                    }

                    ImGuiUtils.Tooltip("Creates a duplicate of this bone mirrored along the parent bone XY plane");
                    if (ImGui.IsItemHovered()) {
                        _state.MirrorUtils.ShowMirrorAxesPlane(bone, MirrorUtils.Axes.XY);
                    }

                    ImGui.TextUnformatted($"{Icons.Mirror.Text()} Mirror Hierarchy");
                    ImGui.SameLine(140 + style.ItemSpacing.X * 2);
                    if (ImGuiUtils.Button("YZ##anivoxel_bone_context_menu_mirror_hierarchy_yz", mirrorButtonSize, false, Theme.Green)) {
                        // Same three axes as above, but the whole subtree under this bone is
                        // duplicated.
                        _state.MirrorUtils.MirrorBoneHierarchy(bone, MirrorUtils.Axes.YZ);
                        ImGui.CloseCurrentPopup();
                    }

                    ImGuiUtils.Tooltip("Creates a duplicate of this bone and all of its children mirrored along the parent bone YZ plane");
                    if (ImGui.IsItemHovered()) {
                        _state.MirrorUtils.ShowMirrorAxesPlane(bone, MirrorUtils.Axes.YZ);
                    }

                    ImGui.SameLine();
                    if (ImGuiUtils.Button("XZ##anivoxel_bone_context_menu_mirror_hierarchy_xz", mirrorButtonSize, false, Theme.Green)) {
                        _state.MirrorUtils.MirrorBoneHierarchy(bone, MirrorUtils.Axes.XZ);
                        ImGui.CloseCurrentPopup();
                    }

                    ImGuiUtils.Tooltip("Creates a duplicate of this bone and all of its children mirrored along the parent bone XZ plane");
                    if (ImGui.IsItemHovered()) {
                        _state.MirrorUtils.ShowMirrorAxesPlane(bone, MirrorUtils.Axes.XZ);
                    }

                    ImGui.SameLine();
                    if (ImGuiUtils.Button("XY##anivoxel_bone_context_menu_mirror_hierarchy_xy", mirrorButtonSize, false, Theme.Green)) {
                        _state.MirrorUtils.MirrorBoneHierarchy(bone, MirrorUtils.Axes.XY);
                        ImGui.CloseCurrentPopup();
                    }

                    ImGuiUtils.Tooltip("Creates a duplicate of this bone and all of its children mirrored along the parent bone XY plane");
                    if (ImGui.IsItemHovered()) {
                        _state.MirrorUtils.ShowMirrorAxesPlane(bone, MirrorUtils.Axes.XY);
                    }

                    if (ImGuiUtils.Button($"{Icons.Delete.Text()} Remove Bone\n(Assign to Parent)", new Vector2(140, 0), false, Theme.Red)) {
                        // Deletes the subtree and hands its voxels to this bone's parent. Like the
                        // split, it is applied after the recursion.
                        DeleteBoneHierarchyEditAction? redo = new(_state, bone.Id, bone.ParentId!.Value);
                        _state.UndoRedo.RegisterAction(redo);
                        boneOperationAction = redo;
                        ImGui.CloseCurrentPopup();
                    }

                    ImGuiUtils.Tooltip("Removes this bone and all of its children\nand all assigned voxels are reassigned to this bone's parent");

                    ImGui.SameLine();
                    if (ImGuiUtils.Button($"{Icons.Delete.Text()} Remove Bone\n(Assign to Root)", new Vector2(140, 0), false, Theme.Red)) {
                        // Same removal, but the voxels go to bone id 1, the root.
                        DeleteBoneHierarchyEditAction? redo = new(_state, bone.Id, 1);
                        _state.UndoRedo.RegisterAction(redo);
                        boneOperationAction = redo;
                        ImGui.CloseCurrentPopup();
                    }

                    ImGuiUtils.Tooltip("Removes this bone and all of its children\nand all assigned voxels are reassigned to the root bone");
                }

                ImGui.EndPopup();
            }

            // Children are drawn in the order of the id list gathered at the top, and each is
            // looked up again by id.
            foreach (var child in childBones) _layoutHierarchyBoneTreeNode(_state.Model.Armature.Bones[child]);

            ImGui.TreePop();
            // Applies a pending split or delete only after TreePop, once the bone's node and all
            // its descendants have been emitted for this frame.
            boneOperationAction?.Redo(_state);
        } else {
            // A collapsed node pops the padding pushed for it as well.
            ImGui.PopStyleVar();
        }
    }

    /// <summary>
    /// ImGui copies the payload bytes into its own storage, so a one-int stack buffer only has to
    /// live for the SetDragDropPayload call.
    /// </summary>
    private unsafe void _setupBoneDragDropPayload(Bone bone) {
        int* data = stackalloc int[1];
        *data = bone.Id;
        ImGui.SetDragDropPayload("##anivoxel_dragdrop_bone_payload", (nint)data, sizeof(int));
        ImGui.EndDragDropSource();
    }

    /// <summary>
    /// Shown only while a bone is selected. Each field writes to the bone live and records a single
    /// undo action when the widget is released.
    /// </summary>
    private void _layoutBoneSettings() {
        if (_state.SelectedBoneId.HasValue) {
            // Indexes the bone dictionary directly, so SelectedBoneId must refer to a bone that
            // exists.
            var bone = _state.Model.Armature.Bones[_state.SelectedBoneId.Value];

            ImGui.NewLine();
            ImGuiUtils.Separator(color: Color.White);
            ImGui.NewLine();

            _layoutHeader(_boneSettingsTitleBgId, $"Bone ID [{bone.Id}]");

            ImGui.TextUnformatted("Name");
            ImGui.SameLine(80);

            ImGui.PushItemWidth(-1);
            ImGui.PushStyleVar(ImGuiStyleVar.FrameRounding, 6);
            ImGui.PushStyleVar(ImGuiStyleVar.FrameBorderSize, 1);
            ImGui.PushStyleVar(ImGuiStyleVar.FramePadding, new Vector2(8, 3));
            var boneName = bone.Name;
            // The bone id is stored alongside the first captured name. If the selection moves to
            // another bone mid-edit, the stored id no longer matches, and the active id is cleared
            // instead of writing the text into the wrong bone.
            if (ImGui.InputText("##anivoxel_bone_name_input", ref boneName, 1000)) {
                var reference = _pushInitialEditValue(EditValues.BoneName, bone.Name, bone.Id).Item2;
                if (reference == bone.Id)
                    bone.Name = boneName;
                else
                    ImGuiExt.ClearActiveID();
            }

            ImGui.PopStyleVar(3);
            // The rename action uses the stored bone id rather than the current selection. No
            // action is recorded when the text ends unchanged.
            if (ImGui.IsItemDeactivatedAfterEdit()) {
                var (prevName, id) = _popInitialEditValue<string, int>(EditValues.BoneName);
                if (prevName != boneName) _state.UndoRedo.RegisterAction(new RenameBoneAction(id, prevName, boneName));
            }

            ImGui.PopItemWidth();

            ImGui.TextUnformatted("Length");
            ImGui.SameLine(80);

            ImGui.PushItemWidth(-1);
            // Splits the width after the 80-pixel label column into thirds. For example, with a
            // content max of 400, btnWidth is (400 - 80) / 3 ≈ 106.7, and the color buttons occupy
            // the last third.
            var axisWidth = ImGui.GetWindowContentRegionMax().X;
            var btnWidth = (axisWidth - 80) / 3;
            var btnPadding = ImGui.GetStyle().FramePadding.X / 2;
            var length = bone.Length;
            // On the first change frame the pre-drag length is stored; later frames leave it
            // alone. Dragging 2.0 to 2.5 therefore yields one action from 2.0 to 2.5 on release.
            if (_boneLengthDragFloat.Render(ref length)) {
                _pushInitialEditValue(EditValues.BoneLength, bone.Length);
                bone.Length = length;
            }

            if (ImGui.IsItemDeactivatedAfterEdit())
                _state.UndoRedo.RegisterAction(new ChangeBoneLengthAction(bone.Id, _popInitialEditValue<float>(EditValues.BoneLength), length));
            ImGui.PopItemWidth();

            ImGui.TextUnformatted("Color");
            // Aligns the color button to the start of the rightmost third, offset by half the
            // frame padding.
            ImGui.SameLine(axisWidth - btnWidth + btnPadding);
            ImGui.PushStyleVar(ImGuiStyleVar.FrameRounding, 6);
            ImGui.PushStyleVar(ImGuiStyleVar.FrameBorderSize, 1);
            var colorVec = bone.Color.ToSystemVector3();
            // The swatch only opens the popup; the actual editing happens in the ColorPicker3
            // inside it.
            if (ImGui.ColorButton("##anivoxel_bone_color_input", bone.Color.ToSystemVector4(), ImGuiColorEditFlags.NoInputs, new Vector2(btnWidth - btnPadding * 2, 0))) ImGui.OpenPopup("##anivoxel_bone_color_input_popup");
            ImGui.PopStyleVar(2);

            if (ImGui.BeginPopup("##anivoxel_bone_color_input_popup")) {
                // Uses the same capture-on-first-change and record-on-release pattern as the other
                // fields, with the old color stored under BoneColor.
                if (ImGui.ColorPicker3("##anivoxel_bone_color_input_picker", ref colorVec)) {
                    _pushInitialEditValue(EditValues.BoneColor, bone.Color);
                    bone.Color = new Color(colorVec);
                }

                if (ImGui.IsItemDeactivatedAfterEdit())
                    _state.UndoRedo.RegisterAction(new ChangeBoneColorAction(bone.Id, _popInitialEditValue<Color>(EditValues.BoneColor), new Color(colorVec)));
                ImGui.EndPopup();
            }

            ImGui.TextUnformatted("Voxel Assignment Color");
            ImGui.SameLine(axisWidth - btnWidth + btnPadding);
            ImGui.PushStyleVar(ImGuiStyleVar.FrameRounding, 6);
            ImGui.PushStyleVar(ImGuiStyleVar.FrameBorderSize, 1);
            var assignmentColorVec = bone.AssignmentColor.ToSystemVector3();
            if (ImGui.ColorButton("##anivoxel_bone_assignment_color_input", bone.AssignmentColor.ToSystemVector4(), ImGuiColorEditFlags.NoInputs, new Vector2(btnWidth - btnPadding * 2, 0))) ImGui.OpenPopup("##anivoxel_bone_assignment_color_input_popup");
            ImGui.PopStyleVar(2);

            if (ImGui.BeginPopup("##anivoxel_bone_assignment_color_input_popup")) {
                if (ImGui.ColorPicker3("##anivoxel_bone_assignment_color_input_picker", ref assignmentColorVec)) {
                    _pushInitialEditValue(EditValues.BoneAssignmentColor, bone.AssignmentColor);
                    bone.AssignmentColor = new Color(assignmentColorVec);
                    // Unlike the bone color, the assignment color also marks the model dirty, so
                    // the voxel display is redrawn.
                    _state.ModelStateDirty = true;
                }

                if (ImGui.IsItemDeactivatedAfterEdit())
                    _state.UndoRedo.RegisterAction(new ChangeBoneAssignmentColorAction(bone.Id, _popInitialEditValue<Color>(EditValues.BoneAssignmentColor), new Color(assignmentColorVec)));
                ImGui.EndPopup();
            }

            ImGui.TextUnformatted("Offset");
            ImGui.SameLine(80);

            ImGui.PushItemWidth(-1);
            var offset = bone.Offset;
            // Offset and rotation use the same pattern, and a fresh Vector3 is built from the
            // edited value before it is assigned to the bone.
            if (_boneOffsetDragFloat3.Render(ref offset)) {
                _pushInitialEditValue(EditValues.BoneOffset, bone.Offset);
                bone.Offset = new Vector3(offset);
            }

            if (ImGui.IsItemDeactivatedAfterEdit())
                _state.UndoRedo.RegisterAction(new ChangeBoneOffsetAction(bone.Id, _popInitialEditValue<Vector3>(EditValues.BoneOffset), new Vector3(offset)));

            ImGui.PopItemWidth();

            ImGui.TextUnformatted("Rotation");
            ImGui.SameLine(80);

            ImGui.PushItemWidth(-1);
            var rotation = bone.Rotation;
            if (_boneRotationDragFloat3.Render(ref rotation)) {
                _pushInitialEditValue(EditValues.BoneRotation, bone.Rotation);
                bone.Rotation = new Vector3(rotation);
            }

            if (ImGui.IsItemDeactivatedAfterEdit())
                _state.UndoRedo.RegisterAction(new ChangeBoneRotationAction(bone.Id, _popInitialEditValue<Vector3>(EditValues.BoneRotation), new Vector3(rotation)));
            ImGui.PopItemWidth();
        }
    }

    /// <summary>
    /// Draws the animation list with its add button and, when an animation is active, that
    /// animation's header, duplicate and delete buttons, name, fps and frame count.
    /// </summary>
    private void _layoutAnimationSettings() {
        ImGui.NewLine();
        ImGuiUtils.Separator(color: Color.White);
        ImGui.NewLine();

        List<ArmatureAnimation> animations = _state.Model.Armature.Animations;

        _layoutHeader(_animationsTitleBgId, "Animations", (int)(ImGui.GetWindowContentRegionMax().X - 37));

        ImGui.SameLine(ImGui.GetWindowContentRegionMax().X - 25);
        if (ImGuiUtils.Button(Icons.Add.Text(), EditorGUI.ViewportButtonSize, false, Theme.Green)) {
            // The new animation is selected and then recorded with the id AddAnimation returned.
            _state.SelectedAnimationId = _state.Model.Armature.AddAnimation("unnamed").Id;
            _state.UndoRedo.RegisterAction(new CreateAnimationAction(_state.SelectedAnimationId.Value, "unnamed"));
        }

        ImGuiUtils.Tooltip("Create a new animation");

        // The list height is one row more than the animation count, capped at six rows. For
        // example, 2 animations give 3 rows and 10 animations give 6.
        Vector2 listSize = new(-1, Math.Min(6, animations.Count + 1) * ImGui.GetTextLineHeightWithSpacing());
        if (ImGui.BeginListBox("##anivoxel_animations_listbox", listSize)) {
            foreach (var animation in animations) {
                var isSelected = _state.ActiveAnimation == animation;
                // Clicking the active animation deselects it and marks the model dirty; clicking
                // any other animation selects it.
                if (ImGui.Selectable($"[{animation.Id}] {animation.Name}##anivoxel_animations_listbox_item{animation.Id}", isSelected)) {
                    if (isSelected) {
                        _state.SelectedAnimationId = null;
                        _state.ModelStateDirty = true;
                    } else {
                        _state.SelectedAnimationId = animation.Id;
                    }
                }

                // Gives keyboard navigation a starting point on the active entry.
                if (isSelected) ImGui.SetItemDefaultFocus();
            }

            ImGui.EndListBox();
        }

        if (_state.ActiveAnimation != null) {
            var windowX = (int)ImGui.GetWindowContentRegionMax().X;
            var shortWidth = windowX - 37;
            var mediumWidth = windowX - 65;
            var longWidth = windowX - 25;
            var animation = _state.ActiveAnimation;

            ImGui.NewLine();
            ImGuiUtils.Separator(color: Color.White);
            ImGui.NewLine();

            _layoutHeader(_animationSettingsTitleBgId, $"Animation ID [{animation.Id}]", mediumWidth);

            ImGui.SameLine(windowX - 53);
            // Copies the animation into the armature, selects the copy and records both ids for
            // undo.
            if (ImGuiUtils.Button(Icons.Copy.Text(), EditorGUI.ViewportButtonSize, animations.IsEmpty() || _state.ActiveAnimation == null, Theme.Green)) {
                var newAnimation = animation.Copy(_state.Model.Armature);
                _state.SelectedAnimationId = newAnimation.Id;
                _state.UndoRedo.RegisterAction(new CopyAnimationAction(animation.Id, newAnimation.Id));
            }

            ImGuiUtils.Tooltip("Duplicate animation");

            ImGui.SameLine(windowX - 25);
            if (ImGuiUtils.Button(Icons.Delete.Text(), EditorGUI.ViewportButtonSize, animations.IsEmpty() || _state.ActiveAnimation == null, Theme.Red)) {
                // Before removal, every bone's graph series is snapshot into arrays per
                // GraphBoneSeriesKey, so undo can rebuild the curves.
                Dictionary<int, Dictionary<GraphBoneSeriesKey, Vector2[]>> graphBoneSeries = new();
                foreach (var entry in animation.BoneGraphs)
                    graphBoneSeries[entry.Key] = new Dictionary<GraphBoneSeriesKey, Vector2[]>(Enum.GetValues<GraphBoneSeriesKey>().Select(e => new KeyValuePair<GraphBoneSeriesKey, Vector2[]>(e, entry.Value[e].ToArray())));

                // The action is registered before RemoveAnimation and the selection is cleared
                // afterwards, so no removed animation stays selected.
                _state.UndoRedo.RegisterAction(new DeleteAnimationAction(animation.Id, animation.Fps, animation.FrameLength, animation.Name, graphBoneSeries));
                _state.Model.Armature.RemoveAnimation(animation);
                _state.SelectedAnimationId = null;
            }

            ImGuiUtils.Tooltip("Remove animation");

            ImGui.TextUnformatted("Name");
            ImGui.SameLine(120);
            ImGui.PushItemWidth(-1);
            ImGui.PushStyleVar(ImGuiStyleVar.FrameRounding, 6);
            ImGui.PushStyleVar(ImGuiStyleVar.FrameBorderSize, 1);
            ImGui.PushStyleVar(ImGuiStyleVar.FramePadding, new Vector2(8, 3));
            var animationName = animation.Name;
            // Same capture-on-first-change pattern as the bone name, without a reference, since
            // the animation is always the active one.
            if (ImGui.InputText("##anivoxel_animation_name_input", ref animationName, 1000)) {
                _pushInitialEditValue(EditValues.AnimationName, animation.Name);
                animation.Name = animationName;
            }

            ImGui.PopStyleVar(3);
            if (ImGui.IsItemDeactivatedAfterEdit()) {
                var prevAnimationName = _popInitialEditValue<string>(EditValues.AnimationName);
                if (prevAnimationName != animationName) _state.UndoRedo.RegisterAction(new RenameAnimationAction(animation.Id, prevAnimationName, animationName));
            }

            ImGui.PopItemWidth();

            ImGui.TextUnformatted("Frames per Sec");
            ImGui.SameLine(120);
            ImGui.PushItemWidth(shortWidth - 120 + ImGui.GetStyle().FramePadding.X * 2);
            var fps = animation.Fps;
            // fps is clamped to at least 1 both when stored and when recorded, so undo never sees
            // a value below 1.
            if (_animationFpsInputInt.Render(ref fps)) {
                _pushInitialEditValue(EditValues.AnimationFps, animation.Fps);
                animation.Fps = Math.Max(1, fps);
            }

            // No action is recorded if the edit ends on the same value it started with.
            if (ImGui.IsItemDeactivatedAfterEdit()) {
                var prevFps = _popInitialEditValue<int>(EditValues.AnimationFps);
                var newFps = Math.Max(1, fps);
                if (prevFps != newFps) _state.UndoRedo.RegisterAction(new ChangeAnimationFpsAction(animation.Id, prevFps, newFps));
            }

            ImGui.PopItemWidth();

            ImGui.TextUnformatted("Total Frames");
            ImGui.SameLine(120);
            ImGui.PushItemWidth(shortWidth - 120 + ImGui.GetStyle().FramePadding.X * 2);
            var frameLength = animation.FrameLength;
            if (_animationFrameLengthInputInt.Render(ref frameLength)) {
                _pushInitialEditValue(EditValues.AnimationFrameLength, animation.FrameLength);
                animation.FrameLength = Math.Max(1, frameLength);
            }

            if (ImGui.IsItemDeactivatedAfterEdit()) {
                var prevFrameLength = _popInitialEditValue<int>(EditValues.AnimationFrameLength);
                var newFrameLength = Math.Max(1, frameLength);
                // The scale-timeline option only runs when the length actually changed, so
                // prevFrameLength is at least 1 here and the division is defined.
                if (prevFrameLength != newFrameLength) {
                    _state.UndoRedo.RegisterAction(new ChangeAnimationFrameLengthAction(animation.Id, prevFrameLength, newFrameLength));
                    if (_state.ScaleTimelineOnLengthEdit) {
                        // The float cast avoids integer division. For example, going from 10 to 15
                        // frames gives 1.5 rather than 1.
                        var scale = (float)newFrameLength / prevFrameLength;
                        foreach (var entry in animation.BoneGraphs)
                        foreach (var e in Enum.GetValues<GraphBoneSeriesKey>()) {
                            var series = entry.Value[e];
                            // Walks each series from the last point index down to the first.
                            for (var index = series.PointCount - 1; index >= 0; --index) {
                                var point = series.GetPoint(index);
                                // Frame 1 is the fixed anchor. With scale 2, a point at x=1 stays
                                // at 1 and a point at x=10 moves to (10-1)*2+1 = 19; the y values
                                // are unchanged.
                                series.Move(index, new Vector2((point.X - 1) * scale + 1, point.Y));
                            }
                        }
                    }
                }
            }

            ImGui.PopItemWidth();

            ImGui.SameLine(longWidth);
            // One toggle button whose icon and color show the current scaling setting; clicking it
            // flips ScaleTimelineOnLengthEdit.
            if (_state.ScaleTimelineOnLengthEdit) {
                if (ImGuiUtils.Button($"{Icons.LengthScalingOn.Text()}##anivoxel_animation_frame_length_scale_toggle", EditorGUI.ViewportButtonInputSize, false, Theme.Accent)) _state.ScaleTimelineOnLengthEdit = false;
            } else {
                if (ImGuiUtils.Button($"{Icons.LengthScalingOff.Text()}##anivoxel_animation_frame_length_scale_toggle", EditorGUI.ViewportButtonInputSize, false, Theme.Grey)) _state.ScaleTimelineOnLengthEdit = true;
            }

            ImGuiUtils.Tooltip("Toggle whether the timelines in this animation are\nscaled with the changed total frames or not");
        }
    }

    /// <summary>
    /// Stores the value only if no edit is pending for this key. Repeated calls during one drag
    /// keep the first, pre-edit value, and null fills the reference slot.
    /// </summary>
    private void _pushInitialEditValue<T>(EditValues key, T value) {
        _initialEditValues.TryAdd(key, (value!, (null as object)!));
    }

    /// <summary>
    /// Like the single-value overload, but it returns the stored pair. On later frames of the same
    /// edit the caller gets back the value and reference captured at the start, not the arguments
    /// it passed.
    /// </summary>
    private (T1, T2) _pushInitialEditValue<T1, T2>(EditValues key, T1 value, T2 reference) {
        (T1, T2) tuple = (value, reference);
        if (!_initialEditValues.TryAdd(key, tuple))
            (value, reference) = ((T1, T2))_initialEditValues[key];
        return (value, reference);
    }

    /// <summary>
    /// Returns the pre-edit value and clears the slot for the next edit. It must follow a push for
    /// the same key; otherwise the Dictionary indexer throws KeyNotFoundException.
    /// </summary>
    private T _popInitialEditValue<T>(EditValues key) {
        var value = (T)_initialEditValues[key].Item1;
        _initialEditValues.Remove(key);
        return value;
    }

    /// <summary>
    /// Returns both the pre-edit value and the stored reference, then frees the key. The same
    /// push-first rule applies.
    /// </summary>
    private (T, S) _popInitialEditValue<T, S>(EditValues key) {
        var value = (T)_initialEditValues[key].Item1;
        var reference = (S)_initialEditValues[key].Item2;
        _initialEditValues.Remove(key);
        return (value, reference);
    }
}
