/*
 * Exports the Tentacle example model with the glTF and FBX exporters in every export mode, with
 * textures embedded or written as separate files and the output zipped or not, then reads each
 * written file back. Export runs an exporter into a fresh temporary folder and returns the bytes
 * keyed by file name. _frames meshes each expected frame on its own to get the quad count its file
 * must hold, and _expectedFiles turns those frames into the exact sorted file list. Each test
 * checks counts, winding against the normals and, where positions stay in the model's axes, that
 * the diffuse texel at each face centre has the voxel's material colour. Binary FBX is read with
 * FbxDocument.Load, while ASCII FBX is parsed with regular expressions into the same FbxContent
 * record.
 */
using System.Globalization;
using System.IO.Compression;
using System.Runtime.InteropServices;
using System.Text;
using System.Text.RegularExpressions;
using AniVoxel.Examples;
using AniVoxel.IO;
using AniVoxel.IO.FBX;
using AniVoxel.IO.GLTF;
using IxraLio;
using IxraLio.Collections;
using IxraLio.Graphics;
using IxraLio.IO;
using IxraLio.IO.Fbx;
using IxraLio.IO.GLTF;
using IxraLio.Voxels;
using SixLabors.ImageSharp;
using SixLabors.ImageSharp.PixelFormats;
using Xunit;

namespace AniVoxel.Tests;

/// <summary>
/// glTF and FBX exports of the Tentacle in each mode, read back (GLTFDocument.Load and
/// FbxDocument.Load; ASCII FBX, which the tree's reader does not load, is parsed) and compared with
/// the quads the meshing gives for every exported frame.
/// </summary>
public class MeshedExportGltfFbxTests
{
    /// <summary>
    /// Built once and shared by every test. The first animation is the one selected for
    /// single-frame and single-animation exports.
    /// </summary>
    private static readonly VOXAModel Model = new Tentacle(new EditorState(new Time())).Model;
    private static ArmatureAnimation Dance => Model.Armature.Animations[0];

    /// <summary>
    /// Compares the first four bytes with the start of the PNG signature.
    /// </summary>
    private static void _assertPng(byte[] data) => Assert.Equal([0x89, (byte)'P', (byte)'N', (byte)'G'], data.Take(4));

    private static Dictionary<string, byte[]> _export(Exporter exporter, string fileName, MeshedExportOptions options) =>
        Export(exporter, Model, fileName, options);

    /// <summary>Exports into a new folder and returns every file written (zip entries when zipped).</summary>
    internal static Dictionary<string, byte[]> Export(Exporter exporter, VOXAModel model, string fileName, MeshedExportOptions options)
    {
        var dir = Directory.CreateTempSubdirectory("anivoxel-meshed-").FullName;
        string? error = null;
        // The handler keeps the last reported message, so any export failure shows up as a
        // non-null error below.
        exporter.OnError += message => error = message;
        // The export meshes a copy: the project keeps its inner voxels.
        var voxelCount = model.GetRawVoxels().Count;
        // Join blocks until the asynchronous export has finished, so the folder is complete before
        // it is read.
        exporter.ExportAsync(model, Path.Combine(dir, fileName), options).Join();
        Assert.Null(error);
        Assert.Equal(voxelCount, model.GetRawVoxels().Count);
        // The folder is new, so every file in it comes from this export. Files are keyed by name
        // without their path.
        if (!options.ZipFiles)
            return Directory.GetFiles(dir).ToDictionary(f => Path.GetFileName(f), File.ReadAllBytes);

        // The archive is named after the requested file plus ".zip". Entries are keyed by Name, so
        // any folder part inside the archive is dropped.
        using var zip = ZipFile.OpenRead(Path.Combine(dir, fileName + ".zip"));
        return zip.Entries.ToDictionary(e => e.Name, e =>
        {
            using var s = new MemoryStream();
            e.Open().CopyTo(s);
            return s.ToArray();
        });
    }

    /// <summary>
    /// Each exported frame: its file's base name, the base name of its textures, its quad count and
    /// voxels.
    /// A model or single frame keeps the chosen name; animation frames get one file each.
    /// </summary>
    private static List<(string Name, string TextureName, int Quads, Octree<Voxel> Voxels)> _frames(ExportMode mode, ExportTextureOutput output)
    {
        // Each tuple holds the file name, the texture name, the animation (null for the bare
        // model) and a 1-based frame. SingleFrame uses frame 3, which matches Frame = 3 in both
        // tests' options. For example, an animation with Id 2, Name "Wave" and FrameLength 2 gives
        // tentacle_2_Wave_f1 and tentacle_2_Wave_f2, which share the texture name tentacle_2_Wave.
        var frames = mode switch
        {
            ExportMode.Model => [("tentacle", "tentacle", (ArmatureAnimation?)null, 1)],
            ExportMode.SingleFrame => [("tentacle", "tentacle", Dance, 3)],
            _ => (mode == ExportMode.SingleAnimation ? [Dance] : Model.Armature.Animations).SelectMany(a =>
                Enumerable.Range(1, a.FrameLength).Select(f => ($"tentacle_{a.Id}_{a.Name}_f{f}", $"tentacle_{a.Id}_{a.Name}", (ArmatureAnimation?)a, f))).ToList()
        };
        return frames.Select(x =>
        {
            var voxels = (Octree<Voxel>)Model.GetFrameVoxels(x.Item3, x.Item4).Clone();
            // The quad count comes from hull reduction followed by greedy meshing, and every
            // exported file must hold exactly this many quads.
            var quads = GreedyMeshing.GenerateMesh(voxels, VoxelHull.ReduceVoxelGridToHulls(voxels)).Count;
            // With PerFrame output each frame's textures carry its own file name; otherwise frames
            // of one animation share one texture name.
            return (x.Item1, output == ExportTextureOutput.PerFrame ? x.Item1 : x.Item2, quads, voxels);
        }).ToList();
    }

    /// <summary>
    /// One entry per frame and file suffix. Unless textures are embedded, there is also one entry
    /// per distinct texture name and texture suffix, so shared per-animation textures are expected
    /// only once.
    /// </summary>
    private static List<string> _expectedFiles(List<(string Name, string TextureName, int Quads, Octree<Voxel> Voxels)> frames, bool embed,
        string[] fileSuffixes, string[] textureSuffixes) =>
        frames.SelectMany(f => fileSuffixes.Select(s => f.Name + s))
            .Concat(embed ? [] : frames.Select(f => f.TextureName).Distinct().SelectMany(t => textureSuffixes.Select(s => t + s)))
            .Order().ToList();

    /// <summary>Every triangle or polygon is counter-clockwise around the normal of its first vertex.</summary>
    private static void _assertCounterClockwise(float[] positions, float[] normals, IEnumerable<int[]> faces)
    {
        Vector3 at(float[] values, int i) => new(values[i * 3], values[i * 3 + 1], values[i * 3 + 2]);
        foreach (var face in faces)
        {
            // Only the first three vertices are used, so for a quad this tests the winding of its
            // first corner.
            var (a, b, c) = (at(positions, face[0]), at(positions, face[1]), at(positions, face[2]));
            // A positive dot product means the cross product points the same way as the normal,
            // which is the counter-clockwise case.
            Assert.True(Vector3.Dot(Vector3.Cross(b - a, c - b), at(normals, face[0])) > 0);
        }
    }

    /// <summary>
    /// The diffuse texel under the middle of each face has the colour of the voxel behind the face
    /// (positions still in the model's own axes). glTF reads V from the top of the image, FBX from
    /// the bottom.
    /// </summary>
    private static void _assertFaceColours(float[] positions, float[] normals, float[] uvs, byte[] diffusePng, bool vFromBottom, Octree<Voxel> voxels)
    {
        using var image = Image.Load<Rgba32>(diffusePng);
        // Twelve floats per quad (four vertices of three components), assuming each quad's four
        // vertices are stored consecutively.
        for (var q = 0; q < positions.Length / 12; q++)
        {
            float mean(float[] values, int width, int offset) => Enumerable.Range(q * 4, 4).Average(v => values[v * width + offset]);
            // Stepping half a normal back from the face centre lands inside the voxel behind it.
            // For example, a +X face of the voxel at x = 5 has its centre at x = 6; with normal
            // (1,0,0) that gives 5.5, which floors to 5.
            var voxel = new Point3((int)MathF.Floor(mean(positions, 3, 0) - normals[q * 12] / 2),
                (int)MathF.Floor(mean(positions, 3, 1) - normals[q * 12 + 1] / 2), (int)MathF.Floor(mean(positions, 3, 2) - normals[q * 12 + 2] / 2));
            // UV is scaled to pixels. For FBX, V is flipped so that 0 means the bottom row.
            var texel = image[(int)(mean(uvs, 2, 0) * image.Width), (int)((vFromBottom ? 1 - mean(uvs, 2, 1) : mean(uvs, 2, 1)) * image.Height)];
            var color = Model.MaterialPalette.Materials[voxels.GetValue(voxel).MaterialId].Color;
            Assert.Equal((color.R, color.G, color.B, color.A), (texel.R, texel.G, texel.B, texel.A));
        }
    }

    /// <summary>
    /// Together the rows cover every mode, both container types, embedded and external textures,
    /// both texture outputs and zipping.
    /// </summary>
    [Theory]
    [InlineData(ExportMode.Model, ".glb", false, ExportTextureOutput.PerAnimation, false)]
    [InlineData(ExportMode.SingleFrame, ".gltf", false, ExportTextureOutput.PerFrame, true)]
    [InlineData(ExportMode.SingleAnimation, ".gltf", true, ExportTextureOutput.PerAnimation, false)]
    [InlineData(ExportMode.AllAnimations, ".glb", true, ExportTextureOutput.PerFrame, true)]
    public void Gltf_EachModeWritesAFilePerFrameWithItsQuadsAndTextures(ExportMode mode, string extension, bool embed,
        ExportTextureOutput output, bool zip)
    {
        var options = new MeshedGLTFExportOptions
        {
            Mode = mode, EmbedTextures = embed, TextureOutput = output, ZipFiles = zip, SelectedAnimationId = Dance.Id, Frame = 3,
            Textures = ExportTextureType.Diffuse | ExportTextureType.Emission | ExportTextureType.Roughness | ExportTextureType.Metallic
        };
        var files = _export(new GLTFExporter(), "tentacle" + extension, options);
        var frames = _frames(mode, output);
        // Only a .gltf without embedding writes its binary data to a separate .bin file.
        var externalBuffer = extension == ".gltf" && !embed;

        // Metallic and roughness share one ORM map in glTF.
        Assert.Equal(_expectedFiles(frames, embed, externalBuffer ? [extension, ".bin"] : [extension], ["_diffuse.png", "_emission.png", "_orm.png"]),
            files.Keys.Order());
        foreach (var (name, _, quads, voxels) in frames)
        {
            var document = GLTFDocument.Load(new BinaryStream(files[name + extension]))!;
            var primitive = document.Meshes.Single().Primitives.Single();
            var attributes = primitive.Attributes.ToDictionary(a => a.Key, a => a.Value);
            // Each quad has four vertices and two triangles, so six indices.
            Assert.Equal((quads * 4, quads * 4, quads * 6), (attributes[GLTFMeshAttribute.Position].Count, attributes[GLTFMeshAttribute.TexCoord0].Count, primitive.Indices!.Count));

            var images = document.Images;
            Assert.Equal(3, images.Count);
            if (externalBuffer)
            {
                // Buffer and image URIs are percent-escaped, so they are unescaped before the
                // lookup. In this case the geometry and colour checks are skipped.
                Assert.Equal(document.Buffers[0].ByteLength, files[Uri.UnescapeDataString(document.Buffers[0].Uri)].Length);
                Assert.All(images, image => _assertPng(files[Uri.UnescapeDataString(image.Uri)]));
                continue;
            }

            byte[] png(GLTFImage image) => embed ? image.BufferView!.Data! : files[Uri.UnescapeDataString(image.Uri)];
            Assert.All(images, image => _assertPng(png(image)));
            // Reinterprets the raw buffer view bytes as 32-bit floats.
            float[] floats(GLTFMeshAttribute attribute) => MemoryMarshal.Cast<byte, float>(attributes[attribute].BufferView!.Data).ToArray();
            // Indices are read as 32-bit integers and grouped in threes, one triangle each.
            var indices = MemoryMarshal.Cast<byte, int>(primitive.Indices.BufferView!.Data).ToArray();
            _assertCounterClockwise(floats(GLTFMeshAttribute.Position), floats(GLTFMeshAttribute.Normal), indices.Chunk(3));
            _assertFaceColours(floats(GLTFMeshAttribute.Position), floats(GLTFMeshAttribute.Normal), floats(GLTFMeshAttribute.TexCoord0),
                png(document.Materials.Single().PBRMetallicRoughness!.BaseColorTexture!.Texture.Source), false, voxels);
        }
    }

    /// <summary>
    /// upIndex and frontSign are the GlobalSettings values expected in the file: UpAxis is 1 for Y
    /// and 2 for Z, and FrontAxisSign flips whenever either handedness or the up axis changes.
    /// </summary>
    [Theory]
    [InlineData(ExportMode.Model, true, false, ExportTextureOutput.PerAnimation, false, HandednessType.Right, AxisType.Y, 1, 1)]
    [InlineData(ExportMode.SingleFrame, false, true, ExportTextureOutput.PerFrame, true, HandednessType.Left, AxisType.Z, 2, 1)]
    [InlineData(ExportMode.SingleAnimation, false, false, ExportTextureOutput.PerFrame, false, HandednessType.Right, AxisType.Z, 2, -1)]
    [InlineData(ExportMode.AllAnimations, true, true, ExportTextureOutput.PerAnimation, true, HandednessType.Left, AxisType.Y, 1, -1)]
    public void Fbx_EachModeWritesAFilePerFrameWithItsQuadsAndTextures(ExportMode mode, bool ascii, bool embed,
        ExportTextureOutput output, bool zip, HandednessType handedness, AxisType upAxis, int upIndex, int frontSign)
    {
        var options = new MeshedFbxExportOptions
        {
            Mode = mode, Ascii = ascii, EmbedTextures = embed, TextureOutput = output, ZipFiles = zip,
            Handedness = handedness, UpAxis = upAxis, SelectedAnimationId = Dance.Id, Frame = 3,
            Textures = ExportTextureType.Diffuse | ExportTextureType.Emission | ExportTextureType.Roughness | ExportTextureType.Metallic
        };
        var files = _export(new FbxExporter(), "tentacle.fbx", options);
        var frames = _frames(mode, output);

        Assert.Equal(_expectedFiles(frames, embed, [".fbx"], ["_diffuse.png", "_emission.png", "_metallic.png", "_roughness.png"]),
            files.Keys.Order());
        foreach (var (name, textureName, quads, voxels) in frames)
        {
            var fbx = ascii ? _readAsciiFbx(files[name + ".fbx"]) : _readBinaryFbx(files[name + ".fbx"]);
            // FBX marks the last vertex of each polygon with a negative index, so a file of quads
            // has exactly one negative index per four.
            Assert.Equal((quads * 4 * 3, quads * 4, quads), (fbx.Vertices.Length, fbx.Indices.Length, fbx.Indices.Count(i => i < 0)));
            Assert.Equal((upIndex, frontSign), (fbx.UpAxis, fbx.FrontAxisSign));
            // Takes the first three indices of each quad. Only the fourth is negative, so all
            // three are plain vertex indices.
            _assertCounterClockwise(fbx.Vertices, fbx.Normals, fbx.Indices.Select((index, i) => (index, i)).Where(x => x.i % 4 == 0)
                .Select(x => new[] { fbx.Indices[x.i], fbx.Indices[x.i + 1], fbx.Indices[x.i + 2] }));

            // Texture order is fixed: diffuse, emission, roughness, metallic. Stripping the
            // texture name prefix leaves the suffix.
            Assert.Equal(["_diffuse.png", "_emission.png", "_roughness.png", "_metallic.png"], fbx.Textures.Select(t => t.FileName[textureName.Length..]));
            Assert.All(fbx.Textures, t => _assertPng(embed ? t.Content! : files[t.FileName]));
            // Only Right-handed, Y-up keeps positions in the model's own axes, which the colour
            // check needs. Texture 0 is the diffuse map, as checked above.
            if (handedness == HandednessType.Right && upAxis == AxisType.Y)
                _assertFaceColours(fbx.Vertices, fbx.Normals, fbx.UVs, embed ? fbx.Textures[0].Content! : files[fbx.Textures[0].FileName], true, voxels);
        }
    }

    private record FbxContent(float[] Vertices, float[] Normals, float[] UVs, int[] Indices, int UpAxis, int FrontAxisSign,
        (string FileName, byte[]? Content)[] Textures);

    private static FbxContent _readBinaryFbx(byte[] bytes)
    {
        var document = FbxDocument.Load(new BinaryStream(bytes))!;
        // The header's typed nodes read back from the loaded file.
        Assert.Equal("AniVoxel", document.CreatorValue);
        // The version stored on the document has to match the first property of the header's
        // Version node.
        Assert.Equal(document.Version, (int)document.Header.Version.Properties[0]);
        Assert.InRange(document.Header.CreationTimeStamp.MonthValue, 1, 12);
        var objects = document.Objects.Children;
        var geometry = objects.Single(n => n.Name == "Geometry");
        // Reads the first property of the named child as a double array and narrows it to floats.
        float[] doubles(FbxNode node, string child) => ((double[])node.FindNode<FbxNode>(child)!.Properties[0]).Select(d => (float)d).ToArray();
        // Finds the Properties70 entry whose first property is the setting name; the value sits in
        // the fifth property.
        int setting(string name) => (int)document.GlobalSettings.FindNode<FbxNode>("Properties70")!.Children.Single(p => (string)p.Properties[0] == name).Properties[4];

        return new FbxContent(doubles(geometry, "Vertices"), doubles(geometry.FindNode<FbxNode>("LayerElementNormal")!, "Normals"),
            doubles(geometry.FindNode<FbxNode>("LayerElementUV")!, "UV"),
            (int[])geometry.FindNode<FbxNode>("PolygonVertexIndex")!.Properties[0], setting("UpAxis"), setting("FrontAxisSign"),
            objects.Where(n => n.Name == "Video").Select(v => ((string)v.FindNode<FbxNode>("RelativeFilename")!.Properties[0],
                v.FindNode<FbxNode>("Content")?.Properties[0] as byte[])).ToArray());
    }

    /// <summary>Picks the same values out of an ASCII file, whose arrays are written as "Name: *N {\n a: v,v,...\n}".</summary>
    private static FbxContent _readAsciiFbx(byte[] bytes)
    {
        var text = Encoding.UTF8.GetString(bytes);
        Assert.StartsWith("; FBX 7.4.0 project file", text);
        // Takes the first line after "a: " of the first array with this name. The colon right
        // after the name keeps longer names that start with it from matching.
        float[] array(string name) => Regex.Match(text, name + @": \*\d+ \{\s*a: ([^\n]*)").Groups[1].Value.Split(',')
            .Select(x => float.Parse(x, CultureInfo.InvariantCulture)).ToArray();
        // Matches one integer Properties70 line by name and captures its possibly negative value.
        int setting(string name) => int.Parse(Regex.Match(text, $"P: \"{name}\", \"int\", \"Integer\", \"\", (-?\\d+)").Groups[1].Value);
        // Captures each "Video: " line together with every following line indented by at least two
        // tabs, which is the whole node body up to its closing brace.
        var videos = Regex.Matches(text, "Video: [^\\n]*\\n(?:\\t\\t[^\\n]*\\n)*").Select(m => m.Value).ToArray();

        return new FbxContent(array("Vertices"), array("Normals"), array("UV"), array("PolygonVertexIndex").Select(x => (int)x).ToArray(),
            setting("UpAxis"), setting("FrontAxisSign"),
            videos.Select(v => (Regex.Match(v, "RelativeFilename: \"([^\"]*)\"").Groups[1].Value,
                Regex.Match(v, "Content: \"([^\"]*)\"") is { Success: true } m ? Convert.FromBase64String(m.Groups[1].Value) : null)).ToArray());
    }
}
