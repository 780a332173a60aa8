using System.IO;
using System.Runtime.InteropServices;
using IxraLio;
using IxraLio.IO;
using IxraLio.IO.GLTF;

namespace AniVoxel.IO.GLTF
{
    /// <summary>
    /// Writes one glTF scene per exported frame: a single mesh node with four vertices (position,
    /// normal, UV) and two counter-clockwise triangles per quad, and one material whose base colour,
    /// metallic-roughness (ORM) and emissive textures are the generated maps. A ".glb" path gives the
    /// binary form; otherwise the JSON form is written with its buffer in a ".bin" beside it, or
    /// base64-embedded when textures are embedded. Embedded textures are stored in the buffer, others
    /// are written beside the file. A model or single frame keeps the chosen path; each frame of an
    /// animation gets its own file.
    /// </summary>
    public class GLTFExporter : MeshedExporter<MeshedGLTFExportOptions>
    {
        // glTF samples textures with the origin at the top left and packs metallic and roughness
        // into one map.
        protected override bool FlipTextureY => false;
        protected override bool UseORMTexture => true;

        protected override void ExportModel(
            string filePath,
            MeshedGLTFExportOptions options,
            ArmatureAnimation animation,
            List<(Quad[] Quads, Material[] Materials, TextureGenerator.QuadPlacement[] Placements, Sizei Size)>
                generatedFrames,
            GeneratedTextures textures,
            Action<string, MemoryStream> saveFileCallback)
        {
            bool filePerFrame = options.Mode is ExportMode.SingleAnimation or ExportMode.AllAnimations;
            string animationPath = filePerFrame ? _getAnimationFileName(filePath, animation) : filePath;
            bool binary = Path.GetExtension(filePath).Equals(".glb", StringComparison.OrdinalIgnoreCase);

            if (!options.EmbedTextures)
            {
                textures?.Save(animationPath, saveFileCallback);
            }

            for (int i = 0; i < generatedFrames.Count; i++)
            {
                var frame = generatedFrames[i];
                string framePath = filePerFrame ? _getFrameFileName(filePath, animation, i + 1) : filePath;
                // Textures per frame are made here, one set for each frame's file.
                GeneratedTextures frameTextures = _getFrameTextures(options, textures, frame, animationPath, framePath,
                    !options.EmbedTextures, saveFileCallback, out string texturePath);

                GLTFDocument document = _createDocument(Path.GetFileNameWithoutExtension(framePath), frame.Quads,
                    frame.Placements, frameTextures, options.EmbedTextures ? null : Path.GetFileNameWithoutExtension(texturePath),
                    out byte[] bufferData);
                GLTFBuffer buffer = document.Buffers[0];

                // The binary form keeps the buffer in its own chunk, so it takes it as base64 too.
                if (binary || options.EmbedTextures)
                {
                    buffer.Uri = GLTFBuffer.UriPrefix + Convert.ToBase64String(bufferData);
                }
                else
                {
                    string binPath = Path.ChangeExtension(framePath, ".bin");
                    buffer.Uri = Uri.EscapeDataString(Path.GetFileName(binPath));
                    saveFileCallback(binPath, new MemoryStream(bufferData));
                }

                BinaryStream stream = new BinaryStream();
                if (binary)
                {
                    document.WriteBinary(stream);
                }
                else
                {
                    document.WriteAscii(stream);
                }
                saveFileCallback(framePath, stream.InternalBuffer);
            }
        }

        /// <summary>
        /// Builds the document of one frame and its buffer. With a texture base name the images
        /// refer to files beside the model ("name_diffuse.png"); without one they are stored in the
        /// buffer.
        /// </summary>
        private static GLTFDocument _createDocument(string name, Quad[] quads,
            TextureGenerator.QuadPlacement[] placements, GeneratedTextures textures, string textureBaseName,
            out byte[] bufferData)
        {
            GLTFDocument document = new GLTFDocument { Generator = "AniVoxel" };
            GLTFBuffer buffer = new GLTFBuffer();
            document.Buffers.Add(buffer);
            MemoryStream data = new MemoryStream();

            GLTFBufferView addView(byte[] bytes, GLTFBufferViewTarget? target)
            {
                // Every view starts on a multiple of four, as float and uint accessors need.
                while (data.Length % 4 != 0)
                {
                    data.WriteByte(0);
                }

                GLTFBufferView view = new GLTFBufferView(document)
                {
                    ByteOffset = (int)data.Length, ByteLength = bytes.Length, Target = target
                };
                document.BufferViews.Add(view);
                view.Buffer = buffer;
                data.Write(bytes);
                return view;
            }

            GLTFAccessor addAccessor<T>(T[] values, GLTFAccessorType type, GLTFAccessorComponentType componentType,
                int count, GLTFBufferViewTarget target) where T : struct
            {
                GLTFAccessor accessor = new GLTFAccessor(document) { ComponentType = componentType, Type = type, Count = count };
                document.Accessors.Add(accessor);
                accessor.BufferView = addView(MemoryMarshal.AsBytes(values.AsSpan()).ToArray(), target);
                return accessor;
            }

            float[] positions = new float[quads.Length * 12];
            float[] normals = new float[quads.Length * 12];
            float[] uvs = new float[quads.Length * 8];
            uint[] indices = new uint[quads.Length * 6];
            float[] min = { float.MaxValue, float.MaxValue, float.MaxValue };
            float[] max = { float.MinValue, float.MinValue, float.MinValue };

            for (int q = 0; q < quads.Length; q++)
            {
                Quad quad = quads[q];
                Vector2[] quadUVs = placements[q].GenerateUVs(textures.TextureSize.Width, textures.TextureSize.Height);

                for (int i = 0; i < 4; i++)
                {
                    int vertex = q * 4 + i;
                    float[] position = { quad[i].X, quad[i].Y, quad[i].Z };
                    for (int axis = 0; axis < 3; axis++)
                    {
                        positions[vertex * 3 + axis] = position[axis];
                        min[axis] = Math.Min(min[axis], position[axis]);
                        max[axis] = Math.Max(max[axis], position[axis]);
                    }

                    normals[vertex * 3] = quad.Normal.X;
                    normals[vertex * 3 + 1] = quad.Normal.Y;
                    normals[vertex * 3 + 2] = quad.Normal.Z;
                    uvs[vertex * 2] = quadUVs[i].X;
                    uvs[vertex * 2 + 1] = quadUVs[i].Y;
                }

                // glTF front faces are counter-clockwise; a quad wound the other way around its
                // normal (a mirroring axis change flips it) is split in reverse.
                uint first = (uint)q * 4;
                bool counterClockwise = _isCounterClockwise(quad);
                uint[] order = counterClockwise ? new uint[] { 0, 1, 2, 0, 2, 3 } : new uint[] { 0, 2, 1, 0, 3, 2 };
                for (int i = 0; i < 6; i++)
                {
                    indices[q * 6 + i] = first + order[i];
                }
            }

            GLTFMeshPrimitive primitive = new GLTFMeshPrimitive(document);
            GLTFAccessor positionAccessor = addAccessor(positions, GLTFAccessorType.Vec3, GLTFAccessorComponentType.Float,
                quads.Length * 4, GLTFBufferViewTarget.ArrayBuffer);
            positionAccessor.Min = min;
            positionAccessor.Max = max;
            primitive.AddAttribute(GLTFMeshAttribute.Position, positionAccessor);
            primitive.AddAttribute(GLTFMeshAttribute.Normal, addAccessor(normals, GLTFAccessorType.Vec3,
                GLTFAccessorComponentType.Float, quads.Length * 4, GLTFBufferViewTarget.ArrayBuffer));
            primitive.AddAttribute(GLTFMeshAttribute.TexCoord0, addAccessor(uvs, GLTFAccessorType.Vec2,
                GLTFAccessorComponentType.Float, quads.Length * 4, GLTFBufferViewTarget.ArrayBuffer));
            primitive.Indices = addAccessor(indices, GLTFAccessorType.Scalar, GLTFAccessorComponentType.UnsignedInt,
                indices.Length, GLTFBufferViewTarget.ElementArrayBuffer);

            // Voxel maps hold one texel per voxel face, so they are sampled without blending.
            GLTFSampler sampler = new GLTFSampler
            {
                MagFilter = GLTFSamplerMagFilter.Nearest, MinFilter = GLTFSamplerMinFilter.Nearest,
                WrapS = GLTFSamplerWrap.ClampToEdge, WrapT = GLTFSamplerWrap.ClampToEdge
            };
            document.Samplers.Add(sampler);

            GLTFTextureInfo addTexture(MemoryStream png, string suffix)
            {
                if (png == null)
                {
                    return null;
                }

                GLTFImage image = new GLTFImage(document) { Name = name + Path.GetFileNameWithoutExtension(suffix) };
                document.Images.Add(image);
                if (textureBaseName == null)
                {
                    image.BufferView = addView(png.ToArray(), null);
                    image.MimeType = GLTFImageMimeType.Png;
                }
                else
                {
                    image.Uri = Uri.EscapeDataString(textureBaseName + suffix);
                }

                GLTFTexture texture = new GLTFTexture(document);
                document.Textures.Add(texture);
                texture.Source = image;
                texture.Sampler = sampler;
                return new GLTFTextureInfo(document) { Texture = texture };
            }

            // Without a metallic-roughness map the material is non-metallic and fully rough, as
            // materials are by default.
            GLTFTextureInfo ormTexture = addTexture(textures.ORM, GeneratedTextures.ORMSuffix);
            GLTFTextureInfo emissiveTexture = addTexture(textures.Emission, GeneratedTextures.EmissionSuffix);
            GLTFMaterial material = new GLTFMaterial
            {
                Name = name,
                PBRMetallicRoughness = new GLTFMaterialPBRMetallicRoughness
                {
                    BaseColorTexture = addTexture(textures.Diffuse, GeneratedTextures.DiffuseSuffix),
                    MetallicRoughnessTexture = ormTexture,
                    MetallicFactor = ormTexture != null ? 1f : 0f
                },
                EmissiveTexture = emissiveTexture,
                EmissiveFactor = emissiveTexture != null ? new[] { 1f, 1f, 1f } : new float[3]
            };
            document.Materials.Add(material);
            primitive.Material = material;

            GLTFMesh mesh = new GLTFMesh { Name = name };
            mesh.Primitives.Add(primitive);
            document.Meshes.Add(mesh);

            GLTFNode node = new GLTFNode(document) { Name = name };
            document.Nodes.Add(node);
            node.Mesh = mesh;

            GLTFScene scene = new GLTFScene(document) { Name = name };
            document.Scenes.Add(scene);
            scene.AddNode(node);
            document.Scene = scene;

            bufferData = data.ToArray();
            buffer.ByteLength = bufferData.Length;
            return document;
        }
    }
}
