/*
 * Reads a binary QB file into a new voxel model, one mesh per matrix. A header of six
 * little-endian 32-bit words comes first. Each matrix then gives a name, size and offset, followed
 * by its colors, stored either raw (one 32-bit value per cell, x fastest, then y, then slice) or
 * run-length encoded per slice. Every visible color becomes a voxel through _addVoxel, which
 * threads one running voxel id and shares a palette keyed by RGB through _getOrCreateMaterial.
 * Once all meshes are added, a default root bone is placed from the filled bounds and voxel
 * relations are updated before the result is raised.
 */
using IxraLio;
using IxraLio.IO;
using System;
using System.IO;

namespace AniVoxel.IO.QB
{
    public class QBImporter : Importer
    {
        /// <summary>
        /// Matches the three InvokeProgress steps raised by Import.
        /// </summary>
        public override int TotalSteps
        {
            get
            {
                return 3;
            }
        }

        /// <summary>
        /// In compressed data, a word equal to this value starts a run: a count word follows, then
        /// the color word to repeat that many times.
        /// </summary>
        private const int CodeFlag = 2;

        /// <summary>
        /// In compressed data, a word equal to this value ends the current Z slice, and the cell
        /// index starts again at 0 for the next slice.
        /// </summary>
        private const int NextSliceFlag = 6;

        protected override void Import(string filePath, ImportOptions options)
        {
            var stream = new BinaryStream(File.ReadAllBytes(filePath), Endian.Little);
            InvokeProgress(1, "Importing header...");
            int voxelId = 0;
            int meshId = 0;
            var armature = new Armature();
            VOXAModel model = new VOXAModel(armature);
            // The first header word is read and discarded.
            stream.ReadUint32();
            // A value of 1 selects ARGB decoding in _addVoxel; any other value selects ABGR.
            uint colorFormat = stream.ReadUint32();
            // When set, X positions are negated, both the cell X and the matrix offset, as voxels
            // are placed.
            bool z = stream.ReadUint32() == 1;
            bool compressed = stream.ReadUint32() == 1;
            uint visibilityMaskEncoding = stream.ReadUint32();
            uint matrixCount = stream.ReadUint32();
            InvokeProgress(2, "Importing matrices...");
            for (int i = 0; i < matrixCount; i++)
            {
                // The name is prefixed by a single byte, so it is at most 255 bytes long.
                int nameLength = stream.ReadUint8();
                string name = stream.ReadStringUtf8(nameLength);
                // Mesh ids start at 0 and follow the order of matrices in the file.
                var mesh = new VOXAMesh(meshId++, name);
                uint sizeX = stream.ReadUint32();
                uint sizeY = stream.ReadUint32();
                uint sizeZ = stream.ReadUint32();
                // The signed offset is added to every voxel position of this matrix.
                int posX = stream.ReadInt32();
                int posY = stream.ReadInt32();
                int posZ = stream.ReadInt32();
                if (compressed)
                {
                    ulong index = 0;
                    for (int z1 = 0; z1 < sizeZ; z1++)
                    {
                        // index counts cells within one slice, and X and Y come from it alone:
                        // with sizeX 4, index 5 gives X = 5 % 4 + 1 = 2 and Y = 5 / 4 + 1 = 2.
                        index = 0;
                        // Words are read until the slice-end marker, and sizeY is not consulted,
                        // so the markers in the file alone decide where each slice stops.
                        while (true)
                        {
                            uint data = stream.ReadUint32();
                            if (data == NextSliceFlag)
                            {
                                break;
                            }
                            else if (data == CodeFlag)
                            {
                                // All runLength cells share the single color word read next; a
                                // count of 0 adds nothing.
                                uint runLength = stream.ReadUint32();
                                data = stream.ReadUint32();
                                for (uint j = 0; j < runLength; j++)
                                {
                                    int X = (int)(index % sizeX + 1);
                                    int Y = (int)(index / sizeX + 1);
                                    index++;
                                    Point3 pos;
                                    if (z)
                                    {
                                        pos = new Point3(-X - posX, Y + posY, z1 + posZ);
                                    }
                                    else
                                    {
                                        pos = new Point3(X + posX, Y + posY, z1 + posZ);
                                    }
                                    // The returned id is one higher only when a voxel was actually
                                    // added.
                                    voxelId = _addVoxel(model, mesh, voxelId, pos, colorFormat, data, visibilityMaskEncoding);
                                }
                            }
                            else
                            {
                                // Any other word is the color value of one cell.
                                int X = (int)(index % sizeX + 1);
                                int Y = (int)(index / sizeX + 1);
                                index++;
                                Point3 pos;
                                if (z)
                                {
                                    pos = new Point3(-X - posX, Y + posY, z1 + posZ);
                                }
                                else
                                {
                                    pos = new Point3(X + posX, Y + posY, z1 + posZ);
                                }
                                voxelId = _addVoxel(model, mesh, voxelId, pos, colorFormat, data, visibilityMaskEncoding);
                            }
                        }
                    }
                }
                else
                {
                    // Raw data has x varying fastest, then y, then slice, and uses 0-based cell
                    // coordinates.
                    for (int z1 = 0; z1 < sizeZ; z1++)
                    {
                        for (int y = 0; y < sizeY; y++)
                        {
                            for (int x = 0; x < sizeX; x++)
                            {
                                uint data = stream.ReadUint32();
                                Point3 pos;
                                if (z)
                                {
                                    pos = new Point3(-x - posX, y + posY, z1 + posZ);
                                }
                                else
                                {
                                    pos = new Point3(x + posX, y + posY, z1 + posZ);
                                }
                                voxelId = _addVoxel(model, mesh, voxelId, pos, colorFormat, data, visibilityMaskEncoding);
                            }
                        }
                    }
                }
                model.AddMesh(mesh);
            }
            // The root needs bounds over all meshes, so it is added only after every matrix is in
            // the model; it gets half the filled height and the bottom-centre point.
            var bounds = model.NotEmptyBounds;
            armature.AddDefaultRoot(bounds.Height * 0.5f, new Vector3(bounds.Center.X, bounds.Min.Y, bounds.Center.Z));
            InvokeProgress(3, "Updating voxel relations...");
            // Relations are updated once, after every voxel is placed and before the result is
            // raised.
            model.UpdateVoxelRelations();
            InvokeImportResult(model);
            InvokeSuccess();
        }

        /// <summary>
        /// Decodes one 32-bit color and adds it as a voxel at pos, then returns the next free voxel
        /// id. A zero alpha marks an empty cell: nothing is added and the id comes back unchanged.
        /// Any other alpha is forced to 255, so partial transparency is dropped and materials are
        /// matched on RGB alone.
        /// </summary>
        private int _addVoxel(VOXAModel model, VOXAMesh mesh, int voxelId, Point3 pos, uint colorFormat, uint colorValue, uint visibilityMaskEncoding)
        {
            Color color;
            if (colorFormat == 1)
            {
                color = Color.FromIntegerARGB(colorValue);
            }
            else
            {
                color = Color.FromIntegerABGR(colorValue);
            }
            if (color.A == 0)
            {
                return voxelId;
            }
            color = new Color(color.R, color.G, color.B, 255);
            int colorIndex = _getOrCreateMaterial(model, ref color);
            mesh.Voxels.Add(pos, new Voxel(voxelId++, colorIndex, 1));
            return voxelId;
        }

        /// <summary>
        /// Returns the palette key of the first material with the same RGB, ignoring alpha. If none
        /// matches, it adds a new material one past the highest key, so an empty palette starts at
        /// 0 and keys 0, 1 and 3 give 4. The scan is linear in the palette size and runs for every
        /// voxel.
        /// </summary>
        private int _getOrCreateMaterial(VOXAModel model, ref Color color)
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
    }
}
