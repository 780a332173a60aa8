/*
 * Undoable creation of a bone under a parent, with a given id, name and length, and optionally an
 * offset and rotation.
 */
using IxraLio;
using IxraLio.Editor.Edits;

namespace AniVoxel.Edits;

public class CreateBoneAction : EditAction<EditorState>
{
    private readonly int _boneId;
    private readonly float _length;
    private readonly string _name;
    private readonly Vector3 _offset;
    private readonly int _parentBoneId;
    private readonly Vector3 _rotation;

    /// <summary>
    /// With this overload, offset and rotation stay at their default values.
    /// </summary>
    public CreateBoneAction(int boneId, int parentBoneId, string name, float length)
    {
        _boneId = boneId;
        _parentBoneId = parentBoneId;
        _name = name;
        _length = length;
    }

    public CreateBoneAction(int boneId, int parentBoneId, string name, float length, Vector3 offset, Vector3 rotation)
    {
        _boneId = boneId;
        _parentBoneId = parentBoneId;
        _name = name;
        _length = length;

        _offset = offset;
        _rotation = rotation;
    }

    public override void Undo(EditorState state)
    {
        if (state.SelectedBoneId == _boneId)
        {
            state.SelectedBoneId = null;
        }

        state.Model.Armature.Bones.Remove(_boneId);
    }

    public override void Redo(EditorState state)
    {
        // The indexer replaces any bone already stored under this id. The initializer then sets
        // Offset and Rotation from the stored fields, over the Vector3.Zero passed in.
        state.Model.Armature.Bones[_boneId] =
            new Bone(state.Model.Armature, _boneId, _name, _length, Vector3.Zero, _parentBoneId) { Offset = _offset, Rotation = _rotation };
    }
}
