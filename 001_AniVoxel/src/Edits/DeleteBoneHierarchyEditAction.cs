/*
 * Builds one compound edit, from the state at construction time, that deletes a bone and all its
 * descendants. It first adds a reassignment for every voxel owned by any bone in that set. It then
 * adds one DeleteBoneAction per bone, deepest first and the given bone last.
 */
using System.Collections.Generic;
using System.Linq;
using IxraLio.Editor.Edits;

namespace AniVoxel.Edits;

public class DeleteBoneHierarchyEditAction : MultiEditAction<EditorState>
{
    public DeleteBoneHierarchyEditAction(EditorState state, int boneId, int assignVoxelsToBoneId) : base([])
    {
        // Create Order to start deleting
        var boneLeafFirstOrder = new List<int>();
        var bonesToProcess = new List<int>();
        bonesToProcess.AddRange(state.Model.Armature.GetBoneChildren(boneId));
        boneLeafFirstOrder.AddRange(bonesToProcess);
        boneLeafFirstOrder.Add(boneId);
        while (bonesToProcess.Count > 0)
        {
            var newBones = new List<int>();
            foreach (var bone in bonesToProcess)
            {
                newBones.AddRange(state.Model.Armature.GetBoneChildren(bone));
            }

            // Each generation goes to the front: bone 1 with children 2 and 3, and 4 under 2,
            // gives [2, 3, 1] and then [4, 2, 3, 1].
            boneLeafFirstOrder.InsertRange(0, newBones);
            bonesToProcess = newBones;
        }

        // Create Voxel Reassignment
        foreach (var mesh in state.Model.Meshes)
        {
            mesh.Voxels.ForEach(entry =>
            {
                if (boneLeafFirstOrder.Contains(entry.Value.BoneId))
                {
                    Actions.Add(new VoxelAssignmentAction(mesh.Id, entry.Value.BoneId, assignVoxelsToBoneId,
                        entry.Position.X, entry.Position.Y, entry.Position.Z));
                }
            });
        }

        // Create actions in reverse order
        foreach (int id in boneLeafFirstOrder)
        {
            var bone = state.Model.Armature.Bones[id];
            // ParentId!.Value requires every deleted bone, the top one included, to have a parent.
            Actions.Add(new DeleteBoneAction(id, bone.Name, bone.ParentId!.Value, bone.Length, bone.Offset, bone.Rotation,
                bone.Color, bone.AssignmentColor));
        }
    }
}
