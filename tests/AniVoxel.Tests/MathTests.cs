/*
 * Checks the maths that bone placement and picking rely on: where a child bone's rest transform
 * puts it, which Euler order a quaternion matches, and at what distance a ray meets a box, a plane
 * and a triangle.
 */
using IxraLio;
using Xunit;

namespace AniVoxel.Tests;

/// <summary>
/// The value-type rules that bones and picking rest on.
/// </summary>
public class MathTests
{
    private static void Near(Vector3 expected, Vector3 actual) =>
        Assert.True((expected - actual).Length < 1e-4f, $"expected {expected}, got {actual}");

    [Fact]
    public void ChildBoneIsPlacedAtParentTipThenTurnedByParentRotation()
    {
        var armature = new Armature();
        var root = armature.AddDefaultRoot(2f, Vector3.Zero);
        root.Rotation = new Vector3(0, 0, 90);
        var child = armature.AddBone(root.Id, "child");

        var transform = armature.GetBoneRestTransform(child);

        // (0, 2, 0) at the parent's tip, turned 90 degrees about Z by the parent.
        Near(new Vector3(-2, 0, 0), Vector3.Transform(Vector3.Zero, transform));
        // The tip lands at (-4, 0, 0) only if the child runs 2 along the turned Y axis from (-2,
        // 0, 0), the same length as its root.
        Near(new Vector3(-4, 0, 0), Vector3.Transform(Vector3.Up * child.Length, transform));
    }

    [Fact]
    public void GizmoEulerAnglesRoundTripInArmatureOrder()
    {
        var q = Quaternion.CreateFromYawPitchRoll(0.3f, -0.5f, 1.1f);
        // The quaternion from yaw 0.3, pitch -0.5 and roll 1.1 must turn p like this product does.
        // EulerFromQuaternion must then return the angles as (X, Y, Z).
        var armatureOrder = Matrix.CreateRotationZ(1.1) * Matrix.CreateRotationY(-0.5) * Matrix.CreateRotationX(0.3);
        var p = new Vector3(1, 2, 3);

        Near(Vector3.Transform(p, armatureOrder), Vector3.Transform(p, q * Matrix.Identity));
        Near(new Vector3(0.3f, -0.5f, 1.1f), Vector3.EulerFromQuaternion(q));
    }

    [Fact]
    public void RayHitsAndMissesBoxPlaneAndTriangle()
    {
        var ray = new Ray(new Vector3(0.5f, 5, 0.5f), Vector3.Down);

        // The ray starts at height 5 above x = z = 0.5 and points down. It meets the unit box top
        // after 4 and the ground plane after 5, and it misses the box at x 2 to 3.
        Assert.Equal(4f, ray.IntersectsBoundingAABBi(0, 0, 0, 1, 1, 1)!.Value, 4);
        Assert.Null(ray.IntersectsBoundingAABBi(2, 0, 0, 3, 1, 1));

        Assert.Equal(5f, ray.IntersectsPlane(new Plane(Vector3.Zero, Vector3.Up))!.Value, 4);
        Assert.Null(ray.IntersectsPlane(new Vector3(0, 6, 0), Vector3.Up)); // behind the start
        Assert.Null(ray.IntersectsPlane(Vector3.Zero, Vector3.Left)); // parallel

        Near(new Vector3(0.5f, 0, 0.5f), ray.IntersectsTrianglePoint(new Vector3(0, 0, 0), new Vector3(2, 0, 0), new Vector3(0, 0, 2))!.Value);
        // The first triangle covers (0.5, 0, 0.5). The second one starts at x = z = 1, so the ray
        // passes beside it.
        Assert.Null(ray.IntersectsTrianglePoint(new Vector3(1, 0, 1), new Vector3(2, 0, 1), new Vector3(1, 0, 2)));
    }
}
