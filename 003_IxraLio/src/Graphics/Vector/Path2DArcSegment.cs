/*
 * Stores an elliptical arc's end points, radii, x-axis rotation and both flags exactly as Path2D
 * parsed them. Length is a get-only auto-property assigned nowhere, so it is always 0.
 * Path2D.TotalLength gains nothing from arcs, and any distance mapped onto this segment resolves
 * to the start point.
 */
using IxraLio.Graphics;

namespace IxraLio.Graphics.Vector
{
    public class Path2DArcSegment : Path2DSegment
    {
        private readonly bool _largeArcFlag;
        private readonly double _rx;
        private readonly double _ry;
        private readonly bool _sweepFlag;
        private readonly double _x0;
        private readonly double _x1;
        private readonly double _xAxisRotation;
        private readonly double _y0;
        private readonly double _y1;

        public Path2DArcSegment(double x0, double y0, double x1, double y1, double rx, double ry, double xAxisRotation, bool largeArcFlag, bool sweepFlag)
        {
            _x0 = x0;
            _y0 = y0;
            _x1 = x1;
            _y1 = y1;
            _rx = rx;
            _ry = ry;
            _xAxisRotation = xAxisRotation;
            _largeArcFlag = largeArcFlag;
            _sweepFlag = sweepFlag;
        }

        public override double Length { get; }

        public override Vector2 PositionAt(double t)
        {
            // The arc reports no length, so every position lies at its start point.
            return new Vector2(_x0, _y0);
        }
    }
}
