/*
 * Six keys that index a bone's graph series within an animation.
 */
namespace AniVoxel;

public enum GraphBoneSeriesKey
{
    tX,
    tY,
    tZ,
    rX,
    rY,
    rZ
}
