/*
 * Undoable addition of a point to one graph series, found by animation id, bone id and series key.
 */
using IxraLio;
using IxraLio.Editor.Edits;

namespace AniVoxel.Edits;

public class CreateGraphSeriesPointAction : EditAction<EditorState>
{
    private readonly int _animationId;
    private readonly int _boneId;
    private readonly GraphBoneSeriesKey _boneSeriesKey;
    private readonly int _index;
    private readonly Vector2 _position;

    public CreateGraphSeriesPointAction(int animationId, int boneId, GraphBoneSeriesKey boneSeriesKey, int index,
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
        // Undo removes by index, not by position, so _index must be the index the series gives the
        // point once Redo's Add has placed it.
        state.Model.Armature.GetAnimation(_animationId).GetBoneGraphs(_boneId)[_boneSeriesKey]
            .Remove(_index);
    }

    public override void Redo(EditorState state)
    {
        state.Model.Armature.GetAnimation(_animationId).GetBoneGraphs(_boneId)[_boneSeriesKey]
            .Add(_position);
    }
}
