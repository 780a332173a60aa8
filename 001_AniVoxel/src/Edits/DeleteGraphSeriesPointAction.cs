/*
 * Undoable removal of one point from a bone's graph series in an animation. Redo removes the point
 * at the stored index, and Undo adds the stored position back.
 */
using IxraLio;
using IxraLio.Editor.Edits;

namespace AniVoxel.Edits;

public class DeleteGraphSeriesPointAction : EditAction<EditorState>
{
    private readonly int _animationId;
    private readonly int _boneId;
    private readonly GraphBoneSeriesKey _boneSeriesKey;
    private readonly int _index;
    private readonly Vector2 _position;

    public DeleteGraphSeriesPointAction(int animationId, int boneId, GraphBoneSeriesKey boneSeriesKey, int index,
        Vector2 position)
    {
        _animationId = animationId;
        _boneId = boneId;
        _boneSeriesKey = boneSeriesKey;
        _index = index;
        _position = position;
    }

    public override void Undo(EditorState state)
    {
        // Undo relies on Add putting the point back at _index, so that later index-based edits
        // still line up.
        state.Model.Armature.GetAnimation(_animationId).GetBoneGraphs(_boneId)[_boneSeriesKey].Add(_position);
    }

    public override void Redo(EditorState state)
    {
        state.Model.Armature.GetAnimation(_animationId).GetBoneGraphs(_boneId)[_boneSeriesKey].Remove(_index);
    }
}
