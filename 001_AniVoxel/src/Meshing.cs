/*
 * Converts a quad's four corners and its normal to the given handedness and up axis with
 * ToCoordinateSystem, keeping the material id. The class holds only this static helper.
 */
using System.Collections.Concurrent;
using IxraLio;
using IxraLio.Collections;
using IxraLio.Graphics;
using IxraLio.Utilities;

namespace AniVoxel
{
    public abstract class Meshing
    {
        public static Quad TransformQuad(Quad q, HandednessType handedness, AxisType upAxis)
        {
            var newP1 = q.P1.ToCoordinateSystem(handedness, upAxis);
            var newP2 = q.P2.ToCoordinateSystem(handedness, upAxis);
            var newP3 = q.P3.ToCoordinateSystem(handedness, upAxis);
            var newP4 = q.P4.ToCoordinateSystem(handedness, upAxis);
            var newNormal = q.Normal.ToCoordinateSystem(handedness, upAxis);

            return new Quad(newP1, newP2, newP3, newP4, q.MaterialId, newNormal);
        }
    }
}
