/*
 * Groups the six graph series, three for translation and three for rotation, that animate one bone
 * within one animation.
 */
namespace AniVoxel;

public class BoneGraphSeriesCollection
{
    public readonly ArmatureAnimation Animation;
    public readonly int BoneId;
    private readonly GraphSeries[] _series;

    public BoneGraphSeriesCollection(ArmatureAnimation animation, int boneId)
    {
        Animation = animation;
        BoneId = boneId;

        _series =
        [
            new GraphSeries(GraphBoneSeriesKey.tX, this),
            new GraphSeries(GraphBoneSeriesKey.tY, this),
            new GraphSeries(GraphBoneSeriesKey.tZ, this),
            new GraphSeries(GraphBoneSeriesKey.rX, this),
            new GraphSeries(GraphBoneSeriesKey.rY, this),
            new GraphSeries(GraphBoneSeriesKey.rZ, this)
        ];
    }

    /// <summary>
    /// Uses the key's integer value as the array index, so the order in the constructor must match
    /// the values of GraphBoneSeriesKey.
    /// </summary>
    public GraphSeries this[GraphBoneSeriesKey key] => _series[(int)key];

    public BoneGraphSeriesCollection Copy(ArmatureAnimation animation)
    {
        var series = new BoneGraphSeriesCollection(animation, BoneId);

        // The new collection's freshly built series are replaced by copies of this collection's
        // series, each reattached to the new owner.
        for (var i = 0; i < series._series.Length; i++)
            series._series[i] = _series[i].Copy(series);

        return series;
    }
}
