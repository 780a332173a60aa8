/*
 * Serializes a whole VOXA project into one in-memory BinaryStream and writes it to disk in a
 * single call. Export writes the "VOXA" id and the version, then a MAIN chunk whose children come,
 * in order, from the armature, material palette and model writers. Each writer reports one of the
 * four progress steps before it appends its chunks. Every nested chunk goes through WriteChunk
 * with two callbacks: the first fills the chunk's own data and the second its child chunks. The
 * writers share the one stream, so the order of their calls is the order of the bytes in the file.
 */
using IxraLio;
using IxraLio.IO;
using AniVoxel.IO.VOX;
using System;
using System.IO;

namespace AniVoxel.IO.VOXA;

/// <summary>
/// Saves a project in the newest VOXA version, laid out exactly as VOXAImporter reads it: the
/// header, then a MAIN chunk holding the ARMA, MATP and XYZM chunks. The options are not used.
/// </summary>
public class VOXAExporter : Exporter
{
    public const int Version = 102;

    /// <summary>
    /// Matches the four InvokeProgress calls in Export, numbered 1 to 4; adding a step means
    /// raising this count too.
    /// </summary>
    public override int TotalSteps => 4;

    protected override void Export(VOXAModel model, string filePath, ExportOptions options)
    {
        // The file is written only after every chunk has been built, so an exception while
        // building leaves nothing written to disk.
        var stream = new BinaryStream();

        InvokeProgress(1, "Exporting header...");
        stream.WriteRiffId("VOXA");
        stream.WriteInt32(Version);

        stream.WriteRiffId("MAIN");
        // MAIN has no data of its own; its only children are the ARMA, MATP and XYZM chunks, in
        // that order.
        stream.WriteChunk(null, () =>
        {
            InvokeProgress(2, "Exporting armature...");
            _writeArmature(stream, model.Armature);

            InvokeProgress(3, "Exporting materials...");
            _writeMaterialPalette(stream, model.MaterialPalette);

            InvokeProgress(4, "Exporting model...");
            _writeModel(stream, model);
        });

        File.WriteAllBytes(filePath, stream.InternalBuffer.ToArray());
        InvokeSuccess();
    }

    // ARMA (Armature)
    private static void _writeArmature(BinaryStream stream, Armature armature)
    {
        stream.WriteRiffId("ARMA");
        stream.WriteChunk(() =>
        {
            // Only the two counts go into ARMA's own data; all BONE chunks follow as children, and
            // then all ANIM chunks.
            stream.WriteInt32(armature.Bones.Count);
            stream.WriteInt32(armature.Animations.Count);
        }, () =>
        {
            foreach (Bone bone in armature.Bones.Values)
            {
                stream.WriteRiffId("BONE");
                stream.WriteChunk(() => _writeBone(stream, bone), null);
            }
            foreach (ArmatureAnimation animation in armature.Animations)
                _writeAnimation(stream, animation);
        });
    }
    private static void _writeBone(BinaryStream stream, Bone bone)
    {
        stream.WriteInt32(bone.Id);
        // A bone without a parent is stored with parent id -1.
        stream.WriteInt32(bone.ParentId ?? -1);
        stream.WriteString(bone.Name);
        stream.WriteFloat32(bone.Length);
        // Vectors are three float32 values (X, Y, Z) and colours are four bytes (R, G, B, A),
        // through the shared helpers below.
        _writeVector3(stream, bone.Offset);
        _writeVector3(stream, bone.Rotation);
        _writeColor(stream, bone.Color);
        _writeColor(stream, bone.AssignmentColor);
    }
    private static void _writeVector3(BinaryStream stream, Vector3 value)
    {
        stream.WriteFloat32(value.X);
        stream.WriteFloat32(value.Y);
        stream.WriteFloat32(value.Z);
    }
    private static void _writeColor(BinaryStream stream, Color color)
    {
        stream.WriteUint8(color.R);
        stream.WriteUint8(color.G);
        stream.WriteUint8(color.B);
        stream.WriteUint8(color.A);
    }
    private static void _writeAnimation(BinaryStream stream, ArmatureAnimation animation)
    {
        stream.WriteRiffId("ANIM");
        stream.WriteChunk(() =>
        {
            stream.WriteInt32(animation.Id);
            stream.WriteString(animation.Name);
            stream.WriteInt32(animation.Fps);
            stream.WriteInt32(animation.FrameLength);
            // The graph counts sit in ANIM's own data; every BGPH child chunk is written before
            // any MGPH child chunk.
            stream.WriteInt32(animation.BoneGraphs.Count);
            stream.WriteInt32(animation.MeshGraphs.Count);
        }, () =>
        {
            // Graph data: six series per bone, named by their GraphBoneSeriesKey
            foreach ((int boneId, BoneGraphSeriesCollection seriesCollection) in animation.BoneGraphs)
            {
                stream.WriteRiffId("BGPH");
                stream.WriteChunk(() => stream.WriteInt32(boneId), () =>
                {
                    // Writes one SERI chunk per GraphBoneSeriesKey value, in the enum's order, and
                    // names each by the member's text, so renaming an enum member changes what is
                    // stored.
                    foreach (GraphBoneSeriesKey seriesKey in Enum.GetValues<GraphBoneSeriesKey>())
                    {
                        stream.WriteRiffId("SERI");
                        stream.WriteChunk(() =>
                        {
                            // After the point count, each point takes eight bytes: X, then Y, as
                            // float32. A series of 3 points takes 4 + 3 * 8 = 28 bytes after its
                            // name.
                            Vector2[] points = seriesCollection[seriesKey].ToArray();
                            stream.WriteString(seriesKey.ToString());
                            stream.WriteInt32(points.Length);
                            foreach (Vector2 point in points)
                            {
                                stream.WriteFloat32(point.X);
                                stream.WriteFloat32(point.Y);
                            }
                        }, null);
                    }
                });
            }

            // Mesh graph data: visibility and smear frame strength, one byte per frame
            foreach ((int meshId, MeshGraphSeriesCollection seriesCollection) in animation.MeshGraphs)
            {
                stream.WriteRiffId("MGPH");
                stream.WriteChunk(() =>
                {
                    stream.WriteInt32(meshId);
                    // Each series name is followed by its own count and then one byte per entry;
                    // visibility is stored as 1 or 0.
                    stream.WriteString("vi");
                    stream.WriteInt32(seriesCollection.VisibilitySeries.Count);
                    foreach (bool visible in seriesCollection.VisibilitySeries)
                        stream.WriteUint8(visible ? (byte)1 : (byte)0);
                    stream.WriteString("sm");
                    stream.WriteInt32(seriesCollection.SmearFrameStrengthSeries.Count);
                    foreach (byte strength in seriesCollection.SmearFrameStrengthSeries)
                        stream.WriteUint8(strength);
                }, null);
            }
        });
    }

    // MATP (Material Palette)
    private static void _writeMaterialPalette(BinaryStream stream, MaterialPalette materialPalette)
    {
        stream.WriteRiffId("MATP");
        stream.WriteChunk(() => stream.WriteInt32(materialPalette.Materials.Count), () =>
        {
            foreach ((int id, Material material) in materialPalette.Materials)
            {
                stream.WriteRiffId("MATL");
                stream.WriteChunk(() =>
                {
                    stream.WriteInt32(id);
                    _writeColor(stream, material.Color);
                    // A nonzero flag byte announces the VOX material property dictionary.
                    stream.WriteUint8(material.VoxBackingMaterial != null ? (byte)1 : (byte)0);
                    if (material.VoxBackingMaterial != null)
                        stream.WriteDict(material.VoxBackingMaterial.BackingStore);
                }, null);
            }
        });
    }

    // XYZM (Voxel Model)
    private static void _writeModel(BinaryStream stream, VOXAModel model)
    {
        stream.WriteRiffId("XYZM");
        stream.WriteChunk(() => stream.WriteInt32(model.Meshes.Count), () =>
        {
            foreach (VOXAMesh mesh in model.Meshes)
            {
                stream.WriteRiffId("MESH");
                stream.WriteChunk(() =>
                {
                    // The bounds' width, height and depth come before the voxel count, and voxel
                    // positions are written as they are, not relative to the bounds.
                    BoundingAABBi bounds = mesh.Voxels.NotEmptyBounds;
                    stream.WriteInt32(mesh.Id);
                    stream.WriteString(mesh.Name);
                    stream.WriteInt32(bounds.Width);
                    stream.WriteInt32(bounds.Height);
                    stream.WriteInt32(bounds.Depth);
                    // Each voxel then takes 20 bytes: x, y, z, bone id and material id as int32.
                    // For example, 100 voxels add 2000 bytes after this count.
                    stream.WriteInt32((int)mesh.Voxels.Count);
                    mesh.Voxels.ForEach(entry =>
                    {
                        stream.WriteInt32(entry.Position.X);
                        stream.WriteInt32(entry.Position.Y);
                        stream.WriteInt32(entry.Position.Z);
                        stream.WriteInt32(entry.Value.BoneId);
                        stream.WriteInt32(entry.Value.MaterialId);
                    });
                }, null);
            }
        });
    }
}
