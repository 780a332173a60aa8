/*
 * Builds a small rigged voxel figure entirely in code and hands it to the editor state. A fixed
 * table of positions and material indices fills one mesh. A bone tree is then hung from a default
 * root placed from the model's non-empty bounds, and every voxel is bound to exactly one bone by
 * coordinate bands. Two keyframed animations are registered last. All of this runs in the
 * constructor in an order each step needs: voxels exist before the bounds are read, and every bone
 * field is set before the weighting lambda and the animation builders read the bone Ids.
 */
using IxraLio;
using IxraLio.Collections;

namespace AniVoxel.Examples;

/// <summary>
/// Holds the built model, the bones it animates and the Ids of its two clips; nothing changes after
/// construction except through Model itself.
/// </summary>
public class Tentacle
{
    /// <summary>
    /// The same instance is also stored in EditorState.Model, so edits made through either
    /// reference reach one model.
    /// </summary>
    public readonly VOXAModel Model;

    /// <summary>
    /// Each bone is created once in the constructor and kept so the weighting lambda and both
    /// animation builders can use its Id after the armature is finished.
    /// </summary>
    private readonly Bone _rootBone;
    private readonly Bone _neckBone;
    private readonly Bone _headBone;
    private readonly Bone _armLeftUpperBone;
    private readonly Bone _armLeftLowerBone;
    private readonly Bone _armRightUpperBone;
    private readonly Bone _armRightLowerBone;
    private readonly Bone _leg1Bone;
    private readonly Bone _leg2Bone;

    /// <summary>
    /// Both are filled from the builders' return values at the end of the constructor, which is why
    /// they can be readonly; callers use them to pick a clip on Model.Armature.
    /// </summary>
    public readonly int DanceAnimationId;
    public readonly int JumpAnimationId;

    /// <summary>
    /// Replaces whatever model the given state held. On return the mesh, armature, bone weights and
    /// both animations are all in place.
    /// </summary>
    public Tentacle(EditorState state)
    {
        // setup model

        var model = new VOXAModel(new Armature())
        {
            MaterialPalette =
            {
                Materials =
                {
                    [0] = new Material(Color.FromIntegerRGBA(0x00_bb_00_ff)),
                    [1] = new Material(Color.FromIntegerRGBA(0x99_33_ff_ff)),
                    [2] = new Material(Color.FromIntegerRGBA(0x11_00_00_ff))
                }
            }
        };

        // All voxels go into this one mesh, yet the weighting loop below still walks every mesh in
        // Model.Meshes.
        var mesh = new VOXAMesh(0, name: "Tentacle");

        // i numbers voxels in table order, so each voxel's first argument is its index in Voxels:
        // (1,21,0) gets 0, (1,20,1) gets 1. Inserting or reordering table entries renumbers every
        // later voxel.
        int i = 0;
        // m is the palette index from the table (0, 1 or 2, matching the three materials set
        // above); the third Voxel argument is 1 for every entry.
        foreach ((Point3 pos, int m) in Voxels)
            mesh.Voxels.Add(pos, new Voxel(i++, m, 1));

        // The mesh must be in the model before NotEmptyBounds is read for the root bone placement
        // below.
        model.AddMesh(mesh);

        model.UpdateVoxelRelations();

        // From here on the constructor works through Model; assigning state.Model as well points
        // the editor at this same instance.
        Model = model;
        state.Model = model;

        // setup armature

        Model.Armature.AddDefaultRoot(
            Model.NotEmptyBounds.Center.Y,
            new Vector3(
                Model.NotEmptyBounds.Center.X,
                Model.NotEmptyBounds.Center.Y - 1,
                Model.NotEmptyBounds.Center.Z
            )
        );

        // The root comes from AddDefaultRoot, which is given the bounds centre's Y and a point one
        // unit below the centre. Its length becomes 4 and its rotation's first component -90.
        _rootBone = Model.Armature.RootBone;
        _rootBone.Length = 4;
        _rootBone.Offset = _rootBone.Offset;
        _rootBone.Rotation = new Vector3(-90, 0, 0);

        // Neck, both upper arms and Leg 1 are all direct children of the root.
        _neckBone = Model.Armature.AddBone(_rootBone.Id, "Neck");
        _neckBone.Length = 6;
        // Computed from the root length after it is set, so the offset is (0, -4, 0); Arm Left
        // Upper, Arm Right Upper and Leg 1 repeat the same expression and shift with it if the
        // root length changes.
        _neckBone.Offset = new Vector3(0, -_rootBone.Length, 0);
        _neckBone.Rotation = new Vector3(90, 0, 0);

        // Only length and rotation are set, so the head's offset stays as AddBone created it. Its
        // rotation's third component is -8.
        _headBone = Model.Armature.AddBone(_neckBone.Id, "Head");
        _headBone.Length = 5;
        _headBone.Rotation = new Vector3(0, 0, -8);

        // The two upper arms differ only in the sign of their rotation's third component: +90
        // here, -90 on the right.
        _armLeftUpperBone = Model.Armature.AddBone(_rootBone.Id, "Arm Left Upper");
        _armLeftUpperBone.Length = 4;
        _armLeftUpperBone.Offset = new Vector3(0, -_rootBone.Length, 0);
        _armLeftUpperBone.Rotation = new Vector3(0, 0, 90);

        // Only the length is set, so offset and rotation stay as AddBone left them; the same holds
        // for Arm Right Lower and Leg 2.
        _armLeftLowerBone = Model.Armature.AddBone(_armLeftUpperBone.Id, "Arm Left Lower");
        _armLeftLowerBone.Length = 3;

        // Mirror of the left upper arm with the rotation sign flipped.
        _armRightUpperBone = Model.Armature.AddBone(_rootBone.Id, "Arm Right Upper");
        _armRightUpperBone.Length = 4;
        _armRightUpperBone.Offset = new Vector3(0, -_rootBone.Length, 0);
        _armRightUpperBone.Rotation = new Vector3(0, 0, -90);

        _armRightLowerBone = Model.Armature.AddBone(_armRightUpperBone.Id, "Arm Right Lower");
        _armRightLowerBone.Length = 3;

        // Leg 1 takes the same -90 first rotation component as the root.
        _leg1Bone = Model.Armature.AddBone(_rootBone.Id, "Leg 1");
        _leg1Bone.Length = 5;
        _leg1Bone.Offset = new Vector3(0, -_rootBone.Length, 0);
        _leg1Bone.Rotation = new Vector3(-90, 0, 0);

        // Leg 2 chains under Leg 1 rather than the root, giving a two-bone leg of total length 10.
        _leg2Bone = Model.Armature.AddBone(_leg1Bone.Id, "Leg 2");
        _leg2Bone.Length = 5;

        // auto-weight

        foreach (VOXAMesh m in Model.Meshes)
            m.Voxels.ForEach(entry =>
            {
                // Each voxel gets exactly one bone, chosen by the first test it passes, so the arm
                // tests must precede the height bands. Arm rows are Y 9 to 12. The left side needs
                // X of -3 or less: -3 and -4 give the upper arm, -5 and below the lower arm. For
                // example, (-5,10,0) goes to Arm Left Lower and (-4,11,0) to Arm Left Upper, while
                // (-2,9,0) fails X < -2 and falls through to Leg 1. These bands use absolute
                // coordinates from the Voxels table.
                if (entry.Position.Y is > 8 and < 13 && entry.Position.X < -2)
                {
                    entry.Value.BoneId = entry.Position.X < -4 ? _armLeftLowerBone.Id : _armLeftUpperBone.Id;
                    return;
                }

                // The right test admits X of 2 or more, one column nearer the centre than the left
                // side's -3. X of 4 and above gives the lower arm, and 2 or 3 the upper. So
                // (7,10,0) goes to Arm Right Lower and (2,10,-1) to Arm Right Upper.
                if (entry.Position.Y is > 8 and < 13 && entry.Position.X >= 2)
                {
                    entry.Value.BoneId = entry.Position.X > 3 ? _armRightLowerBone.Id : _armRightUpperBone.Id;
                    return;
                }

                // Voxels not taken by an arm are banded by height alone. Y 0 to 4 go to Leg 2, 5
                // to 9 to Leg 1, 10 to 16 to the neck and 17 up to the head. So (0,12,1), at X 0
                // and not an arm voxel, lands on the neck.
                if (entry.Position.Y < 5)
                {
                    entry.Value.BoneId = _leg2Bone.Id;
                    return;
                }

                if (entry.Position.Y < 10)
                {
                    entry.Value.BoneId = _leg1Bone.Id;
                    return;
                }

                if (entry.Position.Y < 17)
                {
                    entry.Value.BoneId = _neckBone.Id;
                    return;
                }

                // Reached only for Y of 17 or more, up to the table's top voxel (1,21,0).
                entry.Value.BoneId = _headBone.Id;
            });

        // Runs last because both builders read the bone fields assigned above.
        DanceAnimationId = _setupDanceAnimation();
        JumpAnimationId = _setupJumpAnimation();
    }

    /// <summary>
    /// Eight frames per second over a length of 16. Every moving bone gets four keys on a single
    /// series with first components 1, 5, 9 and 13, four apart. The values follow zero, swing,
    /// zero, opposite swing, and the clip's Id is returned.
    /// </summary>
    private int _setupDanceAnimation()
    {
        ArmatureAnimation anim = Model.Armature.AddAnimation("Dance");
        anim.Fps = 8;
        anim.FrameLength = 16;

        // Neck and head get identical rZ keys (0, -12, 0, 12), so the two swing in step.
        anim.GetBoneGraphs(_neckBone.Id)[GraphBoneSeriesKey.rZ].Add(new Vector2(1, 0));
        anim.GetBoneGraphs(_neckBone.Id)[GraphBoneSeriesKey.rZ].Add(new Vector2(5, -12));
        anim.GetBoneGraphs(_neckBone.Id)[GraphBoneSeriesKey.rZ].Add(new Vector2(9, 0));
        anim.GetBoneGraphs(_neckBone.Id)[GraphBoneSeriesKey.rZ].Add(new Vector2(13, 12));

        anim.GetBoneGraphs(_headBone.Id)[GraphBoneSeriesKey.rZ].Add(new Vector2(1, 0));
        anim.GetBoneGraphs(_headBone.Id)[GraphBoneSeriesKey.rZ].Add(new Vector2(5, -12));
        anim.GetBoneGraphs(_headBone.Id)[GraphBoneSeriesKey.rZ].Add(new Vector2(9, 0));
        anim.GetBoneGraphs(_headBone.Id)[GraphBoneSeriesKey.rZ].Add(new Vector2(13, 12));

        // Arms use rX instead. Each lower arm's values are double its upper arm's (24 against 12),
        // and the right side negates the left: at key 5 the left upper arm is at -12 while the
        // right is at +12.
        anim.GetBoneGraphs(_armLeftUpperBone.Id)[GraphBoneSeriesKey.rX].Add(new Vector2(1, 0));
        anim.GetBoneGraphs(_armLeftUpperBone.Id)[GraphBoneSeriesKey.rX].Add(new Vector2(5, -12));
        anim.GetBoneGraphs(_armLeftUpperBone.Id)[GraphBoneSeriesKey.rX].Add(new Vector2(9, 0));
        anim.GetBoneGraphs(_armLeftUpperBone.Id)[GraphBoneSeriesKey.rX].Add(new Vector2(13, 12));

        anim.GetBoneGraphs(_armLeftLowerBone.Id)[GraphBoneSeriesKey.rX].Add(new Vector2(1, 0));
        anim.GetBoneGraphs(_armLeftLowerBone.Id)[GraphBoneSeriesKey.rX].Add(new Vector2(5, -24));
        anim.GetBoneGraphs(_armLeftLowerBone.Id)[GraphBoneSeriesKey.rX].Add(new Vector2(9, 0));
        anim.GetBoneGraphs(_armLeftLowerBone.Id)[GraphBoneSeriesKey.rX].Add(new Vector2(13, 24));

        // Right upper arm mirrors the left: +12 at key 5, -12 at key 13.
        anim.GetBoneGraphs(_armRightUpperBone.Id)[GraphBoneSeriesKey.rX].Add(new Vector2(1, 0));
        anim.GetBoneGraphs(_armRightUpperBone.Id)[GraphBoneSeriesKey.rX].Add(new Vector2(5, 12));
        anim.GetBoneGraphs(_armRightUpperBone.Id)[GraphBoneSeriesKey.rX].Add(new Vector2(9, 0));
        anim.GetBoneGraphs(_armRightUpperBone.Id)[GraphBoneSeriesKey.rX].Add(new Vector2(13, -12));

        anim.GetBoneGraphs(_armRightLowerBone.Id)[GraphBoneSeriesKey.rX].Add(new Vector2(1, 0));
        anim.GetBoneGraphs(_armRightLowerBone.Id)[GraphBoneSeriesKey.rX].Add(new Vector2(5, 24));
        anim.GetBoneGraphs(_armRightLowerBone.Id)[GraphBoneSeriesKey.rX].Add(new Vector2(9, 0));
        anim.GetBoneGraphs(_armRightLowerBone.Id)[GraphBoneSeriesKey.rX].Add(new Vector2(13, -24));

        // Legs are keyed on rZ with opposite signs: at key 5 Leg 1 is at 12 and Leg 2 at -24, then
        // the signs swap at key 13.
        anim.GetBoneGraphs(_leg1Bone.Id)[GraphBoneSeriesKey.rZ].Add(new Vector2(1, 0));
        anim.GetBoneGraphs(_leg1Bone.Id)[GraphBoneSeriesKey.rZ].Add(new Vector2(5, 12));
        anim.GetBoneGraphs(_leg1Bone.Id)[GraphBoneSeriesKey.rZ].Add(new Vector2(9, 0));
        anim.GetBoneGraphs(_leg1Bone.Id)[GraphBoneSeriesKey.rZ].Add(new Vector2(13, -12));

        anim.GetBoneGraphs(_leg2Bone.Id)[GraphBoneSeriesKey.rZ].Add(new Vector2(1, 0));
        anim.GetBoneGraphs(_leg2Bone.Id)[GraphBoneSeriesKey.rZ].Add(new Vector2(5, -24));
        anim.GetBoneGraphs(_leg2Bone.Id)[GraphBoneSeriesKey.rZ].Add(new Vector2(9, 0));
        anim.GetBoneGraphs(_leg2Bone.Id)[GraphBoneSeriesKey.rZ].Add(new Vector2(13, 24));

        // Stored by the constructor as DanceAnimationId.
        return anim.Id;
    }

    /// <summary>
    /// Twelve frames per second, same length of 16. Two-key series go from key 1 to key 9, and some
    /// series get a single key at 1. The clip's Id is returned for JumpAnimationId.
    /// </summary>
    private int _setupJumpAnimation()
    {
        ArmatureAnimation anim = Model.Armature.AddAnimation("Jump");
        anim.Fps = 12;
        anim.FrameLength = 16;

        // The root is the only bone keyed on tZ here, rising from 0 at key 1 to 5 at key 9.
        anim.GetBoneGraphs(_rootBone.Id)[GraphBoneSeriesKey.tZ].Add(new Vector2(1, 0));
        anim.GetBoneGraphs(_rootBone.Id)[GraphBoneSeriesKey.tZ].Add(new Vector2(9, 5));

        // Neck and head share the same rX ramp, 0 to 10.
        anim.GetBoneGraphs(_neckBone.Id)[GraphBoneSeriesKey.rX].Add(new Vector2(1, 0));
        anim.GetBoneGraphs(_neckBone.Id)[GraphBoneSeriesKey.rX].Add(new Vector2(9, 10));

        anim.GetBoneGraphs(_headBone.Id)[GraphBoneSeriesKey.rX].Add(new Vector2(1, 0));
        anim.GetBoneGraphs(_headBone.Id)[GraphBoneSeriesKey.rX].Add(new Vector2(9, 10));

        // The upper arm gets two series: a lone rX key of -20 and an rY ramp from 0 to 40. The
        // right arm keeps the same rX sign but ramps rY to -40.
        anim.GetBoneGraphs(_armLeftUpperBone.Id)[GraphBoneSeriesKey.rX].Add(new Vector2(1, -20));
        anim.GetBoneGraphs(_armLeftUpperBone.Id)[GraphBoneSeriesKey.rY].Add(new Vector2(1, 0));
        anim.GetBoneGraphs(_armLeftUpperBone.Id)[GraphBoneSeriesKey.rY].Add(new Vector2(9, 40));

        // A single rX key of -40, repeated on the right lower arm.
        anim.GetBoneGraphs(_armLeftLowerBone.Id)[GraphBoneSeriesKey.rX].Add(new Vector2(1, -40));

        anim.GetBoneGraphs(_armRightUpperBone.Id)[GraphBoneSeriesKey.rX].Add(new Vector2(1, -20));
        anim.GetBoneGraphs(_armRightUpperBone.Id)[GraphBoneSeriesKey.rY].Add(new Vector2(1, 0));
        anim.GetBoneGraphs(_armRightUpperBone.Id)[GraphBoneSeriesKey.rY].Add(new Vector2(9, -40));

        anim.GetBoneGraphs(_armRightLowerBone.Id)[GraphBoneSeriesKey.rX].Add(new Vector2(1, -40));

        // Both leg bones ramp rX from 0 to -10 over the same keys.
        anim.GetBoneGraphs(_leg1Bone.Id)[GraphBoneSeriesKey.rX].Add(new Vector2(1, 0));
        anim.GetBoneGraphs(_leg1Bone.Id)[GraphBoneSeriesKey.rX].Add(new Vector2(9, -10));

        anim.GetBoneGraphs(_leg2Bone.Id)[GraphBoneSeriesKey.rX].Add(new Vector2(1, 0));
        anim.GetBoneGraphs(_leg2Bone.Id)[GraphBoneSeriesKey.rX].Add(new Vector2(9, -10));

        // Stored by the constructor as JumpAnimationId.
        return anim.Id;
    }

    /// <summary>
    /// Each entry is a voxel position and a palette index. Blank lines split the table into four
    /// blocks by the sign of X and Z: X ≥ 0, Z ≥ 0; X &lt; 0, Z ≥ 0; X ≥ 0, Z &lt; 0; and X &lt; 0,
    /// Z &lt; 0. Extents run X -8 to 7, Y 0 to 21 and Z -3 to 3. The root placement and the
    /// weighting bands both depend on these coordinates, and entry order sets the voxel ids.
    /// </summary>
    private static readonly (Point3, int)[] Voxels =
    [
        (new Point3(1, 21, 0), 1),
        (new Point3(1, 20, 1), 1),
        (new Point3(2, 20, 1), 1),
        (new Point3(1, 21, 1), 1),
        (new Point3(0, 16, 0), 1),
        (new Point3(1, 16, 0), 1),
        (new Point3(0, 17, 0), 1),
        (new Point3(1, 17, 0), 1),
        (new Point3(2, 17, 0), 1),
        (new Point3(0, 18, 0), 1),
        (new Point3(1, 18, 0), 1),
        (new Point3(2, 18, 0), 1),
        (new Point3(0, 19, 0), 1),
        (new Point3(0, 16, 1), 1),
        (new Point3(1, 16, 1), 1),
        (new Point3(0, 17, 1), 1),
        (new Point3(1, 17, 1), 1),
        (new Point3(2, 17, 1), 1),
        (new Point3(0, 18, 1), 1),
        (new Point3(1, 18, 1), 1),
        (new Point3(2, 18, 1), 1),
        (new Point3(0, 19, 1), 1),
        (new Point3(1, 19, 1), 1),
        (new Point3(2, 19, 1), 1),
        (new Point3(0, 16, 2), 1),
        (new Point3(1, 12, 0), 1),
        (new Point3(1, 13, 0), 1),
        (new Point3(1, 14, 0), 1),
        (new Point3(1, 15, 0), 1),
        (new Point3(0, 12, 1), 1),
        (new Point3(1, 12, 1), 1),
        (new Point3(0, 13, 1), 1),
        (new Point3(1, 13, 1), 1),
        (new Point3(0, 14, 1), 1),
        (new Point3(1, 14, 1), 1),
        (new Point3(0, 15, 1), 1),
        (new Point3(1, 15, 1), 1),
        (new Point3(0, 12, 2), 1),
        (new Point3(0, 13, 2), 1),
        (new Point3(0, 14, 2), 1),
        (new Point3(0, 15, 2), 1),
        (new Point3(4, 9, 0), 1),
        (new Point3(5, 9, 0), 1),
        (new Point3(4, 10, 0), 1),
        (new Point3(5, 10, 0), 1),
        (new Point3(6, 10, 0), 1),
        (new Point3(7, 10, 0), 1),
        (new Point3(4, 10, 1), 1),
        (new Point3(1, 8, 0), 1),
        (new Point3(1, 9, 0), 1),
        (new Point3(2, 9, 0), 1),
        (new Point3(3, 9, 0), 1),
        (new Point3(0, 10, 0), 1),
        (new Point3(1, 10, 0), 1),
        (new Point3(2, 10, 0), 1),
        (new Point3(3, 10, 0), 1),
        (new Point3(1, 11, 0), 1),
        (new Point3(2, 11, 0), 1),
        (new Point3(3, 11, 0), 1),
        (new Point3(1, 8, 1), 1),
        (new Point3(1, 9, 1), 1),
        (new Point3(0, 10, 1), 1),
        (new Point3(1, 10, 1), 1),
        (new Point3(2, 10, 1), 1),
        (new Point3(3, 10, 1), 1),
        (new Point3(0, 11, 1), 1),
        (new Point3(1, 11, 1), 1),
        (new Point3(0, 8, 2), 1),
        (new Point3(1, 8, 2), 1),
        (new Point3(0, 9, 2), 1),
        (new Point3(1, 9, 2), 1),
        (new Point3(0, 10, 2), 1),
        (new Point3(1, 10, 2), 1),
        (new Point3(0, 11, 2), 1),
        (new Point3(2, 4, 0), 1),
        (new Point3(2, 5, 0), 1),
        (new Point3(0, 6, 0), 1),
        (new Point3(1, 6, 0), 1),
        (new Point3(2, 6, 0), 1),
        (new Point3(0, 7, 0), 1),
        (new Point3(1, 7, 0), 1),
        (new Point3(2, 4, 1), 1),
        (new Point3(2, 5, 1), 1),
        (new Point3(0, 6, 1), 1),
        (new Point3(1, 6, 1), 1),
        (new Point3(2, 6, 1), 1),
        (new Point3(0, 7, 1), 1),
        (new Point3(1, 7, 1), 1),
        (new Point3(0, 4, 2), 1),
        (new Point3(1, 4, 2), 1),
        (new Point3(0, 5, 2), 1),
        (new Point3(1, 5, 2), 1),
        (new Point3(0, 6, 2), 1),
        (new Point3(1, 6, 2), 1),
        (new Point3(0, 7, 2), 1),
        (new Point3(1, 7, 2), 1),
        (new Point3(0, 0, 0), 0),
        (new Point3(1, 0, 0), 0),
        (new Point3(2, 0, 0), 0),
        (new Point3(3, 0, 0), 0),
        (new Point3(0, 1, 0), 1),
        (new Point3(1, 1, 0), 1),
        (new Point3(2, 1, 0), 1),
        (new Point3(2, 2, 0), 1),
        (new Point3(2, 3, 0), 1),
        (new Point3(0, 0, 1), 0),
        (new Point3(1, 0, 1), 0),
        (new Point3(2, 0, 1), 0),
        (new Point3(3, 0, 1), 0),
        (new Point3(0, 1, 1), 1),
        (new Point3(1, 1, 1), 1),
        (new Point3(2, 1, 1), 1),
        (new Point3(2, 2, 1), 1),
        (new Point3(2, 3, 1), 1),
        (new Point3(0, 0, 2), 0),
        (new Point3(1, 0, 2), 0),
        (new Point3(2, 0, 2), 0),
        (new Point3(0, 1, 2), 1),
        (new Point3(1, 1, 2), 1),
        (new Point3(0, 2, 2), 1),
        (new Point3(1, 2, 2), 1),
        (new Point3(0, 3, 2), 1),
        (new Point3(1, 3, 2), 1),
        (new Point3(0, 0, 3), 0),
        (new Point3(1, 0, 3), 0),

        (new Point3(-1, 16, 0), 1),
        (new Point3(-1, 17, 0), 1),
        (new Point3(-1, 18, 0), 1),
        (new Point3(-1, 16, 1), 1),
        (new Point3(-1, 17, 1), 1),
        (new Point3(-1, 18, 1), 1),
        (new Point3(-1, 12, 0), 1),
        (new Point3(-1, 13, 0), 1),
        (new Point3(-1, 14, 0), 1),
        (new Point3(-1, 15, 0), 1),
        (new Point3(-1, 12, 1), 1),
        (new Point3(-1, 13, 1), 1),
        (new Point3(-1, 14, 1), 1),
        (new Point3(-1, 15, 1), 1),
        (new Point3(-2, 8, 0), 1),
        (new Point3(-4, 9, 0), 1),
        (new Point3(-3, 9, 0), 1),
        (new Point3(-2, 9, 0), 1),
        (new Point3(-4, 10, 0), 1),
        (new Point3(-3, 10, 0), 1),
        (new Point3(-2, 10, 0), 1),
        (new Point3(-1, 10, 0), 1),
        (new Point3(-4, 11, 0), 1),
        (new Point3(-3, 11, 0), 1),
        (new Point3(-2, 11, 0), 1),
        (new Point3(-1, 11, 0), 1),
        (new Point3(-2, 8, 1), 1),
        (new Point3(-2, 9, 1), 1),
        (new Point3(-4, 10, 1), 1),
        (new Point3(-3, 10, 1), 1),
        (new Point3(-2, 10, 1), 1),
        (new Point3(-1, 10, 1), 1),
        (new Point3(-1, 11, 1), 1),
        (new Point3(-1, 8, 2), 1),
        (new Point3(-1, 9, 2), 1),
        (new Point3(-1, 10, 2), 1),
        (new Point3(-5, 9, 0), 1),
        (new Point3(-8, 10, 0), 1),
        (new Point3(-7, 10, 0), 1),
        (new Point3(-6, 10, 0), 1),
        (new Point3(-5, 10, 0), 1),
        (new Point3(-5, 10, 1), 1),
        (new Point3(-2, 4, 0), 1),
        (new Point3(-2, 5, 0), 1),
        (new Point3(-2, 6, 0), 1),
        (new Point3(-1, 6, 0), 1),
        (new Point3(-2, 7, 0), 1),
        (new Point3(-1, 7, 0), 1),
        (new Point3(-2, 4, 1), 1),
        (new Point3(-2, 5, 1), 1),
        (new Point3(-2, 6, 1), 1),
        (new Point3(-1, 6, 1), 1),
        (new Point3(-2, 7, 1), 1),
        (new Point3(-1, 7, 1), 1),
        (new Point3(-1, 4, 2), 1),
        (new Point3(-1, 5, 2), 1),
        (new Point3(-1, 6, 2), 1),
        (new Point3(-1, 7, 2), 1),
        (new Point3(-3, 0, 0), 0),
        (new Point3(-2, 0, 0), 0),
        (new Point3(-1, 0, 0), 0),
        (new Point3(-2, 1, 0), 1),
        (new Point3(-1, 1, 0), 1),
        (new Point3(-2, 2, 0), 1),
        (new Point3(-2, 3, 0), 1),
        (new Point3(-3, 0, 1), 0),
        (new Point3(-2, 0, 1), 0),
        (new Point3(-1, 0, 1), 0),
        (new Point3(-2, 1, 1), 1),
        (new Point3(-1, 1, 1), 1),
        (new Point3(-2, 2, 1), 1),
        (new Point3(-2, 3, 1), 1),
        (new Point3(-2, 0, 2), 0),
        (new Point3(-1, 0, 2), 0),
        (new Point3(-1, 1, 2), 1),
        (new Point3(-1, 2, 2), 1),
        (new Point3(-1, 3, 2), 1),
        (new Point3(-1, 0, 3), 0),

        (new Point3(0, 17, -2), 2),
        (new Point3(1, 17, -2), 2),
        (new Point3(1, 18, -2), 2),
        (new Point3(2, 18, -2), 2),
        (new Point3(0, 13, -2), 0),
        (new Point3(1, 13, -2), 0),
        (new Point3(1, 14, -2), 0),
        (new Point3(0, 15, -2), 0),
        (new Point3(1, 15, -2), 0),
        (new Point3(0, 12, -1), 1),
        (new Point3(1, 12, -1), 1),
        (new Point3(0, 13, -1), 1),
        (new Point3(1, 13, -1), 1),
        (new Point3(0, 14, -1), 2),
        (new Point3(1, 14, -1), 1),
        (new Point3(0, 15, -1), 1),
        (new Point3(1, 15, -1), 1),
        (new Point3(0, 8, -2), 0),
        (new Point3(1, 9, -2), 0),
        (new Point3(1, 10, -2), 0),
        (new Point3(0, 11, -2), 0),
        (new Point3(0, 8, -1), 1),
        (new Point3(0, 9, -1), 2),
        (new Point3(1, 9, -1), 1),
        (new Point3(0, 10, -1), 2),
        (new Point3(1, 10, -1), 1),
        (new Point3(2, 10, -1), 1),
        (new Point3(3, 10, -1), 1),
        (new Point3(0, 11, -1), 1),
        (new Point3(1, 11, -1), 1),
        (new Point3(2, 4, -3), 0),
        (new Point3(2, 5, -3), 0),
        (new Point3(0, 6, -3), 0),
        (new Point3(1, 6, -3), 0),
        (new Point3(0, 4, -2), 2),
        (new Point3(1, 4, -2), 2),
        (new Point3(2, 4, -2), 1),
        (new Point3(0, 5, -2), 2),
        (new Point3(1, 5, -2), 2),
        (new Point3(2, 5, -2), 1),
        (new Point3(0, 6, -2), 1),
        (new Point3(1, 6, -2), 1),
        (new Point3(2, 4, -1), 1),
        (new Point3(2, 5, -1), 1),
        (new Point3(0, 6, -1), 1),
        (new Point3(1, 6, -1), 1),
        (new Point3(2, 6, -1), 1),
        (new Point3(0, 7, -1), 1),
        (new Point3(0, 0, -3), 0),
        (new Point3(1, 0, -3), 0),
        (new Point3(0, 2, -3), 0),
        (new Point3(1, 2, -3), 0),
        (new Point3(2, 3, -3), 0),
        (new Point3(0, 0, -2), 0),
        (new Point3(1, 0, -2), 0),
        (new Point3(2, 0, -2), 0),
        (new Point3(0, 1, -2), 1),
        (new Point3(1, 1, -2), 1),
        (new Point3(2, 1, -2), 1),
        (new Point3(0, 2, -2), 1),
        (new Point3(1, 2, -2), 1),
        (new Point3(2, 2, -2), 1),
        (new Point3(0, 3, -2), 2),
        (new Point3(1, 3, -2), 2),
        (new Point3(2, 3, -2), 1),
        (new Point3(0, 0, -1), 0),
        (new Point3(1, 0, -1), 0),
        (new Point3(2, 0, -1), 0),
        (new Point3(3, 0, -1), 0),
        (new Point3(0, 1, -1), 1),
        (new Point3(1, 1, -1), 1),
        (new Point3(2, 1, -1), 1),
        (new Point3(2, 2, -1), 1),
        (new Point3(2, 3, -1), 1),

        (new Point3(-1, 17, -2), 2),
        (new Point3(-2, 18, -2), 2),
        (new Point3(-1, 18, -2), 2),
        (new Point3(-1, 13, -2), 0),
        (new Point3(-1, 14, -2), 0),
        (new Point3(-1, 15, -2), 0),
        (new Point3(-1, 12, -1), 1),
        (new Point3(-1, 13, -1), 1),
        (new Point3(-1, 14, -1), 1),
        (new Point3(-1, 15, -1), 1),
        (new Point3(-1, 8, -2), 0),
        (new Point3(-2, 9, -2), 0),
        (new Point3(-2, 10, -2), 0),
        (new Point3(-1, 11, -2), 0),
        (new Point3(-1, 8, -1), 1),
        (new Point3(-2, 9, -1), 1),
        (new Point3(-1, 9, -1), 2),
        (new Point3(-4, 10, -1), 1),
        (new Point3(-3, 10, -1), 1),
        (new Point3(-2, 10, -1), 1),
        (new Point3(-1, 10, -1), 2),
        (new Point3(-2, 11, -1), 1),
        (new Point3(-1, 11, -1), 1),
        (new Point3(-2, 4, -3), 0),
        (new Point3(-2, 5, -3), 0),
        (new Point3(-1, 6, -3), 0),
        (new Point3(-2, 4, -2), 1),
        (new Point3(-1, 4, -2), 2),
        (new Point3(-2, 5, -2), 1),
        (new Point3(-1, 5, -2), 2),
        (new Point3(-1, 6, -2), 1),
        (new Point3(-2, 4, -1), 1),
        (new Point3(-2, 5, -1), 1),
        (new Point3(-2, 6, -1), 1),
        (new Point3(-1, 6, -1), 1),
        (new Point3(-1, 7, -1), 1),
        (new Point3(-1, 0, -3), 0),
        (new Point3(-1, 2, -3), 0),
        (new Point3(-2, 3, -3), 0),
        (new Point3(-2, 0, -2), 0),
        (new Point3(-1, 0, -2), 0),
        (new Point3(-2, 1, -2), 1),
        (new Point3(-1, 1, -2), 1),
        (new Point3(-2, 2, -2), 1),
        (new Point3(-1, 2, -2), 1),
        (new Point3(-2, 3, -2), 1),
        (new Point3(-1, 3, -2), 2),
        (new Point3(-3, 0, -1), 0),
        (new Point3(-2, 0, -1), 0),
        (new Point3(-1, 0, -1), 0),
        (new Point3(-2, 1, -1), 1),
        (new Point3(-1, 1, -1), 1),
        (new Point3(-2, 2, -1), 1),
        (new Point3(-2, 3, -1), 1)
    ];
}
