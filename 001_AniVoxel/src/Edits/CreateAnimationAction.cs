/*
 * Undoable creation of an empty animation with a fixed id and name.
 */
using IxraLio.Editor.Edits;

namespace AniVoxel.Edits;

public class CreateAnimationAction : EditAction<EditorState>
{
    private readonly int _animationId;
    private readonly string _name;

    public CreateAnimationAction(int animationId, string name)
    {
        _animationId = animationId;
        _name = name;
    }

    public override void Undo(EditorState state)
    {
        // Clearing the selection first keeps it from naming the removed id; Redo re-adds the
        // animation but leaves the selection alone.
        if (state.SelectedAnimationId == _animationId)
        {
            state.SelectedAnimationId = null;
        }

        state.Model.Armature.RemoveAnimation(state.Model.Armature.GetAnimation(_animationId));
    }

    public override void Redo(EditorState state)
    {
        state.Model.Armature.Animations.Add(new ArmatureAnimation(state.Model.Armature, _animationId, _name));
    }
}
