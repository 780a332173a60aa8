using IxraLio;
using IxraLio.Collections;
using IxraLio.IO;
using IxraLio.Utilities;

namespace AniVoxel.IO.VOX;

public class MeshInstance(int meshId, string name, Matrix transform)
{
    public readonly int MeshId = meshId;
    public readonly string Name = name;
    public readonly Matrix Transform = transform;
}

/// <summary>
/// Reads a RIFF .vox file chunk by chunk into the tables below, then builds one model. The tables
/// are never cleared, so each file needs a fresh importer.
/// </summary>
public class VOXImporter : Importer
{
    private readonly Dictionary<int, Dictionary<string, string>> _cameras = new();

    /// <summary>
    /// One name slot per default palette entry. NOTE entries beyond that count are not stored.
    /// </summary>
    private readonly string[] _colorNames = [.. VoxUtils.DefaultPalette.Select(_ => "")];
    private readonly Dictionary<int, Dictionary<string, string>> _layers = new();
    private readonly Dictionary<int, VoxMaterial> _materials = new();

    private readonly List<VoxMesh> _meshes = [];
    private readonly Dictionary<int, VoxNode> _nodes = new();
    private readonly List<Dictionary<string, string>> _renderingAttributes = [];
    /// <summary>
    /// Stays the default palette when the file has no RGBA chunk.
    /// </summary>
    private Color[] _colorPalette = VoxUtils.DefaultPalette;

    public override int TotalSteps => 4;

    protected override void Import(string filePath, ImportOptions options)
    {
        var stream = new BinaryStream(File.ReadAllBytes(filePath));

        InvokeProgress(1, "Importing header...");

        var identifier = VoxUtils.ReadRiffId(stream);

        if (identifier != "VOX ") {
            throw new FormatException();
        }

        _ = stream.ReadInt32(); // Version number. For now, we won't worry about this.

        InvokeProgress(2, "Importing chunks...");

        // Each call leaves the stream at or past the end of the chunk it read.
        while (stream.Position < stream.ByteLength) {
            _readNextChunk(stream);
        }

        InvokeProgress(3, "Constructing model...");

        var armature = new Armature();
        var model = new VOXAModel(armature);

        // Palette index i becomes material i. MATL ids are shifted down by one, so they key the
        // same index.
        for (var i = 0; i < _colorPalette.Length; ++i) {
            model.MaterialPalette.Materials[i] = new Material(_colorPalette[i]);

            if (_materials.TryGetValue(i, out var voxMaterial)) {
                model.MaterialPalette.Materials[i].VoxBackingMaterial = voxMaterial;
            }
        }

        if (_nodes.Count == 0 && _meshes.Count == 0) {
            // No meshes were read...
            throw new FormatException("File contains no models");
        }

        // Without a scene graph each mesh is placed at its own origin.
        if (_nodes.Count == 0) {
            var nextMeshId = 0;
            var nextVoxelId = 0;

            foreach (var mesh in _meshes) {
                var octreeIterator = mesh.Voxels.Iterator;

                // nextMeshId is incremented before the name is built, so mesh id 0 is named "Mesh
                // 1".
                var previewMesh = new VOXAMesh(nextMeshId++, $"Mesh {nextMeshId}");
                while (octreeIterator.MoveNext()) {
                    var rawPos = octreeIterator.Current;
                    var v = rawPos.Position;

                    // The file's Z becomes Y, its Y becomes Z, and X is negated.
                    previewMesh.Voxels.Add(new Point3(-v.X, v.Z, v.Y), new Voxel(nextVoxelId++, rawPos.Value, 1));
                }

                model.AddMesh(previewMesh);
            }
        } else {
            // Traverse through nodes and perform proper merging.
            _mergeMeshesWithHierarchy(model);
        }

        var bounds = model.NotEmptyBounds;
        // The root bone sits at the bottom centre of the filled bounds, sized by half the model's
        // height.
        armature.AddDefaultRoot(bounds.Height * 0.5f, new Vector3(bounds.Center.X, bounds.Min.Y, bounds.Center.Z));

        InvokeProgress(4, "Updating voxel relations...");
        model.UpdateVoxelRelations();

        InvokeImportResult(model);
        InvokeSuccess();
    }

    private void _readNextChunk(BinaryStream stream)
    {
        var id = VoxUtils.ReadRiffId(stream);
        // Used below to skip to the next chunk.
        var numBytes = stream.ReadInt32(); // Number of bytes for this chunk excluding the header.
        // Child chunks are not skipped, so the main loop reads them as top-level chunks.
        _ = stream.ReadInt32(); // Number of bytes for children chunks. We can ignore this.

        var initialPosition = stream.Position;

        // Local bounds rather than a model potentially having a multitude of 256x256x256 bounds.
        // Remember that the memory usage of an Octree scales as if the entire given bounds is filled.

        switch (id) {
            case "PACK": // Animation file.
                var frames = stream.ReadInt32();
                break;
            case "SIZE":
                var x = stream.ReadInt32();
                var y = stream.ReadInt32();
                var z = stream.ReadInt32();

                // Each SIZE starts a new mesh. XYZI chunks fill the most recent one.
                _meshes.Add(new VoxMesh(new Point3(x, y, z)));

                break;
            case "XYZI":
                var voxelCount = stream.ReadInt32();
                if (_meshes.Count == 0) {
                    throw new FormatException("Voxel data appears before any model size");
                }

                for (var i = 0; i < voxelCount; ++i) {
                    var voxelX = stream.ReadUint8();
                    var voxelY = stream.ReadUint8();
                    var voxelZ = stream.ReadUint8();
                    var colorIndex = stream.ReadUint8();

                    // 'index' is one-indexed in ID chunk, with 0 being an empty voxel. We subtract 1 upon reading this.
                    _meshes[^1].SetVoxelColorIndex(voxelX, voxelY, voxelZ, colorIndex - 1);
                }

                break;
            case "NOTE":
                // Capped so a large count cannot overrun the name slots.
                var colorCount = Math.Min(stream.ReadInt32(), _colorNames.Length);
                for (var i = 0; i < colorCount; ++i) {
                    _colorNames[i] = VoxUtils.ReadString(stream);
                }

                break;
            case "rCAM":
                var cameraId = stream.ReadInt32();
                var attribs = VoxUtils.ReadDict(stream);
                _cameras[cameraId] = attribs;
                break;
            case "rOBJ":
                var renderingAttributes = VoxUtils.ReadDict(stream);
                _renderingAttributes.Add(renderingAttributes);
                break;
            case "nTRN":
                var transformId = stream.ReadInt32();
                var transformAttribs = VoxUtils.ReadDict(stream);
                var childId = stream.ReadInt32();
                _ = stream.ReadInt32();
                var layerId = stream.ReadInt32();

                var transformNode = new VoxNode(VoxNodeType.Transform, transformId, layerId);
                transformNode.Attributes.AddAll(transformAttribs);
                transformNode.ChildIds.Add(childId);

                var numFrames = stream.ReadInt32();
                for (var i = 0; i < numFrames; ++i) {
                    // Frame attributes are keyed by their position, 0 to numFrames - 1.
                    transformNode.FrameAttributes[i] = VoxUtils.ReadDict(stream);
                }

                _nodes[transformNode.Id] = transformNode;
                break;
            case "nGRP":
                var groupId = stream.ReadInt32();
                // Only transform nodes carry a layer. Groups and shapes use -1.
                var groupNode = new VoxNode(VoxNodeType.Group, groupId, -1);

                var groupAttribs = VoxUtils.ReadDict(stream);
                groupNode.Attributes.AddAll(groupAttribs);

                var numChildren = stream.ReadInt32();
                for (var i = 0; i < numChildren; ++i) {
                    groupNode.ChildIds.Add(stream.ReadInt32());
                }

                _nodes[groupNode.Id] = groupNode;
                break;
            case "nSHP":
                var shapeNodeId = stream.ReadInt32();
                var shapeNode = new VoxNode(VoxNodeType.Shape, shapeNodeId, -1);

                var shapeAttribs = VoxUtils.ReadDict(stream);
                shapeNode.Attributes.AddAll(shapeAttribs);

                var numModels = stream.ReadInt32();
                for (var i = 0; i < numModels; ++i) {
                    var modelId = stream.ReadInt32();
                    var modelAttribs = VoxUtils.ReadDict(stream);
                    shapeNode.Meshes[modelId] = modelAttribs;
                }

                _nodes[shapeNode.Id] = shapeNode;
                break;
            case "MATL":
                // Example: MATL id 1 is stored as material 0, matching the shifted voxel colour
                // index.
                var materialId = stream.ReadInt32() - 1;
                var material = new VoxMaterial();
                _materials[materialId] = material;

                var matAttributes = VoxUtils.ReadDict(stream);
                material.BackingStore.AddAll(matAttributes);

                #region Material Attributes

                /////////////////////
                // Material Attributes RIFF format (texture_demo.vox)
                // type - 4 byte string:
                // '_diffuse', '_metal', '_emit', '_flux', '_plastic', '_low', '_subsurface'
                // id - int32 - [1-255]
                // weight - float - [0.0-1.0]
                // norm - float - ['4.0', '8.0', '16.0', '32.0']
                // spec_p - float - ['3.0', '15.0', '30.0', '60.0', '95.0']

                // Material attributes supported by voxel_renderer
                // _rough - float - weight - Roughness
                // _emit - float - weight - Emission
                // _flux - float weight - Intensity of Emission
                // _ior - float weight - Index of Refraction
                // _att - float weight - Attenuation Coefficient
                // _L_{XX} - integer {0 - 6} _L_0 is Gold, _L_6 is Copper - Metal Colour
                // _alpha - float {0.0-1.0} - Transparency

                // Old-style .vox effects - float weight
                // _diffuse - Diffuse weight (non-metallic, non-glass, ...)
                // _metal - Metallic weight
                // _glass - Glass weight
                // _specular - Specular weigh

                /////////////////////

                #endregion

                break;
            case "LAYR": // Try to conserve
                var layerChunkId = stream.ReadInt32();
                var layerAttribs = VoxUtils.ReadDict(stream);
                _layers[layerChunkId] = layerAttribs;
                _ = stream.ReadInt32(); // reserved id (always -1).
                break;
            case "IMAP":
                // Not sure, I've never seen this happen.
                // Fully ignore it, presumably it does some useful stuff?
                break;
            case "RGBA":
                var colors = new List<Color>();
                // Always 256 entries, and the whole palette is replaced.
                for (var i = 0; i < 256; ++i) {
                    var r = stream.ReadUint8();
                    var g = stream.ReadUint8();
                    var b = stream.ReadUint8();
                    var a = stream.ReadUint8();

                    colors.Add(new Color(r, g, b, a));
                }

                _colorPalette = colors.ToArray();
                break;
        }

        // Some projects don't read entire chunks or will otherwise read extra. Just fast forward instead.
        if (initialPosition + numBytes > stream.Position) {
            // The stream only moves forward. A chunk read past its size stays where the read
            // ended.
            stream.Seek(initialPosition + numBytes);
        }
    }

    private void _mergeMeshesWithHierarchy(VOXAModel model)
    {
        var instances = new List<MeshInstance>();
        // The node with the smallest id is the root. Only models for frame 0 are collected.
        _recurseHierarchy(0, _nodes[_nodes.Keys.Min()], [], instances);

        var nextVoxelId = 0;
        var nextMeshId = 0;

        foreach (var instance in instances) {
            if (instance.MeshId < 0 || instance.MeshId >= _meshes.Count) {
                throw new FormatException("Shape node references an unknown model");
            }

            var octreeIterator = _meshes[instance.MeshId].Voxels.Iterator;

            var mesh = new VOXAMesh(nextMeshId++, instance.Name);
            while (octreeIterator.MoveNext()) {
                var rawPos = octreeIterator.Current;
                // Transforms act on voxel centres, so a rotation turns a voxel about its centre.
                // Example: voxel (0,0,0) is taken as (0.5,0.5,0.5), and the half is removed after
                // the axis swap.
                var v = rawPos.Position + Vector3.Half;
                v = Vector3.Transform(v, instance.Transform);

                mesh.Voxels.Add(new Point3(-v.X - 0.5f, v.Z - 0.5f, v.Y - 0.5f),
                    new Voxel(nextVoxelId++, rawPos.Value, 1));
            }

            model.AddMesh(mesh);
        }
    }

    private void _recurseHierarchy(int frame, VoxNode node, List<int> path, List<MeshInstance> instances)
    {
        // path holds this node's ancestors. Without the check a cycle would recurse forever.
        if (path.Contains(node.Id)) {
            throw new FormatException("Node hierarchy contains a cycle");
        }

        // A new list per call, so sibling branches never share a path.
        var pathList = new List<int> { node.Id };
        pathList.InsertRange(0, path);

        if (node.Type == VoxNodeType.Shape) // Mesh Node
        {
            foreach (var kvp in node.Meshes) {
                // A model without "_f" belongs to frame 0.
                var meshFrame = kvp.Value.TryGetValue("_f", out var f) ? int.Parse(f) : 0;
                if (meshFrame != frame) {
                    continue;
                }

                var transId = Matrix.Identity;
                string name = null;

                // Walks from the nearest ancestor to the root, combining each transform's rotation
                // and translation. The nearest named transform names the instance.
                for (var i = path.Count - 1; i >= 0; --i) {
                    var n = _nodes[path[i]];

                    if (n.Type == VoxNodeType.Transform) {
                        var rMat = n.GetRotationTransform(meshFrame);
                        var tMat = n.GetTranslationTransform(meshFrame);

                        transId = Matrix.Multiply(transId, Matrix.Multiply(rMat, tMat));

                        if (name == null && n.Attributes.TryGetValue("_name", out var attribName)) {
                            name = attribName;
                        }
                    }
                }

                // Falls back to "Mesh" when no ancestor transform has a name.
                instances.Add(new MeshInstance(kvp.Key, name ?? "Mesh", transId));
            }
        }

        foreach (var childId in node.ChildIds) {
            if (!_nodes.TryGetValue(childId, out var childNode)) {
                throw new FormatException("Node references an unknown child node");
            }

            _recurseHierarchy(frame, childNode, pathList, instances);
        }
    }
}
