using System;
using System.Collections.Generic;
using System.Linq;

namespace IxraLio.Collections;

/// <summary>
/// A cube of Size cells starting at StartPosition. MinX..MaxZ hold the bounds of the occupied
/// cells with exclusive maxima, and are only meaningful while BoundsSet is true.
/// </summary>
public abstract class OctreeNode<T>
{
    public int MinX = -1;
    public int MinY = -1;
    public int MinZ = -1;
    public int MaxX = -1;
    public int MaxY = -1;
    public int MaxZ = -1;
    public bool BoundsSet;

    protected OctreeNode(Octree<T> parent, int startPositionX, int startPositionY, int startPositionZ, int size,
        T defaultValue)
    {
        Parent = parent;
        StartPositionX = startPositionX;
        StartPositionY = startPositionY;
        StartPositionZ = startPositionZ;
        Size = size;
        SizeHalf = size >> 1;
        DefaultValue = defaultValue;
    }

    public Octree<T> Parent { get; }

    public int StartPositionX { get; }

    public int StartPositionY { get; }

    public int StartPositionZ { get; }

    public int Size { get; }

    public int SizeHalf { get; }

    public T DefaultValue { get; }

    public bool IsEmpty => Count == 0;

    public bool IsNotEmpty => Count > 0;

    public BoundingAABBi NotEmptyBounds =>
        new(new Point3(MinX, MinY, MinZ), new Point3(MaxX, MaxY, MaxZ));

    public abstract bool IsLeaf { get; }

    public abstract ulong Count { get; }

    public abstract bool IsFull { get; }

    public abstract T GetValue(int x, int y, int z);

    public abstract bool Contains(int x, int y, int z);

    /// <summary>
    /// Stores the value. Returns false when the cell was already taken, in which case only its value
    /// is replaced.
    /// </summary>
    public abstract bool Add(int x, int y, int z, T value);

    public abstract bool Remove(int x, int y, int z);

    /// <summary>
    /// The nearest cell hit by the ray for which the filter, when given, returns true.
    /// </summary>
    public abstract Point3? Pick(Ray ray, Func<int, int, int, bool> filter = null);

    public abstract void PickAllWithRay(Ray ray, List<Point3> result);

    public abstract void PickAllWithLineSegment(LineSegment segment, List<Point3> result);

    public abstract object Clone(Octree<T> newParent);
}

/// <summary>
/// Slot i of a leaf holds the cell at offset (i &amp; 3, (i &gt;&gt; 2) &amp; 3, i &gt;&gt; 4) from the leaf's
/// start, so X runs fastest and Z slowest.
/// </summary>
public static class OctreeNodeConstants
{
    public static readonly int[] LeafIndexXMap = Enumerable.Range(0, 64).Select(i => i & 3).ToArray();
    public static readonly int[] LeafIndexYMap = Enumerable.Range(0, 64).Select(i => (i >> 2) & 3).ToArray();
    public static readonly int[] LeafIndexZMap = Enumerable.Range(0, 64).Select(i => i >> 4).ToArray();
}
