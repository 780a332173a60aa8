/*
 * Represents a cubic Bézier from (x0, y0) to (x1, y1) with control points (cx0, cy0) and (cx1,
 * cy1). The constructor caches an approximate length, which PositionAt uses to turn a distance
 * into the curve parameter.
 */
using IxraLio.Graphics;

namespace IxraLio.Graphics.Vector
{
    public class Path2DCubicBezierSegment : Path2DSegment
    {
        private readonly double _cx0;
        private readonly double _cx1;
        private readonly double _cy0;
        private readonly double _cy1;
        private readonly double _length;
        private readonly double _x0;
        private readonly double _x1;
        private readonly double _y0;
        private readonly double _y1;

        public Path2DCubicBezierSegment(double x0, double y0, double x1, double y1, double cx0, double cy0, double cx1, double cy1)
        {
            _x0 = x0;
            _y0 = y0;
            _x1 = x1;
            _y1 = y1;
            _cx0 = cx0;
            _cy0 = cy0;
            _cx1 = cx1;
            _cy1 = cy1;

            // Sums the chord lengths between points sampled every 0.01 of the parameter, about 100
            // chords. A chord sum is never longer than the curve, so _length can only
            // underestimate it.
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
            // Distance maps linearly to the parameter, so half of Length gives t = 0.5. Points are
            // evenly spaced in distance only where the curve's speed is constant. No clamping
            // happens here.
            var positionAt = t / _length;
            return _positionAtNormalized(positionAt);
        }


        private Vector2 _positionAtNormalized(double t)
        {
            var p0 = new Vector2(_x0, _y0);
            var p1 = new Vector2(_x1, _y1);
            var c0 = new Vector2(_cx0, _cy0);
            var c1 = new Vector2(_cx1, _cy1);

            var oneMinusT = (float)(1 - t);
            var oneMinusTSquared = oneMinusT * oneMinusT;
            var tSquared = (float)(t * t);

            // Bernstein form; at t = 0.5 the weights for p0, c0, c1 and p1 are 0.125, 0.375, 0.375
            // and 0.125.
            return
                oneMinusT * oneMinusTSquared * p0 +
                3 * oneMinusTSquared * (float)t * c0 +
                3 * oneMinusT * tSquared * c1 +
                (float)t * tSquared * p1;
        }
    }
}
