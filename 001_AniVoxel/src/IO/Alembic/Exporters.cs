/*
 * Builds an Alembic archive in memory from the generated quad frames and passes its bytes to the
 * save callback. ExportModel first fills the indexed metadata list and the time samplings. It then
 * creates the geometry properties, appends one sample per generated frame to each, and nests the
 * mesh object under a transform object that holds an identity matrix. Properties find their
 * metadata by IndexOf on the static dictionaries, so the list must be filled before any property
 * is created. Textures, when given, are saved before the archive.
 */
using IxraLio;
using IxraLio.IO;
using IxraLio.IO.Alembic;

using System.Collections.Generic;

namespace AniVoxel.IO.Alembic
{
    /// <summary>
    /// Writes an Alembic archive holding one transform with one polygon mesh: four vertices and one
    /// clockwise quad per voxel face, with face-varying normals, UVs and colours. An animation gives
    /// one sample per frame at its frame rate; the textures, packed per animation, are written
    /// beside the archive. Exporting all animations writes one archive per animation.
    /// </summary>
    public class AlembicExporter : MeshedExporter<MeshedExportOptions>
    {
        private const int AlembicVersion = 10709;
        /// <summary>
        /// Name of the top transform object; the mesh below it is named with "Shape" appended, so
        /// "Model" holds "ModelShape".
        /// </summary>
        private const string ObjectName = "Model";

        /// <summary>
        /// Each entry of generatedFrames becomes one sample, in list order. Within an entry,
        /// Materials and Placements are read at the same index as Quads, so they must be at least
        /// as long.
        /// </summary>
        protected override void ExportModel(
            string filePath,
            MeshedExportOptions options,
            ArmatureAnimation animation,
            List<(Quad[] Quads, Material[] Materials, TextureGenerator.QuadPlacement[] Placements, Sizei Size)>
                generatedFrames,
            GeneratedTextures textures,
            Action<string, MemoryStream> saveFileCallback)
        {
            // In AllAnimations mode the file name is derived from the animation, so each
            // animation's call writes its own archive; the other modes use filePath as given.
            string path = options.Mode == ExportMode.AllAnimations ? _getAnimationFileName(filePath, animation) : filePath;
            int frameCount = generatedFrames.Count;

            AlembicDocument document = new AlembicDocument(AlembicVersion, new ObjectGroup());
            document.Metadata["_ai_Application"] = "AniVoxel";
            // Entry 0 stands for empty metadata and is never written; the others are referenced by
            // index.
            document.IndexedMetadata.Add(new Dictionary<string, string>());
            // The order here fixes the indices that headers store: after the empty entry at 0,
            // BoundsMetadata is 1, VertexPositionMetadata 2, and so on up to XFormXFormMetadata at
            // 9.
            document.IndexedMetadata.AddRange(new[]
            {
                BoundsMetadata, VertexPositionMetadata, VertexNormalMetadata, VertexColorMetadata, VertexUVMetadata,
                GeomBaseMetadata, PolyMeshGeomMetadata, XFormMetadata, XFormXFormMetadata
            });

            // Sampling 0 is the default; sampling 1 steps one frame at the animation's rate, from the
            // first exported frame.
            double timePerFrame = 1.0 / (animation?.Fps ?? 1);
            int firstFrame = options.Mode == ExportMode.SingleFrame ? options.Frame : 1;
            document.TimeSamples.Add(new TimeSampling());
            // MaxSamples runs parallel to TimeSamples: one sample for the default sampling,
            // frameCount for the per-frame one.
            document.MaxSamples.Add(1);
            // Example: SingleFrame with Frame 5 at 24 fps starts at 5/24 s, and the other modes
            // start at 1/24 s; with no animation the step is one second and the start is 0.
            document.TimeSamples.Add(new TimeSampling(timePerFrame, animation == null ? 0 : firstFrame * timePerFrame));
            document.MaxSamples.Add((uint)frameCount);

            // The .geom compound uses GeomBaseMetadata, whereas the mesh object's header uses
            // PolyMeshGeomMetadata; both must be in the list for IndexOf to find them.
            CompoundProperty geom = new CompoundProperty(new PropertyHeader(".geom", new Metadata(document.IndexedMetadata.IndexOf(GeomBaseMetadata))) { IsScalarLike = false });
            // _createBBoxProperty does not set the change range itself, so it is set here, as
            // _createArrayProperty does for the array properties.
            ScalarProperty bounds = _createBBoxProperty(document, ".selfBnds", frameCount);
            _setSampleRange(bounds.Header, frameCount);
            ArrayProperty positions = _createArrayProperty(document, "P", VertexPositionMetadata, DataType.Float32, 3, frameCount);
            // Face indices and counts pass null metadata, so they get an empty Metadata instead of
            // an index.
            ArrayProperty faceIndices = _createArrayProperty(document, ".faceIndices", null, DataType.Int32, 1, frameCount);
            ArrayProperty faceCounts = _createArrayProperty(document, ".faceCounts", null, DataType.Int32, 1, frameCount);
            ArrayProperty normals = _createArrayProperty(document, "N", VertexNormalMetadata, DataType.Float32, 3, frameCount);
            ArrayProperty uvs = _createArrayProperty(document, "uv", VertexUVMetadata, DataType.Float32, 2, frameCount);
            // Colours are not a direct .geom property: they sit in the .arbGeomParams compound,
            // which is itself added to .geom below.
            CompoundProperty arbGeomParams = new CompoundProperty(new PropertyHeader(".arbGeomParams", new Metadata()) { IsScalarLike = false });
            ArrayProperty colors = _createArrayProperty(document, "Col", VertexColorMetadata, DataType.Float32, 4, frameCount);
            arbGeomParams.Properties.Add(colors);
            geom.Properties.AddRange(new Property[] { bounds, positions, faceIndices, faceCounts, normals, uvs, arbGeomParams });

            foreach (var frame in generatedFrames)
            {
                Quad[] quads = frame.Quads;
                // Without textures packed per animation the UVs address the frame's own layout.
                Sizei textureSize = textures?.TextureSize ?? frame.Size;
                // Per quad there are 4 corners × 3 floats for positions and normals, × 2 for UVs
                // and × 4 for RGBA, plus 4 indices. For 10 quads that is 120, 120, 80 and 160
                // floats, 40 indices and 10 counts.
                float[] p = new float[quads.Length * 12];
                float[] n = new float[quads.Length * 12];
                float[] uv = new float[quads.Length * 8];
                float[] col = new float[quads.Length * 16];
                int[] indices = new int[quads.Length * 4];
                int[] counts = new int[quads.Length];
                // Bounds start at a real corner, so min and max need no sentinel values. An empty
                // frame writes empty arrays, and its box comes from the default vector.
                Vector3 min = quads.Length > 0 ? quads[0].P1 : new Vector3();
                Vector3 max = min;

                for (int q = 0; q < quads.Length; q++)
                {
                    Quad quad = quads[q];
                    // The placement yields the quad's UVs for the texture size chosen above,
                    // indexed by corner like the quad's positions.
                    Vector2[] quadUVs = frame.Placements[q].GenerateUVs(textureSize.Width, textureSize.Height);
                    Color color = frame.Materials[q].Color;
                    counts[q] = 4;
                    // Alembic's front faces are clockwise; a quad wound the other way around its
                    // normal is listed in reverse.
                    bool counterClockwise = _isCounterClockwise(quad);

                    for (int i = 0; i < 4; i++)
                    {
                        // Example: a counter-clockwise quad writes its corners as 3, 2, 1, 0. The
                        // UVs use the same corner, so the texture stays on the same points.
                        int corner = counterClockwise ? 3 - i : i;
                        // Each face gets its own four consecutive vertices, numbered q * 4 + i. No
                        // vertex is shared between faces, so the index list is simply 0, 1, 2, …
                        // and normals, UVs and colours can differ per face.
                        int vertex = q * 4 + i;
                        Vector3 position = quad[corner];
                        min = new Vector3(Math.Min(min.X, position.X), Math.Min(min.Y, position.Y), Math.Min(min.Z, position.Z));
                        max = new Vector3(Math.Max(max.X, position.X), Math.Max(max.Y, position.Y), Math.Max(max.Z, position.Z));

                        indices[vertex] = vertex;
                        p[vertex * 3] = position.X;
                        p[vertex * 3 + 1] = position.Y;
                        p[vertex * 3 + 2] = position.Z;
                        n[vertex * 3] = quad.Normal.X;
                        n[vertex * 3 + 1] = quad.Normal.Y;
                        n[vertex * 3 + 2] = quad.Normal.Z;
                        uv[vertex * 2] = quadUVs[corner].X;
                        uv[vertex * 2 + 1] = quadUVs[corner].Y;
                        // Byte channels map to 0..1; for example, 255 becomes 1.0 and 128 about
                        // 0.502.
                        col[vertex * 4] = color.R / 255f;
                        col[vertex * 4 + 1] = color.G / 255f;
                        col[vertex * 4 + 2] = color.B / 255f;
                        col[vertex * 4 + 3] = color.A / 255f;
                    }
                }

                // Six doubles: the minimum corner, then the maximum corner.
                bounds.Data.Add(new double[] { min.X, min.Y, min.Z, max.X, max.Y, max.Z });
                // Every property receives exactly one entry per frame, which matches the
                // NextSampleIndex of frameCount set when the properties were created.
                positions.Data.Add(p);
                faceIndices.Data.Add(indices);
                faceCounts.Data.Add(counts);
                normals.Data.Add(n);
                uvs.Data.Add(uv);
                colors.Data.Add(col);
            }

            ObjectGroup mesh = new ObjectGroup();
            mesh.Properties.Add(geom);

            ObjectGroup xform = new ObjectGroup();
            // ChildHeaders and Children are appended together, so the header at each index
            // describes the child at the same index.
            xform.Properties.Add(_createXFormProperty(document));
            xform.ChildHeaders.Add((ObjectName + "Shape", new Metadata(document.IndexedMetadata.IndexOf(PolyMeshGeomMetadata))));
            xform.Children.Add(mesh);

            // The top level holds only the transform, whose header carries XFormXFormMetadata.
            document.Objects.ChildHeaders.Add((ObjectName, new Metadata(document.IndexedMetadata.IndexOf(XFormXFormMetadata))));
            document.Objects.Children.Add(xform);

            // The textures are written under the archive's path, before the archive itself;
            // without textures nothing extra is saved.
            textures?.Save(path, saveFileCallback);

            BinaryStream stream = new BinaryStream();
            // The archive is serialised into an in-memory stream, and its buffer is passed to the
            // callback under the chosen path.
            document.Write(stream);
            saveFileCallback(path, stream.InternalBuffer);
        }

        /// <summary>
        /// Creates an array property whose metadata is the list index of the given dictionary, or
        /// empty when null. The property expects frameCount samples, with its change range set by
        /// _setSampleRange.
        /// </summary>
        private static ArrayProperty _createArrayProperty(AlembicDocument document, string name,
            Dictionary<string, string> metadata, DataType dataType, byte extent, int frameCount)
        {
            PropertyHeader header = new PropertyHeader(name, PropertyType.Array,
                metadata == null ? new Metadata() : new Metadata(document.IndexedMetadata.IndexOf(metadata)),
                new DataTypeWithExtent(dataType, extent), 1)
            {
                IsScalarLike = false,
                NextSampleIndex = (uint)frameCount,
            };
            _setSampleRange(header, frameCount);
            return new ArrayProperty(header);
        }

        /// <summary>
        /// A single sample stays marked constant (both change indices 0); with more, every sample
        /// after the first counts as changed.
        /// </summary>
        private static void _setSampleRange(PropertyHeader header, int frameCount)
        {
            // Example: 5 frames give changed indices 1 to 4, while 1 frame leaves both at 0.
            if (frameCount > 1)
            {
                header.FirstChangedIndex = 1;
                header.LastChangedIndex = (uint)frameCount - 1;
            }
        }

        /// <summary>
        /// A six-component Float64 scalar property for the bounding box; callers must set its
        /// change range separately.
        /// </summary>
        private static ScalarProperty _createBBoxProperty(AlembicDocument document, string name, int frameLength)
        {
            ScalarProperty bboxProp = new ScalarProperty(new PropertyHeader(name, PropertyType.Scalar, new Metadata(document.IndexedMetadata.IndexOf(BoundsMetadata)), new DataTypeWithExtent(DataType.Float64, 6), 1))
            {
                NextSampleIndex = (uint)frameLength
            };
            return bboxProp;
        }

        /// <summary>
        /// Builds the .xform compound with one sample of each child property, so the transform is
        /// static whatever the frame count.
        /// </summary>
        private static IxraLio.IO.Alembic.CompoundProperty _createXFormProperty(AlembicDocument document)
        {
            CompoundProperty transformCompoundProperty = new CompoundProperty(new PropertyHeader(".xform", new Metadata(document.IndexedMetadata.IndexOf(XFormMetadata))) { IsHomogenous = true, IsScalarLike = false });

            ScalarProperty childBoundsProperty = new ScalarProperty(new PropertyHeader(".inherits", PropertyType.Scalar, new Metadata(), new DataTypeWithExtent(DataType.Boolean, 1), 1))
            {
                NextSampleIndex = 1,
            };
            childBoundsProperty.Data.Add(new bool[] { true });
            transformCompoundProperty.Properties.Add(childBoundsProperty);

            ScalarProperty opsProperty = new ScalarProperty(new PropertyHeader(".ops", PropertyType.Scalar, new Metadata(), new DataTypeWithExtent(DataType.Uint8, 1), 0))
            {
                NextSampleIndex = 1,
            };
            opsProperty.Data.Add(new byte[] { 0x30 });
            transformCompoundProperty.Properties.Add(opsProperty);

            ScalarProperty valsProperty = new ScalarProperty(new PropertyHeader(".vals", PropertyType.Scalar, new Metadata(), new DataTypeWithExtent(DataType.Float64, 16), 1))
            {
                NextSampleIndex = 1,
            };
            // An identity 4×4 matrix, so the exported positions are used without any transform.
            valsProperty.Data.Add(new double[]{
                1,0,0,0,
                0,1,0,0,
                0,0,1,0,
                0,0,0,1,
            });
            transformCompoundProperty.Properties.Add(valsProperty);

            return transformCompoundProperty;
        }

        /// <summary>
        /// These dictionaries are found in IndexedMetadata with IndexOf, which compares
        /// dictionaries by reference. Headers must therefore use these same instances: an equal
        /// copy would not be found, and IndexOf would return -1.
        /// </summary>
        private static readonly Dictionary<string, string> BoundsMetadata = new Dictionary<string, string>()
        {
            {"interpretation","box"},
        };

        /// <summary>
        /// Positions use vertex scope; since each face corner has its own vertex, this still gives
        /// one position per corner.
        /// </summary>
        private static readonly Dictionary<string, string> VertexPositionMetadata = new Dictionary<string, string>()
        {
            {"geoScope","vtx"},
            {"interpretation","point"},
        };

        private static readonly Dictionary<string, string> VertexNormalMetadata = new Dictionary<string, string>()
        {
            {"arrayExtent","1"},
            {"geoScope","fvr"},
            {"interpretation","normal"},
            {"isGeomParam","true"},
            {"podExtent","3"},
            {"podName","float32_t"},
        };

        private static readonly Dictionary<string, string> VertexColorMetadata = new Dictionary<string, string>()
        {
            {"arrayExtent","1"},
            {"geoScope","fvr"},
            {"interpretation","rgba"},
            {"isGeomParam","true"},
            {"podExtent","4"},
            {"podName","float32_t"},
        };

        private static readonly Dictionary<string, string> VertexUVMetadata = new Dictionary<string, string>()
        {
            {"arrayExtent","1"},
            {"geoScope","fvr"},
            {"interpretation","vector"},
            {"isGeomParam","true"},
            {"podExtent","2"},
            {"podName","float32_t"},
            {"sourceName","UVMap"},
        };

        private static readonly Dictionary<string, string> GeomBaseMetadata = new Dictionary<string, string>()
        {
            {"schema","AbcGeom_PolyMesh_v1"},
            {"schemaBaseType","AbcGeom_GeomBase_v1"},
        };
        /// <summary>
        /// Same as GeomBaseMetadata plus schemaObjTitle; this one goes on the mesh object's header,
        /// the other on its .geom property.
        /// </summary>
        private static readonly Dictionary<string, string> PolyMeshGeomMetadata = new Dictionary<string, string>()
        {
            {"schema","AbcGeom_PolyMesh_v1"},
            {"schemaBaseType","AbcGeom_GeomBase_v1"},
            {"schemaObjTitle","AbcGeom_PolyMesh_v1:.geom"},
        };

        private static readonly Dictionary<string, string> XFormMetadata = new Dictionary<string, string>()
        {
            {"schema","AbcGeom_Xform_v3"},
        };

        /// <summary>
        /// Likewise XFormMetadata plus schemaObjTitle, used for the "Model" object header, while
        /// XFormMetadata marks its .xform property.
        /// </summary>
        private static readonly Dictionary<string, string> XFormXFormMetadata = new Dictionary<string, string>()
        {
            {"schema","AbcGeom_Xform_v3"},
            {"schemaObjTitle","AbcGeom_Xform_v3:.xform"},
        };
    }

    public class MeshedAlembicExportOptions : MeshedExportOptions
    {

    }
}
