/*
 * Undoable reparenting of a bone, found by id.
 */
using IxraLio.Editor.Edits;

namespace AniVoxel.Edits;

public class ChangeBoneParentAction : EditAction<EditorState>
{
    private readonly int _boneId;
    private readonly int _newParentId;
    /// <summary>
    /// Nullable because the bone may have had no parent before, in which case Undo writes null
    /// back; Redo always sets a concrete parent id.
    /// </summary>
    private readonly int? _previousParentId;

    public ChangeBoneParentAction(int boneId, int? previousParentId, int newParentId)
    {
        _boneId = boneId;
        _previousParentId = previousParentId;
        _newParentId = newParentId;
    }

    public override void Undo(EditorState state)
    {
        state.Model.Armature.GetBone(_boneId).ParentId = _previousParentId;
    }

    public override void Redo(EditorState state)
    {
        state.Model.Armature.GetBone(_boneId).ParentId = _newParentId;
    }
}
