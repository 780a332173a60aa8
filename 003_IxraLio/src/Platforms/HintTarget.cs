/*
 * Gathers OpenGL hint target tokens, from the core smoothing and correction hints to many
 * vendor-specific ones, as uint members. Members are listed alphabetically, not by value, and
 * several aliases repeat another member's number, so any ordering must come from the values
 * themselves.
 */
namespace IxraLio.Platforms {
    public enum HintTarget : uint {
        /// <summary>
        /// The PGI targets start at 107000 (0x1A1F8), above 65535, so they do not fit in a 16-bit
        /// field.
        /// </summary>
        GL_ALLOW_DRAW_FRG_HINT_PGI = 107024,
        GL_ALLOW_DRAW_MEM_HINT_PGI = 107025,
        GL_ALLOW_DRAW_OBJ_HINT_PGI = 107022,
        GL_ALLOW_DRAW_WIN_HINT_PGI = 107023,
        GL_ALWAYS_FAST_HINT_PGI = 107020,
        GL_ALWAYS_SOFT_HINT_PGI = 107021,
        GL_BACK_NORMALS_HINT_PGI = 107043,
        GL_BINNING_CONTROL_HINT_QCOM = 36784,
        GL_CLIP_FAR_HINT_PGI = 107041,
        GL_CLIP_NEAR_HINT_PGI = 107040,
        GL_CLIP_VOLUME_CLIPPING_HINT_EXT = 33008,
        GL_CONSERVE_MEMORY_HINT_PGI = 107005,
        GL_CONVOLUTION_HINT_SGIX = 33558,
        GL_FOG_HINT = 3156,
        GL_FRAGMENT_SHADER_DERIVATIVE_HINT = 35723,
        /// <summary>
        /// The ARB and OES names alias 35723, so ToString on that value yields only one of the
        /// three names.
        /// </summary>
        GL_FRAGMENT_SHADER_DERIVATIVE_HINT_ARB = 35723,
        GL_FRAGMENT_SHADER_DERIVATIVE_HINT_OES = 35723,
        GL_FULL_STIPPLE_HINT_PGI = 107033,
        GL_GENERATE_MIPMAP_HINT = 33170,
        GL_GENERATE_MIPMAP_HINT_SGIS = 33170,
        GL_LINE_QUALITY_HINT_SGIX = 33627,
        GL_LINE_SMOOTH_HINT = 3154,
        /// <summary>
        /// These four PGI values match HintTargetPGI member for member, so a cast between the two
        /// enums through uint keeps the name.
        /// </summary>
        GL_MATERIAL_SIDE_HINT_PGI = 107052,
        GL_MAX_VERTEX_HINT_PGI = 107053,
        GL_MULTISAMPLE_FILTER_HINT_NV = 34100,
        GL_NATIVE_GRAPHICS_BEGIN_HINT_PGI = 107011,
        GL_NATIVE_GRAPHICS_END_HINT_PGI = 107012,
        GL_PACK_CMYK_HINT_EXT = 32782,
        GL_PERSPECTIVE_CORRECTION_HINT = 3152,
        GL_PHONG_HINT_WIN = 33003,
        GL_POINT_SMOOTH_HINT = 3153,
        GL_POLYGON_SMOOTH_HINT = 3155,
        GL_PREFER_DOUBLEBUFFER_HINT_PGI = 107000,
        GL_PROGRAM_BINARY_RETRIEVABLE_HINT = 33367,
        GL_RECLAIM_MEMORY_HINT_PGI = 107006,
        GL_SCALEBIAS_HINT_SGIX = 33570,
        GL_STRICT_DEPTHFUNC_HINT_PGI = 107030,
        GL_STRICT_LIGHTING_HINT_PGI = 107031,
        GL_STRICT_SCISSOR_HINT_PGI = 107032,
        GL_TEXTURE_COMPRESSION_HINT = 34031,
        GL_TEXTURE_COMPRESSION_HINT_ARB = 34031,
        GL_TEXTURE_MULTI_BUFFER_HINT_SGIX = 33070,
        GL_TEXTURE_STORAGE_HINT_APPLE = 34236,
        GL_TRANSFORM_HINT_APPLE = 34225,
        GL_UNPACK_CMYK_HINT_EXT = 32783,
        GL_VERTEX_ARRAY_STORAGE_HINT_APPLE = 34079,
        GL_VERTEX_CONSISTENT_HINT_PGI = 107051,
        GL_VERTEX_DATA_HINT_PGI = 107050,
        GL_VERTEX_PRECLIP_HINT_SGIX = 33775,
        GL_VERTEX_PRECLIP_SGIX = 33774,
        GL_WIDE_LINE_HINT_PGI = 107042,
    }
}
