/*
 * Holds the three OpenGL hint modes, consecutive values 4352 to 4354 (0x1100 to 0x1102).
 */
namespace IxraLio.Platforms {
    public enum HintMode : uint {
        GL_DONT_CARE = 4352,
        GL_FASTEST = 4353,
        GL_NICEST = 4354,
    }
}
