/*
 * Reads a VOXA file into a VOXAModel and reports four progress steps. After the "VOXA" id and an
 * int32 version, one MAIN chunk holds, in order, the armature, the material palette from version
 * 102, and the voxel meshes, read sequentially from the stream. The version gates the layout: 101
 * adds mesh animation graphs and multiple named meshes, 102 adds the palette and per-voxel
 * material ids, while older files get materials built from inline voxel colors. The finished model
 * goes to InvokeImportResult followed by InvokeSuccess; format problems go to InvokeError.
 */
using IxraLio;
using IxraLio.IO;
using AniVoxel.IO.VOX;
using System;
using System.IO;

namespace AniVoxel.IO.VOXA;

public class VOXAImporter : Importer
{
    private int _version;

    public override int TotalSteps => 4;

    protected override void Import(string filePath, ImportOptions options)
    {
        // The whole file is loaded into memory before parsing.
        var stream = new BinaryStream(File.ReadAllBytes(filePath));

        InvokeProgress(1, "Importing header...");
        // A wrong magic reports an error and stops before any further read.
        if (stream.ReadRiffId() != "VOXA")
        {
            InvokeError("Not a VOXA file");
            return;
        }
        _version = stream.ReadInt32();

        // Versions below 100 are rejected; later checks compare against 101 and 102.
        if (_version < 100)
        {
            _invokeInvalidVOXA();
            return;
        }

        // _readMainChunk reads the rest, and the model is published from inside it.
        stream.ReadChunk(_readMainChunk);
    }
    
    private void _invokeInvalidVOXA()
    {
        InvokeError("Not a valid VOXA format");
    }

    private void _readMainChunk(BinaryStream stream, string riffId)
    {
        if (riffId != "MAIN")
            InvokeError("Not a valid VOXA format");

        InvokeProgress(2, "Importing armature...");
        Armature armature = _readArmature(stream);

        InvokeProgress(3, "Importing materials...");
        MaterialPalette materialPalette = new();
        // Before 102 the palette stays empty here and is filled from voxel colors by
        // _getOrCreateMaterial.
        if (_version >= 102)
            _readMaterialPalette(stream, materialPalette);

        InvokeProgress(4, "Importing model...");
        _readModel(stream, armature, materialPalette);
    }
    
    // ARMA (Armature)
    private Armature _readArmature(BinaryStream stream)
    {
        Armature armature = new();
        // ARMA holds a bone count and an animation count, then one child chunk per bone followed
        // by one per animation.
        stream.ReadChunk((_, riffId) =>
        {
            if (riffId != "ARMA")
                InvokeError("Not a valid VOXA format");

            int boneCount = stream.ReadInt32();
            int animCount = stream.ReadInt32();
            for (int i = 0; i < boneCount; i++)
                stream.ReadChunk((_, _) => _readBone(stream, armature));
            for (int i = 0; i < animCount; i++)
                stream.ReadChunk((_, _) => _readAnimation(stream, armature));
        });
        return armature;
    }
    private void _readBone(BinaryStream stream, Armature armature)
    {
        int id = stream.ReadInt32();
        int parentId = stream.ReadInt32();
        string name = stream.ReadString();
        // Object initializer assignments run in written order, so after id, parent and name the
        // stream is read as length, offset, rotation, color, assignment color.
        Bone bone = new(armature, id, name)
        {
            ParentId = parentId == -1 ? null : parentId,
            Length = stream.ReadFloat32(),
            Offset = _readVector3(stream),
            Rotation = _readVector3(stream),
            Color = _readColor(stream),
            AssignmentColor = _readColor(stream)
        };
        // A later bone with the same id replaces the earlier one.
        armature.Bones[id] = bone;
    }
    private static Vector3 _readVector3(BinaryStream stream)
    {
        return new Vector3(stream.ReadFloat32(), stream.ReadFloat32(), stream.ReadFloat32());
    }
    private static Color _readColor(BinaryStream stream)
    {
        // Four bytes, passed in stream order to the Color constructor.
        return new Color(stream.ReadUint8(), stream.ReadUint8(), stream.ReadUint8(), stream.ReadUint8());
    }
    private void _readAnimation(BinaryStream stream, Armature armature)
    {
        int id = stream.ReadInt32();
        string name = stream.ReadString();
        ArmatureAnimation animation = new(armature, id, name)
        {
            Fps = stream.ReadInt32(),
            FrameLength = stream.ReadInt32()
        };

        int boneCount = stream.ReadInt32();
        // Files before 101 have no mesh count field, so they carry no mesh graphs.
        int meshCount = _version >= 101 ? stream.ReadInt32() : 0;
        armature.Animations.Add(animation);
        
        // Graph data
        for (int i = 0; i < boneCount; i++)
        {
            stream.ReadChunk((_, _) =>
            {
                int boneId = stream.ReadInt32();
                BoneGraphSeriesCollection seriesCollection = new(animation, boneId);
                
                // Each bone graph chunk holds six series chunks, each naming its key as a string;
                // Enum.Parse throws on a name that is not a GraphBoneSeriesKey. Points are float
                // (x, y) pairs.
                for (int j = 0; j < 6; j++)
                {
                    stream.ReadChunk((_, _) =>
                    {
                        GraphBoneSeriesKey seriesKey = Enum.Parse<GraphBoneSeriesKey>(stream.ReadString());
                        int pointCount = stream.ReadInt32();
                        for (int k = 0; k < pointCount; k++)
                            seriesCollection[seriesKey].Add(new Vector2(stream.ReadFloat32(), stream.ReadFloat32()));
                    });
                }
                animation.BoneGraphs[boneId] = seriesCollection;
            });
        }
        
        // Mesh graph data
        for (int i = 0; i < meshCount; i++)
        {
            stream.ReadChunk((_, _) =>
            {
                int meshId = stream.ReadInt32();
                MeshGraphSeriesCollection seriesCollection = new(animation, meshId);
                
                // Read graph series
                for (int j = 0; j < 2; j++)
                {
                    string type = stream.ReadString();

                    // Visible
                    if (type == "vi")
                    {
                        int dataLength = stream.ReadInt32();
                        // Frames are numbered from 1, so the first byte sets frame 1.
                        for (int k = 1; k <= dataLength; k++)
                            seriesCollection.SetVisible(k, stream.ReadUint8() == 1);
                    }
                    
                    // Smear frames
                    else if (type == "sm")
                    {
                        int dataLength = stream.ReadInt32();
                        for (int k = 1; k <= dataLength; k++)
                            seriesCollection.SetSmearFrameStrength(k, stream.ReadUint8());
                    }
                }
                
                animation.MeshGraphs[meshId] = seriesCollection;
            });
        }
    }
    
    // MATP (Material Palette)
    private void _readMaterialPalette(BinaryStream stream, MaterialPalette materialPalette)
    {
        stream.ReadChunk((_, riffId) =>
        {
            if (riffId != "MATP")
                InvokeError("Not a valid VOXA format");

            int materialCount = stream.ReadInt32();
            for (int i = 0; i < materialCount; i++)
                stream.ReadChunk((_, _) => _readMaterial(stream, materialPalette));
        });
    }
    private void _readMaterial(BinaryStream stream, MaterialPalette materialPalette)
    {
        int id = stream.ReadInt32();
        // Record layout: id, color, then a flag byte; a nonzero flag is followed by a count of
        // key/value string pairs that form a VoxMaterial.
        Material material = new(_readColor(stream));

        if (stream.ReadUint8() != 0)
        {
            material.VoxBackingMaterial = new VoxMaterial();
            int backingStoreLength = stream.ReadInt32();
            for (int i = 0; i < backingStoreLength; i++)
            {
                string key = stream.ReadString();
                string value = stream.ReadString();
                material.VoxBackingMaterial.BackingStore[key] = value;
            }
        }
        
        // A repeated id replaces the earlier material.
        materialPalette.Materials[id] = material;
    }

    // XYZM (Voxel Model)
    private void _readModel(BinaryStream stream, Armature armature, MaterialPalette materialPalette)
    {
        stream.ReadChunk((_, riffId) =>
        {
            // Shared across all meshes, so voxel ids run on sequentially through the whole model:
            // a first mesh of 3 voxels uses 0-2 and the next starts at 3.
            int voxelId = 0;
            VOXAModel model = new(armature, materialPalette);
            if (_version >= 101)
            {
                int meshCount = stream.ReadInt32();
                
                for (int i = 0; i < meshCount; i++)
                {
                    stream.ReadChunk((_, _) =>
                    {
                        int meshId = stream.ReadInt32();
                        string name = stream.ReadString();
                        VOXAMesh mesh = new(meshId, name);
                        int width = stream.ReadInt32();
                        int height = stream.ReadInt32();
                        int depth = stream.ReadInt32();
                
                        int voxelCount = stream.ReadInt32();
                        for (int j = 0; j < voxelCount; j++)
                        {
                            int x = stream.ReadInt32();
                            int y = stream.ReadInt32();
                            int z = stream.ReadInt32();
                            int boneId = stream.ReadInt32();
                            int matId;

                            // From 102 voxels reference palette ids directly; 101 stores a color
                            // per voxel, which is mapped to a material.
                            if (_version >= 102)
                            {
                                // Load paired material
                                matId = stream.ReadInt32();
                                mesh.Voxels.Add(new Point3(x, y, z), new Voxel(voxelId++, matId, boneId));
                            }
                            else
                            {
                                // Inline material conversion
                                Color color = _readColor(stream);
                                int loadedKey = _getOrCreateMaterial(model, ref color);
                                mesh.Voxels.Add(new Point3(x, y, z), new Voxel(voxelId++, loadedKey, boneId));
                            }
                        }

                        model.AddMesh(mesh);
                    });
                }
            }
            else
            {
                // Pre-101 files hold a single mesh with id 0; these three int32 values are read
                // only to reach the voxel count.
                stream.ReadInt32();
                stream.ReadInt32();
                stream.ReadInt32();
                int voxelCount = stream.ReadInt32();
                VOXAMesh mesh = new(0, "Mesh");

                for (int i = 0; i < voxelCount; i++)
                {
                    int x = stream.ReadInt32();
                    int y = stream.ReadInt32();
                    int z = stream.ReadInt32();
                    int boneId = stream.ReadInt32(); // Always 0 here
                
                    // Inline material conversion
                    Color color = _readColor(stream);
                    int loadedKey = _getOrCreateMaterial(model, ref color);
                
                    mesh.Voxels.Add(new Point3(x, y, z), new Voxel(voxelId++, loadedKey, boneId));
                }
                
                model.AddMesh(mesh);
            }

            // Runs after every mesh is added and before the model is published.
            model.UpdateVoxelRelations();
            InvokeImportResult(model);
            InvokeSuccess();
        });
    }
    private int _getOrCreateMaterial(VOXAModel model, ref Color color)
    {
        // Tracks the highest key seen so a new material gets max + 1; with an empty palette that
        // is 0.
        int matKey = -1;
        foreach ((int key, Material material) in model.MaterialPalette.Materials)
        {
            matKey = Math.Max(matKey, key);
            // Matches on red, green and blue only, so colors differing just in alpha share a
            // material; the first match in enumeration order wins.
            if (material.Color.R == color.R && material.Color.G == color.G && material.Color.B == color.B)
                return key;
        }
        // Keys 0, 1 and 3 with no match store the new color under 4.
        model.MaterialPalette.Materials[matKey+1] = new Material(color);
        return matKey+1;
    }
}
