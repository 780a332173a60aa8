/*
 * Writes each exported frame's quads as a PLY mesh and passes it to the save callback. ExportModel
 * chooses the paths, saves the shared maps and asks _getFrameTextures for each frame's maps. It
 * then hands the diffuse file name to _writePly. _writePly builds the header, then writes every
 * vertex record followed by every face record. In ASCII mode the records are collected as text and
 * added after the header; in binary mode they are written straight into the stream as
 * little-endian values.
 */
using System.Globalization;
using System.IO;
using System.Text;
using IxraLio;

namespace AniVoxel.IO.PLY
{
    /// <summary>
    /// Writes one PLY mesh per exported frame, in ASCII or binary little-endian: four vertices per
    /// quad (position, normal and UV under the chosen names) and one four-sided face per quad. A
    /// model or single frame keeps the chosen path; each frame of an animation gets its own file.
    /// The diffuse texture, when generated, is named in a "TextureFile" comment.
    /// </summary>
    public class PLYExporter : MeshedExporter<MeshedPLYExportOptions>
    {
        /// <summary>
        /// PLY has no embedding, so maps are always written as files beside the meshes.
        /// </summary>
        protected override void ExportModel(
            string filePath,
            MeshedPLYExportOptions options,
            ArmatureAnimation animation,
            List<(Quad[] Quads, Material[] Materials, TextureGenerator.QuadPlacement[] Placements, Sizei Size)>
                generatedFrames,
            GeneratedTextures textures,
            Action<string, MemoryStream> saveFileCallback)
        {
            // Animation modes give each frame its own file, numbered from 1.
            bool singleFile = options.Mode is ExportMode.Model or ExportMode.SingleFrame;
            string animationPath = singleFile ? filePath : _getAnimationFileName(filePath, animation);

            // Textures per animation come in already packed; per frame they are made here, one set
            // beside each frame's file.
            textures?.Save(animationPath, saveFileCallback);

            for (int i = 0; i < generatedFrames.Count; i++)
            {
                var frame = generatedFrames[i];
                string framePath = singleFile ? filePath : _getFrameFileName(filePath, animation, i + 1);
                GeneratedTextures frameTextures = _getFrameTextures(options, textures, frame, animationPath, framePath,
                    true, saveFileCallback, out string texturePath);

                // Only a file name, with no directory, goes into the TextureFile comment.
                string diffuseName = frameTextures.Diffuse != null
                    ? Path.GetFileNameWithoutExtension(texturePath) + GeneratedTextures.DiffuseSuffix
                    : null;
                saveFileCallback(framePath, _writePly(options, frame.Quads, frame.Placements, frameTextures.TextureSize, diffuseName));
            }
        }

        /// <summary>
        /// The header declares four vertices and one face per quad. Its vertex properties are
        /// listed in the same order as the values array below, so the two must change together.
        /// </summary>
        private static MemoryStream _writePly(MeshedPLYExportOptions options, Quad[] quads,
            TextureGenerator.QuadPlacement[] placements, Sizei textureSize, string diffuseName)
        {
            (string u, string v) = options.UVNaming switch
            {
                MeshedPLYExportOptions.PLYUVNaming.ST => ("s", "t"),
                MeshedPLYExportOptions.PLYUVNaming.TextureUV => ("texture_u", "texture_v"),
                _ => ("u", "v")
            };

            // UV property names follow UVNaming and fall back to u and v.
            StringBuilder header = new StringBuilder();
            header.Append("ply\n");
            header.Append(options.Ascii ? "format ascii 1.0\n" : "format binary_little_endian 1.0\n");
            if (diffuseName != null)
            {
                header.Append("comment TextureFile ").Append(diffuseName).Append('\n');
            }
            // 10 quads give "element vertex 40" and "element face 10".
            header.Append("element vertex ").Append(quads.Length * 4).Append('\n');
            header.Append("property float x\nproperty float y\nproperty float z\n");
            header.Append("property float nx\nproperty float ny\nproperty float nz\n");
            header.Append("property float ").Append(u).Append("\nproperty float ").Append(v).Append('\n');
            header.Append("element face ").Append(quads.Length).Append('\n');
            // Each face is a uchar count followed by int indices, matching the (byte)4 and four
            // int writes below.
            header.Append("property list uchar int vertex_indices\n");
            header.Append("end_header\n");

            MemoryStream stream = new MemoryStream();
            // The header is always ASCII text, and it comes before either form of body.
            stream.Write(Encoding.ASCII.GetBytes(header.ToString()));

            // BinaryWriter always writes little-endian.
            using BinaryWriter binary = new BinaryWriter(stream, Encoding.ASCII, leaveOpen: true);
            // ASCII records are gathered here and appended only after all faces, which keeps every
            // vertex ahead of every face in the output.
            StringBuilder ascii = new StringBuilder();

            for (int q = 0; q < quads.Length; q++)
            {
                Quad quad = quads[q];
                Vector2[] uvs = placements[q].GenerateUVs(textureSize.Width, textureSize.Height);

                for (int i = 0; i < 4; i++)
                {
                    // x, y, z, nx, ny, nz, u, v: the same order as the header.
                    float[] values = { quad[i].X, quad[i].Y, quad[i].Z, quad.Normal.X, quad.Normal.Y, quad.Normal.Z, uvs[i].X, uvs[i].Y };
                    if (options.Ascii)
                    {
                        // Invariant culture keeps '.' as the decimal separator whatever the system
                        // locale.
                        ascii.AppendJoin(' ', values.Select(x => x.ToString(CultureInfo.InvariantCulture))).Append('\n');
                    }
                    else
                    {
                        foreach (float value in values)
                        {
                            binary.Write(value);
                        }
                    }
                }
            }

            // PLY readers take counter-clockwise faces as front faces; a quad wound the other way
            // around its normal is listed in reverse.
            for (int q = 0; q < quads.Length; q++)
            {
                Quad quad = quads[q];
                // Quad 2 uses vertices 8 to 11, and reversed it lists 11, 10, 9, 8.
                int first = q * 4;
                bool counterClockwise = _isCounterClockwise(quad);
                int[] face = counterClockwise
                    ? new[] { first, first + 1, first + 2, first + 3 }
                    : new[] { first + 3, first + 2, first + 1, first };
                if (options.Ascii)
                {
                    ascii.Append("4 ").AppendJoin(' ', face).Append('\n');
                }
                else
                {
                    binary.Write((byte)4);
                    foreach (int index in face)
                    {
                        binary.Write(index);
                    }
                }
            }

            if (options.Ascii)
            {
                stream.Write(Encoding.ASCII.GetBytes(ascii.ToString()));
            }

            // Flush moves the writer's buffered bytes into the stream before it is returned.
            // leaveOpen keeps the stream usable after the writer is disposed.
            binary.Flush();
            return stream;
        }
    }
}
