/*
 * Names the properties that can be queried about a texture internal format. Each member holds the
 * numeric OpenGL enum value that the driver expects as the query's parameter name. The uint base
 * keeps each value the same width and sign as a 32-bit GLenum, so a member can be cast straight to
 * the native argument. Members are listed alphabetically, not by value.
 */
namespace IxraLio.Platforms
{
    public enum InternalFormatPName : uint
    {
        /// <summary>
        /// Values are decimal. Most fall in one block from 33391 to 33462, where related names
        /// often differ by one; for example, GL_INTERNALFORMAT_SUPPORTED is 33391 and
        /// GL_INTERNALFORMAT_PREFERRED is 33392.
        /// </summary>
        GL_AUTO_GENERATE_MIPMAP = 33429u,
        GL_CLEAR_BUFFER = 33460u,
        /// <summary>
        /// This value lies outside that block, as do GL_GENERATE_MIPMAP, GL_SAMPLES,
        /// GL_TEXTURE_COMPRESSED, GL_NUM_SAMPLE_COUNTS and GL_IMAGE_FORMAT_COMPATIBILITY_TYPE, so
        /// none of them may be renumbered to fit it.
        /// </summary>
        GL_CLEAR_TEXTURE = 37733u,
        GL_COLOR_COMPONENTS = 33411u,
        GL_COLOR_ENCODING = 33430u,
        GL_COLOR_RENDERABLE = 33414u,
        GL_COMPUTE_TEXTURE = 33440u,
        GL_DEPTH_RENDERABLE = 33415u,
        GL_FILTER = 33434u,
        GL_FRAGMENT_TEXTURE = 33439u,
        GL_FRAMEBUFFER_BLEND = 33419u,
        GL_FRAMEBUFFER_RENDERABLE = 33417u,
        GL_FRAMEBUFFER_RENDERABLE_LAYERED = 33418u,
        GL_GENERATE_MIPMAP = 33169u,
        GL_GEOMETRY_TEXTURE = 33438u,
        GL_GET_TEXTURE_IMAGE_FORMAT = 33425u,
        GL_GET_TEXTURE_IMAGE_TYPE = 33426u,
        GL_IMAGE_COMPATIBILITY_CLASS = 33448u,
        GL_IMAGE_FORMAT_COMPATIBILITY_TYPE = 37063u,
        GL_IMAGE_PIXEL_FORMAT = 33449u,
        GL_IMAGE_PIXEL_TYPE = 33450u,
        GL_IMAGE_TEXEL_SIZE = 33447u,
        /// <summary>
        /// The seven size members run from 33393 to 33399 and the six type members from 33400 to
        /// 33405, so each channel's type sits seven above its size; for example, RED_SIZE is 33393
        /// and RED_TYPE is 33400.
        /// </summary>
        GL_INTERNALFORMAT_ALPHA_SIZE = 33396u,
        GL_INTERNALFORMAT_ALPHA_TYPE = 33403u,
        GL_INTERNALFORMAT_BLUE_SIZE = 33395u,
        GL_INTERNALFORMAT_BLUE_TYPE = 33402u,
        GL_INTERNALFORMAT_DEPTH_SIZE = 33397u,
        GL_INTERNALFORMAT_DEPTH_TYPE = 33404u,
        GL_INTERNALFORMAT_GREEN_SIZE = 33394u,
        GL_INTERNALFORMAT_GREEN_TYPE = 33401u,
        GL_INTERNALFORMAT_PREFERRED = 33392u,
        GL_INTERNALFORMAT_RED_SIZE = 33393u,
        GL_INTERNALFORMAT_RED_TYPE = 33400u,
        GL_INTERNALFORMAT_SHARED_SIZE = 33399u,
        GL_INTERNALFORMAT_STENCIL_SIZE = 33398u,
        GL_INTERNALFORMAT_STENCIL_TYPE = 33405u,
        GL_INTERNALFORMAT_SUPPORTED = 33391u,
        GL_MAX_DEPTH = 33408u,
        GL_MAX_HEIGHT = 33407u,
        GL_MAX_LAYERS = 33409u,
        GL_MAX_WIDTH = 33406u,
        GL_MIPMAP = 33427u,
        GL_NUM_SAMPLE_COUNTS = 37760u,
        /// <summary>
        /// This is the only member with an extension suffix, and its value of 36718 sits apart from
        /// the core block.
        /// </summary>
        GL_NUM_SURFACE_COMPRESSION_FIXED_RATES_EXT = 36718u,
        GL_READ_PIXELS = 33420u,
        GL_READ_PIXELS_FORMAT = 33421u,
        GL_READ_PIXELS_TYPE = 33422u,
        GL_SAMPLES = 32937u,
        GL_SHADER_IMAGE_ATOMIC = 33446u,
        GL_SHADER_IMAGE_LOAD = 33444u,
        GL_SHADER_IMAGE_STORE = 33445u,
        GL_SIMULTANEOUS_TEXTURE_AND_DEPTH_TEST = 33452u,
        GL_SIMULTANEOUS_TEXTURE_AND_DEPTH_WRITE = 33454u,
        GL_SIMULTANEOUS_TEXTURE_AND_STENCIL_TEST = 33453u,
        GL_SIMULTANEOUS_TEXTURE_AND_STENCIL_WRITE = 33455u,
        GL_SRGB_READ = 33431u,
        GL_SRGB_WRITE = 33432u,
        GL_STENCIL_RENDERABLE = 33416u,
        GL_TESS_CONTROL_TEXTURE = 33436u,
        GL_TESS_EVALUATION_TEXTURE = 33437u,
        GL_TEXTURE_COMPRESSED = 34465u,
        GL_TEXTURE_COMPRESSED_BLOCK_HEIGHT = 33458u,
        GL_TEXTURE_COMPRESSED_BLOCK_SIZE = 33459u,
        GL_TEXTURE_COMPRESSED_BLOCK_WIDTH = 33457u,
        GL_TEXTURE_GATHER = 33442u,
        GL_TEXTURE_GATHER_SHADOW = 33443u,
        GL_TEXTURE_IMAGE_FORMAT = 33423u,
        GL_TEXTURE_IMAGE_TYPE = 33424u,
        GL_TEXTURE_SHADOW = 33441u,
        GL_TEXTURE_VIEW = 33461u,
        GL_VERTEX_TEXTURE = 33435u,
        /// <summary>
        /// This is the highest value in the block, which has gaps such as 33410, 33412 and 33413. A
        /// new member must take its exact OpenGL value rather than the next free number.
        /// </summary>
        GL_VIEW_COMPATIBILITY_CLASS = 33462u
    }
}
