/*
 * Undoable deletion of a single bone. The constructor takes a full snapshot of the bone so that
 * Undo can rebuild it with the same id, parent, length, offset, rotation and both colours.
 */
using IxraLio;
using IxraLio.Editor.Edits;

namespace AniVoxel.Edits;

public class DeleteBoneAction : EditAction<EditorState>
{
    private readonly Color _assignmentColor;
    private readonly int _boneId;
    private readonly Color _color;
    private readonly float _length;
    private readonly string _name;
    private readonly Vector3 _offset;
    /// <summary>
    /// This is a plain int, so the deleted bone must have a parent; a bone with a null ParentId
    /// cannot be described by this action.
    /// </summary>
    private readonly int _parentBoneId;
    private readonly Vector3 _rotation;

    public DeleteBoneAction(int boneId, string name, int parentBoneId, float length, Vector3 offset,
        Vector3 rotation, Color color, Color assignmentColor)
    {
        _boneId = boneId;
        _name = name;
        _parentBoneId = parentBoneId;
        _length = length;

        _offset = offset;
        _rotation = rotation;
        _color = color;
        _assignmentColor = assignmentColor;
    }

    public override void Undo(EditorState state)
    {
        var addedBone = new Bone(state.Model.Armature, _boneId, _name, _length, _offset, _parentBoneId)
        {
            Rotation = _rotation,
            Color = _color,
            AssignmentColor = _assignmentColor
        };
        state.Model.Armature.Bones[_boneId] = addedBone;
    }

    public override void Redo(EditorState state)
    {
        // Clearing the selection before removal keeps it from naming the deleted id.
        if (state.SelectedBoneId == _boneId)
        {
            state.SelectedBoneId = null;
        }

        state.Model.Armature.Bones.Remove(_boneId);
    }
}
