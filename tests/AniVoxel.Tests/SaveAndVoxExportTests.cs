/*
 * Checks saving .voxa projects and exporting .vox files by writing each to a temporary file and
 * importing it again. _export and _import wait for the asynchronous work and fail on any reported
 * error. _describe flattens a model into text lines so that two models can be compared line by
 * line, and _colours gives the sorted voxel positions and colours for .vox, which keeps only
 * voxels and colours.
 */
using AniVoxel.Examples;
using AniVoxel.IO;
using AniVoxel.IO.VOX;
using AniVoxel.IO.VOXA;
using IxraLio;
using IxraLio.Collections;
using Xunit;

namespace AniVoxel.Tests;

/// <summary>
/// Saving .voxa projects and exporting .vox files, each read back with the program's importers.
/// </summary>
public class SaveAndVoxExportTests
{
    /// <summary>
    /// An "N" formatted Guid is 32 hex digits, so every call gives a new file name.
    /// </summary>
    private static string _tempPath(string extension) =>
        Path.Combine(Path.GetTempPath(), $"anivoxel-export-{Guid.NewGuid():N}{extension}");

    private static void _export(Exporter exporter, VOXAModel model, string path, ExportOptions options)
    {
        string? error = null;
        var succeeded = false;
        // The handlers run before Join returns, so after it the captured error and success flag
        // hold the result.
        exporter.OnError += message => error = message;
        exporter.OnSuccess += () => succeeded = true;
        exporter.ExportAsync(model, path, options).Join();
        Assert.Null(error);
        Assert.True(succeeded);
    }

    private static VOXAModel _import(Importer importer, string path)
    {
        VOXAModel? result = null;
        string? error = null;
        importer.OnImportResult += model => result = model;
        importer.OnError += message => error = message;
        importer.ImportAsync(path, new ImportOptions()).Join();
        // The file is deleted right after the import, before the asserts, so failed runs also
        // clean up.
        File.Delete(path);
        Assert.Null(error);
        return Assert.IsType<VOXAModel>(result);
    }

    private static VOXAModel _roundTrip(Exporter exporter, Importer importer, VOXAModel model, ExportOptions options, string extension)
    {
        var path = _tempPath(extension);
        _export(exporter, model, path, options);
        return _import(importer, path);
    }

    private static string _color(Color c) => $"{c.R},{c.G},{c.B},{c.A}";

    /// <summary>
    /// A material is its colour plus any VOX properties as key=value pairs joined by ';'. Without
    /// VOX properties the part after the space is empty.
    /// </summary>
    private static string _material(VOXAModel model, int id)
    {
        var material = model.MaterialPalette.Materials[id];
        return _color(material.Color) + " " +
               string.Join(";", material.VoxBackingMaterial?.BackingStore.Select(p => p.Key + "=" + p.Value) ?? []);
    }

    /// <summary>
    /// One line per material, bone, animation, graph series, mesh graph (visibility and smear of
    /// every frame), mesh and voxel (position, bone, material).
    /// </summary>
    private static List<string> _describe(VOXAModel model)
    {
        // Going through MaterialPalette.Materials.Keys means ids that are not contiguous, such as
        // 7 and 300, still compare one-to-one.
        var lines = model.MaterialPalette.Materials.Keys.Select(id => $"material {id} {_material(model, id)}").ToList();
        foreach (var b in model.Armature.Bones.Values)
            lines.Add($"bone {b.Id} {b.ParentId} {b.Name} {b.Length} {b.Offset} {b.Rotation} {_color(b.Color)} {_color(b.AssignmentColor)}");

        foreach (var a in model.Armature.Animations)
        {
            lines.Add($"animation {a.Id} {a.Name} {a.Fps} {a.FrameLength}");
            foreach (var (boneId, graphs) in a.BoneGraphs)
                lines.AddRange(Enum.GetValues<GraphBoneSeriesKey>().Select(k => $"graph {boneId} {k} {string.Join(" ", graphs[k].ToArray())}"));
            foreach (var (meshId, graphs) in a.MeshGraphs)
                lines.Add($"mesh graph {meshId} " + string.Join(" ",
                    Enumerable.Range(1, a.FrameLength).Select(f => $"{graphs.IsVisible(f)}/{graphs.GetSmearFrameStrength(f)}")));
        }

        foreach (var mesh in model.Meshes)
        {
            lines.Add($"mesh {mesh.Id} {mesh.Name}");
            var voxels = new List<string>();
            // Voxels are sorted as strings, so the comparison does not depend on the order in
            // which the octree visits them.
            mesh.Voxels.ForEach(e => voxels.Add($"{e.Position} {e.Value.BoneId} {_material(model, e.Value.MaterialId)}"));
            lines.AddRange(voxels.Order());
        }

        return lines;
    }

    private static (Point3, string)[] _colours(VOXAModel model, Octree<Voxel> voxels)
    {
        var result = new List<(Point3, string)>();
        // A voxel's colour is looked up in its own model's palette, so models with different
        // material ids compare equal when their colours match.
        voxels.ForEach(e => result.Add((e.Position, _color(model.MaterialPalette.Materials[e.Value.MaterialId].Color))));
        // Sorting by X, then Y, then Z makes two arrays of the same voxels compare equal element
        // by element.
        return result.OrderBy(v => v.Item1.X).ThenBy(v => v.Item1.Y).ThenBy(v => v.Item1.Z).ToArray();
    }

    private static Tentacle _tentacle() => new(new EditorState(new Time()));

    [Fact]
    public void Voxa_SavedTentacleAndVoxImportReopenAsTheSameModel()
    {
        var tentacle = _tentacle().Model;
        // Mesh graphs, a material with VOX properties and a name whose UTF-8 bytes outnumber its
        // characters.
        var dance = tentacle.Armature.Animations[0];
        // Frame 3 of the first animation is hidden, and frames get smear strengths of 60 and 100,
        // so the mesh graph lines of _describe differ from the defaults.
        dance.GetMeshGraphs(0).SetVisible(3, false);
        dance.GetMeshGraphs(0).SetSmearFrameStrength(2, 60);
        tentacle.Armature.Animations[1].GetMeshGraphs(0).SetSmearFrameStrength(16, 100);
        tentacle.MaterialPalette.Materials[1].VoxBackingMaterial = new VoxMaterial { BackingStore = { ["_type"] = "_metal", ["_metal"] = "0.5" } };
        tentacle.Armature.Bones[2].Name = "Nacken ä";

        // The model read back from .vox is used as a second source for the .voxa round trip, next
        // to the tentacle itself.
        var fromVox = _roundTrip(new VOXExporter(), new VOXImporter(), tentacle, new VOXExportOptions { Mode = ExportMode.Model }, ".vox");

        foreach (var model in new[] { tentacle, fromVox })
        {
            var expected = _describe(model);
            // Each model must describe identically before and after saving and reopening as .voxa.
            Assert.Equal(expected, _describe(_roundTrip(new VOXAExporter(), new VOXAImporter(), model, new ExportOptions(), ".voxa")));
        }
    }

    [Fact]
    public void Vox_ModelFrameAndAnimationsReadBackToTheSameVoxelsAndColours()
    {
        var tentacle = _tentacle();
        var model = tentacle.Model;
        var dance = model.Armature.GetAnimation(tentacle.DanceAnimationId)!;

        // Plain model, and frame 5 of the dance, where the bones have moved the voxels.
        var plain = _roundTrip(new VOXExporter(), new VOXImporter(), model, new VOXExportOptions { Mode = ExportMode.Model }, ".vox");
        // In Model mode the voxels come from the rest pose, so they are compared with
        // GetRawVoxels.
        Assert.Equal(_colours(model, model.GetRawVoxels()), _colours(plain, plain.GetRawVoxels()));
        // Frame 5 writes the posed voxels, so the read-back must match GetFrameVoxels of that
        // frame, not the rest pose.
        var frame = _roundTrip(new VOXExporter(), new VOXImporter(), model,
            new VOXExportOptions { Mode = ExportMode.SingleFrame, SelectedAnimationId = dance.Id, Frame = 5 }, ".vox");
        Assert.Equal(_colours(model, model.GetFrameVoxels(dance, 5)), _colours(frame, frame.GetRawVoxels()));

        // All animations: one file each, named after the animation; its first keyframe reads back.
        var path = _tempPath(".vox");
        // All-animations mode writes one file per animation, named like "x.vox" with
        // "_{Id}_{Name}" inserted before the extension.
        _export(new VOXExporter(), model, path, new VOXExportOptions { Mode = ExportMode.AllAnimations });
        foreach (var animation in model.Armature.Animations)
        {
            var read = _import(new VOXImporter(), path.Replace(".vox", $"_{animation.Id}_{animation.Name}.vox"));
            // Each animation's file must read back as its frame 1.
            Assert.Equal(_colours(model, model.GetFrameVoxels(animation, 1)), _colours(read, read.GetRawVoxels()));
        }

        // Over 256 voxels along one axis, with material ids outside the palette's range: the mesh
        // is split into models of at most 256 and the used materials get their own palette slots.
        var line = new VOXAModel(new Armature());
        // Ids 7 and 300 sit far apart, and 300 lies past what a 256-entry palette can index.
        line.MaterialPalette.Materials[7] = new Material(new Color(10, 20, 30));
        line.MaterialPalette.Materials[300] = new Material(new Color(40, 50, 60));
        var mesh = new VOXAMesh(0, "line");
        // x runs from -150 to 149, 300 voxels on one axis, with even x using material 7 and odd x
        // using material 300.
        for (var x = 0; x < 300; x++)
            mesh.Voxels.Add(new Point3(x - 150, 0, 0), new Voxel(x, x % 2 == 0 ? 7 : 300, 1));
        line.AddMesh(mesh);
        var lineRead = _roundTrip(new VOXExporter(), new VOXImporter(), line, new VOXExportOptions { Mode = ExportMode.Model }, ".vox");
        // 300 voxels exceed the 256 limit, so the mesh comes back as two models that share its
        // name.
        Assert.Equal(new[] { "line", "line" }, lineRead.Meshes.Select(m => m.Name));
        Assert.Equal(_colours(line, line.GetRawVoxels()), _colours(lineRead, lineRead.GetRawVoxels()));
    }
}
