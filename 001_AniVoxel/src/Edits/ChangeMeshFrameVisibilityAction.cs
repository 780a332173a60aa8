/*
 * Undoable change to one mesh's visibility at a given frame of an animation, written through the
 * animation's mesh graphs with SetVisible.
 */
using IxraLio;
using IxraLio.Editor.Edits;

namespace AniVoxel.Edits;

public class ChangeMeshFrameVisibilityAction : EditAction<EditorState>
{
    private readonly int _animationId;
    private readonly int _frame;
    private readonly int _meshId;
    private readonly bool _newValue;
    private readonly bool _previousValue;

    /// <summary>
    /// The argument order is new value, then previous value; swapping them makes Undo and Redo do
    /// each other's job.
    /// </summary>
    public ChangeMeshFrameVisibilityAction(int meshId, int animationId, int frame, bool newValue, bool previousValue)
    {
        _meshId = meshId;
        _animationId = animationId;
        _frame = frame;
        _newValue = newValue;
        _previousValue = previousValue;
    }

    public override void Undo(EditorState state)
    {
        state.Model.Armature.GetAnimation(_animationId).GetMeshGraphs(_meshId).SetVisible(_frame, _previousValue);
    }

    public override void Redo(EditorState state)
    {
        state.Model.Armature.GetAnimation(_animationId).GetMeshGraphs(_meshId).SetVisible(_frame, _newValue);
    }
}
