/*
 * Lists four OpenGL data type tokens for index pointers, stored as uint.
 */
namespace IxraLio.Platforms {
    public enum IndexPointerType : uint {
        GL_DOUBLE = 5130,
        GL_FLOAT = 5126,
        GL_INT = 5124,
        GL_SHORT = 5122,
    }
}
