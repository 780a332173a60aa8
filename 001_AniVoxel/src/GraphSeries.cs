/*
 * Keeps one keyframe curve as a list of (X, Y) points sorted by X and samples it by linear
 * interpolation that wraps around the owning animation's FrameLength. Add and Move keep the list
 * sorted by inserting before the first point whose X is not smaller. Callers can therefore use the
 * indices they return with GetPoint, Remove and MoveValue, and with the index from the sampling
 * overload. Sampling with two or more points reads FrameLength through Collection.Animation, so
 * that chain must be set by then.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using IxraLio;
using IxraLio.Utilities;

namespace AniVoxel
{
    public class GraphSeries
    {
        public readonly BoneGraphSeriesCollection Collection;
        public readonly GraphBoneSeriesKey Key;

        /// <summary>
        /// Ordered by ascending X; a new point with the same X as an existing one goes in front of
        /// it.
        /// </summary>
        private readonly List<Vector2> _points = new();

        public GraphSeries(GraphBoneSeriesKey key, BoneGraphSeriesCollection collection)
        {
            Key = key;
            Collection = collection;
        }

        public int PointCount => _points.Count;

        /// <summary>
        /// The copy gets the same key and a fresh list holding the same points, so later inserts or
        /// removals in either list do not affect the other.
        /// </summary>
        public GraphSeries Copy(BoneGraphSeriesCollection collection)
        {
            var copy = new GraphSeries(Key, collection);

            copy._points.AddRange(_points);

            return copy;
        }

        /// <returns> Index of the new vertex. </returns>
        public int Add(Vector2 point)
        {
            // Scans from the start for the first point with X at least the new X and inserts in
            // front of it; if there is none, the point goes last. Example: with points at X 1 and
            // 5, adding X 3 returns index 1.
            for (var i = 0; i < _points.Count; i++)
                if (point.X <= _points[i].X)
                {
                    _points.Insert(i, point);
                    return i;
                }

            _points.Add(point);

            return _points.Count - 1;
        }

        public void Remove(int index)
        {
            // Index must be in range; removal keeps the remaining points sorted.
            _points.RemoveAt(index);
        }

        /// <returns> New index of the vertex after the move </returns>
        public int Move(int index, Vector2 point)
        {
            // Y is rounded to the nearest whole number; X is kept as given.
            point = new Vector2(point.X, Math.Round(point.Y));

            var movedPointNewIndex = 0;

            // Removed first so the search below does not compare against the point's old slot; the
            // returned index refers to the list after removal and reinsertion.
            _points.RemoveAt(index);

            for (; movedPointNewIndex < _points.Count; movedPointNewIndex++)
                if (point.X <= _points[movedPointNewIndex].X)
                    break;

            if (movedPointNewIndex == _points.Count)
                _points.Add(point);
            else
                _points.Insert(movedPointNewIndex, point);

            return movedPointNewIndex;
        }

        public void MoveValue(int index, float value)
        {
            // Only Y changes, so the sort order holds and no reinsertion is needed.
            _points[index] = new Vector2(_points[index].X, value);
        }

        /// <summary>
        /// With no points the value is 0, and with one it is that point's Y everywhere. Outside the
        /// first and last points the curve wraps: before the first point it runs from the last
        /// point shifted left by FrameLength, and after the last point it runs to the first point
        /// shifted right. Example with FrameLength 10 and points (2,0), (8,6): x 0 interpolates
        /// (-2,6) to (2,0) giving 3, and x 9 interpolates (8,6) to (12,0) giving 4.5.
        /// </summary>
        public float GetValueAt(float x)
        {
            if (_points.Count == 0)
                return 0f;

            if (_points.Count == 1)
                return _points[0].Y;

            var frameLength = Collection.Animation.FrameLength;
            var lastPointIndex = _points.Count - 1;

            if (x <= _points[0].X)
            {
                var firstPointZero = _points[lastPointIndex] - new Vector2(frameLength, 0f);
                var secondPointFrameLengthLeft = _points[0];
                var result = _linearInterpolate(firstPointZero, secondPointFrameLengthLeft, x);
                return result;
            }

            if (x >= _points[lastPointIndex].X)
            {
                var firstPointX = _points[lastPointIndex];
                var secondPointNextAnim = _points[0] + new Vector2(frameLength, 0f);
                var result = _linearInterpolate(firstPointX, secondPointNextAnim, x);
                return result;
            }

            // Scans backward for the right-most point at or left of x, so between two points that
            // share an X the later one starts the segment.
            for (var i = lastPointIndex - 1; i >= 0; i--)

                if (_points[i].X <= x)
                {
                    var firstPoint = _points[i];
                    var secondPoint = _points[i + 1];
                    var result = _linearInterpolate(firstPoint, secondPoint, x);
                    return result;
                }

            return 0f;
        }

        /// <summary>
        /// Samples the same way as the other overload. atPoint reports whether x nearly equals the
        /// segment's start point, or the first or last point at the wrapped ends; index is that
        /// point's index, or null. A point reached only as a segment's right end is not reported.
        /// </summary>
        public float GetValueAt(float x, out bool atPoint, out int? index)
        {
            if (_points.Count == 0)
            {
                atPoint = false;
                index = null;
                return 0f;
            }

            if (_points.Count == 1)
            {
                atPoint = _points[0].X.NearlyEquals(x);
                index = atPoint ? 0 : null;
                return _points[0].Y;
            }

            var frameLength = Collection.Animation.FrameLength;
            var lastPointIndex = _points.Count - 1;

            if (x <= _points[0].X)
            {
                var firstPointZero = _points[lastPointIndex] - new Vector2(frameLength, 0f);
                var secondPointFrameLengthLeft = _points[0];
                atPoint = _points[0].X.NearlyEquals(x);
                index = atPoint ? 0 : null;
                var result = _linearInterpolate(firstPointZero, secondPointFrameLengthLeft, x);
                return result;
            }

            if (x >= _points[lastPointIndex].X)
            {
                var firstPointX = _points[lastPointIndex];
                var secondPointNextAnim = _points[0] + new Vector2(frameLength, 0f);
                atPoint = _points[lastPointIndex].X.NearlyEquals(x);
                index = atPoint ? lastPointIndex : null;
                var result = _linearInterpolate(firstPointX, secondPointNextAnim, x);
                return result;
            }

            for (var i = lastPointIndex - 1; i >= 0; i--)
            {
                if (_points[i].X <= x)
                {
                    var firstPoint = _points[i];
                    var secondPoint = _points[i + 1];
                    atPoint = _points[i].X.NearlyEquals(x);
                    index = atPoint ? i : null;
                    var result = _linearInterpolate(firstPoint, secondPoint, x);
                    return result;
                }
            }

            atPoint = false;
            index = null;
            return 0f;
        }

        /// <summary>
        /// Evaluates the line through start and end at x. The width is clamped to at least 1e-5 so
        /// points sharing an X do not divide by zero; the slope then becomes very steep.
        /// </summary>
        private static float _linearInterpolate(Vector2 start, Vector2 end, float x)
        {
            var xLength = Math.Max(1e-5f, end.X - start.X);
            var yLength = end.Y - start.Y;

            return start.Y + (x - start.X) * yLength / xLength;
        }

        /// <summary>
        /// This is the last point's X because the list is sorted; it is 0 when the list is empty.
        /// </summary>
        public double GetMaxX() => _points.Count == 0 ? 0 : _points[^1].X;

        public Vector2 GetPoint(int index) => _points[index];

        public void Reset() => _points.Clear();

        public Vector2[] ToArray() => _points.ToArray();
    }
}
