/*
 * Runs each importer end to end on a small file built in memory: VOX, the three Qubicle formats,
 * glTF and FBX. Byte-level files are written with BinaryStream, the glTF case as inline JSON and
 * the FBX case through FbxDocument.WriteBinary. _import saves the bytes to a uniquely named
 * temporary file, waits for ImportAsync and returns the model passed to OnImportResult, failing if
 * OnError fired. The assertions then read mesh voxels with their palette colours, bones and
 * animation graphs from the resulting VOXAModel.
 */
using System.IO.Compression;
using System.Text;
using AniVoxel.IO;
using AniVoxel.IO.FBX;
using AniVoxel.IO.GLTF;
using AniVoxel.IO.QB;
using AniVoxel.IO.QBT;
using AniVoxel.IO.QEF;
using AniVoxel.IO.VOX;
using IxraLio;
using IxraLio.IO;
using IxraLio.IO.Fbx;
using IxraLio.IO.GLTF;
using Xunit;

namespace AniVoxel.Tests;

/// <summary>
/// Each importer reads a small file written here and hands its model to OnImportResult.
/// </summary>
public class ImportTests
{
    private static VOXAModel _import(Importer importer, string extension, byte[] data, ImportOptions? options = null)
    {
        // A GUID in the name keeps temporary files apart; the extension matches the format under
        // test.
        var path = Path.Combine(Path.GetTempPath(), $"anivoxel-import-{Guid.NewGuid():N}{extension}");
        File.WriteAllBytes(path, data);
        VOXAModel? result = null;
        string? error = null;
        // Both handlers are attached before the import starts, so a result or error raised during
        // it is caught.
        importer.OnImportResult += model => result = model;
        importer.OnError += message => error = message;
        // Join blocks until the import is done, so the handlers have run before the file is
        // deleted and the asserts; options! passes null when the caller gives none.
        importer.ImportAsync(path, options!).Join();
        File.Delete(path);
        Assert.Null(error);
        Assert.NotNull(result);
        return result!;
    }

    private static byte[] _bytes(Action<BinaryStream> write)
    {
        var stream = new BinaryStream();
        write(stream);
        return stream.WrittenBuffer.ToArray();
    }

    private static (Point3 Position, Color Color)[] _voxels(VOXAModel model, int meshId)
    {
        var voxels = new List<(Point3, Color)>();
        // Each voxel's MaterialId is looked up in the model's palette, and the list is sorted by X
        // so the octree's visiting order doesn't matter.
        model[meshId].Voxels.ForEach(e => voxels.Add((e.Position, model.MaterialPalette.Materials[e.Value.MaterialId].Color)));
        return voxels.OrderBy(v => v.Item1.X).ToArray();
    }

    [Fact]
    public void Vox_TwoModelsPlacedByNodeTransformsWithFilePalette()
    {
        // Writes a chunk id, then the body through WriteChunk's first delegate; MAIN below passes
        // its body as the second delegate instead.
        void chunk(BinaryStream s, string id, Action content)
        {
            s.WriteRiffId(id);
            s.WriteChunk(content, null);
        }

        // After the node id, attributes and child id come -1, 0 and a frame count of 1, then the
        // single frame dictionary, whose _t entry holds a translation.
        void transform(BinaryStream s, int id, int child, Dictionary<string, string> attributes, Dictionary<string, string> frame) =>
            chunk(s, "nTRN", () =>
            {
                s.WriteInt32(id);
                s.WriteDict(attributes);
                s.WriteInt32(child);
                s.WriteInt32(-1);
                s.WriteInt32(0);
                s.WriteInt32(1);
                s.WriteDict(frame);
            });

        // A shape node: id, no attributes, one model entry with its model id and no model
        // attributes.
        void shape(BinaryStream s, int id, int modelId) => chunk(s, "nSHP", () =>
        {
            s.WriteInt32(id);
            s.WriteDict([]);
            s.WriteInt32(1);
            s.WriteInt32(modelId);
            s.WriteDict([]);
        });

        var data = _bytes(s =>
        {
            s.WriteRiffId("VOX ");
            s.WriteInt32(150);
            s.WriteRiffId("MAIN");
            s.WriteChunk(null, () =>
            {
                // Two 1x1x1 models with one voxel each, of colour indices 1 and 2.
                foreach (byte colorIndex in new byte[] { 1, 2 })
                {
                    chunk(s, "SIZE", () => { s.WriteInt32(1); s.WriteInt32(1); s.WriteInt32(1); });
                    chunk(s, "XYZI", () => { s.WriteInt32(1); s.WriteBytes([0, 0, 0, colorIndex]); });
                }

                // The graph: transform 0 → group 1 → transforms 2 and 4; 2 → shape 3 → model 0,
                // and 4, named "moved" and shifted 10 on X, → shape 5 → model 1.
                transform(s, 0, 1, [], []);
                chunk(s, "nGRP", () => { s.WriteInt32(1); s.WriteDict([]); s.WriteInt32(2); s.WriteInt32(2); s.WriteInt32(4); });
                transform(s, 2, 3, [], []);
                shape(s, 3, 0);
                transform(s, 4, 5, new() { ["_name"] = "moved" }, new() { ["_t"] = "10 0 0" });
                shape(s, 5, 1);
                chunk(s, "RGBA", () =>
                {
                    // A full 256-entry palette: red first, blue second, the rest zero; colour
                    // indices 1 and 2 pick these first two entries, as the asserted colours show.
                    s.WriteBytes([255, 0, 0, 255, 0, 0, 255, 255]);
                    s.WriteBytes(new byte[254 * 4]);
                });
            });
        });

        var model = _import(new VOXImporter(), ".vox", data);

        // MagicaVoxel (x, y, z) becomes (-x, z, y); the second model is moved 10 along file X.
        Assert.Equal(new[] { "Mesh", "moved" }, model.Meshes.Select(m => m.Name));
        // The file voxel at (0, 0, 0) lands at (-1, 0, 0), and the moved one at -1 - 10 = -11 on
        // X.
        Assert.Equal(new[] { (new Point3(-1, 0, 0), new Color(255, 0, 0)) }, _voxels(model, 0));
        Assert.Equal(new[] { (new Point3(-11, 0, 0), new Color(0, 0, 255)) }, _voxels(model, 1));
        // The armature holds just the root bone.
        Assert.Equal(Armature.RootBoneId, Assert.Single(model.Armature.Bones).Key);
    }

    [Fact]
    public void QubicleFormats_LoadKnownColours()
    {
        // QB: uncompressed RGBA matrix of 2x1x1 at (0, 0, 0).
        var qb = _bytes(s =>
        {
            // Header words: version 0x0101, four zero words for colour format, axis orientation,
            // compression and mask encoding, then a matrix count of 1.
            foreach (var v in new uint[] { 0x0101, 0, 0, 0, 0, 1 }) s.WriteUint32(v);
            s.WriteUint8(1);
            s.WriteChars("m");
            foreach (var v in new[] { 2, 1, 1, 0, 0, 0 }) s.WriteInt32(v);
            // Two RGBA voxels, red then green, in X order.
            s.WriteBytes([255, 0, 0, 255, 0, 255, 0, 255]);
        });
        var model = _import(new QBImporter(), ".qb", qb);
        Assert.Equal(new[] { (new Point3(0, 0, 0), new Color(255, 0, 0)), (new Point3(1, 0, 0), new Color(0, 255, 0)) }, _voxels(model, 0));

        // QBT: a colour map of two RGBA entries and a 2x1x1 matrix whose voxels index it.
        var voxelData = new MemoryStream();
        using (var zlib = new ZLibStream(voxelData, CompressionLevel.Optimal, true))
            zlib.Write([1, 0, 0, 255, 0, 0, 0, 255]);
        var qbt = _bytes(s =>
        {
            s.WriteChars("QB 2");
            s.WriteBytes([1, 0]);
            for (var i = 0; i < 3; i++) s.WriteFloat32(0);
            // Two RGBA entries: index 0 is (10, 20, 30) and index 1 is (200, 100, 50).
            s.WriteChars("COLORMAP");
            s.WriteUint32(2);
            s.WriteBytes([10, 20, 30, 255, 200, 100, 50, 255]);
            s.WriteChars("DATATREE");
            // Node type and data size words, then the matrix: name length and name, position,
            // scale, pivot, size and the zlib data length.
            s.WriteUint32(0);
            s.WriteUint32(0);
            s.WriteInt32(1);
            s.WriteChars("m");
            foreach (var v in new[] { 0, 0, 0, 1, 1, 1 }) s.WriteInt32(v);
            for (var i = 0; i < 3; i++) s.WriteFloat32(0);
            foreach (var v in new[] { 2, 1, 1 }) s.WriteInt32(v);
            s.WriteUint32((uint)voxelData.Length);
            s.WriteBytes(voxelData.ToArray());
        });
        model = _import(new QBTImporter(), ".qbt", qbt);
        // Voxel 0 holds index 1 and gets (200, 100, 50); voxel 1 holds index 0 and gets (10, 20,
        // 30).
        Assert.Equal(new[] { (new Point3(0, 0, 0), new Color(200, 100, 50)), (new Point3(1, 0, 0), new Color(10, 20, 30)) }, _voxels(model, 0));

        // QEF: text, colours as 0-1 floats, voxels centred on X and Z.
        var qef = Encoding.UTF8.GetBytes(
            "Qubicle Exchange Format\nVersion 0.2\nwww.minddesk.com\n2 1 1\n2\n1 0 0\n0 0 1\n0 0 0 0 1\n1 0 0 1 1\n");
        // Size 2 1 1, two colours (red, blue), then voxel lines of x y z, colour index and mask;
        // centring on X subtracts half the width of 2, so x 0 → -1 red and x 1 → 0 blue.
        model = _import(new QEFImporter(), ".qef", qef);
        Assert.Equal(new[] { (new Point3(-1, 0, 0), new Color(255, 0, 0)), (new Point3(0, 0, 0), new Color(0, 0, 255)) }, _voxels(model, 0));
    }

    [Fact]
    public void Gltf_TwoBoneSkinAndRotationAnimation()
    {
        var buffer = new byte[40];
        // Ten floats: the times 0 and 1/24, then two quaternions, identity (0, 0, 0, 1) and (0, 0,
        // √0.5, √0.5), a 90° turn about Z.
        Buffer.BlockCopy(new[] { 0f, 1f / 24, 0, 0, 0, 1, 0, 0, MathF.Sqrt(0.5f), MathF.Sqrt(0.5f) }, 0, buffer, 0, 40);
        // The Armature node above the joints is no joint, so the importer passes over its channel. Both accessors
        // share one buffer view, the values from byte 8 on.
        var json = $$"""
        {
          "asset": { "version": "2.0" },
          "nodes": [
            { "name": "hip", "translation": [0, 0, 0], "children": [1] },
            { "name": "spine", "translation": [0, 2, 0] },
            { "name": "Armature", "children": [0] }
          ],
          "skins": [ { "joints": [0, 1] } ],
          "buffers": [ { "uri": "{{GLTFBuffer.UriPrefix + Convert.ToBase64String(buffer)}}", "byteLength": 40 } ],
          "bufferViews": [ { "buffer": 0, "byteLength": 40 } ],
          "accessors": [
            { "bufferView": 0, "componentType": 5126, "type": "SCALAR", "count": 2,
              "sparse": { "count": 1, "indices": { "bufferView": 0, "componentType": 5125 }, "values": { "bufferView": 0 } } },
            { "bufferView": 0, "byteOffset": 8, "componentType": 5126, "type": "VEC4", "count": 2 }
          ],
          "animations": [ {
            "name": "bend",
            "samplers": [ { "input": 0, "output": 1, "interpolation": "LINEAR" } ],
            "channels": [
              { "sampler": 0, "target": { "node": 1, "path": "rotation" } },
              { "sampler": 0, "target": { "node": 2, "path": "rotation" } }
            ]
          } ]
        }
        """;

        // Accessor 0's sparse part reads its index and its value from byte 0, both zero bits, so
        // it writes 0 over time 0 and the keys stay 0 and 1/24.
        var document = GLTFDocument.Load(new BinaryStream(Encoding.UTF8.GetBytes(json)))!;
        // A sparse accessor's parts resolve their buffer view in the loaded document.
        Assert.Same(document.BufferViews[0], document.Accessors[0].Sparse!.Values.BufferView);
        // Writing the loaded document as GLB lets the loop import the same content as text and as
        // binary.
        var glb = _bytes(document.WriteBinary);
        foreach (var (extension, data) in new[] { (".gltf", Encoding.UTF8.GetBytes(json)), (".glb", glb) })
        {
            var model = _import(new GLTFImporter(), extension, data, new GLTFImportOptions());

            var bones = model.Armature.Bones;
            // hip is a root whose length 2 equals the length of spine's translation (0, 2, 0);
            // spine sits under hip with a zero offset.
            Assert.Equal(("hip", 2f, (int?)null), (bones[1].Name, bones[1].Length, bones[1].ParentId));
            Assert.Equal(("spine", (int?)1, Vector3.Zero), (bones[2].Name, bones[2].ParentId, bones[2].Offset));
            var animation = Assert.Single(model.Armature.Animations);
            Assert.Equal("bend", animation.Name);
            // Keys at 0 s and 1/24 s land on frames 1 and 2 at 24 fps; the still axes are cleaned away.
            var rZ = animation.BoneGraphs[2][GraphBoneSeriesKey.rZ];
            // The turn from identity to the second quaternion shows as Z going from 0 to 90
            // degrees, on frames 1 and 2.
            Assert.Equal(new[] { (1f, 0f), (2f, 90f) }, rZ.ToArray().Select(p => (MathF.Round(p.X, 3), MathF.Round(p.Y, 3))));
            Assert.Equal(0, animation.BoneGraphs[2][GraphBoneSeriesKey.rX].PointCount);
            // Replacing the current armature hands over bones only, no mesh.
            Assert.Empty(model.Meshes);
        }
    }

    [Fact]
    public void Fbx_LimbNodesAndRotationCurve()
    {
        FbxNode node(string name, object[] properties, params FbxNode[] children) => new(name, properties, children);
        // Builds a Properties70 "P" entry: the name twice, an empty field, the flag "A", then the
        // three values.
        FbxNode lcl(string name, double x, double y, double z) => node("P", [name, name, "", "A", x, y, z]);
        // An "OO" connection links an object to an object; "OP" also names the target property as
        // a fourth value.
        FbxNode connect(string type, long child, long parent, string? property = null) =>
            node("C", property == null ? [type, child, parent] : [type, child, parent, property]);

        var document = new FbxDocument(7400);
        document.Objects.Children.AddRange([
            node("Model", [1001L, new ClassNameTuple("Model", "Hip"), "LimbNode"],
                node("Properties70", [], lcl("Lcl Translation", 0, 1, 0))),
            node("Model", [1002L, new ClassNameTuple("Model", "Spïne"), "LimbNode"], // a name of more UTF-8 bytes than chars
                node("Properties70", [], lcl("Lcl Translation", 0, 2, 0), lcl("Lcl Rotation", 0, 0, 30))),
            node("NodeAttribute", [2001L, new ClassNameTuple("NodeAttribute", "Hip"), "LimbNode"]),
            node("NodeAttribute", [2002L, new ClassNameTuple("NodeAttribute", "Spine"), "LimbNode"]),
            node("AnimationStack", [3001L, new ClassNameTuple("AnimStack", "Take 001"), ""]),
            node("AnimationLayer", [3002L, new ClassNameTuple("AnimLayer", "BaseLayer"), ""]),
            node("AnimationCurveNode", [3003L, new ClassNameTuple("AnimCurveNode", "R"), ""]),
            // One second apart, the Z angle goes from its rest value 30 to 120.
            node("AnimationCurve", [3004L, new ClassNameTuple("AnimCurve", ""), ""],
                node("KeyTime", [new[] { 0L, 46186158000L }]),
                node("KeyValueFloat", [new[] { 30f, 120f }]))
        ]);
        // Hip under the scene root 0, Spïne under Hip, each attribute under its model, stack →
        // layer → curve node, the curve node driving Spïne's Lcl Rotation and the curve its d|Z
        // channel.
        document.Connections.Children.AddRange([
            connect("OO", 1001, 0), connect("OO", 1002, 1001), connect("OO", 2001, 1001), connect("OO", 2002, 1002),
            connect("OO", 3002, 3001), connect("OO", 3003, 3002),
            connect("OP", 3003, 1002, "Lcl Rotation"), connect("OP", 3004, 3003, "d|Z")
        ]);
        var data = _bytes(document.WriteBinary);

        var model = _import(new FbxImporter(), ".fbx", data, new FbxImportOptions());

        var bones = model.Armature.Bones;
        // Bone 1 comes out named root at the origin; Spïne keeps the model's name, not the
        // attribute's "Spine", with offset (0, 1, 0) and its rest rotation of 30 about Z.
        Assert.Equal(("root", Vector3.Zero), (bones[1].Name, bones[1].Offset));
        Assert.Equal(("Spïne", (int?)1, new Vector3(0, 1, 0), new Vector3(0, 0, 30)),
            (bones[2].Name, bones[2].ParentId, bones[2].Offset, bones[2].Rotation));
        var animation = Assert.Single(model.Armature.Animations);
        // 46186158000 ticks is one second in FBX time, so at 24 fps the keys fall on frames 1 and
        // 25, the animation's length.
        Assert.Equal(("Take 001", 24, 25), (animation.Name, animation.Fps, animation.FrameLength));
        // Stored relative to the rest rotation, on frames 1 and 1 + 24.
        var rZ = animation.BoneGraphs[2][GraphBoneSeriesKey.rZ];
        // 120 minus the rest value 30 gives 90 at frame 25; the first key, at rest, gives 0.
        Assert.Equal(new[] { (1f, 0f), (25f, 90f) }, rZ.ToArray().Select(p => (MathF.Round(p.X, 3), MathF.Round(p.Y, 3))));
        Assert.Equal(0, animation.BoneGraphs[2][GraphBoneSeriesKey.rX].PointCount);

        // Without the option the curves are left out.
        model = _import(new FbxImporter(), ".fbx", data, new FbxImportOptions { ImportAnimations = false });
        Assert.Empty(model.Armature.Animations);
    }
}
