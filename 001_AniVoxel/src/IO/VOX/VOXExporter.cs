using IxraLio;
using IxraLio.Collections;
using IxraLio.IO;

namespace AniVoxel.IO.VOX;

/// <summary>
/// Writes MagicaVoxel .vox files, laid out as VOXImporter reads them: per mesh a model (split into
/// blocks of at most 256 per axis) under its own named transform node, then the palette and the VOX
/// materials. An animation goes to one file as MagicaVoxel keyframes: each shape holds one model and
/// each transform one frame per animation frame.
/// </summary>
public class VOXExporter : Exporter
{
    public const int Version = 200;
    private const int MaxModelSize = 256;

    private int _totalSteps = 1;

    public override int TotalSteps => _totalSteps;

    protected override void Export(VOXAModel model, string filePath, ExportOptions options)
    {
        var voxOptions = options as VOXExportOptions ?? new VOXExportOptions();
        ArmatureAnimation? selectedAnimation = model.Armature.GetAnimation(voxOptions.SelectedAnimationId);
        var files = new List<(string FilePath, ArmatureAnimation? Animation, int[] Frames)>();

        switch (voxOptions.Mode) {
            case ExportMode.Model:
                files.Add((filePath, null, [1]));
                break;
            case ExportMode.SingleFrame:
                files.Add((filePath, selectedAnimation, [voxOptions.Frame]));
                break;
            case ExportMode.SingleAnimation:
                files.Add((filePath, selectedAnimation, Enumerable.Range(1, selectedAnimation.FrameLength).ToArray()));
                break;
            case ExportMode.AllAnimations:
                foreach (var animation in model.Armature.Animations) {
                    files.Add((_getAnimationFileName(filePath, animation), animation,
                        Enumerable.Range(1, animation.FrameLength).ToArray()));
                }
                break;
        }

        _totalSteps = files.Count;

        for (var i = 0; i < files.Count; i++) {
            InvokeProgress(i + 1, $"Exporting {Path.GetFileName(files[i].FilePath)}...");
            File.WriteAllBytes(files[i].FilePath, _writeVox(model, files[i].Animation, files[i].Frames));
        }

        InvokeSuccess();
    }

    private static byte[] _writeVox(VOXAModel model, ArmatureAnimation? animation, int[] frames)
    {
        // Voxels in MagicaVoxel coordinates (Z up, X mirrored: the inverse of VOXImporter's
        // mapping), per shape (mesh and 256-block) and frame.
        var shapes = new Dictionary<(int MeshId, Point3 Block), (string Name, List<(Point3 Position, int MaterialId)>[] Frames)>();

        foreach (VOXAMesh mesh in model.Meshes) {
            // A model of this mesh alone gives the mesh's own voxels at a frame, with its
            // visibility and smear frames.
            var meshModel = new VOXAModel(model.Armature, model.MaterialPalette);
            meshModel.AddMesh(mesh);

            for (var f = 0; f < frames.Length; f++) {
                Octree<Voxel> voxels = meshModel.GetFrameVoxels(animation, frames[f]);
                if (voxels.IsEmpty)
                    continue;

                Point3 min = voxels.NotEmptyBounds.Min;
                int frame = f;
                voxels.ForEach(entry => {
                    Point3 p = entry.Position;
                    var key = (mesh.Id, new Point3((p.X - min.X) / MaxModelSize, (p.Y - min.Y) / MaxModelSize,
                        (p.Z - min.Z) / MaxModelSize));
                    if (!shapes.TryGetValue(key, out var shape))
                        shapes[key] = shape = (mesh.Name, new List<(Point3, int)>[frames.Length]);

                    (shape.Frames[frame] ??= []).Add((new Point3(-p.X - 1, p.Z, p.Y), entry.Value.MaterialId));
                });
            }
        }

        // Palette slot i holds colour index i + 1. Material ids that fit are kept as slots, so a
        // model read from a .vox keeps its palette; otherwise the used materials are numbered.
        var usedMaterialIds = shapes.Values.SelectMany(s => s.Frames).Where(v => v != null)
                                    .SelectMany(v => v).Select(v => v.MaterialId).ToHashSet();
        var slotMaterials = new Material?[256];
        Dictionary<int, int> slots;

        if (usedMaterialIds.All(id => id is >= 0 and < 255)) {
            slots = usedMaterialIds.ToDictionary(id => id);
            foreach ((int id, Material material) in model.MaterialPalette.Materials) {
                if (id is >= 0 and < 256)
                    slotMaterials[id] = material;
            }
        } else {
            if (usedMaterialIds.Count > 255)
                throw new InvalidOperationException("A .vox palette holds at most 255 colours");

            slots = usedMaterialIds.Order().Select((id, slot) => (id, slot)).ToDictionary(s => s.id, s => s.slot);
            foreach ((int id, int slot) in slots)
                slotMaterials[slot] = model.MaterialPalette.Materials.GetValueOrDefault(id);
        }

        var stream = new BinaryStream();
        stream.WriteRiffId("VOX ");
        stream.WriteInt32(Version);

        stream.WriteRiffId("MAIN");
        stream.WriteChunk(null, () => {
            // Models: shape i, frame f is model i * frames.Length + f.
            var shapeList = shapes.Values.ToList();
            var translations = new string[shapeList.Count, frames.Length];

            for (var i = 0; i < shapeList.Count; i++) {
                for (var f = 0; f < frames.Length; f++)
                    translations[i, f] = _writeModel(stream, shapeList[i].Frames[f] ?? [], slots);
            }

            // Scene graph: root transform 0 -> group 1 -> per shape a transform 2 + 2i -> shape 3 + 2i.
            _writeTransform(stream, 0, 1, -1, [], [[]]);

            stream.WriteRiffId("nGRP");
            stream.WriteChunk(() => {
                stream.WriteInt32(1);
                stream.WriteDict([]);
                stream.WriteInt32(shapeList.Count);
                for (var i = 0; i < shapeList.Count; i++)
                    stream.WriteInt32(2 + 2 * i);
            }, null);

            for (var i = 0; i < shapeList.Count; i++) {
                int shape = i;
                var frameAttributes = new List<Dictionary<string, string>>();
                for (var f = 0; f < frames.Length; f++)
                    frameAttributes.Add(_frameAttributes(frames.Length, f, translations[shape, f]));

                _writeTransform(stream, 2 + 2 * shape, 3 + 2 * shape, 0,
                    new Dictionary<string, string> { ["_name"] = shapeList[shape].Name }, frameAttributes);

                stream.WriteRiffId("nSHP");
                stream.WriteChunk(() => {
                    stream.WriteInt32(3 + 2 * shape);
                    stream.WriteDict([]);
                    stream.WriteInt32(frames.Length);
                    for (var f = 0; f < frames.Length; f++) {
                        stream.WriteInt32(shape * frames.Length + f);
                        stream.WriteDict(_frameAttributes(frames.Length, f, null));
                    }
                }, null);
            }

            stream.WriteRiffId("RGBA");
            stream.WriteChunk(() => {
                for (var i = 0; i < 256; i++) {
                    Color color = slotMaterials[i]?.Color ?? VoxUtils.DefaultPalette[i];
                    stream.WriteUint8(color.R);
                    stream.WriteUint8(color.G);
                    stream.WriteUint8(color.B);
                    stream.WriteUint8(color.A);
                }
            }, null);

            // Material ids are colour indices, 1 to 255.
            for (var i = 0; i < 255; i++) {
                if (slotMaterials[i]?.VoxBackingMaterial is not { } voxMaterial)
                    continue;

                int materialId = i + 1;
                stream.WriteRiffId("MATL");
                stream.WriteChunk(() => {
                    stream.WriteInt32(materialId);
                    stream.WriteDict(voxMaterial.BackingStore);
                }, null);
            }
        });

        return stream.InternalBuffer.ToArray();
    }

    /// <summary>
    /// Writes the SIZE and XYZI chunks of one model and returns its transform translation: the
    /// model's centre as MagicaVoxel places it. A frame with no voxels gives an empty 1x1x1 model.
    /// </summary>
    private static string _writeModel(BinaryStream stream, List<(Point3 Position, int MaterialId)> voxels,
        Dictionary<int, int> slots)
    {
        var min = new Point3(int.MaxValue, int.MaxValue, int.MaxValue);
        var max = new Point3(int.MinValue, int.MinValue, int.MinValue);
        foreach ((Point3 p, _) in voxels) {
            min = new Point3(Math.Min(min.X, p.X), Math.Min(min.Y, p.Y), Math.Min(min.Z, p.Z));
            max = new Point3(Math.Max(max.X, p.X), Math.Max(max.Y, p.Y), Math.Max(max.Z, p.Z));
        }

        if (voxels.Count == 0)
            min = max = default;

        Point3 size = max - min + new Point3(1, 1, 1);

        stream.WriteRiffId("SIZE");
        stream.WriteChunk(() => {
            stream.WriteInt32(size.X);
            stream.WriteInt32(size.Y);
            stream.WriteInt32(size.Z);
        }, null);

        stream.WriteRiffId("XYZI");
        stream.WriteChunk(() => {
            stream.WriteInt32(voxels.Count);
            foreach ((Point3 p, int materialId) in voxels) {
                stream.WriteUint8((byte)(p.X - min.X));
                stream.WriteUint8((byte)(p.Y - min.Y));
                stream.WriteUint8((byte)(p.Z - min.Z));
                stream.WriteUint8((byte)(slots[materialId] + 1));
            }
        }, null);

        Point3 translation = min + new Point3(size.X / 2, size.Y / 2, size.Z / 2);
        return $"{translation.X} {translation.Y} {translation.Z}";
    }

    private static void _writeTransform(BinaryStream stream, int id, int childId, int layerId,
        Dictionary<string, string> attributes, List<Dictionary<string, string>> frameAttributes)
    {
        stream.WriteRiffId("nTRN");
        stream.WriteChunk(() => {
            stream.WriteInt32(id);
            stream.WriteDict(attributes);
            stream.WriteInt32(childId);
            stream.WriteInt32(-1); // reserved id
            stream.WriteInt32(layerId);
            stream.WriteInt32(frameAttributes.Count);
            foreach (var attributesOfFrame in frameAttributes)
                stream.WriteDict(attributesOfFrame);
        }, null);
    }

    /// <summary>
    /// Frame index "_f" (from 0) is written only for animations; "_t" only for transforms.
    /// </summary>
    private static Dictionary<string, string> _frameAttributes(int frameCount, int frame, string? translation)
    {
        var attributes = new Dictionary<string, string>();
        if (translation != null)
            attributes["_t"] = translation;
        if (frameCount > 1)
            attributes["_f"] = frame.ToString();
        return attributes;
    }
}
