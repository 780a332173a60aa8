/*
 * Undoable reset of one bone graph series in an animation. Redo calls Reset on the series, and
 * Undo adds the saved points back one at a time, in array order.
 */
using IxraLio;
using IxraLio.Editor.Edits;

namespace AniVoxel.Edits;

public class ResetGraphSeriesAction : EditAction<EditorState>
{
    private readonly int _animationId;
    private readonly int _boneId;
    private readonly GraphBoneSeriesKey _boneSeriesKey;
    /// <summary>
    /// Holds the points from before the reset; the array reference is kept, not copied.
    /// </summary>
    private readonly Vector2[] _points;

    public ResetGraphSeriesAction(int animationId, int boneId, GraphBoneSeriesKey boneSeriesKey,
        Vector2[] points)
    {
        _animationId = animationId;
        _boneId = boneId;
        _boneSeriesKey = boneSeriesKey;
        _points = points;
    }

    public override void Undo(EditorState state)
    {
        var graphSeries = state.Model.Armature.GetAnimation(_animationId).GetBoneGraphs(_boneId)[_boneSeriesKey];
        foreach (var point in _points)
        {
            graphSeries.Add(point);
        }
    }

    public override void Redo(EditorState state)
    {
        state.Model.Armature.GetAnimation(_animationId).GetBoneGraphs(_boneId)[_boneSeriesKey].Reset();
    }
}
