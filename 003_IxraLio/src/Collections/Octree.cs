/*
 * Stores values of T at integer 3D points in a sparse octree centred on the origin that grows and
 * shrinks as needed. Octree<T> owns the root branch and the cube [-SizeHalf, SizeHalf) on each
 * axis. Add doubles the cube until the point fits. Remove halves it again while every occupied
 * root child is a branch holding only its origin-side grandchild. Branch nodes route each
 * coordinate to one of eight children by comparing it with their centre, and keep a count and a
 * cached exclusive bounding box of occupied cells that ray and segment picking use for pruning.
 * Iteration walks the tree's Leafs list rather than the branches.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.CompilerServices;
using IxraLio.Utilities;

namespace IxraLio.Collections;

public class Octree<T> : ICloneable
{
    /// <summary>
    /// Returned for any position outside the cube, and passed to every node so that empty octants
    /// fall back to the same value.
    /// </summary>
    private readonly T _defaultValue;
    /// <summary>
    /// Flat list of leaf nodes read by OctreeIterator; branch Remove takes a leaf out of it when
    /// that leaf becomes empty and is detached.
    /// </summary>
    internal readonly List<OctreeLeafNode<T>> Leafs = new();
    /// <summary>
    /// Replaced, not mutated in place, by _expand and _contract; its start is (-SizeHalf,
    /// -SizeHalf, -SizeHalf) with edge Size.
    /// </summary>
    private OctreeBranchNode<T> _root;

    public Octree(int size = 8, T defaultValue = default)
    {
        _defaultValue = defaultValue;
        // Sizes below 8 are raised to 8 before NextPowerOfTwo, so the root never drops below the
        // size at which branches begin creating leaf children.
        Size = Math.Max(8, size).NextPowerOfTwo();
        SizeHalf = Size >> 1;
        // The root spans [-SizeHalf, SizeHalf) on each axis; with Size 8 that is -4 to 3
        // inclusive.
        _root = new OctreeBranchNode<T>(this, -SizeHalf, -SizeHalf, -SizeHalf, Size, _defaultValue);
    }

    /// <summary>
    /// Used only by Clone, which sets Size, SizeHalf and the root straight afterwards.
    /// </summary>
    private Octree(T defaultValue)
    {
        _defaultValue = defaultValue;
    }

    /// <summary>
    /// Each access builds a new iterator over a snapshot of Leafs.
    /// </summary>
    public IEnumerator<OctreeEntry<T>> Iterator => new OctreeIterator<T>(this);

    public bool IsEmpty => _root.IsEmpty;

    public bool IsNotEmpty => _root.IsNotEmpty;

    public bool IsFull => _root.IsFull;

    public int Size { get; private set; }

    public int SizeHalf { get; private set; }

    /// <summary>
    /// Read from the root's running count, so no traversal is needed.
    /// </summary>
    public ulong Count => _root.Count;

    public BoundingAABBi NotEmptyBounds => _root.NotEmptyBounds;

    public object Clone()
    {
        var clone = new Octree<T>(_defaultValue)
        {
            Size = Size,
            SizeHalf = Size >> 1,
        };
        // Deep-copies the node tree, giving each copied node the clone as its parent.
        clone._root = (OctreeBranchNode<T>) _root.Clone(clone);
        return clone;
    }

    /// <summary>
    /// The iterator hands out one reused entry object, so a callback that keeps the entry will see
    /// it overwritten by later positions; copy Position and Value instead.
    /// </summary>
    public void ForEach(Action<OctreeEntry<T>> callback)
    {
        var enumerator = Iterator;
        while (enumerator.MoveNext())
        {
            callback(enumerator.Current);
        }
    }

    /// <summary>
    /// Points outside the cube get the default value without touching the tree.
    /// </summary>
    public T GetValue(Point3 position)
    {
        return IsOutside(position.X, position.Y, position.Z)
            ? _defaultValue
            : _root.GetValue(position.X, position.Y, position.Z);
    }

    public T GetValue(int x, int y, int z)
    {
        return IsOutside(x, y, z)
            ? _defaultValue
            : _root.GetValue(x, y, z);
    }

    /// <summary>
    /// A point outside the cube would still map to some octant through the centre comparisons, so
    /// the bounds check comes first.
    /// </summary>
    public bool Contains(Point3 position)
    {
        return IsInside(position.X, position.Y, position.Z) && _root.Contains(position.X, position.Y, position.Z);
    }

    public bool Contains(int x, int y, int z)
    {
        return IsInside(x, y, z) && _root.Contains(x, y, z);
    }

    /// <summary>
    /// Bounds are half-open: with SizeHalf 4, x = 4 is outside and x = -4 is inside.
    /// </summary>
    public bool IsOutside(Point3 position)
    {
        return position.X >= SizeHalf || position.X < -SizeHalf ||
               position.Y >= SizeHalf || position.Y < -SizeHalf ||
               position.Z >= SizeHalf || position.Z < -SizeHalf;
    }

    public bool IsOutside(int x, int y, int z)
    {
        return x >= SizeHalf || x < -SizeHalf ||
               y >= SizeHalf || y < -SizeHalf ||
               z >= SizeHalf || z < -SizeHalf;
    }

    /// <summary>
    /// Exact negation of IsOutside.
    /// </summary>
    public bool IsInside(Point3 position)
    {
        return position.X < SizeHalf && position.X >= -SizeHalf &&
               position.Y < SizeHalf && position.Y >= -SizeHalf &&
               position.Z < SizeHalf && position.Z >= -SizeHalf;
    }

    public bool IsInside(int x, int y, int z)
    {
        return x < SizeHalf && x >= -SizeHalf &&
               y < SizeHalf && y >= -SizeHalf &&
               z < SizeHalf && z >= -SizeHalf;
    }

    /// <summary>
    /// Each _expand doubles the cube. For example, x = 20 with Size 8 needs three passes
    /// (half-sizes 8, 16, 32) before the root accepts it.
    /// </summary>
    public void Add(Point3 position, T value)
    {
        while (IsOutside(position.X, position.Y, position.Z))
        {
            _expand();
        }

        _root.Add(position.X, position.Y, position.Z, value);
    }

    public void Add(int x, int y, int z, T value)
    {
        while (IsOutside(x, y, z))
        {
            _expand();
        }

        _root.Add(x, y, z, value);
    }

    /// <summary>
    /// Doubles the cube around the origin while keeping every existing node. Each old root child
    /// sits in the octant touching the origin. It is wrapped in a new branch twice its size that
    /// fills the same octant of the new root, and it is placed in that branch at index 7 - i, the
    /// corner nearest the origin. Counts and bounds are copied into each wrapper so that no subtree
    /// is recounted.
    /// </summary>
    private void _expand()
    {
        // Updated before newRoot is built so that its start and size use the doubled values.
        SizeHalf <<= 1;
        Size <<= 1;

        var treatedCount = 0ul;

        var newRoot = new OctreeBranchNode<T>(this,
                                           -SizeHalf,
                                           -SizeHalf,
                                           -SizeHalf,
                                           Size,
                                           _defaultValue);

        // Child indices set bit 0 for x, bit 1 for y and bit 2 for z at or above the centre, so 7
        // is the all-positive octant. Its wrapper keeps the same start, and the old node goes to
        // slot 0.
        var currentNode = _root.ChildNodes[7];
        if (currentNode != null)
        {
            var newNode = new OctreeBranchNode<T>(this,
                                               currentNode.StartPositionX,
                                               currentNode.StartPositionY,
                                               currentNode.StartPositionZ,
                                               currentNode.Size << 1,
                                               _defaultValue);
            newNode.ChildNodes[0] = currentNode;
            // A wrapper's count and bounds equal those of its single child.
            newNode._count = currentNode.Count;
            treatedCount += currentNode.Count;
            newNode.BoundsSet = currentNode.BoundsSet;
            newNode.MinX = currentNode.MinX;
            newNode.MinY = currentNode.MinY;
            newNode.MinZ = currentNode.MinZ;
            newNode.MaxX = currentNode.MaxX;
            newNode.MaxY = currentNode.MaxY;
            newNode.MaxZ = currentNode.MaxZ;
            newRoot.ChildNodes[7] = newNode;
        }

        // Octant 3 lies below z = 0, so the wrapper starts one child size lower in z and the old
        // node takes the wrapper's high-z slot 4.
        currentNode = _root.ChildNodes[3];
        if (currentNode != null)
        {
            var newNode = new OctreeBranchNode<T>(this,
                                               currentNode.StartPositionX,
                                               currentNode.StartPositionY,
                                               currentNode.StartPositionZ - currentNode.Size,
                                               currentNode.Size << 1,
                                               _defaultValue);
            newNode.ChildNodes[4] = currentNode;
            newNode._count = currentNode.Count;
            treatedCount += currentNode.Count;
            newNode.BoundsSet = currentNode.BoundsSet;
            newNode.MinX = currentNode.MinX;
            newNode.MinY = currentNode.MinY;
            newNode.MinZ = currentNode.MinZ;
            newNode.MaxX = currentNode.MaxX;
            newNode.MaxY = currentNode.MaxY;
            newNode.MaxZ = currentNode.MaxZ;
            newRoot.ChildNodes[3] = newNode;
        }

        // Octant 6 lies below x = 0, so the wrapper moves down one size in x and the old node goes
        // to slot 1.
        currentNode = _root.ChildNodes[6];
        if (currentNode != null)
        {
            var newNode = new OctreeBranchNode<T>(this,
                                               currentNode.StartPositionX - currentNode.Size,
                                               currentNode.StartPositionY,
                                               currentNode.StartPositionZ,
                                               currentNode.Size << 1,
                                               _defaultValue);
            newNode.ChildNodes[1] = currentNode;
            newNode._count = currentNode.Count;
            treatedCount += currentNode.Count;
            newNode.BoundsSet = currentNode.BoundsSet;
            newNode.MinX = currentNode.MinX;
            newNode.MinY = currentNode.MinY;
            newNode.MinZ = currentNode.MinZ;
            newNode.MaxX = currentNode.MaxX;
            newNode.MaxY = currentNode.MaxY;
            newNode.MaxZ = currentNode.MaxZ;
            newRoot.ChildNodes[6] = newNode;
        }

        // Octant 2 is negative in x and z, so both starts shift and slot 5 holds the old node.
        currentNode = _root.ChildNodes[2];
        if (currentNode != null)
        {
            var newNode = new OctreeBranchNode<T>(this,
                                               currentNode.StartPositionX - currentNode.Size,
                                               currentNode.StartPositionY,
                                               currentNode.StartPositionZ - currentNode.Size,
                                               currentNode.Size << 1,
                                               _defaultValue);
            newNode.ChildNodes[5] = currentNode;
            newNode._count = currentNode.Count;
            treatedCount += currentNode.Count;
            newNode.BoundsSet = currentNode.BoundsSet;
            newNode.MinX = currentNode.MinX;
            newNode.MinY = currentNode.MinY;
            newNode.MinZ = currentNode.MinZ;
            newNode.MaxX = currentNode.MaxX;
            newNode.MaxY = currentNode.MaxY;
            newNode.MaxZ = currentNode.MaxZ;
            newRoot.ChildNodes[2] = newNode;
        }

        // Octant 5 is negative in y only, so the old node goes to slot 2.
        currentNode = _root.ChildNodes[5];
        if (currentNode != null)
        {
            var newNode = new OctreeBranchNode<T>(this,
                                               currentNode.StartPositionX,
                                               currentNode.StartPositionY - currentNode.Size,
                                               currentNode.StartPositionZ,
                                               currentNode.Size << 1,
                                               _defaultValue);
            newNode.ChildNodes[2] = currentNode;
            newNode._count = currentNode.Count;
            treatedCount += currentNode.Count;
            newNode.BoundsSet = currentNode.BoundsSet;
            newNode.MinX = currentNode.MinX;
            newNode.MinY = currentNode.MinY;
            newNode.MinZ = currentNode.MinZ;
            newNode.MaxX = currentNode.MaxX;
            newNode.MaxY = currentNode.MaxY;
            newNode.MaxZ = currentNode.MaxZ;
            newRoot.ChildNodes[5] = newNode;
        }

        // Octant 1 is negative in y and z, so the old node goes to slot 6.
        currentNode = _root.ChildNodes[1];
        if (currentNode != null)
        {
            var newNode = new OctreeBranchNode<T>(this,
                                               currentNode.StartPositionX,
                                               currentNode.StartPositionY - currentNode.Size,
                                               currentNode.StartPositionZ - currentNode.Size,
                                               currentNode.Size << 1,
                                               _defaultValue);
            newNode.ChildNodes[6] = currentNode;
            newNode._count = currentNode.Count;
            treatedCount += currentNode.Count;
            newNode.BoundsSet = currentNode.BoundsSet;
            newNode.MinX = currentNode.MinX;
            newNode.MinY = currentNode.MinY;
            newNode.MinZ = currentNode.MinZ;
            newNode.MaxX = currentNode.MaxX;
            newNode.MaxY = currentNode.MaxY;
            newNode.MaxZ = currentNode.MaxZ;
            newRoot.ChildNodes[1] = newNode;
        }

        // Octant 4 is negative in x and y, so the old node goes to slot 3.
        currentNode = _root.ChildNodes[4];
        if (currentNode != null)
        {
            var newNode = new OctreeBranchNode<T>(this,
                                               currentNode.StartPositionX - currentNode.Size,
                                               currentNode.StartPositionY - currentNode.Size,
                                               currentNode.StartPositionZ,
                                               currentNode.Size << 1,
                                               _defaultValue);
            newNode.ChildNodes[3] = currentNode;
            newNode._count = currentNode.Count;
            treatedCount += currentNode.Count;
            newNode.BoundsSet = currentNode.BoundsSet;
            newNode.MinX = currentNode.MinX;
            newNode.MinY = currentNode.MinY;
            newNode.MinZ = currentNode.MinZ;
            newNode.MaxX = currentNode.MaxX;
            newNode.MaxY = currentNode.MaxY;
            newNode.MaxZ = currentNode.MaxZ;
            newRoot.ChildNodes[4] = newNode;
        }

        // Octant 0 is all-negative. With old Size 8 the child spans -4 to -1 from start -4; the
        // wrapper starts at -8 with size 8, and the old node lands in slot 7, still covering -4 to
        // -1.
        currentNode = _root.ChildNodes[0];
        if (currentNode != null)
        {
            var newNode = new OctreeBranchNode<T>(this,
                                               currentNode.StartPositionX - currentNode.Size,
                                               currentNode.StartPositionY - currentNode.Size,
                                               currentNode.StartPositionZ - currentNode.Size,
                                               currentNode.Size << 1,
                                               _defaultValue);
            newNode.ChildNodes[7] = currentNode;
            newNode._count = currentNode.Count;
            treatedCount += currentNode.Count;
            newNode.BoundsSet = currentNode.BoundsSet;
            newNode.MinX = currentNode.MinX;
            newNode.MinY = currentNode.MinY;
            newNode.MinZ = currentNode.MinZ;
            newNode.MaxX = currentNode.MaxX;
            newNode.MaxY = currentNode.MaxY;
            newNode.MaxZ = currentNode.MaxZ;
            newRoot.ChildNodes[0] = newNode;
        }

        // The root's total is the sum of the moved subtree counts; its bounds are then recomputed
        // from the wrappers.
        newRoot._count = treatedCount;
        newRoot._updateNotEmptyBounds();
        _root = newRoot;
    }

    /// <summary>
    /// Reverses _expand as many times as possible after a removal. The root halves only while Size
    /// stays above 8 and each root child is either absent or a branch whose only child sits at 7 -
    /// index, the origin-side corner that survives. Each pass lifts those grandchildren straight
    /// into a new root of half the size.
    /// </summary>
    private void _contract()
    {
        while (Size > 8 &&
               _root._isChildContractible(0, 7) &&
               _root._isChildContractible(1, 6) &&
               _root._isChildContractible(2, 5) &&
               _root._isChildContractible(3, 4) &&
               _root._isChildContractible(4, 3) &&
               _root._isChildContractible(5, 2) &&
               _root._isChildContractible(6, 1) &&
               _root._isChildContractible(7, 0)
              )
        {
            Size >>= 1;
            SizeHalf >>= 1;

            var newRoot = new OctreeBranchNode<T>(this,
                                               -SizeHalf,
                                               -SizeHalf,
                                               -SizeHalf,
                                               Size,
                                               _defaultValue);

            // The cast holds because _isChildContractible rejected any non-branch child.
            if (_root.ChildNodes[7] != null)
            {
                newRoot.ChildNodes[7] = ((OctreeBranchNode<T>) _root.ChildNodes[7]).ChildNodes[0];
            }

            if (_root.ChildNodes[3] != null)
            {
                newRoot.ChildNodes[3] = ((OctreeBranchNode<T>) _root.ChildNodes[3]).ChildNodes[4];
            }

            if (_root.ChildNodes[6] != null)
            {
                newRoot.ChildNodes[6] = ((OctreeBranchNode<T>) _root.ChildNodes[6]).ChildNodes[1];
            }

            if (_root.ChildNodes[0] != null)
            {
                newRoot.ChildNodes[0] = ((OctreeBranchNode<T>) _root.ChildNodes[0]).ChildNodes[7];
            }

            // The same lift for the remaining octants; the kept grandchild is always at 7 - index.
            foreach (var index in new[] { 1, 2, 4, 5 })
            {
                if (_root.ChildNodes[index] != null)
                {
                    newRoot.ChildNodes[index] = ((OctreeBranchNode<T>) _root.ChildNodes[index]).ChildNodes[7 - index];
                }
            }

            // No entry is lost, because every grandchild other than the lifted one was null.
            newRoot._count = _root._count;
            newRoot._updateNotEmptyBounds();
            _root = newRoot;
        }
    }

    /// <summary>
    /// Points outside the cube cannot be stored, so they are ignored without contracting.
    /// </summary>
    public void Remove(Point3 position)
    {
        if (IsInside(position.X, position.Y, position.Z))
        {
            _root.Remove(position.X, position.Y, position.Z);
            _contract();
        }
    }

    public void Remove(int x, int y, int z)
    {
        if (IsInside(x, y, z))
        {
            _root.Remove(x, y, z);
            _contract();
        }
    }

    /// <summary>
    /// Returns the first position the nodes accept, visiting child boxes in order of ray entry
    /// distance. Returns null when the tree is empty or the ray misses the occupied box.
    /// </summary>
    public Point3? Pick(Ray ray, Func<int, int, int, bool> filter = null)
    {
        if (!_root.BoundsSet || ray.IntersectsBoundingAABBi(_root.MinX, _root.MinY, _root.MinZ, _root.MaxX, _root.MaxY, _root.MaxZ) == null)
        {
            return null;
        }

        return _root.Pick(ray, filter);
    }

    /// <summary>
    /// Collects every position the nodes report for the ray, with each branch pruned by its
    /// occupied box.
    /// </summary>
    public List<Point3> PickAll(Ray ray)
    {
        var result = new List<Point3>();
        _root.PickAllWithRay(ray, result);
        return result;
    }

    public List<Point3> PickAll(LineSegment lineSegment)
    {
        var result = new List<Point3>();
        _root.PickAllWithLineSegment(lineSegment, result);
        return result;
    }

    /// <summary>
    /// Renders the occupied box as text: one block per y layer, one line per z row and one cell per
    /// x. Occupied cells print their value and empty cells print "-"; with emptyLength 5 that
    /// marker is padded to " -   ".
    /// </summary>
    public string DebugToString(int? emptyLength = null)
    {
        var emptyString = "-";
        if (emptyLength != null)
        {
            emptyString = emptyString.PadLeft(emptyLength.Value / 2).PadRight(emptyLength.Value);
        }

        var result = "";

        var bounds = NotEmptyBounds;
        // Max is exclusive, matching the x + 1 bounds that the nodes keep.
        for (var y = bounds.Y; y < bounds.Max.Y; y++)
        {
            result += $"Y: {y}\n";
            for (var z = bounds.Z; z < bounds.Max.Z; z++)
            {
                result += $"{z,4} > ";
                for (var x = bounds.X; x < bounds.Max.X; x++)
                {
                    // Boxed to object so that the value and the string marker can share one
                    // conditional.
                    result += $"|{(Contains(x, y, z) ? (object) GetValue(x, y, z) : emptyString)}";
                }

                result += "\n";
            }

            result += "\n";
        }

        return result;
    }
}

/// <summary>
/// Inner node covering a cube of edge Size from its start corner. It keeps eight optional children,
/// a count of stored cells below it and an exclusive bounding box of those cells.
/// </summary>
public class OctreeBranchNode<T> : OctreeNode<T>
{
    private readonly int _centerX;
    private readonly int _centerY;
    private readonly int _centerZ;
    /// <summary>
    /// Number of cells in the cube: 8^(log2(Size) - 2) * 64 equals Size cubed, e.g. 512 for Size 8
    /// and 4096 for Size 16. Used by IsFull and to short-cut the bounds.
    /// </summary>
    private readonly ulong _maxCount;
    /// <summary>
    /// Scratch arrays for Pick, reused by every call on this node so picking allocates nothing;
    /// each child has its own pair, so recursion does not clash.
    /// </summary>
    private readonly float[] _pickChildBoundsDistances = new float[8];
    private readonly int[] _pickChildIndices = new int[8];
    /// <summary>
    /// Indexed by _getIndex; null means no cells are stored in that octant.
    /// </summary>
    internal readonly OctreeNode<T>[] ChildNodes = new OctreeNode<T>[8];
    /// <summary>
    /// Written directly by Octree during expand and contract, which move subtrees without re-adding
    /// their cells.
    /// </summary>
    internal ulong _count;

    public OctreeBranchNode(Octree<T> parent, int startPositionX, int startPositionY, int startPositionZ,
        int size, T defaultValue)
        : base(parent, startPositionX, startPositionY, startPositionZ, size, defaultValue)
    {
        _maxCount = (ulong) Math.Pow(8, (ulong) Math.Log2(Size) - 2) * 64;
        // The centre is the start of the upper half on each axis; e.g. start -8 and Size 16 give
        // centre 0.
        _centerX = StartPositionX + SizeHalf;
        _centerY = StartPositionY + SizeHalf;
        _centerZ = StartPositionZ + SizeHalf;
    }

    public override bool IsLeaf
    {
        get { return false; }
    }

    public override ulong Count
    {
        get { return _count; }
    }

    public override bool IsFull
    {
        get { return _count == _maxCount; }
    }

    /// <summary>
    /// Missing octants read as the default value.
    /// </summary>
    public override T GetValue(int x, int y, int z)
    {
        var child = ChildNodes[_getIndex(x, y, z)];
        return child == null
            ? DefaultValue
            : child.GetValue(x, y, z);
    }

    public override bool Contains(int x, int y, int z)
    {
        var child = ChildNodes[_getIndex(x, y, z)];
        return child != null && child.Contains(x, y, z);
    }

    /// <summary>
    /// Maps a point to an octant index. For example, with centre 0 the point (3, -1, 5) maps to 1 +
    /// 0 + 4 = 5.
    /// </summary>
    [MethodImpl(MethodImplOptions.AggressiveInlining)]
    private int _getIndex(int x, int y, int z)
    {
        return (x >= _centerX ? 1 : 0) +
               (y < _centerY ? 0 : 2) +
               (z < _centerZ ? 0 : 4);
    }

    /// <summary>
    /// Creates the octant's child on first use and delegates to it. Count and bounds change only
    /// when the child returns true, so a false return leaves this node's count and box as they
    /// were.
    /// </summary>
    public override bool Add(int x, int y, int z, T value)
    {
        var childIndex = _getIndex(x, y, z);
        var child = ChildNodes[childIndex];
        if (child == null)
        {
            // The child starts at this node's start or centre on each axis, matching the half
            // chosen by _getIndex.
            var childStartX = x < _centerX ? StartPositionX : _centerX;
            var childStartY = y < _centerY ? StartPositionY : _centerY;
            var childStartZ = z < _centerZ ? StartPositionZ : _centerZ;

            // A branch of Size 8 or less gets leaf children, which take no size argument; larger
            // branches get branch children half their size.
            if (SizeHalf <= 4)
            {
                child = new OctreeLeafNode<T>(
                    Parent,
                    childStartX,
                    childStartY,
                    childStartZ,
                    DefaultValue
                );
            }
            else
            {
                child = new OctreeBranchNode<T>(
                    Parent,
                    childStartX,
                    childStartY,
                    childStartZ,
                    SizeHalf,
                    DefaultValue
                );
            }

            ChildNodes[childIndex] = child;
        }

        // A child created above stays attached even when its Add returns false.
        if (!child.Add(x, y, z, value))
        {
            return false;
        }

        _count++;

        // On the first entry the box covers just that cell, with exclusive maxima.
        if (!BoundsSet)
        {
            MinX = x;
            MinY = y;
            MinZ = z;
            MaxX = x + 1;
            MaxY = y + 1;
            MaxZ = z + 1;
            BoundsSet = true;
        }
        else
        {
            // Add only grows the box; shrinking needs the full recompute in _updateNotEmptyBounds,
            // which Remove calls.
            if (x < MinX)
            {
                MinX = x;
            }

            if (y < MinY)
            {
                MinY = y;
            }

            if (z < MinZ)
            {
                MinZ = z;
            }

            if (x >= MaxX)
            {
                MaxX = x + 1;
            }

            if (y >= MaxY)
            {
                MaxY = y + 1;
            }

            if (z >= MaxZ)
            {
                MaxZ = z + 1;
            }
        }

        return true;
    }

    /// <summary>
    /// Delegates to the child and detaches the child once it is empty, also dropping a leaf from
    /// the tree's Leafs list. Only a successful removal decrements the count and rebuilds the
    /// bounds from the children.
    /// </summary>
    public override bool Remove(int x, int y, int z)
    {
        var childIndex = _getIndex(x, y, z);
        var child = ChildNodes[childIndex];
        var removed = false;
        if (child != null)
        {
            removed = child.Remove(x, y, z);
            // Checked even when nothing was removed, so an empty child is detached either way.
            if (child.IsEmpty)
            {
                if (child.IsLeaf)
                {
                    Parent.Leafs.Remove((OctreeLeafNode<T>) child);
                }

                ChildNodes[childIndex] = null;
            }
        }

        if (removed)
        {
            _count--;
            _updateNotEmptyBounds();
        }

        return removed;
    }

    /// <summary>
    /// Visits children nearest-first and returns the first hit, without testing farther octants.
    /// </summary>
    public override Point3? Pick(Ray ray, Func<int, int, int, bool> filter = null)
    {
        if (!BoundsSet || ray.IntersectsBoundingAABBi(MinX, MinY, MinZ, MaxX, MaxY, MaxZ) == null)
        {
            return null;
        }

        for (var i = 0; i < ChildNodes.Length; i++)
        {
            // Missing or missed children keep infinity and index -1, so after sorting they come
            // last.
            _pickChildBoundsDistances[i] = float.PositiveInfinity;
            _pickChildIndices[i] = -1;
            var child = ChildNodes[i];
            if (child == null || !child.BoundsSet)
            {
                continue;
            }

            var distance = ray.IntersectsBoundingAABBi(
                child.MinX, child.MinY, child.MinZ,
                child.MaxX, child.MaxY, child.MaxZ
            );

            if (distance == null)
            {
                continue;
            }

            _pickChildBoundsDistances[i] = distance.Value;
            _pickChildIndices[i] = i;
        }

        // Sorts the distances and reorders the indices with them, giving child indices ordered by
        // ray entry distance.
        Array.Sort(_pickChildBoundsDistances, _pickChildIndices);

        foreach (var index in _pickChildIndices)
        {
            if (index == -1)
            {
                // Every entry after the first -1 is also a miss.
                break;
            }

            var pick = ChildNodes[index].Pick(ray, filter);
            if (pick != null)
            {
                return pick;
            }
        }

        return null;
    }

    public override void PickAllWithRay(Ray ray, List<Point3> result)
    {
        if (!BoundsSet || ray.IntersectsBoundingAABBi(MinX, MinY, MinZ, MaxX, MaxY, MaxZ) == null)
        {
            return;
        }

        foreach (var child in ChildNodes)
        {
            child?.PickAllWithRay(ray, result);
        }
    }

    /// <summary>
    /// Descends only when the point on the segment closest to this box's centre lies inside the
    /// box. That point comes from projecting the start-to-centre vector onto the segment and
    /// clamping to its ends. For example, a segment from (0,0,0) to (10,0,0) and a box centred at
    /// (3,2,0) give a projection of 3 and the point (3,0,0).
    /// </summary>
    public override void PickAllWithLineSegment(LineSegment segment, List<Point3> result)
    {
        if (!BoundsSet)
        {
            return;
        }

        var boundsCenter = new Vector3(
            (MaxX + MinX) * 0.5f - segment.Start.X,
            (MaxY + MinY) * 0.5f - segment.Start.Y,
            (MaxZ + MinZ) * 0.5f - segment.Start.Z
        );
        var segmentDistance = segment.End - segment.Start;

        var boundsCenterLength = boundsCenter.Length;
        // |v| cos(angle) is the length of v's projection along the segment direction.
        var closestDistance = (float) Math.Cos(Vector3.GetAngle(boundsCenter, segmentDistance)) * boundsCenterLength;

        Vector3 pointOnSegment;
        // A negative projection means the centre lies behind the start; one beyond the segment
        // length means it lies past the end.
        if (closestDistance < 0)
        {
            pointOnSegment = segment.Start;
        }
        else if (closestDistance > segmentDistance.Length)
        {
            pointOnSegment = segment.End;
        }
        else
        {
            var p = closestDistance / segmentDistance.Length;
            pointOnSegment = new Vector3(
                segment.Start.X + segmentDistance.X * p,
                segment.Start.Y + segmentDistance.Y * p,
                segment.Start.Z + segmentDistance.Z * p
            );
        }

        if (pointOnSegment.X >= MinX && pointOnSegment.Y >= MinY && pointOnSegment.Z >= MinZ &&
            pointOnSegment.X < MaxX && pointOnSegment.Y < MaxY && pointOnSegment.Z < MaxZ)
        {
            for (var i = 0; i < ChildNodes.Length; i++)
            {
                ChildNodes[i]?.PickAllWithLineSegment(segment, result);
            }
        }
    }

    /// <summary>
    /// Deep copy: counts and bounds are copied as they are, and each child is cloned recursively
    /// with the new parent.
    /// </summary>
    public override object Clone(Octree<T> newParent)
    {
        var clonedNode = new OctreeBranchNode<T>(
            newParent,
            StartPositionX,
            StartPositionY,
            StartPositionZ,
            Size,
            DefaultValue
        );

        clonedNode._count = _count;
        clonedNode.BoundsSet = BoundsSet;
        clonedNode.MinX = MinX;
        clonedNode.MinY = MinY;
        clonedNode.MinZ = MinZ;
        clonedNode.MaxX = MaxX;
        clonedNode.MaxY = MaxY;
        clonedNode.MaxZ = MaxZ;

        for (var i = 0; i < ChildNodes.Length; i++)
        {
            if (ChildNodes[i] == null)
            {
                continue;
            }

            clonedNode.ChildNodes[i] = (OctreeNode<T>) ChildNodes[i].Clone(newParent);
        }

        return clonedNode;
    }

    /// <summary>
    /// Recomputes the bounds of every branch below first, then this one, so each parent unions
    /// up-to-date child boxes; leaf boxes are used as stored.
    /// </summary>
    internal void _updateNotEmptyBoundsRecursive()
    {
        for (var i = 0; i < ChildNodes.Length; i++)
        {
            if (!(ChildNodes[i] is OctreeBranchNode<T> branch))
            {
                continue;
            }

            branch._updateNotEmptyBoundsRecursive();
        }

        _updateNotEmptyBounds();
    }

    /// <summary>
    /// Rebuilds the exclusive box as the union of non-empty children. A full node takes its whole
    /// cube without scanning. A node with no non-empty child is left at -1 with BoundsSet false.
    /// </summary>
    internal void _updateNotEmptyBounds()
    {
        if (_count == _maxCount)
        {
            MinX = StartPositionX;
            MinY = StartPositionY;
            MinZ = StartPositionZ;
            MaxX = StartPositionX + Size;
            MaxY = StartPositionY + Size;
            MaxZ = StartPositionZ + Size;
            BoundsSet = true;
            return;
        }

        MinX = -1;
        MaxX = -1;
        MinY = -1;
        MaxY = -1;
        MinZ = -1;
        MaxZ = -1;
        BoundsSet = false;
        for (var i = 0; i < ChildNodes.Length; i++)
        {
            var node = ChildNodes[i];
            if (node == null || node.IsEmpty)
            {
                continue;
            }

            if (!BoundsSet)
            {
                MinX = node.MinX;
                MinY = node.MinY;
                MinZ = node.MinZ;
                MaxX = node.MaxX;
                MaxY = node.MaxY;
                MaxZ = node.MaxZ;
                BoundsSet = true;
                continue;
            }

            if (node.MinX < MinX)
            {
                MinX = node.MinX;
            }

            if (node.MinY < MinY)
            {
                MinY = node.MinY;
            }

            if (node.MinZ < MinZ)
            {
                MinZ = node.MinZ;
            }

            if (node.MaxX > MaxX)
            {
                MaxX = node.MaxX;
            }

            if (node.MaxY > MaxY)
            {
                MaxY = node.MaxY;
            }

            if (node.MaxZ > MaxZ)
            {
                MaxZ = node.MaxZ;
            }
        }
    }

    /// <summary>
    /// True when the child is absent, or is a branch whose only non-null child sits at
    /// remainingChildChildIndex; a leaf child always blocks contraction.
    /// </summary>
    internal bool _isChildContractible(int childIndex, int remainingChildChildIndex)
    {
        var child = ChildNodes[childIndex];
        if (child != null)
        {
            if (!(child is OctreeBranchNode<T> childBranch))
            {
                return false;
            }

            for (var i = 0; i < childBranch.ChildNodes.Length; i++)
            {
                if (i == remainingChildChildIndex)
                {
                    continue;
                }

                if (childBranch.ChildNodes[i] != null)
                {
                    return false;
                }
            }
        }

        return true;
    }
}

/// <summary>
/// Position and value pair produced by OctreeIterator.
/// </summary>
public class OctreeEntry<T>
{
    public Point3 Position;
    public T Value;
}

/// <summary>
/// Walks the leaves in the order of the tree's Leafs list and yields each occupied slot of each
/// leaf's 64-slot grid, so the order follows the list, not space.
/// </summary>
public class OctreeIterator<T> : IEnumerator<OctreeEntry<T>>
{
    /// <summary>
    /// One instance is reused for every step; Current returns this same object.
    /// </summary>
    private readonly OctreeEntry<T> _current = new();
    /// <summary>
    /// A snapshot taken at construction, so leaves added or removed afterwards do not change which
    /// leaves are visited.
    /// </summary>
    private readonly OctreeLeafNode<T>[] _leafs;
    private bool _hasCurrent;
    /// <summary>
    /// Next slot to test within the current leaf, resumed across MoveNext calls.
    /// </summary>
    private int _nextInsideLeafIndex;
    private int _nextLeafIndex;

    public OctreeIterator(Octree<T> octree)
    {
        _leafs = octree.Leafs.ToArray();
    }

    /// <summary>
    /// Resumes at the stored leaf and slot, stops at the first taken slot, and advances past it so
    /// the next call continues after it. Returns false once every leaf is exhausted.
    /// </summary>
    public bool MoveNext()
    {
        _hasCurrent = false;
        while (_nextLeafIndex < _leafs.Length)
        {
            var leaf = _leafs[_nextLeafIndex];
            while (_nextInsideLeafIndex < 64)
            {
                if (leaf.IsGridTaken(_nextInsideLeafIndex))
                {
                    // The per-axis maps turn a slot number into offsets from the leaf's start
                    // corner.
                    var xIndex = OctreeNodeConstants.LeafIndexXMap[_nextInsideLeafIndex];
                    var yIndex = OctreeNodeConstants.LeafIndexYMap[_nextInsideLeafIndex];
                    var zIndex = OctreeNodeConstants.LeafIndexZMap[_nextInsideLeafIndex];

                    _current.Position = new Point3(
                        xIndex + leaf.StartPositionX,
                        yIndex + leaf.StartPositionY,
                        zIndex + leaf.StartPositionZ
                    );
                    _current.Value = leaf.Grid[_nextInsideLeafIndex];
                    _hasCurrent = true;

                    _nextInsideLeafIndex++;
                    break;
                }

                _nextInsideLeafIndex++;
            }

            if (_hasCurrent)
            {
                break;
            }

            _nextLeafIndex++;
            // The next leaf is scanned from slot 0.
            _nextInsideLeafIndex = 0;
        }

        return _hasCurrent;
    }

    /// <summary>
    /// Rewinds over the same snapshot; leaves added since construction stay invisible.
    /// </summary>
    public void Reset()
    {
        _hasCurrent = false;
        _nextLeafIndex = 0;
        _nextInsideLeafIndex = 0;
    }

    /// <summary>
    /// Null before the first MoveNext and after the end.
    /// </summary>
    public OctreeEntry<T> Current
    {
        get { return _hasCurrent ? _current : null; }
    }

    object IEnumerator.Current
    {
        get { return Current; }
    }

    public void Dispose()
    {
        GC.SuppressFinalize(this);
    }
}
