/*
 * Undoable bone rename that, like the animation rename, can fold later renames into itself.
 */
using IxraLio.Editor.Edits;

namespace AniVoxel.Edits;

public class RenameBoneAction : EditAction<EditorState>
{
    private readonly int _boneId;
    private readonly string _previousName;
    private string _newName;

    public RenameBoneAction(int boneId, string previousName, string newName)
    {
        _boneId = boneId;
        _previousName = previousName;
        _newName = newName;
    }

    public override void Undo(EditorState state)
    {
        state.Model.Armature.GetBone(_boneId).Name = _previousName;
    }

    public override void Redo(EditorState state)
    {
        state.Model.Armature.GetBone(_boneId).Name = _newName;
    }

    public override bool Merge(EditAction<EditorState> other)
    {
        // For the same bone with a Timestamp less than 2 above this one, it adopts the later name
        // and time, so Undo still returns to the name from before the whole chain.
        if (other is RenameBoneAction rename && rename.Timestamp - Timestamp < 2 && rename._boneId == _boneId)
        {
            Timestamp = rename.Timestamp;
            _newName = rename._newName;
            return true;
        }

        return false;
    }
}
