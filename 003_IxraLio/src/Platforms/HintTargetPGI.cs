/*
 * Holds the four PGI hint targets, with the same values as in HintTarget.
 */
namespace IxraLio.Platforms {
    public enum HintTargetPGI : uint {
        GL_MATERIAL_SIDE_HINT_PGI = 107052,
        GL_MAX_VERTEX_HINT_PGI = 107053,
        GL_VERTEX_CONSISTENT_HINT_PGI = 107051,
        GL_VERTEX_DATA_HINT_PGI = 107050,
    }
}
