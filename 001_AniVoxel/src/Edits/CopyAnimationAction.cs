/*
 * Undoable duplication of an animation. Redo copies the source animation into the armature under
 * the new id and selects the copy. Undo moves the selection back to the source if the copy was
 * selected, then removes the copy.
 */
using IxraLio.Editor.Edits;

namespace AniVoxel.Edits;

public class CopyAnimationAction : EditAction<EditorState>
{
    private readonly int _animationId;
    private readonly int _copiedAnimationId;

    public CopyAnimationAction(int copiedAnimationId, int animationId)
    {
        _copiedAnimationId = copiedAnimationId;
        _animationId = animationId;
    }

    public override void Undo(EditorState state)
    {
        if (state.SelectedAnimationId == _animationId)
        {
            state.SelectedAnimationId = _copiedAnimationId;
        }

        state.Model.Armature.RemoveAnimation(state.Model.Armature.GetAnimation(_animationId));
    }

    public override void Redo(EditorState state)
    {
        state.Model.Armature.GetAnimation(_copiedAnimationId).Copy(state.Model.Armature, _animationId);
        state.SelectedAnimationId = _animationId;
    }
}
