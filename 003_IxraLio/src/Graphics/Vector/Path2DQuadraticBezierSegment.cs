/*
 * Represents a quadratic Bézier from (x0, y0) to (x1, y1) around the control point (cx0, cy0). It
 * uses the same sampled length and the same distance-to-parameter mapping as the cubic segment.
 */
using IxraLio.Graphics;

namespace IxraLio.Graphics.Vector
{
    public class Path2DQuadraticBezierSegment : Path2DSegment
    {
        private readonly double _cx0;
        private readonly double _cy0;
        private readonly double _length;
        private readonly double _x0;
        private readonly double _x1;
        private readonly double _y0;
        private readonly double _y1;

        public Path2DQuadraticBezierSegment(double x0, double y0, double x1, double y1, double cx0, double cy0)
        {
            _x0 = x0;
            _y0 = y0;
            _x1 = x1;
            _y1 = y1;
            _cx0 = cx0;
            _cy0 = cy0;

            // Same 0.01-step chord sum as the cubic segment, so the result can only underestimate
            // the true length.
            var result = 0f;
            for (var t = 0.01f; t <= 1; t += 0.01f)
            {
                result += (_positionAtNormalized(t) - _positionAtNormalized(t - 0.01f)).Length;
            }

            _length = result;
        }

        public override double Length => _length;

        public override Vector2 PositionAt(double t)
        {
            var positionAt = t / _length;
            return _positionAtNormalized(positionAt);
        }


        private Vector2 _positionAtNormalized(double t)
        {
            var p0 = new Vector2(_x0, _y0);
            var p1 = new Vector2(_x1, _y1);
            var c0 = new Vector2(_cx0, _cy0);

            var oneMinusT = (float)(1 - t);
            // Written around c0, with weights that still sum to one. At t = 0.5 it gives c0 +
            // 0.25(p0 − c0) + 0.25(p1 − c0) = 0.25 p0 + 0.5 c0 + 0.25 p1.
            return c0 + oneMinusT * oneMinusT * (p0 - c0) + (float)(t * t) * (p1 - c0);
        }
    }
}
