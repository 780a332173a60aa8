/*
 * The three VOX scene node kinds: transform, group and shape.
 */
namespace AniVoxel.IO.VOX;

public enum VoxNodeType
{
    Transform,
    Group,
    Shape
}
