/*
 * Each test builds an EditorState on its own Time, optionally swapping in the small three-bone
 * chain model, and then either calls an edit action's Redo and Undo directly or registers it with
 * UndoRedo and steps the stack. Posed frames are checked by looking up single cells in the voxel
 * map that GetFrameVoxels returns. The nested Settings tests move the working folder to a fresh
 * temporary one and restore it in finally, so the ini they write and read stays isolated.
 */
using AniVoxel.Edits;
using AniVoxel.Examples;
using IxraLio;
using Xunit;

namespace AniVoxel.Tests;

/// <summary>
/// The demo model, posed frame voxels and the edit actions' undo/redo.
/// </summary>
public class AppTests
{
    /// <summary>
    /// With no model given, the state keeps whatever model its constructor set up.
    /// </summary>
    private static EditorState _state(VOXAModel? model = null)
    {
        var state = new EditorState(new Time());
        if (model != null) state.Model = model;
        return state;
    }

    /// <summary>
    /// Root (id 1) with child 2 and grandchild 3; voxels at y 0, 1, 2 on bones 1, 2, 3.
    /// </summary>
    private static VOXAModel _chainModel()
    {
        // Each bone gets length 1, which is the value the split test later expects to be halved to
        // 0.5.
        var armature = new Armature();
        armature.AddDefaultRoot(1f, Vector3.Zero);
        armature.AddBone(1, "two");
        armature.AddBone(2, "three");
        var model = new VOXAModel(armature);
        model.MaterialPalette.Materials[0] = new Material(Color.Red);
        var mesh = new VOXAMesh(0, "mesh");
        // The first Voxel argument is the id that Id returns and the third is the bone id, so y 0,
        // 1 and 2 carry ids 0, 1, 2 on bones 1, 2, 3, all with material 0 (red).
        for (var i = 0; i < 3; i++) mesh.Voxels.Add(new Point3(0, i, 0), new Voxel(i, 0, i + 1));
        model.AddMesh(mesh);
        return model;
    }

    /// <summary>
    /// Returns the bone ids at y 0, 1 and 2 of mesh 0 in that order, e.g. { 1, 2, 3 } for the
    /// unedited chain.
    /// </summary>
    private static int[] _voxelBones(VOXAModel model) =>
        Enumerable.Range(0, 3).Select(y => model[0].Voxels.GetValue(new Point3(0, y, 0)).BoneId).ToArray();

    [Fact]
    public void Tentacle_BuildsModelAndAnimationsThatMoveVoxels()
    {
        var state = _state();
        // Constructing the example replaces the state's model, which the Assert.Same below depends
        // on.
        var tentacle = new Tentacle(state);

        Assert.Same(tentacle.Model, state.Model);
        Assert.Equal(9, state.Model.Armature.Bones.Count);
        Assert.Equal(new[] { "Dance", "Jump" }, state.Model.Armature.Animations.Select(a => a.Name));
        var raw = state.Model.GetRawVoxels();
        var dance = state.Model.Armature.GetAnimation(tentacle.DanceAnimationId);
        // Frame 1 of the dance is the rest pose; at frame 5 the swinging bones have moved voxels.
        Assert.Equal(raw.Count, state.Model.GetFrameVoxels(dance, 1).Count);
        var frame5 = state.Model.GetFrameVoxels(dance, 5);
        var moved = 0;
        // A voxel counts as moved when its rest cell in frame 5 is empty or holds a voxel with a
        // different id.
        raw.ForEach(e => moved += frame5.GetValue(e.Position)?.Id == e.Value.Id ? 0 : 1);
        // Count is an unsigned integer, hence the cast; with 100 rest voxels, at least 26 must
        // have moved.
        Assert.True(moved > (int)raw.Count / 4, $"{moved} of {raw.Count} voxels moved");
    }

    [Fact]
    public void GetFrameVoxels_BoneRotationVisibilityAndSmear()
    {
        var armature = new Armature();
        armature.AddDefaultRoot(1f, Vector3.Zero);
        var model = new VOXAModel(armature);
        var mesh = new VOXAMesh(0, "mesh");
        mesh.Voxels.Add(new Point3(0, 2, 0), new Voxel(7, 0, 1));
        model.AddMesh(mesh);
        var animation = armature.AddAnimation("turn");
        // Keys are (frame, degrees): 0 at frame 1 and 90 at frame 2, so frame 1 is the rest pose
        // and frame 2 is fully turned.
        animation.GetBoneGraphs(1)[GraphBoneSeriesKey.rZ].Add(new Vector2(1, 0));
        animation.GetBoneGraphs(1)[GraphBoneSeriesKey.rZ].Add(new Vector2(2, 90));
        // Hiding mesh 0 from frame 3 is why frame 3 below has no voxels at all.
        animation.GetMeshGraphs(0).SetVisible(3, false);

        // The voxel centre (0.5, 2.5, 0.5) turned 90 degrees about Z is (-2.5, 0.5, 0.5).
        Assert.Equal(7, model.GetFrameVoxels(animation, 2).GetValue(new Point3(-3, 0, 0))?.Id);
        // The voxel is moved rather than copied, so its rest cell is empty in the turned frame.
        Assert.Null(model.GetFrameVoxels(animation, 2).GetValue(new Point3(0, 2, 0)));
        Assert.Equal(7, model.GetFrameVoxels(animation, 1).GetValue(new Point3(0, 2, 0))?.Id);
        Assert.Equal(0ul, model.GetFrameVoxels(animation, 3).Count);

        // TestSmearFrame's jump into frame 3 leaves a trail of filler voxels back toward frame 2.
        var smear = _state();
        _ = new TestSmearFrame(smear);
        var smearAnimation = smear.Model.Armature.Animations[0];
        var restCount = smear.Model.GetFrameVoxels(smearAnimation, 1).Count;
        Assert.True(smear.Model.GetFrameVoxels(smearAnimation, 3).Count > restCount);
        // Setting the smear strength of frame 3 to zero switches the trail off, bringing the count
        // back to the rest count.
        smearAnimation.GetMeshGraphs(0).SetSmearFrameStrength(3, 0);
        Assert.Equal(restCount, smear.Model.GetFrameVoxels(smearAnimation, 3).Count);

        // Linked voxels that a bone pulls apart are joined by filler, each end's half in its own colour.
        var pulledArmature = new Armature();
        pulledArmature.AddDefaultRoot(1f, Vector3.Zero);
        pulledArmature.AddBone(1, "two");
        var pulled = new VOXAModel(pulledArmature);
        var pulledMesh = new VOXAMesh(0, "mesh");
        pulledMesh.Voxels.Add(new Point3(0, 0, 0), new Voxel(0, 0, 1));
        pulledMesh.Voxels.Add(new Point3(0, 1, 0), new Voxel(1, 1, 2));
        pulled.AddMesh(pulledMesh);
        // The link between the two neighbouring voxels is worked out here, after both are in the
        // mesh and before any frame is posed.
        pulled.UpdateVoxelRelations();
        var pull = pulledArmature.AddAnimation("pull");
        // Bone 2 moves up 3 at frame 1, so the voxel at y 1 lands on y 4; y 1 to 3 are filled, the
        // lower end taking material 0 and the upper end (y 3) material 1.
        pull.GetBoneGraphs(2)[GraphBoneSeriesKey.tY].Add(new Vector2(1, 3));
        var pulledFrame = pulled.GetFrameVoxels(pull, 1);
        Assert.Equal((0, 0, 1, 1), (pulledFrame.GetValue(new Point3(0, 0, 0))?.Id, pulledFrame.GetValue(new Point3(0, 1, 0))?.MaterialId,
            pulledFrame.GetValue(new Point3(0, 3, 0))?.MaterialId, pulledFrame.GetValue(new Point3(0, 4, 0))?.Id));
    }

    [Fact]
    public void BoneEdits_UndoRestoresWhatRedoChanged()
    {
        var state = _state(_chainModel());
        var bones = state.Model.Armature.Bones;

        // Create
        var create = new CreateBoneAction(4, 3, "four", 2f, new Vector3(1, 0, 0), Vector3.Zero);
        create.Redo(state);
        Assert.Equal(("four", 3, 2f, new Vector3(1, 0, 0)), (bones[4].Name, bones[4].ParentId!.Value, bones[4].Length, bones[4].Offset));
        create.Undo(state);
        Assert.False(bones.ContainsKey(4));

        // Split bone 2: it halves, and the new bone takes over its child 3.
        var split = new SplitBoneAction(2);
        split.Redo(state);
        // After the split, bone 2 is halved to 0.5, the new bone 4 hangs from bone 2, and bone 3
        // is re-parented onto bone 4.
        Assert.Equal((0.5f, 4, (int?)2), (bones[2].Length, bones[3].ParentId!.Value, bones[4].ParentId));
        split.Undo(state);
        Assert.Equal((1f, (int?)2, 3), (bones[2].Length, bones[3].ParentId, bones.Count));

        // Delete bone 2 with its child 3, handing their voxels to the root.
        bones[3].Rotation = new Vector3(0, 0, 45);
        // The last argument, 1, is the bone that receives the deleted bones' voxels.
        var delete = new DeleteBoneHierarchyEditAction(state, 2, 1);
        delete.Redo(state);
        Assert.Equal(new[] { 1 }, bones.Keys);
        Assert.Equal(new[] { 1, 1, 1 }, _voxelBones(state.Model));
        delete.Undo(state);
        Assert.Equal(("three", (int?)2, new Vector3(0, 0, 45)), (bones[3].Name, bones[3].ParentId, bones[3].Rotation));
        Assert.Equal(new[] { 1, 2, 3 }, _voxelBones(state.Model));
    }

    [Fact]
    public void RenameBone_MergesTypingWithinTwoSecondsIntoOneUndo()
    {
        var time = new Time();
        var state = new EditorState(time) { Model = _chainModel() };
        var bone = state.Model.Armature.Bones[2];

        // The name is changed before the action is registered; the action only records the old and
        // new names for undo and redo.
        void rename(string name)
        {
            var previous = bone.Name;
            bone.Name = name;
            state.UndoRedo.RegisterAction(new RenameBoneAction(2, previous, name));
        }

        rename("t");
        // One second later the second edit falls inside the merge window and joins the first;
        // three seconds later the third starts a new undo step.
        time.Run(1);
        rename("tw");
        time.Run(3);
        rename("twx");

        // Tracing it: the first undo reverts "twx" to "tw", the second reverts the merged "t"/"tw"
        // step to "two", and redo reapplies that merged step as "tw".
        state.UndoRedo.Undo();
        Assert.Equal("tw", bone.Name);
        state.UndoRedo.Undo();
        Assert.Equal("two", bone.Name);
        state.UndoRedo.Redo();
        Assert.Equal("tw", bone.Name);
    }

    [Fact]
    public void AnimationEdits_CopyAndDeleteUndo()
    {
        var state = _state(_chainModel());
        var armature = state.Model.Armature;
        var source = armature.AddAnimation("walk");
        source.GetBoneGraphs(2)[GraphBoneSeriesKey.tX].Add(new Vector2(3, 4));

        // Copy, as the animation panel does it: copy first, then record.
        var copy = source.Copy(armature);
        state.SelectedAnimationId = copy.Id;
        var copyAction = new CopyAnimationAction(source.Id, copy.Id);
        state.UndoRedo.RegisterAction(copyAction);
        state.UndoRedo.Undo();
        // Undoing the copy removes it, leaving only the source, and moves the selection back to
        // the source.
        Assert.Equal((1, (int?)source.Id), (armature.Animations.Count, state.SelectedAnimationId));
        state.UndoRedo.Redo();
        var redone = armature.GetAnimation(copy.Id)!;
        // The redone copy carries the " (copy)" suffix and the source's key value of 4 at frame 3.
        Assert.Equal(("walk (copy)", 4f), (redone.Name, redone.BoneGraphs[2][GraphBoneSeriesKey.tX].GetValueAt(3)));

        // Delete: the action keeps the curves so undo can rebuild the animation under its id.
        var curves = source.BoneGraphs.ToDictionary(e => e.Key,
            e => Enum.GetValues<GraphBoneSeriesKey>().ToDictionary(k => k, k => e.Value[k].ToArray()));
        state.UndoRedo.RegisterAction(new DeleteAnimationAction(source.Id, source.Fps, source.FrameLength, source.Name, curves));
        // Registering does not remove the animation, so the removal is done separately, as the
        // copy case did its own copying.
        armature.RemoveAnimation(source);
        state.UndoRedo.Undo();
        var restored = armature.GetAnimation(source.Id)!;
        Assert.Equal(("walk", 4f), (restored.Name, restored.BoneGraphs[2][GraphBoneSeriesKey.tX].GetValueAt(3)));
        state.UndoRedo.Redo();
        Assert.Null(armature.GetAnimation(source.Id));
    }

    /// <summary>
    /// Every EditorState reads and writes AniVoxel.ini in the process's working folder, so this runs
    /// in the Display collection, after the parallel tests that make EditorStates.
    /// </summary>
    [Collection("Display")]
    public class Settings
    {
        [Fact]
        public void ViewSettings_AreKeptInTheIniAndABadColourKeepsTheDefault()
        {
            var previousDirectory = Directory.GetCurrentDirectory();
            // A fresh temporary folder means no AniVoxel.ini exists yet, so the first state starts
            // from defaults.
            Directory.SetCurrentDirectory(Directory.CreateTempSubdirectory("anivoxel_settings_").FullName);
            try
            {
                var state = new EditorState(new Time());
                var defaultColor = state.BackgroundColor;
                // Alpha 0x80 is stored but comes back as 0xFF when read, as the reload check
                // shows.
                state.BackgroundColor = new Color(0x12, 0xAB, 0xEF, 0x80);
                // Flipping the value makes it differ from the default whatever that default is.
                state.ShowGrid = !state.ShowGrid;

                // A translucent colour is read back opaque.
                var reloaded = new EditorState(new Time());
                Assert.Equal((new Color(0x12, 0xAB, 0xEF, 0xFF), state.ShowGrid), (reloaded.BackgroundColor, reloaded.ShowGrid));

                // The colour is written into the ini as "#12ABEF80"; swapping in "blue" makes it
                // unreadable, so the default comes back while ShowGrid is still read from the same
                // file.
                File.WriteAllText("AniVoxel.ini", File.ReadAllText("AniVoxel.ini").Replace("#12ABEF80", "blue"));
                var badColour = new EditorState(new Time());
                Assert.Equal((defaultColor, state.ShowGrid), (badColour.BackgroundColor, badColour.ShowGrid));
            }
            finally
            {
                // Restoring in finally keeps a failed assertion from leaving later tests in the
                // temporary folder.
                Directory.SetCurrentDirectory(previousDirectory);
            }
        }
    }
}
