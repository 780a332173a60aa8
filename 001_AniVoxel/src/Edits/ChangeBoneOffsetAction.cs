/*
 * Undoable change to a bone's Offset vector. Undo writes the stored previous vector and Redo
 * writes the new one, both after looking the bone up by id in the armature.
 */
using IxraLio;
using IxraLio.Editor.Edits;

namespace AniVoxel.Edits;

public class ChangeBoneOffsetAction : EditAction<EditorState>
{
    private readonly int _boneId;
    private readonly Vector3 _newOffset;
    private readonly Vector3 _previousOffset;

    public ChangeBoneOffsetAction(int boneId, Vector3 previousOffset, Vector3 newOffset)
    {
        _boneId = boneId;
        _previousOffset = previousOffset;
        _newOffset = newOffset;
    }

    public override void Undo(EditorState state)
    {
        state.Model.Armature.GetBone(_boneId).Offset = _previousOffset;
    }

    public override void Redo(EditorState state)
    {
        state.Model.Armature.GetBone(_boneId).Offset = _newOffset;
    }
}
