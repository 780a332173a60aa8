/*
 * Stores voxel color indices in an octree, recentering each position around the origin.
 */
using IxraLio;
using IxraLio.Collections;

namespace AniVoxel.IO.VOX;

public class VoxMesh
{
    public readonly Point3 Offset;
    public readonly Point3 Size;
    public readonly Octree<int> Voxels = new(8, 0);
    
    public VoxMesh(Point3 size)
    {
        Size = size;
        // Integer halving: size 5 gives offset 2, so x 0..4 maps to -2..2.
        Offset = new Point3(size.X / 2, size.Y / 2, size.Z / 2);
    }

    public void SetVoxelColorIndex(int x, int y, int z, int colorIndex)
    {
        Voxels.Add(new Point3(x, y, z) - Offset, colorIndex);
    }
}
