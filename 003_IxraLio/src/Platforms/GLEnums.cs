/*
 * Groups GL_ named constants into typed enums, one per kind of parameter, so a call site can take,
 * say, a TextureTarget rather than a bare number, and the compiler rejects a value of another enum
 * type unless it is cast. The types hold no state and have no methods; each member is a fixed
 * number. Many members are aliases that repeat a value under a suffixed name, which C# allows, so
 * Enum.ToString or Enum.GetName on such a value may return any one of the alias names. Most enums
 * are uint-backed; TransformFeedbackTokenNV uses int because its values are negative.
 */
namespace IxraLio.Platforms;

/// <summary>
/// GL_DOUBLE and GL_DOUBLE_EXT are both 5130, so either name compares equal to the same value; the
/// remaining members are distinct numbers.
/// </summary>
public enum TangentPointerTypeEXT : uint
{
    GL_BYTE = 5120u,
    GL_DOUBLE = 5130u,
    GL_DOUBLE_EXT = 5130u,
    GL_FLOAT = 5126u,
    GL_INT = 5124u,
    GL_SHORT = 5122u,
}

public enum TexBumpParameterATI : uint
{
    GL_BUMP_ROT_MATRIX_ATI = 34677u,
}

/// <summary>
/// Its members carry the same numbers as the matching members of TangentPointerTypeEXT, but the two
/// enums are distinct types, so converting one to the other needs a cast through uint.
/// </summary>
public enum TexCoordPointerType : uint
{
    GL_DOUBLE = 5130u,
    GL_FLOAT = 5126u,
    GL_INT = 5124u,
    GL_SHORT = 5122u,
}

/// <summary>
/// The fixed-rate members step by one per bit count: n bits per component is 38595 + n, so 1BPC is
/// 38596 and 12BPC is 38607. NONE and DEFAULT sit just below that run at 38593 and 38594. Members
/// are listed in name order, not value order.
/// </summary>
public enum TexStorageAttribs : uint
{
    GL_SURFACE_COMPRESSION_EXT = 38592u,
    GL_SURFACE_COMPRESSION_FIXED_RATE_10BPC_EXT = 38605u,
    GL_SURFACE_COMPRESSION_FIXED_RATE_11BPC_EXT = 38606u,
    GL_SURFACE_COMPRESSION_FIXED_RATE_12BPC_EXT = 38607u,
    GL_SURFACE_COMPRESSION_FIXED_RATE_1BPC_EXT = 38596u,
    GL_SURFACE_COMPRESSION_FIXED_RATE_2BPC_EXT = 38597u,
    GL_SURFACE_COMPRESSION_FIXED_RATE_3BPC_EXT = 38598u,
    GL_SURFACE_COMPRESSION_FIXED_RATE_4BPC_EXT = 38599u,
    GL_SURFACE_COMPRESSION_FIXED_RATE_5BPC_EXT = 38600u,
    GL_SURFACE_COMPRESSION_FIXED_RATE_6BPC_EXT = 38601u,
    GL_SURFACE_COMPRESSION_FIXED_RATE_7BPC_EXT = 38602u,
    GL_SURFACE_COMPRESSION_FIXED_RATE_8BPC_EXT = 38603u,
    GL_SURFACE_COMPRESSION_FIXED_RATE_9BPC_EXT = 38604u,
    GL_SURFACE_COMPRESSION_FIXED_RATE_DEFAULT_EXT = 38594u,
    GL_SURFACE_COMPRESSION_FIXED_RATE_NONE_EXT = 38593u,
}

/// <summary>
/// GL_NONE is 0, so default(TextureCompareMode) and any zero-initialised field read as GL_NONE; the
/// other two names are aliases of 34894.
/// </summary>
public enum TextureCompareMode : uint
{
    GL_COMPARE_REF_TO_TEXTURE = 34894u,
    GL_COMPARE_R_TO_TEXTURE = 34894u,
    GL_NONE = 0u,
}

/// <summary>
/// S, T, R and Q take consecutive values 8192 to 8195 in that order, so coordinate index i (S = 0)
/// is 8192 + i; GL_TEXTURE_GEN_STR_OES lies outside that run.
/// </summary>
public enum TextureCoordName : uint
{
    GL_Q = 8195u,
    GL_R = 8194u,
    GL_S = 8192u,
    GL_T = 8193u,
    GL_TEXTURE_GEN_STR_OES = 36192u,
}

/// <summary>
/// GL_REPLACE (7681) and GL_REPLACE_EXT (32866) are different numbers, unlike most suffixed names
/// in this file, so a check against one does not match the other.
/// </summary>
public enum TextureEnvMode : uint
{
    GL_ADD = 260u,
    GL_BLEND = 3042u,
    GL_COMBINE = 34160u,
    GL_DECAL = 8449u,
    GL_MODULATE = 8448u,
    GL_REPLACE = 7681u,
    GL_REPLACE_EXT = 32866u,
    GL_TEXTURE_ENV_BIAS_SGIX = 32958u,
}

/// <summary>
/// Source and operand names form arithmetic runs: SOURCEn_RGB is 34176 + n and SOURCEn_ALPHA is
/// 34184 + n, so SOURCE2_ALPHA is 34186. OPERANDn_RGB is 34192 + n and OPERANDn_ALPHA is 34200 + n.
/// The NV members extend each run to n = 3.
/// </summary>
public enum TextureEnvParameter : uint
{
    GL_ADD_SIGNED = 34164u,
    GL_ADD_SIGNED_ARB = 34164u,
    GL_ADD_SIGNED_EXT = 34164u,
    GL_ALPHA_SCALE = 3356u,
    GL_COMBINE = 34160u,
    GL_COMBINE_ALPHA = 34162u,
    GL_COMBINE_ALPHA_ARB = 34162u,
    GL_COMBINE_ALPHA_EXT = 34162u,
    GL_COMBINE_ARB = 34160u,
    GL_COMBINE_EXT = 34160u,
    GL_COMBINE_RGB = 34161u,
    GL_COMBINE_RGB_ARB = 34161u,
    GL_COMBINE_RGB_EXT = 34161u,
    GL_CONSTANT = 34166u,
    GL_CONSTANT_ARB = 34166u,
    GL_CONSTANT_EXT = 34166u,
    GL_CONSTANT_NV = 34166u,
    GL_COORD_REPLACE = 34914u,
    GL_INTERPOLATE = 34165u,
    GL_INTERPOLATE_ARB = 34165u,
    GL_INTERPOLATE_EXT = 34165u,
    GL_OPERAND0_ALPHA = 34200u,
    GL_OPERAND0_ALPHA_ARB = 34200u,
    GL_OPERAND0_ALPHA_EXT = 34200u,
    GL_OPERAND0_RGB = 34192u,
    GL_OPERAND0_RGB_ARB = 34192u,
    GL_OPERAND0_RGB_EXT = 34192u,
    GL_OPERAND1_ALPHA = 34201u,
    GL_OPERAND1_ALPHA_ARB = 34201u,
    GL_OPERAND1_ALPHA_EXT = 34201u,
    GL_OPERAND1_RGB = 34193u,
    GL_OPERAND1_RGB_ARB = 34193u,
    GL_OPERAND1_RGB_EXT = 34193u,
    GL_OPERAND2_ALPHA = 34202u,
    GL_OPERAND2_ALPHA_ARB = 34202u,
    GL_OPERAND2_ALPHA_EXT = 34202u,
    GL_OPERAND2_RGB = 34194u,
    GL_OPERAND2_RGB_ARB = 34194u,
    GL_OPERAND2_RGB_EXT = 34194u,
    GL_OPERAND3_ALPHA_NV = 34203u,
    GL_OPERAND3_RGB_NV = 34195u,
    GL_PREVIOUS = 34168u,
    GL_PREVIOUS_ARB = 34168u,
    GL_PREVIOUS_EXT = 34168u,
    GL_PRIMARY_COLOR = 34167u,
    GL_PRIMARY_COLOR_ARB = 34167u,
    GL_PRIMARY_COLOR_EXT = 34167u,
    GL_RGB_SCALE = 34163u,
    GL_RGB_SCALE_ARB = 34163u,
    GL_RGB_SCALE_EXT = 34163u,
    GL_SOURCE0_ALPHA = 34184u,
    GL_SOURCE0_ALPHA_ARB = 34184u,
    GL_SOURCE0_ALPHA_EXT = 34184u,
    GL_SOURCE0_RGB = 34176u,
    GL_SOURCE0_RGB_ARB = 34176u,
    GL_SOURCE0_RGB_EXT = 34176u,
    GL_SOURCE1_ALPHA = 34185u,
    GL_SOURCE1_ALPHA_ARB = 34185u,
    GL_SOURCE1_ALPHA_EXT = 34185u,
    GL_SOURCE1_RGB = 34177u,
    GL_SOURCE1_RGB_ARB = 34177u,
    GL_SOURCE1_RGB_EXT = 34177u,
    GL_SOURCE2_ALPHA = 34186u,
    GL_SOURCE2_ALPHA_ARB = 34186u,
    GL_SOURCE2_ALPHA_EXT = 34186u,
    GL_SOURCE2_RGB = 34178u,
    GL_SOURCE2_RGB_ARB = 34178u,
    GL_SOURCE2_RGB_EXT = 34178u,
    GL_SOURCE3_ALPHA_NV = 34187u,
    GL_SOURCE3_RGB_NV = 34179u,
    /// <summary>
    /// The SRC names repeat the SOURCE values above; for example, GL_SRC1_ALPHA and
    /// GL_SOURCE1_ALPHA are both 34185, so either spelling gives the same number.
    /// </summary>
    GL_SRC0_ALPHA = 34184u,
    GL_SRC0_RGB = 34176u,
    GL_SRC1_ALPHA = 34185u,
    GL_SRC1_ALPHA_EXT = 34185u,
    GL_SRC1_RGB = 34177u,
    GL_SRC2_ALPHA = 34186u,
    GL_SRC2_RGB = 34178u,
    GL_TEXTURE_ENV_COLOR = 8705u,
    GL_TEXTURE_ENV_MODE = 8704u,
    GL_TEXTURE_LOD_BIAS = 34049u,
}

public enum TextureEnvTarget : uint
{
    GL_POINT_SPRITE = 34913u,
    GL_TEXTURE_ENV = 8960u,
    GL_TEXTURE_FILTER_CONTROL = 34048u,
}

/// <summary>
/// Has the same twelve members and values as TextureMagFilter, yet the two are separate types, so a
/// TextureFilter value must be cast before it can be passed where a TextureMagFilter is expected.
/// </summary>
public enum TextureFilter : uint
{
    GL_FILTER4_SGIS = 33094u,
    GL_LINEAR = 9729u,
    GL_LINEAR_DETAIL_ALPHA_SGIS = 32920u,
    GL_LINEAR_DETAIL_COLOR_SGIS = 32921u,
    GL_LINEAR_DETAIL_SGIS = 32919u,
    GL_LINEAR_SHARPEN_ALPHA_SGIS = 32942u,
    GL_LINEAR_SHARPEN_COLOR_SGIS = 32943u,
    GL_LINEAR_SHARPEN_SGIS = 32941u,
    GL_NEAREST = 9728u,
    GL_PIXEL_TEX_GEN_Q_CEILING_SGIX = 33156u,
    GL_PIXEL_TEX_GEN_Q_FLOOR_SGIX = 33158u,
    GL_PIXEL_TEX_GEN_Q_ROUND_SGIX = 33157u,
}

/// <summary>
/// A single-member enum whose value, 33094, equals GL_FILTER4_SGIS in the wider filter enums.
/// </summary>
public enum TextureFilterSGIS : uint
{
    GL_FILTER4_SGIS = 33094u,
}

/// <summary>
/// The classic modes run 9216 to 9218 (eye linear, object linear, sphere map), while the four SGIS
/// distance modes form a separate run from 33264 to 33267.
/// </summary>
public enum TextureGenMode : uint
{
    GL_EYE_DISTANCE_TO_LINE_SGIS = 33266u,
    GL_EYE_DISTANCE_TO_POINT_SGIS = 33264u,
    GL_EYE_LINEAR = 9216u,
    GL_OBJECT_DISTANCE_TO_LINE_SGIS = 33267u,
    GL_OBJECT_DISTANCE_TO_POINT_SGIS = 33265u,
    GL_OBJECT_LINEAR = 9217u,
    GL_SPHERE_MAP = 9218u,
}

/// <summary>
/// GL_TEXTURE_GEN_MODE and GL_TEXTURE_GEN_MODE_OES share 9472; the plane members follow it, at 9473
/// for object and 9474 for eye.
/// </summary>
public enum TextureGenParameter : uint
{
    GL_EYE_LINE_SGIS = 33270u,
    GL_EYE_PLANE = 9474u,
    GL_EYE_POINT_SGIS = 33268u,
    GL_OBJECT_LINE_SGIS = 33271u,
    GL_OBJECT_PLANE = 9473u,
    GL_OBJECT_POINT_SGIS = 33269u,
    GL_TEXTURE_GEN_MODE = 9472u,
    GL_TEXTURE_GEN_MODE_OES = 9472u,
}

/// <summary>
/// Most layouts are consecutive from GL_LAYOUT_GENERAL_EXT at 38285 up to TRANSFER_DST at 38291.
/// The two mixed depth/stencil layouts sit apart, at 38192 and 38193.
/// </summary>
public enum TextureLayout : uint
{
    GL_LAYOUT_COLOR_ATTACHMENT_EXT = 38286u,
    GL_LAYOUT_DEPTH_ATTACHMENT_STENCIL_READ_ONLY_EXT = 38193u,
    GL_LAYOUT_DEPTH_READ_ONLY_STENCIL_ATTACHMENT_EXT = 38192u,
    GL_LAYOUT_DEPTH_STENCIL_ATTACHMENT_EXT = 38287u,
    GL_LAYOUT_DEPTH_STENCIL_READ_ONLY_EXT = 38288u,
    GL_LAYOUT_GENERAL_EXT = 38285u,
    GL_LAYOUT_SHADER_READ_ONLY_EXT = 38289u,
    GL_LAYOUT_TRANSFER_DST_EXT = 38291u,
    GL_LAYOUT_TRANSFER_SRC_EXT = 38290u,
}

public enum TextureMagFilter : uint
{
    GL_FILTER4_SGIS = 33094u,
    GL_LINEAR = 9729u,
    GL_LINEAR_DETAIL_ALPHA_SGIS = 32920u,
    GL_LINEAR_DETAIL_COLOR_SGIS = 32921u,
    GL_LINEAR_DETAIL_SGIS = 32919u,
    GL_LINEAR_SHARPEN_ALPHA_SGIS = 32942u,
    GL_LINEAR_SHARPEN_COLOR_SGIS = 32943u,
    GL_LINEAR_SHARPEN_SGIS = 32941u,
    GL_NEAREST = 9728u,
    GL_PIXEL_TEX_GEN_Q_CEILING_SGIX = 33156u,
    GL_PIXEL_TEX_GEN_Q_FLOOR_SGIX = 33158u,
    GL_PIXEL_TEX_GEN_Q_ROUND_SGIX = 33157u,
}

/// <summary>
/// Besides NEAREST (9728) and LINEAR (9729), the mipmap modes run from 9984 to 9987. The low bit
/// selects the first word and the next bit selects the second: 9984 is NEAREST_MIPMAP_NEAREST, 9985
/// is LINEAR_MIPMAP_NEAREST, 9986 is NEAREST_MIPMAP_LINEAR and 9987 is LINEAR_MIPMAP_LINEAR.
/// </summary>
public enum TextureMinFilter : uint
{
    GL_FILTER4_SGIS = 33094u,
    GL_LINEAR = 9729u,
    GL_LINEAR_CLIPMAP_LINEAR_SGIX = 33136u,
    GL_LINEAR_CLIPMAP_NEAREST_SGIX = 33871u,
    GL_LINEAR_MIPMAP_LINEAR = 9987u,
    GL_LINEAR_MIPMAP_NEAREST = 9985u,
    GL_NEAREST = 9728u,
    GL_NEAREST_CLIPMAP_LINEAR_SGIX = 33870u,
    GL_NEAREST_CLIPMAP_NEAREST_SGIX = 33869u,
    GL_NEAREST_MIPMAP_LINEAR = 9986u,
    GL_NEAREST_MIPMAP_NEAREST = 9984u,
    GL_PIXEL_TEX_GEN_Q_CEILING_SGIX = 33156u,
    GL_PIXEL_TEX_GEN_Q_FLOOR_SGIX = 33158u,
    GL_PIXEL_TEX_GEN_Q_ROUND_SGIX = 33157u,
}

public enum TextureNormalModeEXT : uint
{
    GL_PERTURB_EXT = 34222u,
}

/// <summary>
/// Aliases here include pairs with unrelated names: GL_TEXTURE_COMPONENTS and
/// GL_TEXTURE_INTERNAL_FORMAT are both 4099. A switch on this enum therefore cannot list both as
/// separate cases; the compiler reports a duplicate case label, and the same applies to every
/// suffixed alias pair.
/// </summary>
public enum TextureParameterName : uint
{
    GL_DEPTH_STENCIL_TEXTURE_MODE = 37098u,
    GL_DETAIL_TEXTURE_FUNC_POINTS_SGIS = 32924u,
    GL_DETAIL_TEXTURE_LEVEL_SGIS = 32922u,
    GL_DETAIL_TEXTURE_MODE_SGIS = 32923u,
    GL_DUAL_TEXTURE_SELECT_SGIS = 33060u,
    GL_GENERATE_MIPMAP = 33169u,
    GL_GENERATE_MIPMAP_SGIS = 33169u,
    GL_POST_TEXTURE_FILTER_BIAS_SGIX = 33145u,
    GL_POST_TEXTURE_FILTER_SCALE_SGIX = 33146u,
    GL_QUAD_TEXTURE_SELECT_SGIS = 33061u,
    GL_SHADOW_AMBIENT_SGIX = 32959u,
    GL_SHARPEN_TEXTURE_FUNC_POINTS_SGIS = 32944u,
    GL_TEXTURE_4DSIZE_SGIS = 33078u,
    GL_TEXTURE_ALPHA_SIZE = 32863u,
    GL_TEXTURE_BASE_LEVEL = 33084u,
    GL_TEXTURE_BASE_LEVEL_SGIS = 33084u,
    GL_TEXTURE_BLUE_SIZE = 32862u,
    GL_TEXTURE_BORDER = 4101u,
    GL_TEXTURE_BORDER_COLOR = 4100u,
    GL_TEXTURE_BORDER_COLOR_NV = 4100u,
    GL_TEXTURE_CLIPMAP_CENTER_SGIX = 33137u,
    GL_TEXTURE_CLIPMAP_DEPTH_SGIX = 33142u,
    GL_TEXTURE_CLIPMAP_FRAME_SGIX = 33138u,
    GL_TEXTURE_CLIPMAP_LOD_OFFSET_SGIX = 33141u,
    GL_TEXTURE_CLIPMAP_OFFSET_SGIX = 33139u,
    GL_TEXTURE_CLIPMAP_VIRTUAL_DEPTH_SGIX = 33140u,
    GL_TEXTURE_COMPARE_FUNC = 34893u,
    GL_TEXTURE_COMPARE_MODE = 34892u,
    GL_TEXTURE_COMPARE_OPERATOR_SGIX = 33179u,
    GL_TEXTURE_COMPARE_SGIX = 33178u,
    GL_TEXTURE_COMPONENTS = 4099u,
    GL_TEXTURE_DEPTH_EXT = 32881u,
    GL_TEXTURE_FILTER4_SIZE_SGIS = 33095u,
    GL_TEXTURE_FOVEATED_CUTOFF_DENSITY_QCOM = 38560u,
    GL_TEXTURE_GEQUAL_R_SGIX = 33181u,
    GL_TEXTURE_GREEN_SIZE = 32861u,
    GL_TEXTURE_HEIGHT = 4097u,
    GL_TEXTURE_INTENSITY_SIZE = 32865u,
    GL_TEXTURE_INTERNAL_FORMAT = 4099u,
    GL_TEXTURE_LEQUAL_R_SGIX = 33180u,
    GL_TEXTURE_LOD_BIAS = 34049u,
    GL_TEXTURE_LOD_BIAS_R_SGIX = 33168u,
    GL_TEXTURE_LOD_BIAS_S_SGIX = 33166u,
    GL_TEXTURE_LOD_BIAS_T_SGIX = 33167u,
    GL_TEXTURE_LUMINANCE_SIZE = 32864u,
    GL_TEXTURE_MAG_FILTER = 10240u,
    GL_TEXTURE_MAX_ANISOTROPY = 34046u,
    GL_TEXTURE_MAX_CLAMP_R_SGIX = 33643u,
    GL_TEXTURE_MAX_CLAMP_S_SGIX = 33641u,
    GL_TEXTURE_MAX_CLAMP_T_SGIX = 33642u,
    GL_TEXTURE_MAX_LEVEL = 33085u,
    GL_TEXTURE_MAX_LEVEL_SGIS = 33085u,
    GL_TEXTURE_MAX_LOD = 33083u,
    GL_TEXTURE_MAX_LOD_SGIS = 33083u,
    GL_TEXTURE_MEMORY_LAYOUT_INTEL = 33791u,
    GL_TEXTURE_MIN_FILTER = 10241u,
    GL_TEXTURE_MIN_LOD = 33082u,
    GL_TEXTURE_MIN_LOD_SGIS = 33082u,
    GL_TEXTURE_PRIORITY = 32870u,
    GL_TEXTURE_PRIORITY_EXT = 32870u,
    GL_TEXTURE_RED_SIZE = 32860u,
    GL_TEXTURE_RESIDENT = 32871u,
    GL_TEXTURE_SWIZZLE_A = 36421u,
    GL_TEXTURE_SWIZZLE_B = 36420u,
    GL_TEXTURE_SWIZZLE_G = 36419u,
    GL_TEXTURE_SWIZZLE_R = 36418u,
    GL_TEXTURE_SWIZZLE_RGBA = 36422u,
    GL_TEXTURE_TILING_EXT = 38272u,
    GL_TEXTURE_UNNORMALIZED_COORDINATES_ARM = 36714u,
    GL_TEXTURE_WIDTH = 4096u,
    GL_TEXTURE_WRAP_Q_SGIS = 33079u,
    GL_TEXTURE_WRAP_R = 32882u,
    GL_TEXTURE_WRAP_R_EXT = 32882u,
    GL_TEXTURE_WRAP_R_OES = 32882u,
    GL_TEXTURE_WRAP_S = 10242u,
    GL_TEXTURE_WRAP_T = 10243u,
}

/// <summary>
/// Names a single bit, value 1; no other bits are named in this enum.
/// </summary>
public enum TextureStorageMaskAMD : uint
{
    GL_TEXTURE_STORAGE_SPARSE_BIT_AMD = 1u,
}

/// <summary>
/// Mixes GL_ZERO (0) and GL_ONE (1) with the channel names RED through ALPHA at 6403 to 6406, so
/// default(TextureSwizzle) is GL_ZERO.
/// </summary>
public enum TextureSwizzle : uint
{
    GL_ALPHA = 6406u,
    GL_BLUE = 6405u,
    GL_GREEN = 6404u,
    GL_ONE = 1u,
    GL_RED = 6403u,
    GL_ZERO = 0u,
}

/// <summary>
/// Base names and their _ARB, _EXT, _OES or _NV forms share values; for example,
/// GL_TEXTURE_CUBE_MAP and its four aliases are all 34067. Proxy targets are not a fixed offset
/// from the plain targets: GL_TEXTURE_2D is 3553, but GL_PROXY_TEXTURE_2D is 32868.
/// </summary>
public enum TextureTarget : uint
{
    GL_DETAIL_TEXTURE_2D_SGIS = 32917u,
    GL_PROXY_TEXTURE_1D = 32867u,
    GL_PROXY_TEXTURE_1D_ARRAY = 35865u,
    GL_PROXY_TEXTURE_1D_ARRAY_EXT = 35865u,
    GL_PROXY_TEXTURE_1D_EXT = 32867u,
    GL_PROXY_TEXTURE_2D = 32868u,
    GL_PROXY_TEXTURE_2D_ARRAY = 35867u,
    GL_PROXY_TEXTURE_2D_ARRAY_EXT = 35867u,
    GL_PROXY_TEXTURE_2D_EXT = 32868u,
    GL_PROXY_TEXTURE_2D_MULTISAMPLE = 37121u,
    GL_PROXY_TEXTURE_2D_MULTISAMPLE_ARRAY = 37123u,
    GL_PROXY_TEXTURE_3D = 32880u,
    GL_PROXY_TEXTURE_3D_EXT = 32880u,
    GL_PROXY_TEXTURE_4D_SGIS = 33077u,
    GL_PROXY_TEXTURE_CUBE_MAP = 34075u,
    GL_PROXY_TEXTURE_CUBE_MAP_ARB = 34075u,
    GL_PROXY_TEXTURE_CUBE_MAP_ARRAY = 36875u,
    GL_PROXY_TEXTURE_CUBE_MAP_ARRAY_ARB = 36875u,
    GL_PROXY_TEXTURE_CUBE_MAP_EXT = 34075u,
    GL_PROXY_TEXTURE_RECTANGLE = 34039u,
    GL_PROXY_TEXTURE_RECTANGLE_ARB = 34039u,
    GL_PROXY_TEXTURE_RECTANGLE_NV = 34039u,
    GL_RENDERBUFFER = 36161u,
    GL_TEXTURE_1D = 3552u,
    GL_TEXTURE_1D_ARRAY = 35864u,
    GL_TEXTURE_2D = 3553u,
    GL_TEXTURE_2D_ARRAY = 35866u,
    GL_TEXTURE_2D_MULTISAMPLE = 37120u,
    GL_TEXTURE_2D_MULTISAMPLE_ARRAY = 37122u,
    GL_TEXTURE_3D = 32879u,
    GL_TEXTURE_3D_EXT = 32879u,
    GL_TEXTURE_3D_OES = 32879u,
    GL_TEXTURE_4D_SGIS = 33076u,
    GL_TEXTURE_BUFFER = 35882u,
    GL_TEXTURE_CUBE_MAP = 34067u,
    GL_TEXTURE_CUBE_MAP_ARB = 34067u,
    GL_TEXTURE_CUBE_MAP_ARRAY = 36873u,
    GL_TEXTURE_CUBE_MAP_ARRAY_ARB = 36873u,
    GL_TEXTURE_CUBE_MAP_ARRAY_EXT = 36873u,
    GL_TEXTURE_CUBE_MAP_ARRAY_OES = 36873u,
    GL_TEXTURE_CUBE_MAP_EXT = 34067u,
    /// <summary>
    /// The six cube faces are consecutive from 34069 in the order +X, -X, +Y, -Y, +Z, -Z, so face
    /// index i is 34069 + i; for example, -Y is i = 3, which gives 34072. They are listed here in
    /// name order.
    /// </summary>
    GL_TEXTURE_CUBE_MAP_NEGATIVE_X = 34070u,
    GL_TEXTURE_CUBE_MAP_NEGATIVE_X_ARB = 34070u,
    GL_TEXTURE_CUBE_MAP_NEGATIVE_X_EXT = 34070u,
    GL_TEXTURE_CUBE_MAP_NEGATIVE_X_OES = 34070u,
    GL_TEXTURE_CUBE_MAP_NEGATIVE_Y = 34072u,
    GL_TEXTURE_CUBE_MAP_NEGATIVE_Y_ARB = 34072u,
    GL_TEXTURE_CUBE_MAP_NEGATIVE_Y_EXT = 34072u,
    GL_TEXTURE_CUBE_MAP_NEGATIVE_Y_OES = 34072u,
    GL_TEXTURE_CUBE_MAP_NEGATIVE_Z = 34074u,
    GL_TEXTURE_CUBE_MAP_NEGATIVE_Z_ARB = 34074u,
    GL_TEXTURE_CUBE_MAP_NEGATIVE_Z_EXT = 34074u,
    GL_TEXTURE_CUBE_MAP_NEGATIVE_Z_OES = 34074u,
    GL_TEXTURE_CUBE_MAP_OES = 34067u,
    GL_TEXTURE_CUBE_MAP_POSITIVE_X = 34069u,
    GL_TEXTURE_CUBE_MAP_POSITIVE_X_ARB = 34069u,
    GL_TEXTURE_CUBE_MAP_POSITIVE_X_EXT = 34069u,
    GL_TEXTURE_CUBE_MAP_POSITIVE_X_OES = 34069u,
    GL_TEXTURE_CUBE_MAP_POSITIVE_Y = 34071u,
    GL_TEXTURE_CUBE_MAP_POSITIVE_Y_ARB = 34071u,
    GL_TEXTURE_CUBE_MAP_POSITIVE_Y_EXT = 34071u,
    GL_TEXTURE_CUBE_MAP_POSITIVE_Y_OES = 34071u,
    GL_TEXTURE_CUBE_MAP_POSITIVE_Z = 34073u,
    GL_TEXTURE_CUBE_MAP_POSITIVE_Z_ARB = 34073u,
    GL_TEXTURE_CUBE_MAP_POSITIVE_Z_EXT = 34073u,
    GL_TEXTURE_CUBE_MAP_POSITIVE_Z_OES = 34073u,
    GL_TEXTURE_RECTANGLE = 34037u,
    GL_TEXTURE_RECTANGLE_ARB = 34037u,
    GL_TEXTURE_RECTANGLE_NV = 34037u,
}

/// <summary>
/// Units are consecutive from GL_TEXTURE0 = 33984, so unit n is 33984 + n. A cast of that number
/// gives a named member for n from 0 to 31, ending at GL_TEXTURE31 = 34015. A larger n still casts,
/// but ToString then prints the number. String ordering puts GL_TEXTURE10 before GL_TEXTURE2 in the
/// listing, but it does not affect the values.
/// </summary>
public enum TextureUnit : uint
{
    GL_TEXTURE0 = 33984u,
    GL_TEXTURE1 = 33985u,
    GL_TEXTURE10 = 33994u,
    GL_TEXTURE11 = 33995u,
    GL_TEXTURE12 = 33996u,
    GL_TEXTURE13 = 33997u,
    GL_TEXTURE14 = 33998u,
    GL_TEXTURE15 = 33999u,
    GL_TEXTURE16 = 34000u,
    GL_TEXTURE17 = 34001u,
    GL_TEXTURE18 = 34002u,
    GL_TEXTURE19 = 34003u,
    GL_TEXTURE2 = 33986u,
    GL_TEXTURE20 = 34004u,
    GL_TEXTURE21 = 34005u,
    GL_TEXTURE22 = 34006u,
    GL_TEXTURE23 = 34007u,
    GL_TEXTURE24 = 34008u,
    GL_TEXTURE25 = 34009u,
    GL_TEXTURE26 = 34010u,
    GL_TEXTURE27 = 34011u,
    GL_TEXTURE28 = 34012u,
    GL_TEXTURE29 = 34013u,
    GL_TEXTURE3 = 33987u,
    GL_TEXTURE30 = 34014u,
    GL_TEXTURE31 = 34015u,
    GL_TEXTURE4 = 33988u,
    GL_TEXTURE5 = 33989u,
    GL_TEXTURE6 = 33990u,
    GL_TEXTURE7 = 33991u,
    GL_TEXTURE8 = 33992u,
    GL_TEXTURE9 = 33993u,
}

/// <summary>
/// The four CLAMP_TO_BORDER names share 33069, and the two CLAMP_TO_EDGE names share 33071.
/// GL_CLAMP (10496) and GL_REPEAT (10497) are separate adjacent values, so GL_CLAMP is not an alias
/// of either clamp mode.
/// </summary>
public enum TextureWrapMode : uint
{
    GL_CLAMP = 10496u,
    GL_CLAMP_TO_BORDER = 33069u,
    GL_CLAMP_TO_BORDER_ARB = 33069u,
    GL_CLAMP_TO_BORDER_NV = 33069u,
    GL_CLAMP_TO_BORDER_SGIS = 33069u,
    GL_CLAMP_TO_EDGE = 33071u,
    GL_CLAMP_TO_EDGE_SGIS = 33071u,
    GL_LINEAR_MIPMAP_LINEAR = 9987u,
    GL_MIRRORED_REPEAT = 33648u,
    GL_REPEAT = 10497u,
}

/// <summary>
/// The single bits 1 to 32 cover six categories, and ALL_BITS is 65535, which sets those six bits
/// and ten more. The enum lacks the Flags attribute, so bits combine with | but ToString on a
/// combination such as 3 prints the number rather than names.
/// </summary>
public enum TraceMaskMESA : uint
{
    GL_TRACE_ALL_BITS_MESA = 65535u,
    GL_TRACE_ARRAYS_BIT_MESA = 4u,
    GL_TRACE_ERRORS_BIT_MESA = 32u,
    GL_TRACE_OPERATIONS_BIT_MESA = 1u,
    GL_TRACE_PIXELS_BIT_MESA = 16u,
    GL_TRACE_PRIMITIVES_BIT_MESA = 2u,
    GL_TRACE_TEXTURES_BIT_MESA = 8u,
}

public enum TransformFeedbackBufferMode : uint
{
    GL_INTERLEAVED_ATTRIBS = 35980u,
    GL_SEPARATE_ATTRIBS = 35981u,
}

/// <summary>
/// The values are not contiguous: START and SIZE are 35972 and 35973, BINDING is 35983, and PAUSED
/// and ACTIVE are 36387 and 36388.
/// </summary>
public enum TransformFeedbackPName : uint
{
    GL_TRANSFORM_FEEDBACK_ACTIVE = 36388u,
    GL_TRANSFORM_FEEDBACK_BUFFER_BINDING = 35983u,
    GL_TRANSFORM_FEEDBACK_BUFFER_SIZE = 35973u,
    GL_TRANSFORM_FEEDBACK_BUFFER_START = 35972u,
    GL_TRANSFORM_FEEDBACK_PAUSED = 36387u,
}

/// <summary>
/// It is backed by int, not uint, because every value is negative. SKIP_COMPONENTSn equals n - 7,
/// so skipping one component is -6 and skipping four is -3. NEXT_BUFFER is -2, just above that run.
/// </summary>
public enum TransformFeedbackTokenNV : int
{
    GL_NEXT_BUFFER_NV = -2,
    GL_SKIP_COMPONENTS1_NV = -6,
    GL_SKIP_COMPONENTS2_NV = -5,
    GL_SKIP_COMPONENTS3_NV = -4,
    GL_SKIP_COMPONENTS4_NV = -3,
}

/// <summary>
/// FRONT is 1028 and BACK is 1029, while FRONT_AND_BACK is 1032 rather than their bitwise
/// combination; 1028 | 1029 gives 1029, so the combined face cannot be built with |.
/// </summary>
public enum TriangleFace : uint
{
    GL_BACK = 1029u,
    GL_FRONT = 1028u,
    GL_FRONT_AND_BACK = 1032u,
}

/// <summary>
/// The values start at 1 with RESTART, so default(TriangleListSUN), which is 0, matches no member.
/// </summary>
public enum TriangleListSUN : uint
{
    GL_REPLACE_MIDDLE_SUN = 2u,
    GL_REPLACE_OLDEST_SUN = 3u,
    GL_RESTART_SUN = 1u,
}

/// <summary>
/// The binding, size, name, uniform and vertex, geometry and fragment queries run from 35391 to
/// 35398, directly after UniformPName's run. The tessellation stages (34032, 34033) and compute
/// (37100) fall outside it.
/// </summary>
public enum UniformBlockPName : uint
{
    GL_UNIFORM_BLOCK_ACTIVE_UNIFORMS = 35394u,
    GL_UNIFORM_BLOCK_ACTIVE_UNIFORM_INDICES = 35395u,
    GL_UNIFORM_BLOCK_BINDING = 35391u,
    GL_UNIFORM_BLOCK_DATA_SIZE = 35392u,
    GL_UNIFORM_BLOCK_NAME_LENGTH = 35393u,
    GL_UNIFORM_BLOCK_REFERENCED_BY_COMPUTE_SHADER = 37100u,
    GL_UNIFORM_BLOCK_REFERENCED_BY_FRAGMENT_SHADER = 35398u,
    GL_UNIFORM_BLOCK_REFERENCED_BY_GEOMETRY_SHADER = 35397u,
    GL_UNIFORM_BLOCK_REFERENCED_BY_TESS_CONTROL_SHADER = 34032u,
    GL_UNIFORM_BLOCK_REFERENCED_BY_TESS_EVALUATION_SHADER = 34033u,
    GL_UNIFORM_BLOCK_REFERENCED_BY_VERTEX_SHADER = 35396u,
}

/// <summary>
/// All members except GL_UNIFORM_ATOMIC_COUNTER_BUFFER_INDEX (37594) are consecutive from TYPE at
/// 35383 to IS_ROW_MAJOR at 35390. The next value, 35391, belongs to UniformBlockPName.
/// </summary>
public enum UniformPName : uint
{
    GL_UNIFORM_ARRAY_STRIDE = 35388u,
    GL_UNIFORM_ATOMIC_COUNTER_BUFFER_INDEX = 37594u,
    GL_UNIFORM_BLOCK_INDEX = 35386u,
    GL_UNIFORM_IS_ROW_MAJOR = 35390u,
    GL_UNIFORM_MATRIX_STRIDE = 35389u,
    GL_UNIFORM_NAME_LENGTH = 35385u,
    GL_UNIFORM_OFFSET = 35387u,
    GL_UNIFORM_SIZE = 35384u,
    GL_UNIFORM_TYPE = 35383u,
}
