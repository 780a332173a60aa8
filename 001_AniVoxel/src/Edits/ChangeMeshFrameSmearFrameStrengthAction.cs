/*
 * Undoable change to the byte smear-frame strength of one mesh at one frame of one animation. The
 * value is written through the animation's mesh graphs with SetSmearFrameStrength.
 */
using IxraLio;
using IxraLio.Editor.Edits;

namespace AniVoxel.Edits;

public class ChangeMeshFrameSmearFrameStrengthAction : EditAction<EditorState>
{
    private readonly int _animationId;
    private readonly int _frame;
    private readonly int _meshId;
    private readonly byte _newValue;
    private readonly byte _previousValue;

    /// <summary>
    /// The new value comes before the previous one here, the reverse of the bone and animation
    /// property edits.
    /// </summary>
    public ChangeMeshFrameSmearFrameStrengthAction(int meshId, int animationId, int frame, byte newValue,
        byte previousValue)
    {
        _meshId = meshId;
        _animationId = animationId;
        _frame = frame;
        _newValue = newValue;
        _previousValue = previousValue;
    }

    public override void Undo(EditorState state)
    {
        state.Model.Armature.GetAnimation(_animationId).GetMeshGraphs(_meshId).SetSmearFrameStrength(_frame, _previousValue);
    }

    public override void Redo(EditorState state)
    {
        state.Model.Armature.GetAnimation(_animationId).GetMeshGraphs(_meshId).SetSmearFrameStrength(_frame, _newValue);
    }
}
