/*
 * Undoable change to a bone's float length. The bone is looked up by id on every Undo and Redo, so
 * the edit holds no reference to the Bone object.
 */
using IxraLio.Editor.Edits;

namespace AniVoxel.Edits;

public class ChangeBoneLengthAction : EditAction<EditorState>
{
    private readonly int _boneId;
    private readonly float _newLength;
    private readonly float _previousLength;

    public ChangeBoneLengthAction(int boneId, float previousLength, float newLength)
    {
        _boneId = boneId;
        _previousLength = previousLength;
        _newLength = newLength;
    }

    public override void Undo(EditorState state)
    {
        state.Model.Armature.GetBone(_boneId).Length = _previousLength;
    }

    public override void Redo(EditorState state)
    {
        state.Model.Armature.GetBone(_boneId).Length = _newLength;
    }
}
