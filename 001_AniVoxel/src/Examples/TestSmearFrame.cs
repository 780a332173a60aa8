/*
 * Builds a small sample model for checking smear frames and replaces state.Model with it. The
 * model has an armature with a child bone, a four-material palette, one mesh with voxels on two
 * bones, and a three-frame, 1 fps animation with tX and tY keys and smear strengths.
 */
using IxraLio;
using AniVoxel;
using AniVoxel.Edits;

namespace AniVoxel.Examples;

public class TestSmearFrame
{
    public TestSmearFrame(EditorState state)
    {
        var armature = new Armature();
        armature.AddDefaultRoot(1f, new Vector3(0.5f, 0.5f, 2.5f));
        // AddBone's first argument is the parent id, so "move" hangs under bone 1.
        var bone = armature.AddBone(1, "move");
        bone.Offset = new Vector3(0, -1, -2);
        var model = new VOXAModel(armature);
        model.MaterialPalette.Materials[0] = new Material(Color.Azure);
        model.MaterialPalette.Materials[1] = new Material(Color.Tomato);
        model.MaterialPalette.Materials[2] = new Material(Color.GreenYellow);
        model.MaterialPalette.Materials[3] = new Material(Color.Blue);
        var mesh = new VOXAMesh(0, "Test");
        mesh.Voxels.Add(new Point3(0, 0, 0), new Voxel(-1, 0, bone.Id));
        mesh.Voxels.Add(new Point3(0, 0, -1), new Voxel(-2, 1, bone.Id));
        mesh.Voxels.Add(new Point3(0, 0, -2), new Voxel(-3, 2, bone.Id));
        for (int i = 0; i < 10; i++)
        {
            // Adds a row of ten voxels along x at z=2, owned by bone 1 rather than the moving
            // bone.
            mesh.Voxels.Add(new Point3(i, 0, 2), new Voxel(i, 3, 1));
        }

        model.AddMesh(mesh);
        model.UpdateVoxelRelations();
        var animation = armature.AddAnimation("Test");
        animation.FrameLength = 3;
        animation.Fps = 1;
        var boneXGraph = animation.GetBoneGraphs(bone.Id)[GraphBoneSeriesKey.tX];
        boneXGraph.Add(new Vector2(1, 0));
        boneXGraph.Add(new Vector2(2, 3));
        boneXGraph.Add(new Vector2(3, 9));
        var boneYGraph = animation.GetBoneGraphs(bone.Id)[GraphBoneSeriesKey.tY];
        boneYGraph.Add(new Vector2(1, 0));
        boneYGraph.Add(new Vector2(2, 0));
        boneYGraph.Add(new Vector2(3, 10));
        // The strength is 50 at frame 2 and 100 at frame 3, the frames where tX moves by 3 and
        // then by 6.
        animation.GetMeshGraphs(mesh.Id).SetSmearFrameStrength(2, 50);
        animation.GetMeshGraphs(mesh.Id).SetSmearFrameStrength(3, 100);
        state.Model = model;
    }
}
