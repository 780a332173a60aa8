/*
 * Chooses between per-voxel quads and greedy meshing.
 */
namespace AniVoxel;

public enum MeshingType
{
    VoxelQuads,
    Greedy
}
