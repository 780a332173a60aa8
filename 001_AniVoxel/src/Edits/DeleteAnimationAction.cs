/*
 * Undoable deletion of an animation that keeps a snapshot of its id, name, fps, frame length and
 * every bone graph point, so Undo can rebuild it from values alone. Redo removes the animation
 * with the matching id from the armature's list. Undo constructs a fresh ArmatureAnimation,
 * refills one series collection per bone and appends the animation to the list.
 */
using System.Collections.Generic;
using IxraLio;
using IxraLio.Editor.Edits;

namespace AniVoxel.Edits;

public class DeleteAnimationAction : EditAction<EditorState>
{
    private readonly int _animationFps;
    private readonly int _animationFrameLength;
    private readonly int _animationId;
    private readonly string _animationName;
    /// <summary>
    /// Maps bone id to series key to that series' points, in the order they are re-added.
    /// </summary>
    private readonly Dictionary<int, Dictionary<GraphBoneSeriesKey, Vector2[]>> _boneGraphs;

    public DeleteAnimationAction(int animationId, int animationFps, int animationFrameLength,
        string animationName, Dictionary<int, Dictionary<GraphBoneSeriesKey, Vector2[]>> boneGraphs)
    {
        _animationId = animationId;
        _animationFps = animationFps;
        _animationFrameLength = animationFrameLength;
        _animationName = animationName;
        _boneGraphs = boneGraphs;
    }

    public override void Undo(EditorState state)
    {
        var animation = new ArmatureAnimation(state.Model.Armature, _animationId, _animationName)
        {
            Fps = _animationFps,
            FrameLength = _animationFrameLength
        };
        foreach (var boneGraph in _boneGraphs)
        {
            var boneSeriesCollection = new BoneGraphSeriesCollection(animation, boneGraph.Key);
            foreach (var series in boneGraph.Value)
            {
                foreach (var point in series.Value)
                {
                    boneSeriesCollection[series.Key].Add(point);
                }
            }

            animation.BoneGraphs[boneGraph.Key] = boneSeriesCollection;
        }

        state.Model.Armature.Animations.Add(animation);
    }

    public override void Redo(EditorState state)
    {
        int index = state.Model.Armature.Animations.FindIndex(a => a.Id == _animationId);
        // FindIndex returns -1 when no animation has this id, and in that case Redo does nothing.
        if (index != -1)
        {
            state.Model.Armature.Animations.RemoveAt(index);
        }
    }
}
