/*
 * Undoable edit of one animation's frames-per-second. It keeps the old and new values and looks
 * the animation up by id each time; Undo writes the old value and Redo writes the new one.
 */
using IxraLio.Editor.Edits;

namespace AniVoxel.Edits;

public class ChangeAnimationFpsAction : EditAction<EditorState>
{
    private readonly int _animationId;
    private readonly int _newFps;
    private readonly int _previousFps;

    public ChangeAnimationFpsAction(int animationId, int previousFps, int newFps)
    {
        _animationId = animationId;
        _previousFps = previousFps;
        _newFps = newFps;
    }
    public override void Undo(EditorState state)
    {
        state.Model.Armature.GetAnimation(_animationId).Fps = _previousFps;
    }

    public override void Redo(EditorState state)
    {
        state.Model.Armature.GetAnimation(_animationId).Fps = _newFps;
    }
}
