/*
 * Lists the OpenGL tokens for querying a variant's value, data type and array layout, as uint.
 */
namespace IxraLio.Platforms {
    public enum GetVariantValueEXT : uint {
        GL_VARIANT_ARRAY_STRIDE_EXT = 34790,
        GL_VARIANT_ARRAY_TYPE_EXT = 34791,
        GL_VARIANT_DATATYPE_EXT = 34789,
        GL_VARIANT_VALUE_EXT = 34788,
    }
}
