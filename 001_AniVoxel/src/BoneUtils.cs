/*
 * Models a bone as a double pyramid: a base at the origin, a tip at length along local up, and a
 * ring of four points set at a tenth of the length in both height and radius, all placed in the
 * world by a matrix. DrawBone builds these six points into a 12-line wireframe, and
 * RayIntersection builds them into eight triangles for picking. DistanceFromBone uses only the
 * axis from base to tip. Every shape scales with the given length.
 */
namespace AniVoxel;

using IxraLio;
using IxraLio.Rendering;
using IxraLio.Utilities;

public static class BoneUtils
{
    #region Bone Geometry

    /// <summary>
    /// The points describe a unit bone; each one except the zero base is multiplied by length
    /// before the transform is applied.
    /// </summary>
    public static readonly Vector3 Start = Vector3.Zero;
    public static readonly Vector3 End = Vector3.Up;
    private static readonly Vector3 EndEdge1 = new(0, 0.1, 0.1);
    private static readonly Vector3 EndEdge2 = new(0.1, 0.1, 0);
    private static readonly Vector3 EndEdge3 = new(0, 0.1, -0.1);
    private static readonly Vector3 EndEdge4 = new(-0.1, 0.1, 0);

    #endregion Bone Geometry

    /// <summary>
    /// Extends LineBatch, and a null colour becomes yellow. When drawAxis is set, three extra lines
    /// of bone length run from the base along the bone's local left, up and forward directions, in
    /// red, green and blue.
    /// </summary>
    public static void DrawBone(this LineBatch lineBatch, Matrix transform, float length, Color? color = null, bool drawAxis = false)
    {
        color ??= Color.Yellow;

        var start = Vector3.Transform(Start, transform);
        var end = Vector3.Transform(End * length, transform);
        var endEdge1 = Vector3.Transform(EndEdge1 * length, transform);
        var endEdge2 = Vector3.Transform(EndEdge2 * length, transform);
        var endEdge3 = Vector3.Transform(EndEdge3 * length, transform);
        var endEdge4 = Vector3.Transform(EndEdge4 * length, transform);

        if (drawAxis)
        {
            var localLeft = Vector3.Transform(Vector3.Left * length, transform);
            var localUp = Vector3.Transform(Vector3.Up * length, transform);
            var localForward = Vector3.Transform(Vector3.Forward * length, transform);
            lineBatch.Draw(start, localLeft, Color.Red);
            lineBatch.Draw(start, localUp, Color.Green);
            lineBatch.Draw(start, localForward, Color.Blue);
        }

        // Eight lines join the base and the tip to each ring point, then four more lines close the
        // ring.
        lineBatch.Draw(start, endEdge1, color);
        lineBatch.Draw(end, endEdge1, color);

        lineBatch.Draw(start, endEdge2, color);
        lineBatch.Draw(end, endEdge2, color);

        lineBatch.Draw(start, endEdge3, color);
        lineBatch.Draw(end, endEdge3, color);

        lineBatch.Draw(start, endEdge4, color);
        lineBatch.Draw(end, endEdge4, color);

        lineBatch.Draw(endEdge1, endEdge2, color);
        lineBatch.Draw(endEdge2, endEdge3, color);
        lineBatch.Draw(endEdge3, endEdge4, color);
        lineBatch.Draw(endEdge4, endEdge1, color);
    }

    /// <summary>
    /// Shared by every call; each call overwrites all eight slots before it reads any of them.
    /// </summary>
    private static readonly Vector3?[] RayIntersectionCandidates = new Vector3?[8];

    public static Vector3? RayIntersection(Ray ray, Matrix transform, float length)
    {
        var start = Vector3.Transform(Start, transform);
        var end = Vector3.Transform(End * length, transform);
        var endEdge1 = Vector3.Transform(EndEdge1 * length, transform);
        var endEdge2 = Vector3.Transform(EndEdge2 * length, transform);
        var endEdge3 = Vector3.Transform(EndEdge3 * length, transform);
        var endEdge4 = Vector3.Transform(EndEdge4 * length, transform);

        // Four faces join the base to each pair of adjacent ring points, and four join the tip to
        // the same pairs.
        RayIntersectionCandidates[0] = ray.IntersectsTrianglePoint(start, endEdge1, endEdge2);
        RayIntersectionCandidates[1] = ray.IntersectsTrianglePoint(start, endEdge2, endEdge3);
        RayIntersectionCandidates[2] = ray.IntersectsTrianglePoint(start, endEdge3, endEdge4);
        RayIntersectionCandidates[3] = ray.IntersectsTrianglePoint(start, endEdge4, endEdge1);
        RayIntersectionCandidates[4] = ray.IntersectsTrianglePoint(end, endEdge1, endEdge2);
        RayIntersectionCandidates[5] = ray.IntersectsTrianglePoint(end, endEdge2, endEdge3);
        RayIntersectionCandidates[6] = ray.IntersectsTrianglePoint(end, endEdge3, endEdge4);
        RayIntersectionCandidates[7] = ray.IntersectsTrianglePoint(end, endEdge4, endEdge1);

        var closestIndex = -1;
        double closestDistance = 0;

        // Keeps the hit nearest the ray's origin. The first hit is taken outright, and later hits
        // replace it only when strictly closer, so a tie keeps the lower index. Example: hits at
        // distances 3, 2 and 2 pick the first hit at 2. With no hit at all, the result is null.
        for (var i = 0; i < RayIntersectionCandidates.Length; i++)
        {
            if (RayIntersectionCandidates[i] is not {} v)
                continue;

            var d = (v - ray.Position).Length;

            if (closestIndex != -1 && !(d < closestDistance))
                continue;

            closestDistance = d;
            closestIndex = i;
        }

        return closestIndex != -1 ? RayIntersectionCandidates[closestIndex] : null;
    }

    /// <summary>
    /// Measures from position to the point that ClosestPointOnLine returns on the bone's axis from
    /// base to tip; the ring points play no part.
    /// </summary>
    public static double DistanceFromBone(Matrix transform, float length, Vector3 position)
    {
        var start = Vector3.Transform(Start, transform);
        var end = Vector3.Transform(Vector3.Scale(End, length), transform);
        var closestPoint = IntersectionUtils.ClosestPointOnLine(start, end, position);

        return (closestPoint - position).Length;
    }
}
