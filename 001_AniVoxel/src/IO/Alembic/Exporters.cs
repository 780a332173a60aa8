using IxraLio;
using IxraLio.IO.Alembic;

using System.Collections.Generic;

namespace AniVoxel.IO.Alembic
{
    public class AlembicExporter : MeshedExporter<MeshedExportOptions>
    {
        private static ScalarProperty _createBBoxProperty(AlembicDocument document, string name, int frameLength)
        {
            // The metadata index is looked up by reference, so BoundsMetadata must already be in
            // the document's indexed metadata list; six doubles form one min and max box per
            // sample.
            ScalarProperty bboxProp = new ScalarProperty(new PropertyHeader(name, PropertyType.Scalar, new Metadata(document.IndexedMetadata.IndexOf(BoundsMetadata)), new DataTypeWithExtent(DataType.Float64, 6), 1))
            {
                // The sample count is set to the frame count, while sample data is left for the
                // caller to add.
                NextSampleIndex = (uint)frameLength
            };
            return bboxProp;
        }

        private static IxraLio.IO.Alembic.CompoundProperty _createXFormProperty(AlembicDocument document)
        {
            // Like the bounds property, this relies on XFormMetadata already being registered in
            // the document.
            CompoundProperty transformCompoundProperty = new CompoundProperty(new PropertyHeader(".xform", new Metadata(document.IndexedMetadata.IndexOf(XFormMetadata))) { IsHomogenous = true, IsScalarLike = false });

            // A single sample of true makes this transform inherit from its parent.
            ScalarProperty childBoundsProperty = new ScalarProperty(new PropertyHeader(".inherits", PropertyType.Scalar, new Metadata(), new DataTypeWithExtent(DataType.Boolean, 1), 1))
            {
                NextSampleIndex = 1,
            };
            childBoundsProperty.Data.Add(new bool[] { true });
            transformCompoundProperty.Properties.Add(childBoundsProperty);

            // One operation code paired with sixteen values below describes a single full matrix
            // operation.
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
            // A single identity sample, so the transform leaves the geometry where it is.
            valsProperty.Data.Add(new double[]{
                1,0,0,0,
                0,1,0,0,
                0,0,1,0,
                0,0,0,1,
            });
            transformCompoundProperty.Properties.Add(valsProperty);

            return transformCompoundProperty;
        }

        private static readonly Dictionary<string, string> BoundsMetadata = new Dictionary<string, string>()
        {
            {"interpretation","box"},
        };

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

        /// <summary>
        /// This shares the schema pair with PolyMeshGeomMetadata but lacks the object title entry,
        /// so the two are distinct entries when indexed.
        /// </summary>
        private static readonly Dictionary<string, string> GeomBaseMetadata = new Dictionary<string, string>()
        {
            {"schema","AbcGeom_PolyMesh_v1"},
            {"schemaBaseType","AbcGeom_GeomBase_v1"},
        };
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
        /// Differs from XFormMetadata only by the object title naming the .xform compound.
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
