/*
 * Holds the one OpenGL index material parameter, GL_INDEX_OFFSET, as uint.
 */
namespace IxraLio.Platforms {
    public enum IndexMaterialParameterEXT : uint {
        GL_INDEX_OFFSET = 3347,
    }
}
