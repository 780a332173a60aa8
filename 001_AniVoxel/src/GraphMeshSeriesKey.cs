/*
 * Names the two per-mesh graph series: visibility and smear frame.
 */
namespace AniVoxel;

public enum GraphMeshSeriesKey
{
    Visibility,
    SmearFrame
}
