/*
 * Turns each exported frame's quads, UV placements and generated maps into an FBX document and
 * passes its serialized bytes to the save callback. ExportModel chooses the output path for each
 * frame, saves the shared maps or leaves them to be embedded, and asks _getFrameTextures for that
 * frame's maps. It then calls _createDocument, which takes its mesh from _createGeometry and its
 * axis settings from _createAxisProperties. Object IDs are handed out in sequence inside one
 * document, and every object is tied to its parent through connection nodes that quote those IDs.
 * The Definitions counts are written last because they depend on how many maps were present.
 */
using System.IO;
using IxraLio;
using IxraLio.Graphics;
using IxraLio.IO;
using IxraLio.IO.Fbx;

namespace AniVoxel.IO.FBX
{
    /// <summary>
    /// Writes one FBX 7.4 scene per exported frame, in ASCII or binary: a mesh model with four
    /// vertices and one counter-clockwise polygon per quad, normals and UVs per polygon vertex, and
    /// one material whose diffuse, emissive, shininess (roughness) and reflection (metallic) slots take
    /// the generated maps. Textures are embedded in their Video objects or written beside the file
    /// and referenced by name. A model or single frame keeps the chosen path; each frame of an
    /// animation gets its own file.
    /// </summary>
    public class FbxExporter : MeshedExporter<MeshedFbxExportOptions>
    {
        /// <summary>
        /// Version number given to every FbxDocument this exporter constructs.
        /// </summary>
        private const int FbxVersion = 7400;

        /// <summary>
        /// Serializes one document per entry of generatedFrames. Frame numbers in file names start
        /// at 1, so index 0 is written as frame 1.
        /// </summary>
        protected override void ExportModel(
            string filePath,
            MeshedFbxExportOptions options,
            ArmatureAnimation animation,
            List<(Quad[] Quads, Material[] Materials, TextureGenerator.QuadPlacement[] Placements, Sizei Size)>
                generatedFrames,
            GeneratedTextures textures,
            Action<string, MemoryStream> saveFileCallback)
        {
            // Model and SingleFrame modes write to filePath unchanged. The two animation modes
            // derive one base path for the animation and one path for each frame.
            bool filePerFrame = options.Mode is ExportMode.SingleAnimation or ExportMode.AllAnimations;
            string animationPath = filePerFrame ? _getAnimationFileName(filePath, animation) : filePath;

            // Without embedding, the shared maps are saved once under the animation's base path
            // before any frame is written. With embedding, nothing is written beside the model. A
            // null textures skips the save.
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

                // The frame file's name without its extension becomes the name of the model,
                // geometry and material, and the prefix of every texture name.
                FbxDocument document = _createDocument(options, Path.GetFileNameWithoutExtension(framePath), frame.Quads,
                    frame.Placements, frameTextures, texturePath);

                // The whole document is serialized into memory first. Its buffer is then handed to
                // the callback, which does the actual writing.
                BinaryStream stream = new BinaryStream();
                if (options.Ascii)
                {
                    document.WriteAscii(stream);
                }
                else
                {
                    document.WriteBinary(stream);
                }
                saveFileCallback(framePath, stream.InternalBuffer);
            }
        }

        /// <summary>
        /// Builds one document in this order: Init, global settings, objects, connections, then
        /// definitions. Definitions come last because their Texture and Video counts are known only
        /// after the map loop.
        /// </summary>
        private static FbxDocument _createDocument(MeshedFbxExportOptions options, string name, Quad[] quads,
            TextureGenerator.QuadPlacement[] placements, GeneratedTextures textures, string texturePath)
        {
            FbxDocument document = new FbxDocument(FbxVersion);
            document.Init();
            document.CreatorValue = "AniVoxel";
            document.GlobalSettings.Add(new FbxPropertyNode("Version", 1000));
            // Global settings record the axis system the quads were converted to, so that readers
            // can orient the mesh.
            document.GlobalSettings.Add(_createAxisProperties(options.Handedness, options.UpAxis));
            // The sections are created in the order readers expect them.
            FbxNode definitions = document.Definitions;
            FbxNode objects = document.Objects;
            FbxNode connections = document.Connections;

            // IDs start at 1000000 and rise by one. The model, geometry and material take the
            // first three, and each present map then takes a texture and a video ID. With diffuse
            // and emission maps, these are 1000003 and 1000004, then 1000005 and 1000006.
            long nextId = 1000000;
            long modelId = nextId++;
            long geometryId = nextId++;
            long materialId = nextId++;

            objects.Add(_createGeometry(geometryId, name, quads, placements, textures.TextureSize));
            // The mesh model sets Culling to CullingOff and Shading to true.
            objects.Add(new FbxNode("Model", new object[] { modelId, new ClassNameTuple("Model", name), "Mesh" },
                new FbxPropertyNode("Version", 232),
                new FbxPropertyNode("Shading", true),
                new FbxPropertyNode("Culling", "CullingOff")));
            // A phong material with a white DiffuseColor. The maps are attached to its slots later
            // through OP connections.
            objects.Add(new FbxNode("Material", new object[] { materialId, new ClassNameTuple("Material", name), "" },
                new FbxPropertyNode("Version", 102),
                new FbxPropertyNode("ShadingModel", "phong"),
                new FbxPropertyNode("MultiLayer", 0),
                new FbxNode("Properties70", new FbxPropertyNode("P", "DiffuseColor", "Color", "", "A", 1d, 1d, 1d))));

            // ID 0 is the scene root, so the model hangs under the root, and both the geometry and
            // the material hang under the model.
            connections.Add(new FbxNode("C", new object[] { "OO", modelId, 0L }));
            connections.Add(new FbxNode("C", new object[] { "OO", geometryId, modelId }));
            connections.Add(new FbxNode("C", new object[] { "OO", materialId, modelId }));

            // Each map is a Texture on the material's slot, reading the image of a Video clip.
            int textureCount = 0;
            // Each tuple gives a map, the suffix of its file name and the material property it
            // feeds. Null maps are skipped, so textureCount counts only the maps that were
            // written.
            foreach ((MemoryStream png, string suffix, string slot) in new[]
                     {
                         (textures.Diffuse, GeneratedTextures.DiffuseSuffix, "DiffuseColor"),
                         (textures.Emission, GeneratedTextures.EmissionSuffix, "EmissiveColor"),
                         (textures.Roughness, GeneratedTextures.RoughnessSuffix, "ShininessExponent"),
                         (textures.Metallic, GeneratedTextures.MetallicSuffix, "ReflectionFactor")
                     })
            {
                if (png == null)
                {
                    continue;
                }

                long textureId = nextId++;
                long videoId = nextId++;
                // Filename carries the absolute path and RelativeFilename only the name. Both
                // point beside texturePath, which is where _getFrameTextures or the shared save
                // put the images.
                string fileName = Path.GetFileNameWithoutExtension(texturePath) + suffix;
                string fullPath = Path.Combine(Path.GetDirectoryName(Path.GetFullPath(texturePath))!, fileName);
                // The slice drops the last four characters of the suffix, so every suffix is
                // expected to end in ".png".
                string textureName = name + suffix[..^".png".Length];

                FbxNode video = objects.Add(new FbxNode("Video", new object[] { videoId, new ClassNameTuple("Video", textureName), "Clip" },
                    new FbxPropertyNode("Type", "Clip"),
                    new FbxPropertyNode("UseMipMap", 0),
                    new FbxPropertyNode("Filename", fullPath),
                    new FbxPropertyNode("RelativeFilename", fileName)));
                // Without embedding, the Video refers only to the files saved beside the model.
                if (options.EmbedTextures)
                {
                    // Binary files hold the image as raw bytes; ASCII files hold it as base64.
                    video.Add(new FbxPropertyNode("Content", options.Ascii ? Convert.ToBase64String(png.ToArray()) : (object)png.ToArray()));
                }

                objects.Add(new FbxNode("Texture", new object[] { textureId, new ClassNameTuple("Texture", textureName), "" },
                    new FbxPropertyNode("Type", "TextureVideoClip"),
                    new FbxPropertyNode("Version", 202),
                    new FbxPropertyNode("TextureName", new ClassNameTuple("Texture", textureName)),
                    new FbxPropertyNode("Media", new ClassNameTuple("Video", textureName)),
                    new FbxPropertyNode("FileName", fullPath),
                    new FbxPropertyNode("RelativeFilename", fileName)));

                // "OP" attaches the texture to the material property named by slot, such as
                // DiffuseColor. The video is then attached to its texture with an ordinary "OO"
                // link.
                connections.Add(new FbxNode("C", new object[] { "OP", textureId, materialId, slot }));
                connections.Add(new FbxNode("C", new object[] { "OO", videoId, textureId }));
                textureCount++;
            }

            // Count is 4 plus 2 per map: GlobalSettings, Model, Geometry and Material, plus one
            // Texture and one Video per map. Three maps give 10, and ObjectType entries with a
            // count of zero are left out.
            definitions.Add(new FbxPropertyNode("Version", 100));
            definitions.Add(new FbxPropertyNode("Count", 4 + textureCount * 2));
            foreach ((string type, int count) in new[]
                     {
                         ("GlobalSettings", 1), ("Model", 1), ("Geometry", 1), ("Material", 1),
                         ("Texture", textureCount), ("Video", textureCount)
                     })
            {
                if (count > 0)
                {
                    definitions.Add(new FbxNode("ObjectType", new object[] { type }, new FbxPropertyNode("Count", count)));
                }
            }

            return document;
        }

        /// <summary>
        /// No vertex is shared between quads: each quad adds its own four corners. That gives 12
        /// doubles per quad for positions and for normals, 8 for UVs and 4 indices. placements must
        /// line up with quads index by index.
        /// </summary>
        private static FbxNode _createGeometry(long id, string name, Quad[] quads,
            TextureGenerator.QuadPlacement[] placements, Sizei textureSize)
        {
            double[] vertices = new double[quads.Length * 12];
            double[] normals = new double[quads.Length * 12];
            double[] uvs = new double[quads.Length * 8];
            int[] polygonVertexIndices = new int[quads.Length * 4];

            for (int q = 0; q < quads.Length; q++)
            {
                Quad quad = quads[q];
                // UVs are generated per corner for the given texture size, so corner and UV must
                // be read with the same index.
                Vector2[] quadUVs = placements[q].GenerateUVs(textureSize.Width, textureSize.Height);
                // Polygons are counter-clockwise around their normal; a quad wound the other way (a
                // mirroring axis change flips it) is listed in reverse.
                bool counterClockwise = _isCounterClockwise(quad);

                for (int i = 0; i < 4; i++)
                {
                    // A clockwise quad fills slots 0 to 3 with corners 3, 2, 1, 0. Position and UV
                    // both use the same corner, so the texture stays on the right corner.
                    int corner = counterClockwise ? i : 3 - i;
                    int vertex = q * 4 + i;
                    Vector3 position = quad[corner];
                    vertices[vertex * 3] = position.X;
                    vertices[vertex * 3 + 1] = position.Y;
                    vertices[vertex * 3 + 2] = position.Z;
                    // Each polygon vertex repeats the quad's single normal, which gives flat
                    // shading.
                    normals[vertex * 3] = quad.Normal.X;
                    normals[vertex * 3 + 1] = quad.Normal.Y;
                    normals[vertex * 3 + 2] = quad.Normal.Z;
                    uvs[vertex * 2] = quadUVs[corner].X;
                    uvs[vertex * 2 + 1] = quadUVs[corner].Y;
                    // The last index of a polygon is stored as its bitwise complement.
                    polygonVertexIndices[vertex] = i == 3 ? ~vertex : vertex;
                }
            }

            // Each vertex belongs to one polygon, so its index is also its polygon-vertex index.
            int[] uvIndices = Enumerable.Range(0, quads.Length * 4).ToArray();

            // Normals are Direct, one per polygon vertex. UVs are IndexToDirect with an identity
            // index. The material is AllSame with the single index 0, and layer 0 binds all three
            // elements.
            return new FbxNode("Geometry", new object[] { id, new ClassNameTuple("Geometry", name), "Mesh" },
                new FbxNode("Vertices", new object[] { vertices }),
                new FbxNode("PolygonVertexIndex", new object[] { polygonVertexIndices }),
                new FbxPropertyNode("GeometryVersion", 124),
                new FbxNode("LayerElementNormal", new object[] { 0 },
                    new FbxPropertyNode("Version", 101),
                    new FbxPropertyNode("Name", ""),
                    new FbxPropertyNode("MappingInformationType", "ByPolygonVertex"),
                    new FbxPropertyNode("ReferenceInformationType", "Direct"),
                    new FbxNode("Normals", new object[] { normals })),
                new FbxNode("LayerElementUV", new object[] { 0 },
                    new FbxPropertyNode("Version", 101),
                    new FbxPropertyNode("Name", "UVMap"),
                    new FbxPropertyNode("MappingInformationType", "ByPolygonVertex"),
                    new FbxPropertyNode("ReferenceInformationType", "IndexToDirect"),
                    new FbxNode("UV", new object[] { uvs }),
                    new FbxNode("UVIndex", new object[] { uvIndices })),
                new FbxNode("LayerElementMaterial", new object[] { 0 },
                    new FbxPropertyNode("Version", 101),
                    new FbxPropertyNode("Name", ""),
                    new FbxPropertyNode("MappingInformationType", "AllSame"),
                    new FbxPropertyNode("ReferenceInformationType", "IndexToDirect"),
                    new FbxNode("Materials", new object[] { new[] { 0 } })),
                new FbxNode("Layer", new object[] { 0 },
                    new FbxPropertyNode("Version", 100),
                    new FbxLayerElementNode("LayerElementNormal", 0),
                    new FbxLayerElementNode("LayerElementUV", 0),
                    new FbxLayerElementNode("LayerElementMaterial", 0)));
        }

        /// <summary>
        /// States the axis system the quads were turned into: the up axis, the right axis (X, or Y
        /// when X is up) and the front axis that completes a right- or left-handed system. Blender's
        /// right-handed Z-up system, for example, has its front along -Y.
        /// </summary>
        private static FbxNode _createAxisProperties(HandednessType handedness, AxisType upAxis)
        {
            // X up maps to 0, Z up to 2, and Y or any other value to 1.
            int up = upAxis switch { AxisType.X => 0, AxisType.Z => 2, _ => 1 };
            int coord = up == 0 ? 1 : 0;
            // The front axis is the one left over, because 0 + 1 + 2 = 3. With Z up: up 2, coord
            // 0, front 1, and (2 - 0 + 3) % 3 = 2 gives sign -1 when right-handed (front -Y). With
            // Y up: front 2 and sign +1 (+Z). With X up: coord 1, front 2 and sign -1.
            int front = 3 - up - coord;
            // Right-handed, coord x up gives +front when (coord, up, front) is a cyclic order of (0, 1, 2).
            int frontAxisSign = ((up - coord + 3) % 3 == 1 ? 1 : -1) * (handedness == HandednessType.Left ? -1 : 1);

            // Up and coord signs are always +1, the Original entries repeat the current axis, and
            // the unit scale is 1.
            FbxPropertyNode property(string propertyName, int value) => new FbxPropertyNode("P", propertyName, "int", "Integer", "", value);
            return new FbxNode("Properties70",
                property("UpAxis", up), property("UpAxisSign", 1),
                property("FrontAxis", front), property("FrontAxisSign", frontAxisSign),
                property("CoordAxis", coord), property("CoordAxisSign", 1),
                property("OriginalUpAxis", up), property("OriginalUpAxisSign", 1),
                new FbxPropertyNode("P", "UnitScaleFactor", "double", "Number", "", 1d),
                new FbxPropertyNode("P", "OriginalUnitScaleFactor", "double", "Number", "", 1d));
        }
    }
}
