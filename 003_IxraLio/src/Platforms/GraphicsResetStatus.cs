/*
 * Lists the OpenGL reset statuses; GL_NO_ERROR is 0, so it is this enum's default value.
 */
namespace IxraLio.Platforms {
    public enum GraphicsResetStatus : uint {
        GL_GUILTY_CONTEXT_RESET = 33363,
        GL_INNOCENT_CONTEXT_RESET = 33364,
        GL_NO_ERROR = 0,
        GL_UNKNOWN_CONTEXT_RESET = 33365,
    }
}
