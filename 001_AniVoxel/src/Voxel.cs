/*
 * Voxel holds an id, a material id and a mutable bone id; Clone copies all three into a new Voxel.
 */
namespace AniVoxel;

public class Voxel : ICloneable
{
    public readonly int Id;
    public readonly int MaterialId;
    public int BoneId;

    public Voxel(int id, int materialId, int boneId)
    {
        Id         = id;
        MaterialId = materialId;
        BoneId     = boneId;
    }

    public object Clone()
    {
        return new Voxel(Id, MaterialId, BoneId);
    }
}
