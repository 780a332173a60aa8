/*
 * Checks the sparse octree grid, the voxel hull and greedy meshing built on it, then round-trips
 * bytes through BinaryStream and the FBX, Alembic and glTF readers and writers. Each test builds
 * its input in memory, mostly with BinaryStream writes, hands it to the code under test and
 * asserts on the result, so no files are touched. The Octree tests rely on a starting size of 8,
 * which covers coordinates -4 to 3 on each axis. They also rely on cells never set reading back
 * the default passed to the constructor.
 */
using IxraLio;
using IxraLio.Collections;
using IxraLio.IO;
using IxraLio.IO.Alembic;
using IxraLio.IO.GLTF;
using IxraLio.Voxels;
using Xunit;

namespace AniVoxel.Tests;

/// <summary>
/// The sparse voxel grid and the engine's binary and file-format readers and writers.
/// </summary>
public class CollectionsAndIOTests
{
    [Fact]
    public void Octree_AddRemoveCountPickAndBounds()
    {
        // Size 8 and default -1: a cell never set reads back -1, as the check on (1, 0, 0) below
        // shows.
        var octree = new Octree<int>(8, -1);
        octree.Add(0, 0, 0, 1);
        octree.Add(2, 0, 0, 2);
        octree.Add(-3, 1, 2, 3);
        // Outside [-4, 4): the tree grows until it fits.
        octree.Add(20, -5, 0, 4);
        // A taken cell only gets its value replaced.
        octree.Add(2, 0, 0, 5);

        // Four cells, not five: the second write to (2, 0, 0) replaced 2 with 5 in place.
        Assert.Equal(4ul, octree.Count);
        Assert.Equal(5, octree.GetValue(2, 0, 0));
        Assert.Equal(-1, octree.GetValue(1, 0, 0));
        // The tree doubled past 8 to hold x = 20; the test only fixes the lower bound of 64.
        Assert.True(octree.Size >= 64);
        // Bounds are per-axis extremes over set cells: min x -3 from (-3, 1, 2), min y -5 from
        // (20, -5, 0), min z 0.
        Assert.Equal(new Point3(-3, -5, 0), octree.NotEmptyBounds.Min);
        // Max is exclusive, one past the largest coordinate on each axis: x 20 + 1, y 1 + 1, z 2 +
        // 1.
        Assert.Equal(new Point3(21, 2, 3), octree.NotEmptyBounds.Max);

        // A ray along +X through y = z = 0.5 hits (0,0,0) first, then (2,0,0) when the filter skips x < 1.
        var ray = new Ray(new Vector3(-10, 0.5f, 0.5f), new Vector3(1, 0, 0));
        // (-3, 1, 2) and (20, -5, 0) lie off the line y = z = 0, so the nearest cell hit from x =
        // -10 is (0, 0, 0).
        Assert.Equal(new Point3(0, 0, 0), octree.Pick(ray));
        Assert.Equal(new Point3(2, 0, 0), octree.Pick(ray, (x, _, _) => x >= 1));
        // Pointing -X from x = -10, the ray moves away from every set cell, so Pick returns null.
        Assert.Null(octree.Pick(new Ray(new Vector3(-10, 0.5f, 0.5f), new Vector3(-1, 0, 0))));
        // The hits are sorted by X because the assertion is about which cells are hit, not the
        // order PickAll returns them in.
        Assert.Equal(new[] { new Point3(0, 0, 0), new Point3(2, 0, 0) },
            octree.PickAll(ray).OrderBy(p => p.X));

        // Removing both far cells lets the root shrink back to its starting size of 8.
        octree.Remove(20, -5, 0);
        octree.Remove(-3, 1, 2);
        Assert.Equal(2ul, octree.Count);
        Assert.False(octree.Contains(-3, 1, 2));
        Assert.Equal(8, octree.Size);
        Assert.Equal(new Point3(0, 0, 0), octree.NotEmptyBounds.Min);
        // Only (0, 0, 0) and (2, 0, 0) remain, so the exclusive max is (2 + 1, 0 + 1, 0 + 1).
        Assert.Equal(new Point3(3, 1, 1), octree.NotEmptyBounds.Max);
    }

    [Fact]
    public void Octree_FullNodeBoundsAreExclusive_AfterContraction()
    {
        var octree = new Octree<bool>(8, false);
        // Fills all 512 cells of the starting [-4, 4) cube.
        for (var x = -4; x < 4; x++)
        for (var y = -4; y < 4; y++)
        for (var z = -4; z < 4; z++)
            octree.Add(x, y, z, true);
        // Adding and removing a far cell forces one grow and one shrink, so the bounds below come
        // from the shrunk root.
        octree.Add(10, 0, 0, true);
        octree.Remove(10, 0, 0);

        // The root shrank back to a full 8x8x8 node, so its bounds are the whole cube.
        Assert.Equal(8, octree.Size);
        // With every cell set, max is one past the top cell 3 on each axis, giving 4 and a width
        // of 8.
        Assert.Equal(new Point3(4, 4, 4), octree.NotEmptyBounds.Max);
        Assert.Equal(8, octree.NotEmptyBounds.Width);
    }

    [Fact]
    public void Octree_CloneIsIndependentAndIteratesEveryCell()
    {
        var octree = new Octree<int>(8, 0);
        octree.Add(1, 2, 3, 7);
        octree.Add(-4, -4, -4, 8);
        // (30, 0, 0) makes the tree grow before cloning, so the clone has to copy a grown root as
        // well.
        octree.Add(30, 0, 0, 9);

        var clone = (Octree<int>)octree.Clone();
        // Removing from the clone must leave the original's (1, 2, 3) in place.
        clone.Remove(1, 2, 3);

        Assert.True(octree.Contains(1, 2, 3));
        var cells = new List<(Point3, int)>();
        // ForEach visits set cells only: the removed (1, 2, 3) is absent, and the two left are
        // sorted by X for the comparison.
        clone.ForEach(e => cells.Add((e.Position, e.Value)));
        Assert.Equal(new[] { (new Point3(-4, -4, -4), 8), (new Point3(30, 0, 0), 9) }, cells.OrderBy(c => c.Item1.X));
    }

    [Fact]
    public void VoxelHull_RemovesVoxelsWithNoOutsideNeighbour()
    {
        var voxels = new Octree<bool>(8, false);
        // A solid 3 by 3 by 3 block of 27 voxels, where only the centre (1, 1, 1) has all six face
        // neighbours set.
        for (var x = 0; x < 3; x++)
        for (var y = 0; y < 3; y++)
        for (var z = 0; z < 3; z++)
            voxels.Add(x, y, z, true);

        // ReduceVoxelGridToHulls changes the grid passed in and returns a second grid marking the
        // cells reached from outside.
        var outside = VoxelHull.ReduceVoxelGridToHulls(voxels);

        // 27 minus the enclosed centre leaves 26.
        Assert.Equal(26ul, voxels.Count);
        Assert.False(voxels.Contains(1, 1, 1));
        // (-2, 0, 0) lies outside the block and is marked outside; (0, 0, 0) is a voxel and is
        // not.
        Assert.True(outside.GetValue(-2, 0, 0));
        Assert.False(outside.GetValue(0, 0, 0));
    }

    [Fact]
    public void GreedyMeshing_MergesEachSideOfASlabIntoOneQuad()
    {
        var voxels = new Octree<Voxel>(8);
        for (var x = 0; x < 3; x++)
        for (var y = 0; y < 2; y++)
            voxels.Add(new Point3(x, y, 0), new Voxel(x * 2 + y, 0, 1));

        // The slab is a box with six sides, so a count of 6 shows each side merged into one quad
        // even though the voxels' first arguments differ.
        Assert.Equal(6, GreedyMeshing.GenerateMesh(voxels, VoxelHull.ReduceVoxelGridToHulls(voxels)).Count);
    }

    [Fact]
    public void BinaryStream_ByteOrder()
    {
        // WrittenBuffer below holds only the six bytes written, not 16.
        var little = new BinaryStream(16, Endian.Little);
        little.WriteUint32(0x01020304);
        little.WriteInt16(-2);
        // Little-endian puts the low byte first: 0x01020304 gives 4, 3, 2, 1, and -2 as the 16-bit
        // two's complement 0xFFFE gives 0xFE, 0xFF.
        Assert.Equal(new byte[] { 4, 3, 2, 1, 0xFE, 0xFF }, little.WrittenBuffer.ToArray());

        var big = new BinaryStream(16, Endian.Big);
        big.WriteUint32(0x01020304);
        big.WriteFloat32(1.5f);
        // Big-endian keeps the written order; 1.5f is 0x3FC00000 in IEEE 754 single precision.
        Assert.Equal(new byte[] { 1, 2, 3, 4, 0x3F, 0xC0, 0, 0 }, big.WrittenBuffer.ToArray());

        var reader = new BinaryStream(big.WrittenBuffer.ToArray(), Endian.Big);
        Assert.Equal(0x01020304u, reader.ReadUint32());
        Assert.Equal(1.5f, reader.ReadFloat32());
        // All eight bytes have been read, so a two-byte read past the end throws.
        Assert.Throws<EndOfStreamException>(() => reader.ReadUint16());
    }

    [Fact]
    public void Fbx_BinaryArrayPropertiesMayBeZlibCompressed()
    {
        // One top-level node "A" holding a double array with encoding 1 (zlib), as exporters write larger arrays.
        var values = new BinaryStream();
        foreach (double v in new[] { 1.5, -2, 30 })
            values.WriteFloat64(v);
        var compressed = new MemoryStream();
        using (var zlib = new System.IO.Compression.ZLibStream(compressed, System.IO.Compression.CompressionLevel.Optimal, true))
            zlib.Write(values.WrittenBuffer.ToArray());

        var file = new BinaryStream();
        // The FBX binary header is 23 bytes of magic plus the 4-byte version 7400, 27 bytes before
        // the first node.
        file.WriteBytes(System.Text.Encoding.ASCII.GetBytes("Kaydara FBX Binary  \0\x1A\0"));
        file.WriteUint32(7400);
        // A 'd' array property takes 1 type byte, then a 4-byte element count, a 4-byte encoding
        // and a 4-byte compressed length: 13 bytes before the payload.
        int propertyLength = 13 + (int)compressed.Length;
        // The node record opens with end offset, property count and property list length (4 bytes
        // each) and a name length byte, 13 bytes, followed by the 1-byte name 'A'.
        file.WriteUint32((uint)(27 + 13 + 1 + propertyLength)); // end offset of the node
        file.WriteUint32(1);
        file.WriteUint32((uint)propertyLength);
        file.WriteUint8(1);
        file.WriteUint8((byte)'A');
        file.WriteUint8((byte)'d');
        // Element count 3, encoding 1 for zlib, then the compressed length.
        file.WriteUint32(3);
        file.WriteUint32(1);
        file.WriteUint32((uint)compressed.Length);
        file.WriteBytes(compressed.ToArray());
        // Thirteen zero bytes form the null record that ends the top-level node list.
        file.WriteBytes(new byte[13]);

        var document = IxraLio.IO.Fbx.FbxDocument.Load(new BinaryStream(file.WrittenBuffer.ToArray()));

        // The single node's first property comes back decompressed into the three doubles.
        Assert.Equal(new[] { 1.5, -2, 30 }, (double[])Assert.Single(document!.Children).Properties[0]);
    }

    [Fact]
    public void Alembic_WrittenAndLoadedBack()
    {
        var mesh = new ObjectGroup();
        // Metadata(1) points at IndexedMetadata[1], "box", and the last argument 1 selects the
        // 1/24 s time sampling, as the loaded checks confirm; extent 6 gives six doubles per
        // sample, and NextSampleIndex 2 matches the two samples added below.
        var bounds = new ScalarProperty(new PropertyHeader(".selfBnds", PropertyType.Scalar, new Metadata(1),
            new DataTypeWithExtent(DataType.Float64, 6), 1))
        {
            NextSampleIndex = 2
        };
        bounds.Data.Add(new double[] { 0, 0, 0, 1, 1, 1 });
        bounds.Data.Add(new double[] { 0, 0, 0, 2, 3, 4 });
        // A non-ASCII name and inline metadata, as opposed to an indexed entry, both have to
        // survive the round trip.
        var visible = new ScalarProperty(new PropertyHeader("sichtbär", PropertyType.Scalar,
            new Metadata(new Dictionary<string, string> { ["interpretation"] = "flag" }),
            new DataTypeWithExtent(DataType.Boolean, 1), 0))
        {
            NextSampleIndex = 1
        };
        visible.Data.Add(new[] { true });
        // A one-string property with empty inline metadata, and a half-float one.
        var label = new ScalarProperty(new PropertyHeader("label", PropertyType.Scalar, new Metadata(new Dictionary<string, string>()),
            new DataTypeWithExtent(DataType.String, 1), 0)) { NextSampleIndex = 1 };
        label.Data.Add("Tentakel");
        // Metadata(0) refers to the empty dictionary at IndexedMetadata[0]; Float16 with extent 2
        // holds two halves per sample.
        var weight = new ScalarProperty(new PropertyHeader("weight", PropertyType.Scalar, new Metadata(0),
            new DataTypeWithExtent(DataType.Float16, 2), 0)) { NextSampleIndex = 1 };
        weight.Data.Add(new[] { (Half)0.5f, (Half)(-2f) });
        // Like the exporter's compounds, this one clears IsScalarLike so the writer marks it a compound.
        var geometry = new CompoundProperty(new PropertyHeader(".geom", new Metadata(0)) { IsScalarLike = false });
        geometry.Properties.Add(bounds);
        geometry.Properties.Add(visible);
        geometry.Properties.Add(label);
        geometry.Properties.Add(weight);
        mesh.Properties.Add(geometry);

        var root = new ObjectGroup();
        // The child's name and schema metadata are held on the parent group, separately from the
        // child object itself.
        root.ChildHeaders.Add(("mèsh", new Metadata(new Dictionary<string, string> { ["schema"] = "AbcGeom_PolyMesh_v1" })));
        root.Children.Add(mesh);

        var document = new AlembicDocument(10709, root);
        document.Metadata["_ai_Application"] = "tést";
        document.IndexedMetadata.Add(new Dictionary<string, string>());
        document.IndexedMetadata.Add(new Dictionary<string, string> { ["interpretation"] = "box" });
        // Each time sampling gets a matching MaxSamples entry: the default one with 1, and 1/24 s
        // per cycle with 2, the bounds property's sample count.
        document.TimeSamples.Add(new TimeSampling());
        document.MaxSamples.Add(1);
        document.TimeSamples.Add(new TimeSampling(1.0 / 24, 0));
        document.MaxSamples.Add(2);

        var stream = new BinaryStream();
        document.Write(stream);
        var loaded = AlembicDocument.Load(new BinaryStream(stream.WrittenBuffer.ToArray()));

        Assert.Equal(10709, loaded.Version);
        Assert.Equal("tést", loaded.Metadata["_ai_Application"]);
        Assert.Equal(1.0 / 24, loaded.TimeSamples[1].Type.TimePerCycle);
        Assert.Equal(new uint[] { 1, 2 }, loaded.MaxSamples);
        var (name, metadata) = Assert.Single(loaded.Objects.ChildHeaders);
        Assert.Equal("mèsh", name);
        // Metadata is resolved through the loaded document, since indexed entries live there.
        Assert.Equal("AbcGeom_PolyMesh_v1", metadata.GetMetadata(loaded)["schema"]);

        var loadedGeometry = Assert.IsType<CompoundProperty>(Assert.Single(loaded.Objects.Children[0].Properties));
        Assert.Equal(".geom", loadedGeometry.Header.Name);
        var loadedBounds = Assert.IsType<ScalarProperty>(loadedGeometry.Properties[0]);
        Assert.Equal(DataType.Float64, loadedBounds.Header.DataType.DataType);
        Assert.Equal(2u, loadedBounds.NumSamples);
        Assert.Equal(1u, loadedBounds.Header.TimeSamplingIndex);
        Assert.Equal("box", loadedBounds.Header.Metadata.GetMetadata(loaded)["interpretation"]);
        // The second sample is checked too, not just the first.
        Assert.Equal(new double[] { 0, 0, 0, 2, 3, 4 }, loadedBounds.Data[1]);
        var loadedVisible = Assert.IsType<ScalarProperty>(loadedGeometry.Properties[1]);
        Assert.Equal(new[] { true }, loadedVisible.Data[0]);
        Assert.Equal("flag", loadedVisible.Header.Metadata.GetMetadata(loaded)["interpretation"]);
        Assert.Equal("sichtbär", loadedVisible.Header.Name);
        Assert.Equal("Tentakel", Assert.IsType<ScalarProperty>(loadedGeometry.Properties[2]).Data[0]);
        Assert.Equal(new[] { (Half)0.5f, (Half)(-2f) }, Assert.IsType<ScalarProperty>(loadedGeometry.Properties[3]).Data[0]);
    }

    [Fact]
    public void GLTF_WrittenAndLoadedBack_AsTextAndBinary()
    {
        var document = new GLTFDocument { Generator = "test" };
        var positions = new float[] { 0, 0, 0, 1, 0, 0, 0, 1, 0 };
        // One spare byte makes the buffer 37 bytes long, not a multiple of 4, so the binary writer
        // has to pad.
        var bytes = new byte[positions.Length * 4 + 1];
        Buffer.BlockCopy(positions, 0, bytes, 0, positions.Length * 4);
        var buffer = new GLTFBuffer { Uri = GLTFBuffer.UriPrefix + Convert.ToBase64String(bytes), ByteLength = bytes.Length };
        document.Buffers.Add(buffer);
        // The view covers only the 36 position bytes and leaves the spare byte out.
        var view = new GLTFBufferView(document) { Buffer = buffer, ByteLength = positions.Length * 4, Target = GLTFBufferViewTarget.ArrayBuffer };
        document.BufferViews.Add(view);
        var accessor = new GLTFAccessor(document)
        {
            BufferView = view, ComponentType = GLTFAccessorComponentType.Float, Type = GLTFAccessorType.Vec3,
            Count = 3, Min = new float[] { 0, 0, 0 }, Max = new float[] { 1, 1, 0 }
        };
        document.Accessors.Add(accessor);
        var material = new GLTFMaterial { AlphaMode = GLTFMaterialAlphaMode.Blend };
        document.Materials.Add(material);
        var mesh = new GLTFMesh();
        var primitive = new GLTFMeshPrimitive(document) { Material = material };
        primitive.AddAttribute(GLTFMeshAttribute.Position, accessor);
        mesh.Primitives.Add(primitive);
        document.Meshes.Add(mesh);
        // A name that takes more UTF-8 bytes than chars sizes the binary JSON chunk by bytes.
        var node = new GLTFNode(document) { Name = "Tänzer", Mesh = mesh, Translation = new Vector3(1, 2, 3) };
        document.Nodes.Add(node);
        var scene = new GLTFScene(document);
        scene.AddNode(node);
        document.Scenes.Add(scene);
        document.Scene = scene;

        var json = document.ToString();
        Assert.Contains("\"POSITION\": 0", json);
        Assert.Contains("\"type\": \"VEC3\"", json);
        // 5126 is glTF's FLOAT component type and 34962 the ARRAY_BUFFER target; these enums are
        // written as numbers, while type and alphaMode are written as strings.
        Assert.Contains("\"componentType\": 5126", json);
        Assert.Contains("\"alphaMode\": \"BLEND\"", json);
        Assert.Contains("\"target\": 34962", json);

        var ascii = new BinaryStream();
        document.WriteAscii(ascii);
        var binary = new BinaryStream();
        document.WriteBinary(binary);
        // GLB uses 4-byte alignment, so the total stays a multiple of 4 despite the 37-byte buffer
        // and the multi-byte name.
        Assert.Equal(0, binary.ByteLength % 4);

        foreach (var written in new[] { ascii, binary })
        {
            // The same checks run on the JSON and GLB forms, with Load taking either from raw
            // bytes.
            var loaded = GLTFDocument.Load(new BinaryStream(written.WrittenBuffer.ToArray()));
            Assert.NotNull(loaded);
            Assert.Equal("test", loaded.Generator);
            var loadedNode = Assert.Single(loaded.Scene.Nodes);
            Assert.Equal(("Tänzer", new Vector3(1, 2, 3)), (loadedNode.Name, loadedNode.Translation));
            var (attribute, loadedAccessor) = Assert.Single(Assert.Single(loadedNode.Mesh.Primitives).Attributes);
            Assert.Equal(GLTFMeshAttribute.Position, attribute);
            Assert.Equal(GLTFAccessorType.Vec3, loadedAccessor.Type);
            Assert.Equal(GLTFMaterialAlphaMode.Blend, loaded.Materials[0].AlphaMode);
            // The view's data is the first 36 bytes, without the spare byte.
            Assert.Equal(bytes[..(positions.Length * 4)], loadedAccessor.BufferView.Data);
        }
    }
}
