/*
 * Undoable change of which bone owns one voxel. The voxel is found in the mesh by its x, y, z
 * position, and its BoneId is set to the previous or new id.
 */
using IxraLio;
using IxraLio.Editor.Edits;

namespace AniVoxel.Edits;

public class VoxelAssignmentAction : EditAction<EditorState>
{
    private readonly int _meshId;
    private readonly int _newBoneId;
    private readonly int _previousBoneId;
    private readonly int _voxelX;
    private readonly int _voxelY;
    private readonly int _voxelZ;

    public VoxelAssignmentAction(int meshId, int previousBoneId, int newBoneId, int voxelX, int voxelY, int voxelZ)
    {
        _meshId = meshId;
        _previousBoneId = previousBoneId;
        _newBoneId = newBoneId;
        _voxelX = voxelX;
        _voxelY = voxelY;
        _voxelZ = voxelZ;
    }

    public override void Undo(EditorState state)
    {
        // The coordinates are stored as three ints and rebuilt into a Point3 on each call.
        state.Model[_meshId].Voxels.GetValue(new Point3(_voxelX, _voxelY, _voxelZ))
            .BoneId = _previousBoneId;
    }

    public override void Redo(EditorState state)
    {
        state.Model[_meshId].Voxels.GetValue(new Point3(_voxelX, _voxelY, _voxelZ))
            .BoneId = _newBoneId;
    }
}
