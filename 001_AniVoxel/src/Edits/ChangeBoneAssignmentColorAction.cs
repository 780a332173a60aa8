/*
 * Undoable change to a bone's assignment colour, which is a separate property from its Color. The
 * bone is fetched by id on each call; Undo writes the previous colour and Redo writes the new one.
 */
using IxraLio;
using IxraLio.Editor.Edits;

namespace AniVoxel.Edits;

public class ChangeBoneAssignmentColorAction : EditAction<EditorState>
{
    private readonly int _boneId;
    private readonly Color _newColor;
    private readonly Color _previousColor;

    public ChangeBoneAssignmentColorAction(int boneId, Color previousColor, Color newColor)
    {
        _boneId = boneId;
        _previousColor = previousColor;
        _newColor = newColor;
    }

    public override void Undo(EditorState state)
    {
        state.Model.Armature.GetBone(_boneId).AssignmentColor = _previousColor;
    }

    public override void Redo(EditorState state)
    {
        state.Model.Armature.GetBone(_boneId).AssignmentColor = _newColor;
    }
}
