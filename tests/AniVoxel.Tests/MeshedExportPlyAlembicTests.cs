/*
 * Exports the Tentacle sample to PLY and Alembic in all four export modes, reads every output back
 * and checks it against the greedy meshing of the same frames. _expected gives the base name,
 * animation and frames that each mode must produce, and _quads gives the quad count that meshing
 * yields for one frame. Each test compares vertex, face and sample counts frame by frame, the
 * winding of every quad against its normal, and the exact set of output file names, textures
 * included.
 */
using System.Globalization;
using System.Text;
using AniVoxel.Examples;
using AniVoxel.IO;
using AniVoxel.IO.Alembic;
using AniVoxel.IO.PLY;
using IxraLio;
using IxraLio.Collections;
using IxraLio.Graphics;
using IxraLio.IO;
using IxraLio.IO.Alembic;
using IxraLio.Voxels;
using Xunit;
using UVNaming = AniVoxel.IO.PLY.MeshedPLYExportOptions.PLYUVNaming;

namespace AniVoxel.Tests;

/// <summary>
/// PLY and Alembic exports of the Tentacle in each mode, read back (PLY parsed, Alembic through
/// AlembicDocument.Load) and compared with the quads the meshing gives for every exported frame.
/// </summary>
public class MeshedExportPlyAlembicTests
{
    /// <summary>
    /// The model is built once and shared by every case. None of the exports change it, so all
    /// cases see the same frames.
    /// </summary>
    private static readonly VOXAModel Model = new Tentacle(new EditorState(new Time())).Model;
    private static ArmatureAnimation Dance => Model.Armature.Animations[0];

    /// <summary>
    /// The exported files and frames each mode should give: (base name, animation, frames). A single
    /// animation keeps the chosen name unless it is split into frame files.
    /// </summary>
    private static List<(string Name, ArmatureAnimation? Animation, int[] Frames)> _expected(ExportMode mode, string name, bool filePerFrame) => mode switch
    {
        ExportMode.Model => [(name, null, [1])],
        ExportMode.SingleFrame => [(name, Dance, [3])],
        ExportMode.SingleAnimation => [(filePerFrame ? $"{name}_{Dance.Id}_{Dance.Name}" : name, Dance, Enumerable.Range(1, Dance.FrameLength).ToArray())],
        _ => Model.Armature.Animations.Select(a => ($"{name}_{a.Id}_{a.Name}", (ArmatureAnimation?)a, Enumerable.Range(1, a.FrameLength).ToArray())).ToList()
    };

    /// <summary>
    /// Counts the quads the greedy meshing makes from one frame. animation null with frame 1 is
    /// what _expected gives for plain Model mode.
    /// </summary>
    private static int _quads(ArmatureAnimation? animation, int frame)
    {
        // The meshing works on a clone of the frame's octree.
        var voxels = (Octree<Voxel>)Model.GetFrameVoxels(animation, frame).Clone();
        return GreedyMeshing.GenerateMesh(voxels, VoxelHull.ReduceVoxelGridToHulls(voxels)).Count;
    }

    [Theory]
    [InlineData(ExportMode.Model, true, UVNaming.UV, ExportTextureOutput.PerAnimation, false, "u", HandednessType.Left)]
    [InlineData(ExportMode.SingleFrame, false, UVNaming.ST, ExportTextureOutput.PerFrame, true, "s", HandednessType.Right)]
    [InlineData(ExportMode.SingleAnimation, true, UVNaming.TextureUV, ExportTextureOutput.PerFrame, false, "texture_u", HandednessType.Right)]
    [InlineData(ExportMode.AllAnimations, false, UVNaming.UV, ExportTextureOutput.PerAnimation, true, "u", HandednessType.Left)]
    public void Ply_EachModeWritesAFilePerFrameWithItsQuadsAndTextures(ExportMode mode, bool ascii, UVNaming naming,
        ExportTextureOutput textureOutput, bool zip, string u, HandednessType handedness)
    {
        // Frame 3 and the first animation match the SingleFrame entry in _expected. Two texture
        // types mean two PNGs for each texture name.
        var options = new MeshedPLYExportOptions
        {
            Mode = mode, Ascii = ascii, UVNaming = naming, TextureOutput = textureOutput, ZipFiles = zip, Handedness = handedness,
            SelectedAnimationId = Dance.Id, Frame = 3, Textures = ExportTextureType.Diffuse | ExportTextureType.Roughness
        };
        // files maps each output file name to its bytes, and the test reads them through that map.
        var files = MeshedExportGltfFbxTests.Export(new PLYExporter(), Model, "tentacle.ply", options);

        // _expected with filePerFrame true: Model mode gives one "tentacle" entry with no
        // animation, SingleFrame gives "tentacle" at frame 3, and SingleAnimation and
        // AllAnimations give "tentacle_{Id}_{Name}" entries covering frames 1 to FrameLength.
        var expectedFiles = new List<string>();
        foreach (var (name, animation, frames) in _expected(mode, "tentacle", true))
        {
            // An entry with an animation and more than one frame gets one file per frame: frames 1
            // to 3 of "tentacle_{Id}_{Name}" become ..._f1, ..._f2 and ..._f3. A single frame, or
            // no animation at all, keeps the bare name.
            var perFrameNames = frames.Select(f => animation == null || frames.Length == 1 ? name : $"{name}_f{f}").ToArray();
            // PerAnimation writes one diffuse and roughness pair per entry. PerFrame writes one
            // pair per frame file, so a 3-frame animation needs 6 PNGs.
            var textureNames = textureOutput == ExportTextureOutput.PerAnimation ? [name] : perFrameNames;
            expectedFiles.AddRange(textureNames.SelectMany(t => new[] { t + "_diffuse.png", t + "_roughness.png" }));

            for (var i = 0; i < frames.Length; i++)
            {
                expectedFiles.Add(perFrameNames[i] + ".ply");
                var ply = _readPly(files[perFrameNames[i] + ".ply"], ascii);
                var quads = _quads(animation, frames[i]);
                // Greedy meshing gives quads, and each becomes one PLY face with its own 4
                // vertices: 10 quads must read back as 40 vertices and 10 faces.
                Assert.Equal((quads * 4, quads), (ply.Vertices.Length, ply.Faces.Length));
                // The UV property names follow the naming option, as given by the u parameter of
                // each case.
                Assert.Contains($"property float {u}", ply.Header);
                // The header must point at a diffuse texture that is actually among the output
                // files.
                Assert.Contains(files.Keys, k => ply.Header.Contains($"comment TextureFile {k}") && k.EndsWith("_diffuse.png"));

                // Every face is a quad of vertices in the file, counter-clockwise around its normal.
                foreach (var face in ply.Faces)
                {
                    Assert.Equal(4, face.Length);
                    Vector3 P(int k) => new(ply.Vertices[face[k]][0], ply.Vertices[face[k]][1], ply.Vertices[face[k]][2]);
                    var normal = new Vector3(ply.Vertices[face[0]][3], ply.Vertices[face[0]][4], ply.Vertices[face[0]][5]);
                    // Vertex columns 3 to 5 hold the normal. A positive dot product of the first
                    // two edges' cross product with that normal means counter-clockwise.
                    Assert.True(Vector3.Dot(Vector3.Cross(P(1) - P(0), P(2) - P(1)), normal) > 0);
                }
            }
        }

        // Both lists are sorted, so the order of export does not matter. The export must write
        // exactly these files, no more and no fewer.
        Assert.Equal(expectedFiles.Order(), files.Keys.Order());
    }

    /// <summary>Parses a PLY file: header lines, then 8 floats per vertex and the index list of each face.</summary>
    private static (string Header, float[][] Vertices, int[][] Faces) _readPly(byte[] bytes, bool ascii)
    {
        var text = Encoding.ASCII.GetString(bytes);
        // The header runs up to and including the "end_header" line. The format assertion below
        // checks that the header really is PLY.
        var headerEnd = text.IndexOf("end_header\n", StringComparison.Ordinal) + "end_header\n".Length;
        var header = text[..headerEnd];
        Assert.Contains(ascii ? "format ascii 1.0" : "format binary_little_endian 1.0", header);
        // Takes the count, the third token of the single "element vertex" or "element face" line:
        // "element face 12" gives 12.
        int Count(string element) => int.Parse(header.Split('\n').Single(l => l.StartsWith("element " + element)).Split(' ')[2]);
        var (vertexCount, faceCount) = (Count("vertex"), Count("face"));

        if (ascii)
        {
            // In ASCII the body holds one line per vertex and then one per face. Dropping empty
            // entries removes the empty string after the final newline.
            var lines = text[headerEnd..].Split('\n', StringSplitOptions.RemoveEmptyEntries);
            Assert.Equal(vertexCount + faceCount, lines.Length);
            // The first token of a face line is its index count, so it is skipped, and only the
            // indices remain.
            var rows = lines.Select(l => l.Split(' ')).ToArray();
            return (header,
                rows.Take(vertexCount).Select(r => r.Select(x => float.Parse(x, CultureInfo.InvariantCulture)).ToArray()).ToArray(),
                rows.Skip(vertexCount).Select(r => r.Skip(1).Select(int.Parse).ToArray()).ToArray());
        }

        // Binary data starts right after the header and is read little-endian, as BinaryReader
        // always reads.
        using var reader = new BinaryReader(new MemoryStream(bytes, headerEnd, bytes.Length - headerEnd));
        var vertices = Enumerable.Range(0, vertexCount).Select(_ => Enumerable.Range(0, 8).Select(_ => reader.ReadSingle()).ToArray()).ToArray();
        // A face is a one-byte index count followed by that many 32-bit indices.
        var faces = Enumerable.Range(0, faceCount).Select(_ => Enumerable.Range(0, reader.ReadByte()).Select(_ => reader.ReadInt32()).ToArray()).ToArray();
        // The whole body must be consumed, so any extra or missing bytes fail the test.
        Assert.Equal(reader.BaseStream.Length, reader.BaseStream.Position);
        return (header, vertices, faces);
    }

    [Theory]
    [InlineData(ExportMode.Model, false, HandednessType.Left)]
    [InlineData(ExportMode.SingleFrame, false, HandednessType.Right)]
    [InlineData(ExportMode.SingleAnimation, false, HandednessType.Left)]
    [InlineData(ExportMode.AllAnimations, true, HandednessType.Right)]
    public void Alembic_EachModeWritesOneSamplePerFrameWithItsQuads(ExportMode mode, bool zip, HandednessType handedness)
    {
        // As the Alembic side panel sets it up: textures packed per animation.
        var options = new MeshedAlembicExportOptions
        {
            Mode = mode, ZipFiles = zip, SelectedAnimationId = Dance.Id, Frame = 3, Handedness = handedness,
            TextureOutputFixed = true, TextureOutput = ExportTextureOutput.PerAnimation,
            Textures = ExportTextureType.Diffuse | ExportTextureType.Emission
        };
        // Filename per frame is false here, so SingleAnimation keeps the bare "tentacle" name, and
        // each animation writes a single .abc that holds all its frames as samples.
        var files = MeshedExportGltfFbxTests.Export(new AlembicExporter(), Model, "tentacle.abc", options);

        var expectedFiles = new List<string>();
        foreach (var (name, animation, frames) in _expected(mode, "tentacle", false))
        {
            // Packing textures per animation gives one diffuse and one emission PNG next to each
            // .abc.
            expectedFiles.AddRange([name + ".abc", name + "_diffuse.png", name + "_emission.png"]);
            var document = AlembicDocument.Load(new BinaryStream(files[name + ".abc"]));

            // The mesh's geometry is the first property of the first child of the first top-level
            // object. Its array properties are indexed by name.
            var geom = (CompoundProperty)document.Objects.Children[0].Children[0].Properties[0];
            var samples = geom.Properties.OfType<ArrayProperty>().ToDictionary(p => p.Header.Name, p => p.Data);
            // Time sampling 1 must hold one sample per exported frame. Its cycle is one frame at
            // the animation's fps; with no animation it is 1, so at 24 fps the cycle is 1/24.
            Assert.Equal((uint)frames.Length, document.MaxSamples[1]);
            Assert.Equal(1.0 / (animation?.Fps ?? 1), document.TimeSamples[1].Type.TimePerCycle, 9);
            // Every geometry array carries one entry per frame, in export order.
            Assert.All(samples.Values, data => Assert.Equal(frames.Length, data.Count));

            for (var i = 0; i < frames.Length; i++)
            {
                var quads = _quads(animation, frames[i]);
                // Each quad is one face of 4 points, with 3 floats per position and 2 per UV.
                Assert.Equal(Enumerable.Repeat(4, quads), (int[])samples[".faceCounts"][i]);
                Assert.Equal(quads * 4 * 3, ((float[])samples["P"][i]).Length);
                Assert.Equal(quads * 4 * 2, ((float[])samples["uv"][i]).Length);

                // Every quad is clockwise around its normal, Alembic's front face.
                var (p, n) = ((float[])samples["P"][i], (float[])samples["N"][i]);
                Vector3 at(float[] values, int v) => new(values[v * 3], values[v * 3 + 1], values[v * 3 + 2]);
                // The sign check is the reverse of the PLY test: a negative dot product means
                // clockwise around the first vertex's normal.
                for (var q = 0; q < quads; q++)
                    Assert.True(Vector3.Dot(Vector3.Cross(at(p, q * 4 + 1) - at(p, q * 4), at(p, q * 4 + 2) - at(p, q * 4 + 1)), at(n, q * 4)) < 0);
            }
        }

        // The output file set must match exactly, whether or not the files are zipped.
        Assert.Equal(expectedFiles.Order(), files.Keys.Order());
    }
}
