/*
 * Undoable change to a bone's Color property. It stores the id plus both colours, and Undo and
 * Redo each fetch the bone by id and write the old or new colour.
 */
using IxraLio;
using IxraLio.Editor.Edits;

namespace AniVoxel.Edits;

public class ChangeBoneColorAction : EditAction<EditorState>
{
    private readonly int _boneId;
    private readonly Color _newColor;
    private readonly Color _previousColor;

    public ChangeBoneColorAction(int boneId, Color previousColor, Color newColor)
    {
        _boneId = boneId;
        _previousColor = previousColor;
        _newColor = newColor;
    }

    public override void Undo(EditorState state)
    {
        state.Model.Armature.GetBone(_boneId).Color = _previousColor;
    }

    public override void Redo(EditorState state)
    {
        state.Model.Armature.GetBone(_boneId).Color = _newColor;
    }
}
