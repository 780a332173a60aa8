/*
 * Undoable rename of an animation that can absorb later renames of the same animation.
 */
using IxraLio.Editor.Edits;

namespace AniVoxel.Edits;

public class RenameAnimationAction : EditAction<EditorState>
{
    private readonly int _animationId;
    private readonly string _previousName;
    private string _newName;

    public RenameAnimationAction(int animationId, string previousName, string newName)
    {
        _animationId = animationId;
        _previousName = previousName;
        _newName = newName;
    }

    public override void Undo(EditorState state)
    {
        state.Model.Armature.GetAnimation(_animationId).Name = _previousName;
    }

    public override void Redo(EditorState state)
    {
        state.Model.Armature.GetAnimation(_animationId).Name = _newName;
    }

    public override bool Merge(EditAction<EditorState> other)
    {
        // Merges a rename of the same animation whose Timestamp is under 2 above this one, taking
        // its new name and time while keeping this action's previous name. Renames at t=10, 11 and
        // 12.5 therefore chain into one edit.
        if (other is RenameAnimationAction rename && rename.Timestamp - Timestamp < 2 && rename._animationId == _animationId)
        {
            Timestamp = rename.Timestamp;
            _newName = rename._newName;
            return true;
        }

        return false;
    }
}
