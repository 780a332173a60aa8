/*
 * Lists the OpenGL tokens for querying bump-mapping texture parameters, stored as uint.
 */
namespace IxraLio.Platforms {
    public enum GetTexBumpParameterATI : uint {
        GL_BUMP_NUM_TEX_UNITS_ATI = 34679,
        GL_BUMP_ROT_MATRIX_ATI = 34677,
        GL_BUMP_ROT_MATRIX_SIZE_ATI = 34678,
        GL_BUMP_TEX_UNITS_ATI = 34680,
    }
}
