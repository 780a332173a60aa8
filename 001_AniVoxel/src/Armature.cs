/*
 * Holds a skeleton of bones keyed by integer id and its list of animations, and computes bone
 * matrices for the rest pose and for any time in an animation. Each bone stores only a parent id,
 * so every transform method recurses up through Bones, combining a local matrix with the parent's
 * result until it reaches a bone with no parent. A non-root bone sits at its parent's tip, because
 * the parent's length is added to its Y offset. Animated transforms read per-bone graph series
 * from ArmatureAnimation, and a bone without series falls back to its rest rotation and offset.
 */
using IxraLio;
using IxraLio.Utilities;

namespace AniVoxel;
public class Armature
{
    /// <summary>
    /// Keys are bone ids from GetNextBoneId, which hands out one past the current highest id.
    /// </summary>
    public readonly Dictionary<int, Bone> Bones = new();
    public readonly List<ArmatureAnimation> Animations = new();

    public const int RootBoneId = 1;

    public Bone RootBone => Bones[RootBoneId];

    public Bone AddDefaultRoot(float length, Vector3 offset)
    {
        Bones[RootBoneId] = new Bone(this, RootBoneId, "root", length, offset);
        return Bones[RootBoneId];
    }

    public int GetNextBoneId()
    {
        // Example: keys {1, 2, 5} give 6, and an empty armature gives 1, the root's id.
        return Bones.Count == 0 ? RootBoneId : Bones.Keys.Max() + 1;
    }

    public Bone AddBone(int parentId, string name)
    {
        var id = GetNextBoneId();
        // The new bone copies its parent's length and starts with a zero offset; a parentId that
        // is not in Bones throws from the dictionary indexer.
        var bone = new Bone(this, id, name, Bones[parentId].Length, Vector3.Zero, parentId);
        Bones[id] = bone;
        return bone;
    }

    public Bone? GetBone(int id)
    {
        return Bones.TryGetValue(id, out var bone) ? bone : null;
    }

    /// <summary>
    /// Walks up from the child's parent until it meets parentId, a bone with no parent, or the
    /// root. Example with chain 1→2→3: IsChildOf(2, 3) sees 2 at once and returns true, while
    /// IsChildOf(3, 2) stops at root 1 and returns false. Asking about the root returns true for
    /// any bone below it.
    /// </summary>
    public bool IsChildOf(int parentId, int childId)
    {
        var searchParentId = Bones[childId].ParentId;
        while (searchParentId is not null && searchParentId != parentId && searchParentId != RootBoneId)
        {
            var parent = Bones[(int)searchParentId];

            if (parent is null)
                return false;

            searchParentId = parent.ParentId;
        }

        return searchParentId == parentId;
    }

    public List<int> GetBoneChildren(int id)
    {
        return Bones.Values
                    .Where(b => b.ParentId == id)
                    .Select(b => b.Id)
                    .ToList();
    }

    public ArmatureAnimation AddAnimation(string name)
    {
        // Animation ids start at 0, where bone ids start at 1, and each new id is one past the
        // highest existing animation id.
        var id = Animations.Count == 0 ? 0 : Animations.Select(a => a.Id).Max() + 1;
        var animation = new ArmatureAnimation(this, id, name);
        Animations.Add(animation);
        return animation;
    }

    public void RemoveAnimation(ArmatureAnimation animation)
    {
        Animations.Remove(animation);
    }

    public ArmatureAnimation? GetAnimation(int? id)
    {
        if (id is not null)
        {
            for (var i = 0; i < Animations.Count; i++)
            {
                if (Animations[i].Id == id)
                    return Animations[i];
            }
        }

        return null;
    }

    /// <summary>
    /// With an animation, this multiplies the inverse of the rest transform by the frame transform
    /// at t. Without one, it returns the plain rest transform.
    /// </summary>
    public Matrix GetBoneInverseBindMatrix(ArmatureAnimation? animation, Bone bone, float t)
    {
        if (animation == null)
            return GetBoneRestTransform(bone);

        var baseInverse = Matrix.Invert(GetBoneRestTransform(bone));
        var frameTransform = GetBoneFrameTransform(animation, bone, t);
        return baseInverse * frameTransform;
    }

    /// <summary>
    /// Recurses once per ancestor, so the cost grows with the bone's depth. At each level the
    /// parent's full rest transform is multiplied after the local one.
    /// </summary>
    public Matrix GetBoneRestTransform(Bone bone)
    {
        var curr = GetRotationMat4(bone.Rotation) * GetBoneOffsetMat4(bone); // Translate before Rotate so that Rotate happens around origin
        return bone.ParentId == null ? curr : curr * GetBoneRestTransform(Bones[(int)bone.ParentId]); // Parent translate/rotate cascades down from top to bottom
    }

    public Matrix GetRotationMat4(Vector3 rotation)
    {
        // Multiplication order corresponds so that X is applied first, then Y, then Z
        return Matrix.CreateRotationZ((double)rotation.Z * MathExtensions.DegreeToRadiansFactor)
             * Matrix.CreateRotationY((double)rotation.Y * MathExtensions.DegreeToRadiansFactor)
             * Matrix.CreateRotationX((double)rotation.X * MathExtensions.DegreeToRadiansFactor);
    }

    /// <summary>
    /// Example: a child with offset (0, 0.5, 0) under a parent of length 2 gets (0, 2.5, 0), which
    /// places it past the parent's tip along Y.
    /// </summary>
    public Vector3 GetBoneOffset(Bone bone)
    {
        return bone.ParentId == null
            ? bone.Offset
            : new Vector3(bone.Offset.X, bone.Offset.Y + Bones[(int)bone.ParentId].Length, bone.Offset.Z);
    }

    /// <summary>
    /// Makes the same Y adjustment as GetBoneOffset but returns it as a translation matrix, so the
    /// two methods must stay in step.
    /// </summary>
    public Matrix GetBoneOffsetMat4(Bone bone)
    {
        return bone.ParentId == null
            ? Matrix.CreateTranslation(bone.Offset.X, bone.Offset.Y, bone.Offset.Z)
            : Matrix.CreateTranslation(bone.Offset.X, bone.Offset.Y + Bones[(int)bone.ParentId].Length, bone.Offset.Z);
    }

    public Matrix GetBoneFrameTransform(ArmatureAnimation? animation, Bone bone, float t)
    {
        if (animation == null)
            return GetBoneRestTransform(bone);

        var localRotationMat4 = GetRotationMat4(bone.Rotation);
        var localOffsetMat4 = GetBoneOffsetMat4(bone);

        // A bone with no graph series keeps its rest rotation and offset but still recurses
        // through the parent's frame transform, so it follows animated ancestors. Calling
        // ArmatureAnimation.GetBoneGraphs adds an entry and moves the bone onto the branch below.
        if (!animation.BoneGraphs.ContainsKey(bone.Id))
            return bone.ParentId == null ? localRotationMat4*localOffsetMat4 : localRotationMat4 * localOffsetMat4 * GetBoneFrameTransform(animation, Bones[(int)bone.ParentId], t);

        var graphSeries = animation.BoneGraphs[bone.Id];
        // The graph rotations are sampled at t in degrees and applied in the same Z·Y·X order as
        // GetRotationMat4, followed by the sampled translation. This matrix comes before the
        // bone's own rest rotation and offset, so the animation adds to the rest pose instead of
        // replacing it.
        var graphMat4 = Matrix.CreateRotationZ(graphSeries[GraphBoneSeriesKey.rZ].GetValueAt(t) * MathExtensions.DegreeToRadiansFactor)
                      * Matrix.CreateRotationY(graphSeries[GraphBoneSeriesKey.rY].GetValueAt(t) * MathExtensions.DegreeToRadiansFactor)
                      * Matrix.CreateRotationX(graphSeries[GraphBoneSeriesKey.rX].GetValueAt(t) * MathExtensions.DegreeToRadiansFactor)
                      * Matrix.CreateTranslation(
                            graphSeries[GraphBoneSeriesKey.tX].GetValueAt(t),
                            graphSeries[GraphBoneSeriesKey.tY].GetValueAt(t),
                            graphSeries[GraphBoneSeriesKey.tZ].GetValueAt(t));

        return bone.ParentId == null
            ? graphMat4*localRotationMat4*localOffsetMat4
            : graphMat4 * localRotationMat4 * localOffsetMat4 * GetBoneFrameTransform(animation, Bones[(int)bone.ParentId], t);
    }
}
