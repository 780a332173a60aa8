/*
 * Straight segment whose endpoints are public so Path2D can compute bounds from them. Length and
 * unit direction are fixed at construction, and PositionAt clamps a distance to the segment before
 * stepping along the direction.
 */
using System;
using System.Linq;
using IxraLio.Graphics;

namespace IxraLio.Graphics.Vector
{
    public class Path2DLineSegment : Path2DSegment
    {
        private readonly double _dirX;
        private readonly double _dirY;
        private readonly double _length;
        public readonly double X0;
        public readonly double X1;
        public readonly double Y0;
        public readonly double Y1;

        public Path2DLineSegment(double x0, double y0, double x1, double y1)
        {
            X0 = x0;
            X1 = x1;
            Y0 = y0;
            Y1 = y1;
            var distX = x1 - x0;
            var distY = y1 - y0;
            _length = Math.Sqrt(distX * distX + distY * distY);
            _dirX = distX / _length;
            _dirY = distY / _length;
        }

        public override double Length => _length;

        public override Vector2 PositionAt(double t)
        {
            t = Math.Min(_length, Math.Max(0, t));
            // (0,0)→(3,4) has length 5 and direction (0.6, 0.8), so PositionAt(2.5) returns (1.5,
            // 2).
            return new Vector2(X0 + _dirX * t, Y0 + _dirY * t);
        }
    }
}
