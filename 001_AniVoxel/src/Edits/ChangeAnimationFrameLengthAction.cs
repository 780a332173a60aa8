/*
 * Undoable edit of an animation's frame length that holds both values. Undo restores the previous
 * length and Redo applies the new one, each time fetching the animation by id rather than keeping
 * a reference to it.
 */
using IxraLio.Editor.Edits;

namespace AniVoxel.Edits;

public class ChangeAnimationFrameLengthAction : EditAction<EditorState>
{
    private readonly int _animationId;
    private readonly int _newFrameLength;
    private readonly int _previousFrameLength;

    public ChangeAnimationFrameLengthAction(int animationId, int previousFrameLength, int newFrameLength)
    {
        _animationId = animationId;
        _previousFrameLength = previousFrameLength;
        _newFrameLength = newFrameLength;
    }
    public override void Undo(EditorState state)
    {
        state.Model.Armature.GetAnimation(_animationId).FrameLength = _previousFrameLength;
    }

    public override void Redo(EditorState state)
    {
        state.Model.Armature.GetAnimation(_animationId).FrameLength = _newFrameLength;
    }
}
