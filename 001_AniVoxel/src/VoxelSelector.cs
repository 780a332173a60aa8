/*
 * Lets the user reassign voxels to the selected bone, either by dragging a brush circle or by
 * dragging a screen rectangle, and provides two automatic assignments. Update runs once per input
 * frame. It turns screen points into camera rays, picks the nearest voxel across visible meshes at
 * or below the layer cutoff, and collects the results in _selectedVoxels. On mouse release it
 * rewrites each voxel's BoneId and registers one undoable multi-edit. Render and RenderOverlay
 * draw the selection, the hovered mesh and the brush or rectangle from the state that Update
 * leaves behind. AutoAssignByDistance and AutoAssignByHeat relabel voxels across all meshes using
 * bone rest-pose geometry.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using IxraLio;
using AniVoxel.Edits;
using IxraLio.Collections;
using IxraLio.Editor.Edits;
using IxraLio.Graphics;
using IxraLio.Input;
using IxraLio.Platforms;
using IxraLio.Rendering;
using IxraLio.Utilities;

namespace AniVoxel
{
    public class VoxelSelector
    {
        /// <summary>
        /// Holds voxel coordinates, not per-mesh entries. Being a set, it stores a voxel only once
        /// even when several brush samples hit it.
        /// </summary>
        private readonly HashSet<Point3> _selectedVoxels = new HashSet<Point3>();
        private readonly LineBatch2D _lineBatch2D;
        private readonly EditorState _state;

        /// <summary>
        /// Set by Update and read by RenderOverlay. It is false while input is disabled, the cursor
        /// is outside the input area, or the cursor is in the excluded corner zones.
        /// </summary>
        private bool _renderOverlay;
        /// <summary>
        /// Screen positions relative to the camera input area. _paintPosition is the brush centre;
        /// the area pair holds the rectangle corners. Null means no drag is in progress.
        /// </summary>
        private Point2? _paintPosition, _startAreaSelect, _endAreaSelect;

        public VoxelSelector(EditorState state, GraphicsDevice graphicsDevice)
        {
            _state = state;
            _lineBatch2D = new LineBatch2D(graphicsDevice);
        }

        public override string ToString()
        {
            return _selectedVoxels.IsEmpty() ? "none" : string.Join(", ", _selectedVoxels);
        }

        /// <summary>
        /// Returns the voxel hit by the ray in the given octree, ignoring voxels whose y exceeds
        /// LayerCutoffHeight. Because finalStop starts null, any hit is taken, so the distance
        /// comparison never rejects it.
        /// </summary>
        public Point3? GetDebugPick(Octree<Voxel> voxels, Ray mouseRay)
        {
            Point3? finalStop = null;

            // Check for block intersection
            Point3? hit = voxels.Pick(mouseRay, (_, y, _) => y <= _state.LayerCutoffHeight);
            if (hit.HasValue)
                if (!finalStop.HasValue ||
                    (hit.Value - mouseRay.Position).LengthSquared <
                    (finalStop.Value - mouseRay.Position).LengthSquared)
                    finalStop = hit;

            return finalStop;
        }

        public void Update(InputContext input)
        {
            // Returns with all state, including _renderOverlay, unchanged unless assignment mode
            // is on and a bone is selected.
            if (!_state.VoxelAssignmentActive || !_state.SelectedBoneId.HasValue)
                return;
            if (_state.DisableViewportInput || !_state.Camera.InputArea!.Value.Contains(input.Mouse.Position))
            {
                _renderOverlay = false;
                return;
            }

            // Up raises the cutoff by one, capped at the height of the model's non-empty bounds.
            // Down lowers it, with a floor of 0. Each change marks the model state dirty.
            if (input.Keyboard.GetState(Keys.Up) == ButtonState.JustPressed)
            {
                _state.LayerCutoffHeight = Math.Min(_state.Model.NotEmptyBounds.Height, _state.LayerCutoffHeight + 1);
                _state.ModelStateDirty = true;
            }
            else if (input.Keyboard.GetState(Keys.Down) == ButtonState.JustPressed)
            {
                _state.LayerCutoffHeight = Math.Max(0, _state.LayerCutoffHeight - 1);
                _state.ModelStateDirty = true;
            }

            // Reset
            if (input.Mouse.LeftButton == ButtonState.NotPressed)
            {
                // With the button up, all drag state and the selection are dropped. A release that
                // happens while the cursor is outside the input area is never seen by the apply
                // branches, so the stale drag is discarded here instead.
                _paintPosition = null;
                _startAreaSelect = null;
                _endAreaSelect = null;
                _selectedVoxels.Clear();
                return;
            }

            // Prevent interaction with editor menu
            Point2 pos = input.Mouse.Position - _state.Camera.InputArea!.Value.Position;
            // Excluded zones, measured from the input area's top-left: a 100x100 square and a
            // 490x40 strip. Since && binds tighter than ||, being in either zone suppresses the
            // tool. Example: pos (300, 30) is in the strip and ignored, while (300, 60) is
            // handled.
            if (pos.X < 100 && pos.Y < 100 || pos.X < 490 && pos.Y < 40)
            {
                _renderOverlay = false;
                return;
            }

            _renderOverlay = true;

            // Get selected bone
            Bone bone = _state.Model.Armature.GetBone(_state.SelectedBoneId.Value);

            // Modify voxels
            if (_state.ToolState == ToolState.AssignVoxels)
            {
                // Paint circle
                if (input.Mouse.LeftButton == ButtonState.JustPressed)
                {
                    // A new stroke starts from an empty selection.
                    _selectedVoxels.Clear();
                    _paintPosition = pos;
                    _updateSelectedVoxelsFromCircle();
                }
                else if (input.Mouse.LeftButton == ButtonState.Pressed && _paintPosition.HasValue)
                {
                    _paintPosition = pos;
                    // While held, each frame samples at the new brush position without clearing.
                    // The selection therefore accumulates along the whole stroke until release.
                    _updateSelectedVoxelsFromCircle();
                }
                // Apply
                else if (input.Mouse.LeftButton == ButtonState.Released && _paintPosition.HasValue)
                {
                    // Samples once more at the last brush position before applying.
                    _updateSelectedVoxelsFromCircle();

                    // Re-assign voxels
                    List<VoxelAssignmentAction> actions = new List<VoxelAssignmentAction>();
                    // Each selected coordinate is looked up in every visible mesh. Every mesh that
                    // has a voxel at that point is reassigned, not only the one the ray picked. A
                    // voxel is changed at once, and only voxels whose bone actually differs
                    // produce an action, which records the old and new bone for undo.
                    foreach (Point3 voxelPoint in _selectedVoxels)
                        foreach (VOXAMesh mesh in _state.Model.Meshes)
                        {
                            if (mesh.Visibility == ModelEditorVisibility.AlwaysHidden)
                                continue;

                            Voxel value = mesh.Voxels.GetValue(voxelPoint);
                            if (value != null && value.BoneId != bone.Id)
                            {
                                actions.Add(new VoxelAssignmentAction(mesh.Id, value.BoneId, bone.Id, voxelPoint.X,
                                    voxelPoint.Y, voxelPoint.Z));
                                value.BoneId = bone.Id;
                            }
                        }

                    if (actions.IsNotEmpty())
                    {
                        // Registers one multi-edit per stroke, so a single undo reverts the whole
                        // stroke. Nothing is registered when no voxel changed.
                        _state.UndoRedo.RegisterAction(new VoxelAssignmentMultiEditAction(actions));
                        _state.ModelStateDirty = true;
                    }

                    // Reset
                    _paintPosition = null;
                    // Clearing the selection removes the highlight boxes as soon as the stroke is
                    // applied.
                    _selectedVoxels.Clear();
                }
            }
            else if (_state.ToolState == ToolState.AssignVoxelsArea)
            {
                // Unlike the brush, the area selection is rebuilt from scratch every frame from
                // the current rectangle.
                _selectedVoxels.Clear();

                // Start area select
                if (input.Mouse.LeftButton == ButtonState.JustPressed)
                {
                    _startAreaSelect = pos;
                    // On the press frame the rectangle has zero size, so nothing is sampled until
                    // the mouse moves.
                    _endAreaSelect = _startAreaSelect;
                }
                else if (input.Mouse.LeftButton == ButtonState.Pressed && _startAreaSelect.HasValue)
                {
                    _endAreaSelect = pos;
                    _updateSelectedVoxelsFromArea();
                }
                // Apply
                else if (input.Mouse.LeftButton == ButtonState.Released && _startAreaSelect.HasValue)
                {
                    _updateSelectedVoxelsFromArea();

                    // Re-assign voxels
                    List<VoxelAssignmentAction> actions = new List<VoxelAssignmentAction>();
                    // Uses the same reassignment and undo registration as the brush release.
                    foreach (Point3 voxelPoint in _selectedVoxels)
                        foreach (VOXAMesh mesh in _state.Model.Meshes)
                        {
                            if (mesh.Visibility == ModelEditorVisibility.AlwaysHidden)
                                continue;

                            Voxel value = mesh.Voxels.GetValue(voxelPoint);
                            if (value != null && value.BoneId != bone.Id)
                            {
                                actions.Add(new VoxelAssignmentAction(mesh.Id, value.BoneId, bone.Id, voxelPoint.X,
                                    voxelPoint.Y, voxelPoint.Z));
                                value.BoneId = bone.Id;
                            }
                        }

                    if (actions.IsNotEmpty())
                    {
                        _state.UndoRedo.RegisterAction(new VoxelAssignmentMultiEditAction(actions));
                        _state.ModelStateDirty = true;
                    }

                    // Reset
                    _startAreaSelect = null;
                    // The selection is not cleared here. It is emptied at the start of the next
                    // area-mode frame or by the button-up reset.
                    _endAreaSelect = null;
                }
            }
        }

        /// <summary>
        /// Casts ray picks on a grid of every second pixel inside the brush circle. Example: radius
        /// 4 tests x and y in {-4,-2,0,2,4}. The offset (4,2) gives 16+4=20, which exceeds 16, so
        /// it is skipped; (2,2) gives 8 and is kept. A radius of 0 samples only the centre, and a
        /// negative radius samples nothing.
        /// </summary>
        private void _updateSelectedVoxelsFromCircle()
        {
            int radiusSquared = _state.VoxelAssignmentRadius * _state.VoxelAssignmentRadius;
            for (int x = -_state.VoxelAssignmentRadius; x <= _state.VoxelAssignmentRadius; x += 2)
                for (int y = -_state.VoxelAssignmentRadius; y <= _state.VoxelAssignmentRadius; y += 2)
                    if (x * x + y * y <= radiusSquared)
                        _updateSelectedVoxelsFromScreenPosition(_paintPosition!.Value.X + x,
                            _paintPosition!.Value.Y + y);
        }

        /// <summary>
        /// Samples every second pixel of the rectangle, using Min and Max so a drag in any
        /// direction works. Upper bounds are exclusive, so a zero-width or zero-height rectangle
        /// samples nothing. Example: corners (10,5) and (4,9) scan x = 4, 6, 8 and y = 5, 7.
        /// </summary>
        private void _updateSelectedVoxelsFromArea()
        {
            for (int x = Math.Min(_startAreaSelect!.Value.X, _endAreaSelect!.Value.X);
                 x < Math.Max(_startAreaSelect.Value.X, _endAreaSelect.Value.X);
                 x += 2)
                for (int y = Math.Min(_startAreaSelect.Value.Y, _endAreaSelect.Value.Y);
                     y < Math.Max(_startAreaSelect.Value.Y, _endAreaSelect.Value.Y);
                     y += 2)
                    _updateSelectedVoxelsFromScreenPosition(x, y);
        }

        /// <summary>
        /// Takes x and y in the same input-area-relative space as Update's pos. The pick lambda's y
        /// is the voxel coordinate and shadows the parameter y; it rejects voxels above
        /// LayerCutoffHeight. Across visible meshes the hit closest to the ray origin wins, by
        /// squared distance. Each call adds at most one voxel, and a miss adds nothing.
        /// </summary>
        private void _updateSelectedVoxelsFromScreenPosition(int x, int y)
        {
            Ray ray = _state.Camera.GetScreenRay(x, y);

            Point3? finalHit = null;
            foreach (VOXAMesh mesh in _state.Model.Meshes)
            {
                if (mesh.Visibility == ModelEditorVisibility.AlwaysHidden)
                    continue;

                // Check for block intersection
                Point3? hit = mesh.Voxels.Pick(ray, (_, y, _) => y <= _state.LayerCutoffHeight);
                if (hit.HasValue)
                {
                    if (!finalHit.HasValue || (hit.Value - ray.Position).LengthSquared <
                        (finalHit.Value - ray.Position).LengthSquared)
                        finalHit = hit;
                }
            }

            if (finalHit.HasValue)
                _selectedVoxels.Add(finalHit.Value);
        }

        /// <summary>
        /// Outlines each selected voxel with a 1.1-unit box centred at its coordinate plus 0.5. It
        /// then outlines every voxel of the hovered mesh in yellow.
        /// </summary>
        public void Render(LineBatch lineBatch)
        {
            if (_selectedVoxels.IsNotEmpty())
                foreach (Point3 voxelPoint in _selectedVoxels)
                    lineBatch.DrawBoundingBox(voxelPoint.X + 0.5f, voxelPoint.Y + 0.5f, voxelPoint.Z + 0.5f, 1.1f, 1.1f,
                        1.1f);
            if (_state.HoveredMeshId.HasValue)
            {
                // The hovered mesh is drawn in full, with no layer cutoff or visibility filter
                // applied.
                IEnumerator<OctreeEntry<Voxel>> iterator = _state.Model[_state.HoveredMeshId.Value].Voxels.Iterator;
                while (iterator.MoveNext())
                    lineBatch.DrawBoundingBox(iterator.Current.Position.X + 0.5f, iterator.Current.Position.Y + 0.5f,
                        iterator.Current.Position.Z + 0.5f, 1.1f, 1.1f,
                        1.1f, Color.Yellow);
            }
        }

        /// <summary>
        /// Draws in screen space with its own begin/end pair on the private 2D batch, using the
        /// relative positions Update stored.
        /// </summary>
        public void RenderOverlay()
        {
            if (!_renderOverlay)
                return;

            if (_state.ToolState == ToolState.AssignVoxels)
            {
                if (_paintPosition.HasValue)
                {
                    _lineBatch2D.Begin();
                    // Uses the same VoxelAssignmentRadius as _updateSelectedVoxelsFromCircle, so
                    // the outline matches the sampled area.
                    _lineBatch2D.DrawCircle(_state.VoxelAssignmentRadius, _paintPosition.Value.X,
                        _paintPosition.Value.Y,
                        24, Color.Yellow);
                    _lineBatch2D.End();
                }
            }
            else if (_state.ToolState == ToolState.AssignVoxelsArea)
            {
                if (_startAreaSelect.HasValue && _endAreaSelect.HasValue)
                {
                    _lineBatch2D.Begin();
                    // Width and height are passed without normalising, so they are negative when
                    // the drag goes up or left.
                    _lineBatch2D.DrawRectangle(_startAreaSelect.Value.X, _startAreaSelect.Value.Y,
                        _endAreaSelect.Value.X - _startAreaSelect.Value.X,
                        _endAreaSelect.Value.Y - _startAreaSelect.Value.Y, Color.Yellow);
                    _lineBatch2D.End();
                }
            }
        }

        /// <summary>
        /// Assigns every voxel of every mesh, hidden meshes included, to the bone whose rest-pose
        /// segment is nearest the voxel centre (position plus 0.5). The test is strict less-than,
        /// so on a tie the first bone in dictionary order wins. With no bones, closestBoneIndex
        /// stays -1, and any voxel whose BoneId differs is set to -1. Changes are registered as one
        /// undoable edit.
        /// </summary>
        public void AutoAssignByDistance()
        {
            // Computes each rest transform once, before the per-voxel loop, rather than once per
            // voxel.
            Dictionary<Bone, Matrix> boneTransforms = new Dictionary<Bone, Matrix>();
            foreach (Bone bone in _state.Model.Armature.Bones.Values)
                boneTransforms[bone] = _state.Model.Armature.GetBoneRestTransform(bone);

            // For each voxel
            List<VoxelAssignmentAction> actions = new List<VoxelAssignmentAction>();
            foreach (VOXAMesh mesh in _state.Model.Meshes)
            {
                IEnumerator<OctreeEntry<Voxel>> iterator = mesh.Voxels.Iterator;
                while (iterator.MoveNext())
                {
                    OctreeEntry<Voxel> voxelEntry = iterator.Current;

                    // Find closest bone
                    int closestBoneIndex = -1;
                    double closestBoneDist = -1;
                    foreach (KeyValuePair<Bone, Matrix> boneTransform in boneTransforms)
                    {
                        double boneDist = BoneUtils.DistanceFromBone(boneTransform.Value, boneTransform.Key.Length,
                            voxelEntry.Position + Vector3.Half);
                        if (closestBoneIndex == -1 || boneDist < closestBoneDist)
                        {
                            // Despite the name, this holds a bone Id, not a position in the
                            // collection.
                            closestBoneIndex = boneTransform.Key.Id;
                            closestBoneDist = boneDist;
                        }
                    }

                    // Set bone
                    if (voxelEntry.Value.BoneId != closestBoneIndex)
                    {
                        actions.Add(new VoxelAssignmentAction(mesh.Id, voxelEntry.Value.BoneId, closestBoneIndex,
                            voxelEntry.Position.X, voxelEntry.Position.Y, voxelEntry.Position.Z));
                        voxelEntry.Value.BoneId = closestBoneIndex;
                    }
                }
            }

            if (actions.IsNotEmpty())
                _state.UndoRedo.RegisterAction(new VoxelAssignmentMultiEditAction(actions));
        }

        /// <summary>
        /// Runs the heat assignment for each mesh independently and merges the changes into one
        /// edit, so a single undo reverts every mesh.
        /// </summary>
        public void AutoAssignByHeat()
        {
            List<VoxelAssignmentAction> actions = [];

            foreach (VOXAMesh mesh in _state.Model.Meshes)
            {
                actions.AddRange(_autoAssignByHeat(mesh));
            }

            if (actions.IsNotEmpty())
                _state.UndoRedo.RegisterAction(new VoxelAssignmentMultiEditAction(actions));
        }

        /// <summary>
        /// Seeds weight 1 for a bone in each voxel its rest-pose segment passes through. It then
        /// repeatedly spreads weights to all 26 neighbours, multiplying by 0.95 per hop and keeping
        /// the larger value, until a full pass changes nothing. A voxel n hops from a segment gets
        /// 0.95^n: 0.95 at one hop, 0.9025 at two, about 0.599 at ten. Each voxel then takes its
        /// highest-weighted bone. Weights live only in a local octree sized to the model.
        /// </summary>
        private List<VoxelAssignmentAction> _autoAssignByHeat(VOXAMesh mesh)
        {
            // Prepare
            Dictionary<Bone, Matrix> boneTransforms = new Dictionary<Bone, Matrix>();

            // Diffusion factor
            const float factor = 0.95f;

            // Heatmap
            Octree<Dictionary<int, float>> boneWeights =
                new Octree<Dictionary<int, float>>(_state.Model.OctreeSize, null);

            // Mark voxels adjacent to bones as 1
            foreach (Bone bone in _state.Model.Armature.Bones.Values)
            {
                // boneTransforms is filled here and reused later for the distance fallback and for
                // tie-breaks.
                Matrix boneTransform = _state.Model.Armature.GetBoneRestTransform(bone);
                boneTransforms[bone] = boneTransform;

                Vector3 boneStart = Vector3.Transform(BoneUtils.Start, boneTransform);
                // The segment runs from BoneUtils.Start to BoneUtils.End scaled by the bone
                // length, both transformed into the rest pose.
                Vector3 boneEnd = Vector3.Transform(Vector3.Scale(BoneUtils.End, bone.Length), boneTransform);

                LineSegment boneSegment = new LineSegment(boneStart, boneEnd);

                // Line
                foreach (Point3 voxelPoint in mesh.Voxels.PickAll(boneSegment))
                {
                    // Several bones can seed the same voxel, and each gets its own weight of 1 in
                    // that voxel's map.
                    Dictionary<int, float> weights = boneWeights.GetValue(voxelPoint);
                    if (weights == null)
                    {
                        weights = new Dictionary<int, float>();
                        boneWeights.Add(voxelPoint, weights);
                    }

                    // No weight can exceed 1, because diffusion only multiplies by 0.95 and keeps
                    // the larger of old and new.
                    weights[bone.Id] = 1;
                }
            }

            // Repeat until no more changes
            bool finish;
            // Weights only rise and are capped by 0.95 raised to the hop count, so on a finite
            // mesh a pass eventually makes no NearlyEquals-visible change and the loop ends.
            do
            {
                finish = true;

                // Foreach voxel
                IEnumerator<OctreeEntry<Voxel>> iterator = mesh.Voxels.Iterator;
                while (iterator.MoveNext())
                {
                    OctreeEntry<Voxel> voxelEntry = iterator.Current;

                    // Check if has weights
                    Dictionary<int, float> weights = boneWeights.GetValue(voxelEntry.Position);
                    // The first pass gives every voxel of the mesh a map. Later passes therefore
                    // find a map for every existing neighbour.
                    if (weights == null)
                    {
                        weights = new Dictionary<int, float>();
                        boneWeights.Add(voxelEntry.Position, weights);
                    }

                    // Check all neighbours
                    for (int i = -1; i <= 1; i++)
                    for (int j = -1; j <= 1; j++)
                    for (int k = -1; k <= 1; k++)
                    {
                        if (i == 0 && j == 0 && k == 0) continue;
                        Point3 pos2 = voxelEntry.Position + new Point3(i, j, k);

                        // Check voxel exists
                        Voxel neighbour = mesh.Voxels.GetValue(pos2);
                        if (neighbour == null) continue;

                        // Get weights
                        Dictionary<int, float> weights2 = boneWeights.GetValue(pos2);
                        // A neighbour not yet visited in the first pass has no map. Another pass
                        // is forced so its weights still spread.
                        if (weights2 == null)
                        {
                            finish = false;
                            continue;
                        }

                        // Diffuse weights
                        foreach (KeyValuePair<int, float> neighbourBoneWeight in weights2)
                        {
                            // Older weight
                            float originalWeight;
                            // TryGetValue leaves originalWeight at 0 for a bone not yet present,
                            // so a newly reached bone normally counts as a change. Taking the
                            // maximum keeps the strongest path to each bone.
                            weights.TryGetValue(neighbourBoneWeight.Key, out originalWeight);

                            // New weight
                            float newWeight = Math.Max(neighbourBoneWeight.Value * factor, originalWeight);

                            // Check if no changes
                            if (!newWeight.NearlyEquals(originalWeight))
                                finish = false;

                            // Set new weight
                            weights[neighbourBoneWeight.Key] = newWeight;
                        }
                    }
                }
            } while (!finish);

            // Convert the generated heatmap to actual bone assignments
            List<VoxelAssignmentAction> actions = new List<VoxelAssignmentAction>();
            IEnumerator<OctreeEntry<Voxel>> entryIterator = mesh.Voxels.Iterator;
            while (entryIterator.MoveNext())
            {
                OctreeEntry<Voxel> voxelEntry = entryIterator.Current;

                // Get weights
                Dictionary<int, float> weights = boneWeights.GetValue(voxelEntry.Position);
                // Voxels in parts of the mesh that no bone segment touches end with an empty map
                // and use the nearest-bone rule from AutoAssignByDistance.
                if (weights == null || weights.IsEmpty())
                {
                    // If empty, use distance
                    // Find closest bone
                    int closestBoneIndex = -1;
                    double closestBoneDist = -1;
                    foreach (KeyValuePair<Bone, Matrix> boneTransform in boneTransforms)
                    {
                        double boneDist = BoneUtils.DistanceFromBone(boneTransform.Value, boneTransform.Key.Length,
                            voxelEntry.Position + Vector3.Half);
                        if (closestBoneIndex == -1 || boneDist < closestBoneDist)
                        {
                            closestBoneIndex = boneTransform.Key.Id;
                            closestBoneDist = boneDist;
                        }
                    }

                    // Set bone
                    if (voxelEntry.Value.BoneId != closestBoneIndex)
                    {
                        actions.Add(new VoxelAssignmentAction(mesh.Id, voxelEntry.Value.BoneId, closestBoneIndex,
                            voxelEntry.Position.X, voxelEntry.Position.Y, voxelEntry.Position.Z));
                        voxelEntry.Value.BoneId = closestBoneIndex;
                    }
                }
                else
                {
                    // Sort weights from highest to lowest
                    List<KeyValuePair<int, float>> weightSorted = weights.ToList();
                    // Sorts in descending order of weight, so index 0 holds the strongest bone.
                    weightSorted.Sort((a, b) => a.Value > b.Value ? -1 : a.Value < b.Value ? 1 : 0);
                    int maxBoneId = weightSorted[0].Key;

                    // Check duplicates
                    int duplicateCount = 0;
                    // Counts the entries after the first whose weight nearly equals the top one.
                    // Example: {2: 0.9025, 5: 0.9025, 1: 0.5} gives duplicateCount 1, so bones 2
                    // and 5 are compared by distance.
                    while (duplicateCount + 1 < weightSorted.Count &&
                           weightSorted[0].Value.NearlyEquals(weightSorted[duplicateCount + 1].Value))
                        duplicateCount++;

                    if (duplicateCount > 0)
                    {
                        // Get closest bone among the equal weights
                        int closestBoneIndex = -1;
                        double closestBoneDist = -1;
                        for (int i = 0; i <= duplicateCount; i++)
                        {
                            // Among the tied bones, the one nearest the voxel centre wins. With a
                            // strict less-than test, an exact distance tie keeps the earlier
                            // sorted entry.
                            Bone bone = _state.Model.Armature.GetBone(weightSorted[i].Key);
                            double boneDist = BoneUtils.DistanceFromBone(boneTransforms[bone], bone.Length,
                                voxelEntry.Position + Vector3.Half);
                            if (closestBoneIndex == -1 || boneDist < closestBoneDist)
                            {
                                closestBoneIndex = bone.Id;
                                closestBoneDist = boneDist;
                            }
                        }

                        maxBoneId = closestBoneIndex;
                    }

                    // Set bone
                    if (voxelEntry.Value.BoneId != maxBoneId)
                    {
                        actions.Add(new VoxelAssignmentAction(mesh.Id, voxelEntry.Value.BoneId, maxBoneId,
                            voxelEntry.Position.X, voxelEntry.Position.Y, voxelEntry.Position.Z));
                        voxelEntry.Value.BoneId = maxBoneId;
                    }
                }
            }

            // Voxels are already updated at this point; the returned list exists only to build the
            // undo edit.
            return actions;
        }
    }
}
