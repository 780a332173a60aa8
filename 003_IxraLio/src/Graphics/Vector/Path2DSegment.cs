/*
 * Common contract for path pieces: a Length, and PositionAt mapping a distance along the piece to
 * a point.
 */
using IxraLio.Graphics;

namespace IxraLio.Graphics.Vector
{
    public abstract class Path2DSegment
    {
        public abstract double Length { get; }


        public abstract Vector2 PositionAt(double t);
    }
}
