/*
 * Undoable split of a bone into two halves. Redo halves the bone, adds a new child with the same
 * halved length (length 4 becomes 2 and 2) and moves the old children under it. Undo reverses each
 * step.
 */
using IxraLio.Editor.Edits;

namespace AniVoxel.Edits;

public class SplitBoneAction : EditAction<EditorState>
{
    private readonly int _boneId;

    public SplitBoneAction(int boneId)
    {
        _boneId = boneId;
    }

    public override void Undo(EditorState state)
    {
        var bone = state.Model.Armature.Bones[_boneId];
        bone.Length *= 2;
        // Redo left the new bone as the only child, so the first child is the one to remove.
        var newBoneId = state.Model.Armature.GetBoneChildren(_boneId)[0];
        if (state.SelectedBoneId == newBoneId)
        {
            state.SelectedBoneId = null;
        }

        foreach (var exBone in state.Model.Armature.Bones.Values)
        {
            if (exBone.ParentId == newBoneId)
            {
                exBone.ParentId = _boneId;
            }
        }

        state.Model.Armature.Bones.Remove(newBoneId);
    }

    public override void Redo(EditorState state)
    {
        var bone = state.Model.Armature.Bones[_boneId];
        bone.Length *= 0.5f;
        var newBone = state.Model.Armature.AddBone(bone.Id, $"New Bone {state.Model.Armature.GetNextBoneId()}");
        newBone.Length = bone.Length;
        foreach (var exBone in state.Model.Armature.Bones.Values)
        {
            // Skipped so that the new bone is not reparented to itself.
            if (exBone.Id == newBone.Id)
            {
                continue;
            }

            if (exBone.ParentId == bone.Id)
            {
                exBone.ParentId = newBone.Id;
            }
        }
    }
}
