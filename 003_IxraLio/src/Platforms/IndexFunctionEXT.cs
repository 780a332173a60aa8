/*
 * Lists the eight OpenGL comparison functions, 512 (GL_NEVER) to 519 (GL_ALWAYS), as uint values.
 */
namespace IxraLio.Platforms {
    public enum IndexFunctionEXT : uint {
        GL_ALWAYS = 519,
        GL_EQUAL = 514,
        GL_GEQUAL = 518,
        GL_GREATER = 516,
        GL_LEQUAL = 515,
        GL_LESS = 513,
        GL_NEVER = 512,
        GL_NOTEQUAL = 517,
    }
}
