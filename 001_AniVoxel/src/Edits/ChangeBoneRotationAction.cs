/*
 * Undoable change to a bone's Rotation vector. Both vectors are captured at construction, and Undo
 * and Redo fetch the bone by id and overwrite Rotation with the previous or new value.
 */
using IxraLio;
using IxraLio.Editor.Edits;

namespace AniVoxel.Edits;

public class ChangeBoneRotationAction : EditAction<EditorState>
{
    private readonly int _boneId;
    private readonly Vector3 _newRotation;
    private readonly Vector3 _previousRotation;

    public ChangeBoneRotationAction(int boneId, Vector3 previousRotation, Vector3 newRotation)
    {
        _boneId = boneId;
        _previousRotation = previousRotation;
        _newRotation = newRotation;
    }

    public override void Undo(EditorState state)
    {
        state.Model.Armature.GetBone(_boneId).Rotation = _previousRotation;
    }

    public override void Redo(EditorState state)
    {
        state.Model.Armature.GetBone(_boneId).Rotation = _newRotation;
    }
}
