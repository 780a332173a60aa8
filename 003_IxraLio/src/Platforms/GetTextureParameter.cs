/*
 * Collects OpenGL tokens that name texture parameters, stored as uint to match the unsigned 32-bit
 * GLenum. Many members are suffixed aliases with the same number as another member, so a value
 * cast to this type cannot show which alias was written.
 */
namespace IxraLio.Platforms {
    public enum GetTextureParameter : uint {
        GL_DETAIL_TEXTURE_FUNC_POINTS_SGIS = 32924,
        GL_DETAIL_TEXTURE_LEVEL_SGIS = 32922,
        GL_DETAIL_TEXTURE_MODE_SGIS = 32923,
        GL_DUAL_TEXTURE_SELECT_SGIS = 33060,
        GL_GENERATE_MIPMAP_SGIS = 33169,
        GL_NORMAL_MAP = 34065,
        /// <summary>
        /// GL_NORMAL_MAP and its ARB, EXT, NV and OES aliases all hold 34065 (0x8511); GetName or
        /// ToString on that value returns only one of the five names, and which one should not be
        /// relied on.
        /// </summary>
        GL_NORMAL_MAP_ARB = 34065,
        GL_NORMAL_MAP_EXT = 34065,
        GL_NORMAL_MAP_NV = 34065,
        GL_NORMAL_MAP_OES = 34065,
        GL_POST_TEXTURE_FILTER_BIAS_SGIX = 33145,
        GL_POST_TEXTURE_FILTER_SCALE_SGIX = 33146,
        GL_QUAD_TEXTURE_SELECT_SGIS = 33061,
        GL_REFLECTION_MAP = 34066,
        GL_REFLECTION_MAP_ARB = 34066,
        GL_REFLECTION_MAP_EXT = 34066,
        GL_REFLECTION_MAP_NV = 34066,
        GL_REFLECTION_MAP_OES = 34066,
        GL_SHADOW_AMBIENT_SGIX = 32959,
        GL_SHARPEN_TEXTURE_FUNC_POINTS_SGIS = 32944,
        GL_SURFACE_COMPRESSION_EXT = 38592,
        GL_TEXTURE_4DSIZE_SGIS = 33078,
        GL_TEXTURE_ALPHA_SIZE = 32863,
        GL_TEXTURE_BASE_LEVEL_SGIS = 33084,
        GL_TEXTURE_BLUE_SIZE = 32862,
        GL_TEXTURE_BORDER = 4101,
        GL_TEXTURE_BORDER_COLOR = 4100,
        GL_TEXTURE_BORDER_COLOR_NV = 4100,
        GL_TEXTURE_CLIPMAP_CENTER_SGIX = 33137,
        GL_TEXTURE_CLIPMAP_DEPTH_SGIX = 33142,
        GL_TEXTURE_CLIPMAP_FRAME_SGIX = 33138,
        GL_TEXTURE_CLIPMAP_LOD_OFFSET_SGIX = 33141,
        GL_TEXTURE_CLIPMAP_OFFSET_SGIX = 33139,
        GL_TEXTURE_CLIPMAP_VIRTUAL_DEPTH_SGIX = 33140,
        GL_TEXTURE_COMPARE_OPERATOR_SGIX = 33179,
        GL_TEXTURE_COMPARE_SGIX = 33178,
        /// <summary>
        /// GL_TEXTURE_COMPONENTS and GL_TEXTURE_INTERNAL_FORMAT share 4099 (0x1003), so a switch
        /// cannot give them separate case labels.
        /// </summary>
        GL_TEXTURE_COMPONENTS = 4099,
        GL_TEXTURE_DEPTH_EXT = 32881,
        GL_TEXTURE_FILTER4_SIZE_SGIS = 33095,
        GL_TEXTURE_GEQUAL_R_SGIX = 33181,
        GL_TEXTURE_GREEN_SIZE = 32861,
        GL_TEXTURE_HEIGHT = 4097,
        GL_TEXTURE_INTENSITY_SIZE = 32865,
        GL_TEXTURE_INTERNAL_FORMAT = 4099,
        GL_TEXTURE_LEQUAL_R_SGIX = 33180,
        GL_TEXTURE_LOD_BIAS_R_SGIX = 33168,
        GL_TEXTURE_LOD_BIAS_S_SGIX = 33166,
        GL_TEXTURE_LOD_BIAS_T_SGIX = 33167,
        GL_TEXTURE_LUMINANCE_SIZE = 32864,
        /// <summary>
        /// The filter and wrap tokens form their own run, 10240 to 10243 (0x2800 to 0x2803), apart
        /// from the size queries that start at 4096 (0x1000).
        /// </summary>
        GL_TEXTURE_MAG_FILTER = 10240,
        GL_TEXTURE_MAX_CLAMP_R_SGIX = 33643,
        GL_TEXTURE_MAX_CLAMP_S_SGIX = 33641,
        GL_TEXTURE_MAX_CLAMP_T_SGIX = 33642,
        GL_TEXTURE_MAX_LEVEL_SGIS = 33085,
        GL_TEXTURE_MAX_LOD_SGIS = 33083,
        GL_TEXTURE_MIN_FILTER = 10241,
        GL_TEXTURE_MIN_LOD_SGIS = 33082,
        GL_TEXTURE_PRIORITY = 32870,
        GL_TEXTURE_RED_SIZE = 32860,
        GL_TEXTURE_RESIDENT = 32871,
        GL_TEXTURE_UNNORMALIZED_COORDINATES_ARM = 36714,
        GL_TEXTURE_WIDTH = 4096,
        GL_TEXTURE_WRAP_Q_SGIS = 33079,
        GL_TEXTURE_WRAP_R_EXT = 32882,
        GL_TEXTURE_WRAP_S = 10242,
        GL_TEXTURE_WRAP_T = 10243,
    }
}
