/*
 * Names the OpenGL tokens that pick which array or buffer pointer to query, stored as uint to
 * match the unsigned 32-bit GLenum.
 */
namespace IxraLio.Platforms {
    public enum GetPointervPName : uint {
        GL_COLOR_ARRAY_POINTER = 32912,
        /// <summary>
        /// Each EXT name holds the same value as its base name (32912 is 0x8090), so both compare
        /// equal and ToString may print either.
        /// </summary>
        GL_COLOR_ARRAY_POINTER_EXT = 32912,
        GL_DEBUG_CALLBACK_FUNCTION = 33348,
        GL_DEBUG_CALLBACK_USER_PARAM = 33349,
        GL_EDGE_FLAG_ARRAY_POINTER = 32915,
        GL_EDGE_FLAG_ARRAY_POINTER_EXT = 32915,
        GL_FEEDBACK_BUFFER_POINTER = 3568,
        GL_INDEX_ARRAY_POINTER = 32913,
        GL_INDEX_ARRAY_POINTER_EXT = 32913,
        GL_INSTRUMENT_BUFFER_POINTER_SGIX = 33152,
        GL_NORMAL_ARRAY_POINTER = 32911,
        GL_NORMAL_ARRAY_POINTER_EXT = 32911,
        GL_SELECTION_BUFFER_POINTER = 3571,
        GL_TEXTURE_COORD_ARRAY_POINTER = 32914,
        GL_TEXTURE_COORD_ARRAY_POINTER_EXT = 32914,
        GL_VERTEX_ARRAY_POINTER = 32910,
        GL_VERTEX_ARRAY_POINTER_EXT = 32910,
    }
}
