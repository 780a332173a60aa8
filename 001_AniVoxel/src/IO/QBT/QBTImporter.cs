/*
 * Reads a binary QBT file into a new voxel model. The file is read in order: a magic and header,
 * then a COLORMAP section that may fill the palette, then a DATATREE section. _readNode parses
 * that tree recursively and dispatches on each node's type to the matrix, model or compound
 * reader. The voxel and mesh counters are passed by ref through the whole recursion, so ids stay
 * unique across nested nodes. Each matrix node decompresses its zlib voxel block into one mesh.
 * After the tree, a default root bone is placed from the filled bounds and voxel relations are
 * updated.
 */
using System;
using System.IO;
using System.IO.Compression;
using System.Linq;
using IxraLio;
using IxraLio.IO;

namespace AniVoxel.IO.QBT
{
    public class QBTImporter : Importer
    {
        public override int TotalSteps
        {
            get
            {
                return 4;
            }
        }

        protected override void Import(string filePath, ImportOptions options)
        {
            var stream = new BinaryStream(File.ReadAllBytes(filePath), Endian.Little);
            InvokeProgress(1, "Importing header...");
            // Anything other than this four-byte magic aborts the import with a FormatException,
            // before any model is created.
            if (stream.ReadStringUtf8(4) != "QB 2")
            {
                throw new System.FormatException();
            }
            stream.ReadUint8(); // Version major
            stream.ReadUint8(); // Version minor
            stream.ReadFloat32(); // Lower bounds X
            stream.ReadFloat32(); // Lower bounds Y
            stream.ReadFloat32(); // Lower bounds Z
            InvokeProgress(2, "Importing color map...");
            var colorMap = _readColorMap(stream);
            InvokeProgress(3, "Importing data tree...");
            int voxelId = 0;
            int meshId = 0;
            var armature = new Armature();
            VOXAModel model = new VOXAModel(armature);
            // With a color map, palette keys equal the map indices, so a voxel's red byte serves
            // directly as its material key. Without one, materials are created per distinct RGB
            // while matrices are read.
            if (colorMap != null)
            {
                for (int i = 0; i < colorMap.Length; i++)
                {
                    model.MaterialPalette.Materials[i] = new Material(colorMap[i]);
                }
            }
            _readDataTree(stream, colorMap, model, ref voxelId, ref meshId);
            // Bounds are taken only after the whole tree is read, so the root is placed at the
            // bottom centre of all meshes and gets half their filled height.
            var bounds = model.NotEmptyBounds;
            armature.AddDefaultRoot(bounds.Height * 0.5f, new Vector3(bounds.Center.X, bounds.Min.Y, bounds.Center.Z));
            InvokeProgress(4, "Updating voxel relations...");
            model.UpdateVoxelRelations();
            InvokeImportResult(model);
            InvokeSuccess();
        }

        /// <summary>
        /// Colors are decoded as ABGR. An empty map returns null, and that null is what makes
        /// matrix reading treat voxel bytes as RGB instead of palette indices.
        /// </summary>
        private Color[] _readColorMap(BinaryStream stream)
        {
            if (stream.ReadStringUtf8(8) != "COLORMAP")
            {
                throw new System.FormatException();
            }
            uint colorMapSize = stream.ReadUint32();
            if (colorMapSize == 0)
            {
                return null;
            }
            var colorMap = new Color[colorMapSize];
            for (int i = 0; i < colorMapSize; i++)
            {
                colorMap[i] = Color.FromIntegerABGR(stream.ReadUint32());
            }
            return colorMap;
        }

        private void _readDataTree(BinaryStream stream, Color[] colorMap, VOXAModel model, ref int voxelId, ref int meshId)
        {
            if (stream.ReadStringUtf8(8) != "DATATREE")
            {
                throw new System.FormatException();
            }
            _readNode(stream, colorMap, model, ref voxelId, ref meshId);
        }

        /// <summary>
        /// Each node starts with a type and a length. Types 0, 1 and 2 are parsed field by field.
        /// len is used only for an unknown type, whose node is skipped by seeking len bytes ahead.
        /// </summary>
        private void _readNode(BinaryStream stream, Color[] colorMap, VOXAModel model, ref int voxelId, ref int meshId)
        {
            uint type = stream.ReadUint32();
            uint len = stream.ReadUint32();
            switch (type)
            {
                case 0:
                    _readMatrixNode(stream, colorMap, model, ref voxelId, ref meshId);
                    break;
                case 1:
                    _readModelNode(stream, colorMap, model, ref voxelId, ref meshId);
                    break;
                case 2:
                    _readCompoundNode(stream, colorMap, model, ref voxelId);
                    break;
                default:
                    {
                        stream.Seek(stream.Position + len);
                        break;
                    }
            }
        }

        /// <summary>
        /// Reads a matrix node into one new mesh. After the name and signed position come three
        /// integers and three floats that are read only to advance the stream, then the size and
        /// the byte count of the zlib block.
        /// </summary>
        private void _readMatrixNode(BinaryStream stream, Color[] colorMap, VOXAModel model, ref int voxelId, ref int meshId)
        {
            int len = stream.ReadInt32();
            string name = stream.ReadStringUtf8(len);
            var mesh = new VOXAMesh(meshId++, name);
            int posX = stream.ReadInt32();
            int posY = stream.ReadInt32();
            int posZ = stream.ReadInt32();
            stream.ReadInt32();
            stream.ReadInt32();
            stream.ReadInt32();
            stream.ReadFloat32();
            stream.ReadFloat32();
            stream.ReadFloat32();
            int sizeX = stream.ReadInt32();
            int sizeY = stream.ReadInt32();
            int sizeZ = stream.ReadInt32();
            uint compressedSize = stream.ReadUint32();
            var zStream = _createDecompressStream(stream.InternalBuffer, compressedSize);
            // The outer counter runs to sizeX and offsets X, the middle to sizeZ and offsets Z,
            // and the inner to sizeY and offsets Y, so Y varies fastest in the data; each cell
            // takes four decompressed bytes, r, g, b, a.
            for (int z = 0; z < sizeX; z++)
            {
                for (int y = 0; y < sizeZ; y++)
                {
                    for (int x = 0; x < sizeY; x++)
                    {
                        byte r = (byte)zStream.ReadByte();
                        byte g = (byte)zStream.ReadByte();
                        byte b = (byte)zStream.ReadByte();
                        byte a = (byte)zStream.ReadByte();
                        // A zero alpha byte marks an empty cell and adds no voxel; when a color
                        // map exists, green and blue are not used.
                        if (a > 0)
                        {
                            // With a color map the red byte is the palette index, so r = 3 refers
                            // to the material at key 3.
                            int colorIndex = r;
                            if (colorMap == null)
                            {
                                colorIndex = _getOrCreateMaterial(model, new Color(r, g, b, 255));
                            }
                            mesh.Voxels.Add(new Point3(posX + z, posY + x, posZ + y), new Voxel(voxelId++, colorIndex, 1));
                        }
                    }
                }
            }
            model.AddMesh(mesh);
        }

        /// <summary>
        /// Returns the key of the first material whose RGB matches, ignoring alpha. Otherwise it
        /// stores a new material one past the highest key, so an empty palette starts at 0.
        /// </summary>
        private int _getOrCreateMaterial(VOXAModel model, Color color)
        {
            int max = -1;
            foreach (var pair in model.MaterialPalette.Materials)
            {
                max = Math.Max(max, pair.Key);
                if (pair.Value.Color.R == color.R && pair.Value.Color.G == color.G && pair.Value.Color.B == color.B)
                {
                    return pair.Key;
                }
            }
            var material = new Material(color);
            model.MaterialPalette.Materials[max + 1] = material;
            return max + 1;
        }

        /// <summary>
        /// Copies size bytes from the given stream into a buffer and returns a zlib decompressor
        /// over that copy.
        /// </summary>
        private ZLibStream _createDecompressStream(Stream stream, uint size)
        {
            byte[] buffer = new byte[size];
            stream.Read(buffer, 0, (int)size);
            return new ZLibStream(new MemoryStream(buffer), CompressionMode.Decompress);
        }

        /// <summary>
        /// A model node carries only a child count, and each child is read with _readNode, so
        /// models may nest.
        /// </summary>
        private void _readModelNode(BinaryStream stream, Color[] colorMap, VOXAModel model, ref int voxelId, ref int meshId)
        {
            uint childNodeCount = stream.ReadUint32();
            for (int i = 0; i < childNodeCount; i++)
            {
                _readNode(stream, colorMap, model, ref voxelId, ref meshId);
            }
        }

        /// <summary>
        /// Reads a compound node through the same fields as a matrix, decompressing and consuming
        /// its voxel bytes without adding any voxel or mesh. Its children are not parsed: each
        /// child's type is read and discarded and its length is used to seek past it, so nothing
        /// under a compound node reaches the model.
        /// </summary>
        private void _readCompoundNode(BinaryStream stream, Color[] colorMap, VOXAModel model, ref int voxelId)
        {
            int len = stream.ReadInt32();
            string name = stream.ReadStringUtf8(len);
            int posX = stream.ReadInt32();
            int posY = stream.ReadInt32();
            int posZ = stream.ReadInt32();
            stream.ReadInt32();
            stream.ReadInt32();
            stream.ReadInt32();
            stream.ReadFloat32();
            stream.ReadFloat32();
            stream.ReadFloat32();
            int sizeX = stream.ReadInt32();
            int sizeY = stream.ReadInt32();
            int sizeZ = stream.ReadInt32();
            uint compressedSize = stream.ReadUint32();
            var zStream = _createDecompressStream(stream.InternalBuffer, compressedSize);
            for (int z = 0; z < sizeX; z++)
            {
                for (int y = 0; y < sizeZ; y++)
                {
                    for (int x = 0; x < sizeY; x++)
                    {
                        byte r = (byte)zStream.ReadByte();
                        byte g = (byte)zStream.ReadByte();
                        byte b = (byte)zStream.ReadByte();
                        byte a = (byte)zStream.ReadByte();
                    }
                }
            }
            uint childNodeCount = stream.ReadUint32();
            for (int i = 0; i < childNodeCount; i++)
            {
                stream.ReadUint32();
                uint childLen = stream.ReadUint32();
                stream.Seek(stream.Position + childLen);
            }
        }
    }
}
