/*
 * Turns an octree of voxels into quads by greedy meshing. GenerateMesh runs _meshAxis once per
 * axis over the octree's non-empty bounds. Each run walks slices perpendicular to its axis and
 * looks at each voxel face whose neighbour across that face is marked true in the outside octree.
 * It grows the largest rectangle of same-material faces from there and emits it as one quad.
 * Positions are offsets from bounds.Min and are mapped back to world points by the function from
 * _getPoint3Func.
 */
using System;
using System.Collections.Generic;
using IxraLio;
using IxraLio.Collections;

namespace AniVoxel
{
    public static class GreedyMeshing
    {
        public static List<Quad> GenerateMesh(Octree<Voxel> voxels, Octree<bool> outside)
        {
            var quads = new List<Quad>();
            var bounds = voxels.NotEmptyBounds;

            _meshAxis(bounds, voxels, outside, 0, quads);
            _meshAxis(bounds, voxels, outside, 1, quads);
            _meshAxis(bounds, voxels, outside, 2, quads);

            return quads;
        }

        /// <summary>
        /// axis1 and axis2 follow the slicing axis cyclically: X gives (Y, Z), Y gives (Z, X) and Z
        /// gives (X, Y).
        /// </summary>
        private static void _meshAxis(BoundingAABBi bounds, Octree<Voxel> voxels, Octree<bool> outside,
            int axisIndex, List<Quad> quads)
        {
            var axis1Index = axisIndex switch
            {
                0 => 1,
                1 => 2,
                _ => 0
            };
            var axis2Index = axisIndex switch
            {
                0 => 2,
                1 => 0,
                _ => 1
            };
            var sizes = new Dictionary<int, int>
            {
                { 0, bounds.Width },
                { 1, bounds.Height },
                { 2, bounds.Depth }
            };
            var axisMax = sizes[axisIndex];
            var axis1Max = sizes[axis1Index];
            var axis2Max = sizes[axis2Index];
            var point3Func = _getPoint3Func(bounds, axisIndex, axis1Index, axis2Index);
            // Index 0 is the face toward the lower end of the axis and index 1 the face toward the
            // upper end, matching axisDirections.
            var normals = new[]
            {
                new Vector3(axisIndex == 0 ? -1 : 0, axisIndex == 1 ? -1 : 0, axisIndex == 2 ? -1 : 0),
                new Vector3(axisIndex == 0 ? 1 : 0, axisIndex == 1 ? 1 : 0, axisIndex == 2 ? 1 : 0)
            };
            var axisDirections = new[] { -1, 1 };

            for (var axisIteration = 0; axisIteration < axisMax; axisIteration++)
            {
                // On the first slice the lower face, and on the last slice the upper face, is
                // emitted without consulting outside, because that neighbour lies past the bounds.
                var visibleAxisFaces = new[] { axisIteration > 0, axisIteration < axisMax - 1 };
                // There is one visited grid per face direction, reset for each slice and indexed
                // axis1 * axis2Max + axis2.
                bool[][] visited =
                    { new bool[axis1Max * axis2Max], new bool[axis1Max * axis2Max] };

                for (var axis1Iteration = 0; axis1Iteration < axis1Max; axis1Iteration++)
                    for (var axis2Iteration = 0; axis2Iteration < axis2Max; axis2Iteration++)
                    {
                        var linearIndex = axis1Iteration * axis2Max + axis2Iteration;
                        var current = voxels.GetValue(point3Func(axisIteration, axis1Iteration, axis2Iteration));
                        if (current == null)
                        {
                            // Empty cells are marked visited for both faces, so they start no quad
                            // and stop rectangle growth.
                            visited[0][linearIndex] = visited[1][linearIndex] = true;
                            continue;
                        }

                        for (var faceIteration = 0; faceIteration <= 1; faceIteration++)
                        {
                            if (visited[faceIteration][linearIndex])
                                continue;
                            var forwardAxisIteration = axisIteration + axisDirections[faceIteration];
                            // A face is hidden, and marked visited, when its neighbour in the face
                            // direction is not marked outside.
                            if (visibleAxisFaces[faceIteration] &&
                                !outside.GetValue(point3Func(forwardAxisIteration, axis1Iteration,
                                    axis2Iteration)))
                            {
                                visited[faceIteration][linearIndex] = true;
                                continue;
                            }

                            // Grows a run along axis1 from the current cell and stops before the
                            // first cell that is empty, already covered, of another material, or
                            // has a hidden face.
                            var lastAxis1Itr = axis1Max - 1;
                            for (var axis1Itr2 = axis1Iteration + 1; axis1Itr2 < axis1Max; axis1Itr2++)
                            {
                                var linearIndex2 = axis1Itr2 * axis2Max + axis2Iteration;
                                var potential =
                                    voxels.GetValue(point3Func(axisIteration, axis1Itr2, axis2Iteration));
                                if (potential == null || visited[faceIteration][linearIndex2] ||
                                    !_equals(current, potential) ||
                                    visibleAxisFaces[faceIteration] && !outside.GetValue(
                                        point3Func(forwardAxisIteration, axis1Itr2, axis2Iteration)))
                                {
                                    lastAxis1Itr = axis1Itr2 - 1;
                                    break;
                                }
                            }

                            // Extends the run along axis2 one column at a time, accepting a column
                            // only if every cell across the run passes the same tests, so the
                            // result is a full rectangle. Example: a 3 by 2 block of one material
                            // seen from outside, starting at 0,0, ends with lastAxis1Itr 2 and
                            // lastAxis2Itr 1.
                            var lastAxis2Itr = axis2Max - 1;
                            for (var axis2Itr2 = axis2Iteration + 1; axis2Itr2 < axis2Max; axis2Itr2++)
                            {
                                var stop = false;
                                for (var axis1Itr2 = axis1Iteration; axis1Itr2 <= lastAxis1Itr; axis1Itr2++)
                                {
                                    var linearIndex2 = axis1Itr2 * axis2Max + axis2Itr2;
                                    var potential =
                                        voxels.GetValue(point3Func(axisIteration, axis1Itr2, axis2Itr2));
                                    if (potential == null || visited[faceIteration][linearIndex2] ||
                                        !_equals(current, potential) ||
                                        visibleAxisFaces[faceIteration] && !outside.GetValue(point3Func(
                                            forwardAxisIteration, axis1Itr2, axis2Itr2)))
                                    {
                                        stop = true;
                                        break;
                                    }
                                }

                                if (stop)
                                {
                                    lastAxis2Itr = axis2Itr2 - 1;
                                    break;
                                }
                            }

                            // Covered cells are marked, so later cells in this slice start no
                            // overlapping quad for this face.
                            for (var axis1Itr2 = axis1Iteration; axis1Itr2 <= lastAxis1Itr; axis1Itr2++)
                            for (var axis2Itr2 = axis2Iteration; axis2Itr2 <= lastAxis2Itr; axis2Itr2++)
                            {
                                var linearIndex2 = axis1Itr2 * axis2Max + axis2Itr2;
                                visited[faceIteration][linearIndex2] = true;
                            }

                            // The lower face lies on the voxel's own plane, and the upper face one
                            // unit further along the axis.
                            var lastAxisIteration = faceIteration == 0 ? axisIteration : axisIteration + 1;
                            // Corners use lastAxis1Itr + 1 and lastAxis2Itr + 1 because quads span
                            // to voxel edges; in the example above they run from 0,0 to 3,2. The
                            // second and fourth corners swap between the two faces, which reverses
                            // the corner order so the two face directions wind oppositely.
                            quads.Add(new Quad(point3Func(lastAxisIteration, axis1Iteration, axis2Iteration)
                                .ToVector(),
                                (faceIteration == 0
                                    ? point3Func(lastAxisIteration, lastAxis1Itr + 1, axis2Iteration)
                                    : point3Func(lastAxisIteration, axis1Iteration, lastAxis2Itr + 1)).ToVector(),
                                point3Func(lastAxisIteration, lastAxis1Itr + 1, lastAxis2Itr + 1).ToVector(),
                                (faceIteration == 0
                                    ? point3Func(lastAxisIteration, axis1Iteration, lastAxis2Itr + 1)
                                    : point3Func(lastAxisIteration, lastAxis1Itr + 1, axis2Iteration)).ToVector(),
                                current.MaterialId, normals[faceIteration]));
                        }
                    }
            }
        }

        /// <summary>
        /// Faces merge only when material ids match; no other voxel data is compared.
        /// </summary>
        private static bool _equals(Voxel a, Voxel b) => a.MaterialId == b.MaterialId;

        /// <summary>
        /// Each lambda names its parameters after the world axes they stand for, then rebuilds (x,
        /// y, z) and offsets it by bounds.Min. For axisIndex 1 with axes 2 and 0, a call (a, b, c)
        /// becomes Min + (c, a, b).
        /// </summary>
        private static Func<int, int, int, Point3> _getPoint3Func(BoundingAABBi bounds,
            int axisIndex, int axis1Index, int axis2Index) => axisIndex switch
        {
            0 when axis1Index == 1 && axis2Index == 2 =>
                (x, y, z) => bounds.Min + new Point3(x, y, z),
            0 when axis1Index == 2 && axis2Index == 1 =>
                (x, z, y) => bounds.Min + new Point3(x, y, z),
            1 when axis1Index == 0 && axis2Index == 2 =>
                (y, x, z) => bounds.Min + new Point3(x, y, z),
            1 when axis1Index == 2 && axis2Index == 0 =>
                (y, z, x) => bounds.Min + new Point3(x, y, z),
            2 when axis1Index == 0 && axis2Index == 1 =>
                (z, x, y) => bounds.Min + new Point3(x, y, z),
            _ =>
                (z, y, x) => bounds.Min + new Point3(x, y, z)
        };
    }
}
