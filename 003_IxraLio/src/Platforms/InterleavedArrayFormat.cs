/*
 * Lists the fourteen OpenGL interleaved array formats, numbered consecutively from 10784 (0x2A20,
 * GL_V2F) to 10797 (GL_T4F_C4F_N3F_V4F) but listed alphabetically.
 */
namespace IxraLio.Platforms {
    public enum InterleavedArrayFormat : uint {
        GL_C3F_V3F = 10788,
        GL_C4F_N3F_V3F = 10790,
        GL_C4UB_V2F = 10786,
        GL_C4UB_V3F = 10787,
        GL_N3F_V3F = 10789,
        GL_T2F_C3F_V3F = 10794,
        GL_T2F_C4F_N3F_V3F = 10796,
        GL_T2F_C4UB_V3F = 10793,
        GL_T2F_N3F_V3F = 10795,
        GL_T2F_V3F = 10791,
        GL_T4F_C4F_N3F_V4F = 10797,
        GL_T4F_V4F = 10792,
        GL_V2F = 10784,
        GL_V3F = 10785,
    }
}
