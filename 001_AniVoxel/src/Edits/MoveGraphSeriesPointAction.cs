/*
 * Undoable move of a bone graph-series point, keeping its index and position from both before and
 * after the move.
 */
using IxraLio;
using IxraLio.Editor.Edits;

namespace AniVoxel.Edits;

public class MoveGraphSeriesPointAction : EditAction<EditorState>
{
    private readonly int _animationId;
    private readonly int _boneId;
    private readonly GraphBoneSeriesKey _boneSeriesKey;
    /// <summary>
    /// This is the index the point holds after the move. Undo starts from here because that is
    /// where the point sits once Redo has run.
    /// </summary>
    private readonly int _newIndex;
    private readonly Vector2 _newPosition;
    private readonly int _previousIndex;
    private readonly Vector2 _previousPosition;

    public MoveGraphSeriesPointAction(int animationId, int boneId, GraphBoneSeriesKey boneSeriesKey,
        int previousIndex,
        Vector2 previousPosition, int newIndex, Vector2 newPosition)
    {
        _animationId = animationId;
        _boneId = boneId;
        _boneSeriesKey = boneSeriesKey;
        _previousIndex = previousIndex;
        _previousPosition = previousPosition;
        _newIndex = newIndex;
        _newPosition = newPosition;
    }

    public override void Undo(EditorState state)
    {
        state.Model.Armature.GetAnimation(_animationId).GetBoneGraphs(_boneId)[_boneSeriesKey].Move(_newIndex,
            _previousPosition);
    }

    public override void Redo(EditorState state)
    {
        // For example, a point at index 1 that ends up at index 2 is moved with Move(1, new) and
        // restored with Move(2, previous).
        state.Model.Armature.GetAnimation(_animationId).GetBoneGraphs(_boneId)[_boneSeriesKey].Move(_previousIndex,
            _newPosition);
    }
}
