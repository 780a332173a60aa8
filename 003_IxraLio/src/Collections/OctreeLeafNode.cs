using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;

namespace IxraLio.Collections;

/// <summary>
/// Bottom node holding 4x4x4 = 64 cells in Grid, indexed as OctreeNodeConstants describes. A new
/// leaf enters its tree's leaf list at once; the parent branch takes it out again when it empties.
/// </summary>
public class OctreeLeafNode<T> : OctreeNode<T>
{
    public readonly T[] Grid = new T[64];
    private ulong _taken;
    private ulong _count;

    public OctreeLeafNode(Octree<T> parent, int startPositionX, int startPositionY, int startPositionZ,
        T defaultValue)
        : base(parent, startPositionX, startPositionY, startPositionZ, 4, defaultValue)
    {
        parent.Leafs.Add(this);
    }

    public override bool IsLeaf => true;

    public override ulong Count => _count;

    public override bool IsFull => _count == 64;

    public bool IsGridTaken(int slot)
    {
        return ((_taken >> slot) & 1ul) != 0;
    }

    [MethodImpl(MethodImplOptions.AggressiveInlining)]
    private int _getIndex(int x, int y, int z)
    {
        return (x - StartPositionX) + ((y - StartPositionY) << 2) + ((z - StartPositionZ) << 4);
    }

    public override T GetValue(int x, int y, int z)
    {
        var slot = _getIndex(x, y, z);
        return IsGridTaken(slot) ? Grid[slot] : DefaultValue;
    }

    public override bool Contains(int x, int y, int z)
    {
        return IsGridTaken(_getIndex(x, y, z));
    }

    public override bool Add(int x, int y, int z, T value)
    {
        var slot = _getIndex(x, y, z);
        Grid[slot] = value;
        if (IsGridTaken(slot))
        {
            return false;
        }

        _taken |= 1ul << slot;
        _count++;
        _includeInBounds(x, y, z);
        return true;
    }

    /// <summary>
    /// Grows the bounds to hold the cell, with exclusive maxima: the first cell x gives [x, x+1).
    /// </summary>
    private void _includeInBounds(int x, int y, int z)
    {
        if (!BoundsSet)
        {
            MinX = x;
            MinY = y;
            MinZ = z;
            MaxX = x + 1;
            MaxY = y + 1;
            MaxZ = z + 1;
            BoundsSet = true;
            return;
        }

        MinX = Math.Min(MinX, x);
        MinY = Math.Min(MinY, y);
        MinZ = Math.Min(MinZ, z);
        MaxX = Math.Max(MaxX, x + 1);
        MaxY = Math.Max(MaxY, y + 1);
        MaxZ = Math.Max(MaxZ, z + 1);
    }

    public override bool Remove(int x, int y, int z)
    {
        var slot = _getIndex(x, y, z);
        if (!IsGridTaken(slot))
        {
            return false;
        }

        _taken &= ~(1ul << slot);
        _count--;
        Grid[slot] = DefaultValue;

        // The bounds are rebuilt from the remaining cells, since the removed one may have set an edge.
        MinX = MinY = MinZ = MaxX = MaxY = MaxZ = -1;
        BoundsSet = false;
        foreach (var (cellX, cellY, cellZ) in _takenCells())
        {
            _includeInBounds(cellX, cellY, cellZ);
        }

        return true;
    }

    /// <summary>
    /// The world positions of the taken cells, in slot order.
    /// </summary>
    private IEnumerable<(int X, int Y, int Z)> _takenCells()
    {
        for (var i = 0; i < 64; i++)
        {
            if (IsGridTaken(i))
            {
                yield return (StartPositionX + OctreeNodeConstants.LeafIndexXMap[i],
                    StartPositionY + OctreeNodeConstants.LeafIndexYMap[i],
                    StartPositionZ + OctreeNodeConstants.LeafIndexZMap[i]);
            }
        }
    }

    public override Point3? Pick(Ray ray, Func<int, int, int, bool> filter = null)
    {
        Point3? nearest = null;
        var nearestDistance = float.PositiveInfinity;
        foreach (var (x, y, z) in _takenCells())
        {
            if (filter != null && !filter(x, y, z))
            {
                continue;
            }

            var distance = ray.IntersectsBoundingAABBi(x, y, z, x + 1, y + 1, z + 1);
            if (distance != null && distance.Value < nearestDistance)
            {
                nearestDistance = distance.Value;
                nearest = new Point3(x, y, z);
            }
        }

        return nearest;
    }

    public override void PickAllWithRay(Ray ray, List<Point3> result)
    {
        foreach (var (x, y, z) in _takenCells())
        {
            if (ray.IntersectsBoundingAABBi(x, y, z, x + 1, y + 1, z + 1) != null)
            {
                result.Add(new Point3(x, y, z));
            }
        }
    }

    /// <summary>
    /// A cell is taken when the segment point nearest to its centre lies inside it, the same test
    /// the branches make on their bounds.
    /// </summary>
    public override void PickAllWithLineSegment(LineSegment segment, List<Point3> result)
    {
        foreach (var (x, y, z) in _takenCells())
        {
            var p = segment.ClosestPoint(new Vector3(x + 0.5f, y + 0.5f, z + 0.5f));
            if (p.X >= x && p.Y >= y && p.Z >= z && p.X < x + 1 && p.Y < y + 1 && p.Z < z + 1)
            {
                result.Add(new Point3(x, y, z));
            }
        }
    }

    public override object Clone(Octree<T> newParent)
    {
        var clonedNode = new OctreeLeafNode<T>(newParent, StartPositionX, StartPositionY, StartPositionZ,
            DefaultValue)
        {
            _taken = _taken,
            _count = _count,
            BoundsSet = BoundsSet,
            MinX = MinX,
            MinY = MinY,
            MinZ = MinZ,
            MaxX = MaxX,
            MaxY = MaxY,
            MaxZ = MaxZ,
        };
        Array.Copy(Grid, clonedNode.Grid, Grid.Length);
        return clonedNode;
    }
}
