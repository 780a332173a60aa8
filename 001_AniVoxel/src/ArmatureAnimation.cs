/*
 * Stores one animation's timing along with its per-bone and per-mesh graph series; the series are
 * created on demand and copied in full when the animation is duplicated into an armature.
 */
namespace AniVoxel;

public class ArmatureAnimation(Armature armature, int id, string name)
{
    public readonly Armature Armature = armature;
    public readonly int Id = id;
    public string Name = name;
    public int Fps = 2;
    public int FrameLength = 10;

    public readonly Dictionary<int, BoneGraphSeriesCollection> BoneGraphs = new();
    public int BoneGraphCount => BoneGraphs.Count;
    public IEnumerable<int> BoneGraphKeys => BoneGraphs.Keys;

    public readonly Dictionary<int, MeshGraphSeriesCollection> MeshGraphs = new();
    public int MeshGraphCount => MeshGraphs.Count;
    public IEnumerable<int> MeshGraphKeys => MeshGraphs.Keys;

    /// <summary>
    /// With an explicit id, the copy is appended straight to the target armature's list; otherwise
    /// AddAnimation picks the next id. In both cases the name gains a " (copy)" suffix and each
    /// series collection is copied with the new animation as its owner.
    /// </summary>
    public ArmatureAnimation Copy(Armature armature, int? id = null)
    {
        ArmatureAnimation animation;

        if (id is not null)
        {
            animation = new ArmatureAnimation(armature, (int)id, Name + " (copy)");
            armature.Animations.Add(animation);
        }
        else
        {
            animation = armature.AddAnimation(Name + " (copy)");
        }

        animation.FrameLength = FrameLength;
        animation.Fps = Fps;

        foreach (var key in BoneGraphs)
            animation.BoneGraphs[key.Key] = key.Value.Copy(animation);

        foreach (var key in MeshGraphs)
            animation.MeshGraphs[key.Key] = key.Value.Copy(animation);

        return animation;
    }

    /// <summary>
    /// Creates an empty collection the first time a bone is asked for. Just reading a bone's graphs
    /// therefore makes Armature.GetBoneFrameTransform treat that bone as animated.
    /// </summary>
    public BoneGraphSeriesCollection GetBoneGraphs(int boneId)
    {
        if (!BoneGraphs.ContainsKey(boneId))
            BoneGraphs[boneId] = new BoneGraphSeriesCollection(this, boneId);

        return BoneGraphs[boneId];
    }

    public MeshGraphSeriesCollection GetMeshGraphs(int meshId)
    {
        if (!MeshGraphs.ContainsKey(meshId))
            MeshGraphs[meshId] = new MeshGraphSeriesCollection(this, meshId);

        return MeshGraphs[meshId];
    }
}
