/*
 * Declares typed uint enumerations whose members carry OpenGL enumerant numbers, one enum per
 * parameter group. A member can be passed to the GL as its raw number, while the C# type narrows
 * which names a caller can pick. No methods or state live here; code elsewhere casts members to
 * and from integers. Many groups repeat one number under core, vendor and extension suffixes, and
 * several groups share numbers with each other, so a cast from one enum type to another keeps the
 * GL meaning. Members are listed by name rather than by value.
 */
namespace IxraLio.Platforms
{
	/// <summary>
	/// The values run from 0 through 18 with no gaps. The zero member is
	/// GL_TERMINATE_SEQUENCE_COMMAND_NV, so a zero-initialized field or array element of this type
	/// already reads as that opcode, not as an unset marker.
	/// </summary>
	public enum CommandOpcodesNV : uint
	{
		GL_ALPHA_REF_COMMAND_NV = 15u,
		GL_ATTRIBUTE_ADDRESS_COMMAND_NV = 9u,
		GL_BLEND_COLOR_COMMAND_NV = 11u,
		GL_DRAW_ARRAYS_COMMAND_NV = 3u,
		GL_DRAW_ARRAYS_INSTANCED_COMMAND_NV = 7u,
		GL_DRAW_ARRAYS_STRIP_COMMAND_NV = 5u,
		GL_DRAW_ELEMENTS_COMMAND_NV = 2u,
		GL_DRAW_ELEMENTS_INSTANCED_COMMAND_NV = 6u,
		GL_DRAW_ELEMENTS_STRIP_COMMAND_NV = 4u,
		GL_ELEMENT_ADDRESS_COMMAND_NV = 8u,
		GL_FRONT_FACE_COMMAND_NV = 18u,
		GL_LINE_WIDTH_COMMAND_NV = 13u,
		GL_NOP_COMMAND_NV = 1u,
		GL_POLYGON_OFFSET_COMMAND_NV = 14u,
		GL_SCISSOR_COMMAND_NV = 17u,
		GL_STENCIL_REF_COMMAND_NV = 12u,
		GL_TERMINATE_SEQUENCE_COMMAND_NV = 0u,
		GL_UNIFORM_ADDRESS_COMMAND_NV = 10u,
		GL_VIEWPORT_COMMAND_NV = 16u,
	}
	/// <summary>
	/// Each _INVERTED member is its non-inverted counterpart plus 4, e.g. GL_QUERY_WAIT 36371 + 4 =
	/// 36375 = GL_QUERY_WAIT_INVERTED. The eight members fill 36371 through 36378, and no member is
	/// 0, so default(ConditionalRenderMode) has no name.
	/// </summary>
	public enum ConditionalRenderMode : uint
	{
		GL_QUERY_BY_REGION_NO_WAIT = 36374u,
		GL_QUERY_BY_REGION_NO_WAIT_INVERTED = 36378u,
		GL_QUERY_BY_REGION_WAIT = 36373u,
		GL_QUERY_BY_REGION_WAIT_INVERTED = 36377u,
		GL_QUERY_NO_WAIT = 36372u,
		GL_QUERY_NO_WAIT_INVERTED = 36376u,
		GL_QUERY_WAIT = 36371u,
		GL_QUERY_WAIT_INVERTED = 36375u,
	}
	/// <summary>
	/// Both names share 35648, so the type has one distinct value. Enum.GetName or ToString for it
	/// may return either name, and a switch cannot list both as case labels because they are the
	/// same constant.
	/// </summary>
	public enum ContainerType : uint
	{
		GL_PROGRAM_OBJECT_ARB = 35648u,
		GL_PROGRAM_OBJECT_EXT = 35648u,
	}
	/// <summary>
	/// Members are the single bits 1, 2, 4, 8 and 16, with ARB and KHR names aliasing the same
	/// bits. A combination such as DEBUG 2 | NO_ERROR 8 = 10 matches no member, so Enum.IsDefined
	/// returns false for it. Because the type has no [Flags] attribute, ToString prints 10. Test a
	/// bit with (mask &amp; bit) != 0, not with ==.
	/// </summary>
	public enum ContextFlagMask : uint
	{
		GL_CONTEXT_FLAG_DEBUG_BIT = 2u,
		GL_CONTEXT_FLAG_DEBUG_BIT_KHR = 2u,
		GL_CONTEXT_FLAG_FORWARD_COMPATIBLE_BIT = 1u,
		GL_CONTEXT_FLAG_NO_ERROR_BIT = 8u,
		GL_CONTEXT_FLAG_NO_ERROR_BIT_KHR = 8u,
		GL_CONTEXT_FLAG_PROTECTED_CONTENT_BIT_EXT = 16u,
		GL_CONTEXT_FLAG_ROBUST_ACCESS_BIT = 4u,
		GL_CONTEXT_FLAG_ROBUST_ACCESS_BIT_ARB = 4u,
	}
	/// <summary>
	/// The two bits are 1 and 2; or'ing both gives 3, which no member names.
	/// </summary>
	public enum ContextProfileMask : uint
	{
		GL_CONTEXT_COMPATIBILITY_PROFILE_BIT = 2u,
		GL_CONTEXT_CORE_PROFILE_BIT = 1u,
	}
	/// <summary>
	/// Both names hold 32790, so there is only one distinct value.
	/// </summary>
	public enum ConvolutionBorderModeEXT : uint
	{
		GL_REDUCE = 32790u,
		GL_REDUCE_EXT = 32790u,
	}
	/// <summary>
	/// Each _EXT name duplicates its core name's value. GL_CONVOLUTION_BORDER_COLOR (33108) has no
	/// alias and lies outside the 32787–32795 run held by the rest.
	/// </summary>
	public enum ConvolutionParameter : uint
	{
		GL_CONVOLUTION_BORDER_COLOR = 33108u,
		GL_CONVOLUTION_BORDER_MODE = 32787u,
		GL_CONVOLUTION_BORDER_MODE_EXT = 32787u,
		GL_CONVOLUTION_FILTER_BIAS = 32789u,
		GL_CONVOLUTION_FILTER_BIAS_EXT = 32789u,
		GL_CONVOLUTION_FILTER_SCALE = 32788u,
		GL_CONVOLUTION_FILTER_SCALE_EXT = 32788u,
		GL_CONVOLUTION_FORMAT = 32791u,
		GL_CONVOLUTION_FORMAT_EXT = 32791u,
		GL_CONVOLUTION_HEIGHT = 32793u,
		GL_CONVOLUTION_HEIGHT_EXT = 32793u,
		GL_CONVOLUTION_WIDTH = 32792u,
		GL_CONVOLUTION_WIDTH_EXT = 32792u,
		GL_MAX_CONVOLUTION_HEIGHT = 32795u,
		GL_MAX_CONVOLUTION_HEIGHT_EXT = 32795u,
		GL_MAX_CONVOLUTION_WIDTH = 32794u,
		GL_MAX_CONVOLUTION_WIDTH_EXT = 32794u,
	}
	/// <summary>
	/// The numbers match ConvolutionTargetEXT and EnableCap, so
	/// (EnableCap)ConvolutionTarget.GL_CONVOLUTION_2D equals EnableCap.GL_CONVOLUTION_2D_EXT
	/// (32785).
	/// </summary>
	public enum ConvolutionTarget : uint
	{
		GL_CONVOLUTION_1D = 32784u,
		GL_CONVOLUTION_2D = 32785u,
	}
	public enum ConvolutionTargetEXT : uint
	{
		GL_CONVOLUTION_1D = 32784u,
		GL_CONVOLUTION_1D_EXT = 32784u,
		GL_CONVOLUTION_2D = 32785u,
		GL_CONVOLUTION_2D_EXT = 32785u,
	}
	/// <summary>
	/// No member is 0, so default(CopyBufferSubDataTarget) is not a named target.
	/// </summary>
	public enum CopyBufferSubDataTarget : uint
	{
		GL_ARRAY_BUFFER = 34962u,
		GL_ATOMIC_COUNTER_BUFFER = 37568u,
		GL_COPY_READ_BUFFER = 36662u,
		GL_COPY_WRITE_BUFFER = 36663u,
		GL_DISPATCH_INDIRECT_BUFFER = 37102u,
		GL_DRAW_INDIRECT_BUFFER = 36671u,
		GL_ELEMENT_ARRAY_BUFFER = 34963u,
		GL_PIXEL_PACK_BUFFER = 35051u,
		GL_PIXEL_UNPACK_BUFFER = 35052u,
		GL_QUERY_BUFFER = 37266u,
		GL_SHADER_STORAGE_BUFFER = 37074u,
		GL_TEXTURE_BUFFER = 35882u,
		GL_TRANSFORM_FEEDBACK_BUFFER = 35982u,
		GL_UNIFORM_BUFFER = 35345u,
	}
	/// <summary>
	/// Values match the same-named EnableCap members for 1D, 2D, cube map and rectangle textures.
	/// GL_TEXTURE_3D (32879) equals EnableCap.GL_TEXTURE_3D_EXT.
	/// </summary>
	public enum CopyImageSubDataTarget : uint
	{
		GL_RENDERBUFFER = 36161u,
		GL_TEXTURE_1D = 3552u,
		GL_TEXTURE_1D_ARRAY = 35864u,
		GL_TEXTURE_2D = 3553u,
		GL_TEXTURE_2D_ARRAY = 35866u,
		GL_TEXTURE_2D_MULTISAMPLE = 37120u,
		GL_TEXTURE_2D_MULTISAMPLE_ARRAY = 37122u,
		GL_TEXTURE_3D = 32879u,
		GL_TEXTURE_CUBE_MAP = 34067u,
		GL_TEXTURE_CUBE_MAP_ARRAY = 36873u,
		GL_TEXTURE_RECTANGLE = 34037u,
	}
	public enum CullParameterEXT : uint
	{
		GL_CULL_VERTEX_EYE_POSITION_EXT = 33195u,
		GL_CULL_VERTEX_OBJECT_POSITION_EXT = 33196u,
	}
	public enum DataTypeEXT : uint
	{
		GL_MATRIX_EXT = 34752u,
		GL_SCALAR_EXT = 34750u,
		GL_VECTOR_EXT = 34751u,
	}
	/// <summary>
	/// Numeric order runs opposite to severity: HIGH 37190 &lt; MEDIUM 37191 &lt; LOW 37192, and
	/// NOTIFICATION 33387 is lowest of all. Comparing members with &lt; therefore does not rank
	/// them. GL_DONT_CARE (4352) has the same value in all three debug enums, so it survives a cast
	/// between them.
	/// </summary>
	public enum DebugSeverity : uint
	{
		GL_DEBUG_SEVERITY_HIGH = 37190u,
		GL_DEBUG_SEVERITY_LOW = 37192u,
		GL_DEBUG_SEVERITY_MEDIUM = 37191u,
		GL_DEBUG_SEVERITY_NOTIFICATION = 33387u,
		GL_DONT_CARE = 4352u,
	}
	public enum DebugSource : uint
	{
		GL_DEBUG_SOURCE_API = 33350u,
		GL_DEBUG_SOURCE_APPLICATION = 33354u,
		GL_DEBUG_SOURCE_OTHER = 33355u,
		GL_DEBUG_SOURCE_SHADER_COMPILER = 33352u,
		GL_DEBUG_SOURCE_THIRD_PARTY = 33353u,
		GL_DEBUG_SOURCE_WINDOW_SYSTEM = 33351u,
		GL_DONT_CARE = 4352u,
	}
	/// <summary>
	/// Marker and push/pop group sit at 33384–33386, apart from the 33356–33361 run of the other
	/// message types.
	/// </summary>
	public enum DebugType : uint
	{
		GL_DEBUG_TYPE_DEPRECATED_BEHAVIOR = 33357u,
		GL_DEBUG_TYPE_ERROR = 33356u,
		GL_DEBUG_TYPE_MARKER = 33384u,
		GL_DEBUG_TYPE_OTHER = 33361u,
		GL_DEBUG_TYPE_PERFORMANCE = 33360u,
		GL_DEBUG_TYPE_POP_GROUP = 33386u,
		GL_DEBUG_TYPE_PORTABILITY = 33359u,
		GL_DEBUG_TYPE_PUSH_GROUP = 33385u,
		GL_DEBUG_TYPE_UNDEFINED_BEHAVIOR = 33358u,
		GL_DONT_CARE = 4352u,
	}
	/// <summary>
	/// The eight comparisons are contiguous, from 512 to 519. Subtracting 512 maps them to 0..7,
	/// e.g. GL_GEQUAL 518 − 512 = 6. No member is 0.
	/// </summary>
	public enum DepthFunction : uint
	{
		GL_ALWAYS = 519u,
		GL_EQUAL = 514u,
		GL_GEQUAL = 518u,
		GL_GREATER = 516u,
		GL_LEQUAL = 515u,
		GL_LESS = 513u,
		GL_NEVER = 512u,
		GL_NOTEQUAL = 517u,
	}
	public enum DepthStencilTextureMode : uint
	{
		GL_DEPTH_COMPONENT = 6402u,
		GL_STENCIL_INDEX = 6401u,
	}
	/// <summary>
	/// GL_COLOR_ATTACHMENTn is 36064 + n, e.g. attachment 17 is 36081. The _NV aliases exist only
	/// for attachments 0–15 and reuse the same numbers. The fixed buffers lie in 1024–1036. GL_NONE
	/// and GL_NONE_OES are both 0, so default(DrawBufferMode) is GL_NONE.
	/// </summary>
	public enum DrawBufferMode : uint
	{
		GL_AUX0 = 1033u,
		GL_AUX1 = 1034u,
		GL_AUX2 = 1035u,
		GL_AUX3 = 1036u,
		GL_BACK = 1029u,
		GL_BACK_LEFT = 1026u,
		GL_BACK_RIGHT = 1027u,
		GL_COLOR_ATTACHMENT0 = 36064u,
		GL_COLOR_ATTACHMENT0_NV = 36064u,
		GL_COLOR_ATTACHMENT1 = 36065u,
		/// <summary>
		/// Name order places attachments 10 through 19 before 1_NV and 2. The value, not the
		/// position in the list, gives the attachment index.
		/// </summary>
		GL_COLOR_ATTACHMENT10 = 36074u,
		GL_COLOR_ATTACHMENT10_NV = 36074u,
		GL_COLOR_ATTACHMENT11 = 36075u,
		GL_COLOR_ATTACHMENT11_NV = 36075u,
		GL_COLOR_ATTACHMENT12 = 36076u,
		GL_COLOR_ATTACHMENT12_NV = 36076u,
		GL_COLOR_ATTACHMENT13 = 36077u,
		GL_COLOR_ATTACHMENT13_NV = 36077u,
		GL_COLOR_ATTACHMENT14 = 36078u,
		GL_COLOR_ATTACHMENT14_NV = 36078u,
		GL_COLOR_ATTACHMENT15 = 36079u,
		GL_COLOR_ATTACHMENT15_NV = 36079u,
		GL_COLOR_ATTACHMENT16 = 36080u,
		GL_COLOR_ATTACHMENT17 = 36081u,
		GL_COLOR_ATTACHMENT18 = 36082u,
		GL_COLOR_ATTACHMENT19 = 36083u,
		GL_COLOR_ATTACHMENT1_NV = 36065u,
		GL_COLOR_ATTACHMENT2 = 36066u,
		GL_COLOR_ATTACHMENT20 = 36084u,
		GL_COLOR_ATTACHMENT21 = 36085u,
		GL_COLOR_ATTACHMENT22 = 36086u,
		GL_COLOR_ATTACHMENT23 = 36087u,
		GL_COLOR_ATTACHMENT24 = 36088u,
		GL_COLOR_ATTACHMENT25 = 36089u,
		GL_COLOR_ATTACHMENT26 = 36090u,
		GL_COLOR_ATTACHMENT27 = 36091u,
		GL_COLOR_ATTACHMENT28 = 36092u,
		GL_COLOR_ATTACHMENT29 = 36093u,
		GL_COLOR_ATTACHMENT2_NV = 36066u,
		GL_COLOR_ATTACHMENT3 = 36067u,
		GL_COLOR_ATTACHMENT30 = 36094u,
		GL_COLOR_ATTACHMENT31 = 36095u,
		GL_COLOR_ATTACHMENT3_NV = 36067u,
		GL_COLOR_ATTACHMENT4 = 36068u,
		GL_COLOR_ATTACHMENT4_NV = 36068u,
		GL_COLOR_ATTACHMENT5 = 36069u,
		GL_COLOR_ATTACHMENT5_NV = 36069u,
		GL_COLOR_ATTACHMENT6 = 36070u,
		GL_COLOR_ATTACHMENT6_NV = 36070u,
		GL_COLOR_ATTACHMENT7 = 36071u,
		GL_COLOR_ATTACHMENT7_NV = 36071u,
		GL_COLOR_ATTACHMENT8 = 36072u,
		GL_COLOR_ATTACHMENT8_NV = 36072u,
		GL_COLOR_ATTACHMENT9 = 36073u,
		GL_COLOR_ATTACHMENT9_NV = 36073u,
		GL_FRONT = 1028u,
		GL_FRONT_AND_BACK = 1032u,
		GL_FRONT_LEFT = 1024u,
		GL_FRONT_RIGHT = 1025u,
		GL_LEFT = 1030u,
		GL_NONE = 0u,
		GL_NONE_OES = 0u,
		GL_RIGHT = 1031u,
	}
	/// <summary>
	/// The three index types are 5121, 5123 and 5125, the same numbers as in ElementPointerTypeATI,
	/// so casting between the two types keeps the index width. No member is 0.
	/// </summary>
	public enum DrawElementsType : uint
	{
		GL_UNSIGNED_BYTE = 5121u,
		GL_UNSIGNED_INT = 5125u,
		GL_UNSIGNED_SHORT = 5123u,
	}
	public enum ElementPointerTypeATI : uint
	{
		GL_UNSIGNED_BYTE = 5121u,
		GL_UNSIGNED_INT = 5125u,
		GL_UNSIGNED_SHORT = 5123u,
	}
	/// <summary>
	/// Many members share numbers. GL_CLIP_PLANEn and GL_CLIP_DISTANCEn are both 12288 + n, with
	/// planes only for 0–5. Four cube-map names hold 34067 and three rectangle names hold 34037. A
	/// switch over EnableCap can therefore carry one label per value, and ToString for 12288 may
	/// print either clip name.
	/// </summary>
	public enum EnableCap : uint
	{
		GL_ALPHA_TEST = 3008u,
		GL_ASYNC_DRAW_PIXELS_SGIX = 33629u,
		GL_ASYNC_HISTOGRAM_SGIX = 33580u,
		GL_ASYNC_READ_PIXELS_SGIX = 33630u,
		GL_ASYNC_TEX_IMAGE_SGIX = 33628u,
		GL_AUTO_NORMAL = 3456u,
		GL_BLEND = 3042u,
		GL_CALLIGRAPHIC_FRAGMENT_SGIX = 33155u,
		GL_CLIP_DISTANCE0 = 12288u,
		GL_CLIP_DISTANCE1 = 12289u,
		GL_CLIP_DISTANCE2 = 12290u,
		GL_CLIP_DISTANCE3 = 12291u,
		GL_CLIP_DISTANCE4 = 12292u,
		GL_CLIP_DISTANCE5 = 12293u,
		GL_CLIP_DISTANCE6 = 12294u,
		GL_CLIP_DISTANCE7 = 12295u,
		GL_CLIP_PLANE0 = 12288u,
		GL_CLIP_PLANE1 = 12289u,
		GL_CLIP_PLANE2 = 12290u,
		GL_CLIP_PLANE3 = 12291u,
		GL_CLIP_PLANE4 = 12292u,
		GL_CLIP_PLANE5 = 12293u,
		GL_COLOR_ARRAY = 32886u,
		GL_COLOR_LOGIC_OP = 3058u,
		GL_COLOR_MATERIAL = 2903u,
		GL_COLOR_TABLE = 32976u,
		GL_COLOR_TABLE_SGI = 32976u,
		GL_CONVOLUTION_1D_EXT = 32784u,
		GL_CONVOLUTION_2D_EXT = 32785u,
		GL_CULL_FACE = 2884u,
		GL_DEBUG_OUTPUT = 37600u,
		GL_DEBUG_OUTPUT_SYNCHRONOUS = 33346u,
		GL_DEPTH_CLAMP = 34383u,
		GL_DEPTH_TEST = 2929u,
		GL_DITHER = 3024u,
		GL_EDGE_FLAG_ARRAY = 32889u,
		GL_FETCH_PER_SAMPLE_ARM = 36709u,
		GL_FOG = 2912u,
		GL_FOG_OFFSET_SGIX = 33176u,
		GL_FRAGMENT_COLOR_MATERIAL_SGIX = 33793u,
		/// <summary>
		/// GL_FRAGMENT_LIGHTn_SGIX is 33804 + n, the same numbers FragmentLightNameSGIX uses.
		/// </summary>
		GL_FRAGMENT_LIGHT0_SGIX = 33804u,
		GL_FRAGMENT_LIGHT1_SGIX = 33805u,
		GL_FRAGMENT_LIGHT2_SGIX = 33806u,
		GL_FRAGMENT_LIGHT3_SGIX = 33807u,
		GL_FRAGMENT_LIGHT4_SGIX = 33808u,
		GL_FRAGMENT_LIGHT5_SGIX = 33809u,
		GL_FRAGMENT_LIGHT6_SGIX = 33810u,
		GL_FRAGMENT_LIGHT7_SGIX = 33811u,
		GL_FRAGMENT_LIGHTING_SGIX = 33792u,
		GL_FRAMEBUFFER_FETCH_NONCOHERENT_QCOM = 38562u,
		GL_FRAMEBUFFER_SRGB = 36281u,
		GL_FRAMEZOOM_SGIX = 33163u,
		GL_HISTOGRAM_EXT = 32804u,
		GL_INDEX_ARRAY = 32887u,
		GL_INDEX_LOGIC_OP = 3057u,
		GL_INTERLACE_SGIX = 32916u,
		GL_IR_INSTRUMENT1_SGIX = 33151u,
		/// <summary>
		/// GL_LIGHTn is 16384 + n, e.g. GL_LIGHT5 = 16389.
		/// </summary>
		GL_LIGHT0 = 16384u,
		GL_LIGHT1 = 16385u,
		GL_LIGHT2 = 16386u,
		GL_LIGHT3 = 16387u,
		GL_LIGHT4 = 16388u,
		GL_LIGHT5 = 16389u,
		GL_LIGHT6 = 16390u,
		GL_LIGHT7 = 16391u,
		GL_LIGHTING = 2896u,
		GL_LINE_SMOOTH = 2848u,
		GL_LINE_STIPPLE = 2852u,
		GL_MAP1_COLOR_4 = 3472u,
		GL_MAP1_INDEX = 3473u,
		GL_MAP1_NORMAL = 3474u,
		GL_MAP1_TEXTURE_COORD_1 = 3475u,
		GL_MAP1_TEXTURE_COORD_2 = 3476u,
		GL_MAP1_TEXTURE_COORD_3 = 3477u,
		GL_MAP1_TEXTURE_COORD_4 = 3478u,
		GL_MAP1_VERTEX_3 = 3479u,
		GL_MAP1_VERTEX_4 = 3480u,
		GL_MAP2_COLOR_4 = 3504u,
		GL_MAP2_INDEX = 3505u,
		GL_MAP2_NORMAL = 3506u,
		GL_MAP2_TEXTURE_COORD_1 = 3507u,
		GL_MAP2_TEXTURE_COORD_2 = 3508u,
		GL_MAP2_TEXTURE_COORD_3 = 3509u,
		GL_MAP2_TEXTURE_COORD_4 = 3510u,
		GL_MAP2_VERTEX_3 = 3511u,
		GL_MAP2_VERTEX_4 = 3512u,
		GL_MINMAX_EXT = 32814u,
		GL_MULTISAMPLE = 32925u,
		GL_MULTISAMPLE_SGIS = 32925u,
		GL_NORMALIZE = 2977u,
		GL_NORMAL_ARRAY = 32885u,
		GL_PIXEL_TEXTURE_SGIS = 33619u,
		GL_PIXEL_TEX_GEN_SGIX = 33081u,
		GL_POINT_SMOOTH = 2832u,
		GL_POLYGON_OFFSET_FILL = 32823u,
		GL_POLYGON_OFFSET_LINE = 10754u,
		GL_POLYGON_OFFSET_POINT = 10753u,
		GL_POLYGON_SMOOTH = 2881u,
		GL_POLYGON_STIPPLE = 2882u,
		GL_POST_COLOR_MATRIX_COLOR_TABLE = 32978u,
		GL_POST_COLOR_MATRIX_COLOR_TABLE_SGI = 32978u,
		GL_POST_CONVOLUTION_COLOR_TABLE = 32977u,
		GL_POST_CONVOLUTION_COLOR_TABLE_SGI = 32977u,
		GL_PRIMITIVE_RESTART = 36765u,
		GL_PRIMITIVE_RESTART_FIXED_INDEX = 36201u,
		GL_PROGRAM_POINT_SIZE = 34370u,
		GL_RASTERIZER_DISCARD = 35977u,
		GL_REFERENCE_PLANE_SGIX = 33149u,
		GL_RESCALE_NORMAL_EXT = 32826u,
		GL_SAMPLE_ALPHA_TO_COVERAGE = 32926u,
		GL_SAMPLE_ALPHA_TO_MASK_SGIS = 32926u,
		GL_SAMPLE_ALPHA_TO_ONE = 32927u,
		GL_SAMPLE_ALPHA_TO_ONE_SGIS = 32927u,
		GL_SAMPLE_COVERAGE = 32928u,
		/// <summary>
		/// GL_SAMPLE_MASK_SGIS equals GL_SAMPLE_COVERAGE (32928), not GL_SAMPLE_MASK (36433).
		/// Likewise GL_SAMPLE_ALPHA_TO_MASK_SGIS equals GL_SAMPLE_ALPHA_TO_COVERAGE, so matching
		/// names by stem picks the wrong number.
		/// </summary>
		GL_SAMPLE_MASK = 36433u,
		GL_SAMPLE_MASK_SGIS = 32928u,
		GL_SAMPLE_SHADING = 35894u,
		GL_SCISSOR_TEST = 3089u,
		GL_SEPARABLE_2D_EXT = 32786u,
		GL_SHADING_RATE_IMAGE_PER_PRIMITIVE_NV = 38321u,
		GL_SHADING_RATE_PRESERVE_ASPECT_RATIO_QCOM = 38565u,
		GL_SHARED_TEXTURE_PALETTE_EXT = 33275u,
		GL_SPRITE_SGIX = 33096u,
		GL_STENCIL_TEST = 2960u,
		GL_TEXTURE_1D = 3552u,
		GL_TEXTURE_2D = 3553u,
		GL_TEXTURE_3D_EXT = 32879u,
		GL_TEXTURE_4D_SGIS = 33076u,
		GL_TEXTURE_COLOR_TABLE_SGI = 32956u,
		GL_TEXTURE_COORD_ARRAY = 32888u,
		GL_TEXTURE_CUBE_MAP = 34067u,
		GL_TEXTURE_CUBE_MAP_ARB = 34067u,
		GL_TEXTURE_CUBE_MAP_EXT = 34067u,
		GL_TEXTURE_CUBE_MAP_OES = 34067u,
		GL_TEXTURE_CUBE_MAP_SEAMLESS = 34895u,
		GL_TEXTURE_GEN_Q = 3171u,
		GL_TEXTURE_GEN_R = 3170u,
		GL_TEXTURE_GEN_S = 3168u,
		GL_TEXTURE_GEN_STR_OES = 36192u,
		GL_TEXTURE_GEN_T = 3169u,
		GL_TEXTURE_RECTANGLE = 34037u,
		GL_TEXTURE_RECTANGLE_ARB = 34037u,
		GL_TEXTURE_RECTANGLE_NV = 34037u,
		GL_VERTEX_ARRAY = 32884u,
	}
	/// <summary>
	/// GL_NO_ERROR is 0, so default(ErrorCode) reads as no error. Core codes run from 1280 to 1286,
	/// and the three INVALID_FRAMEBUFFER_OPERATION names share 1286. The table-too-large and
	/// texture-too-large codes sit apart, at 32817 and 32869.
	/// </summary>
	public enum ErrorCode : uint
	{
		GL_INVALID_ENUM = 1280u,
		GL_INVALID_FRAMEBUFFER_OPERATION = 1286u,
		GL_INVALID_FRAMEBUFFER_OPERATION_EXT = 1286u,
		GL_INVALID_FRAMEBUFFER_OPERATION_OES = 1286u,
		GL_INVALID_OPERATION = 1282u,
		GL_INVALID_VALUE = 1281u,
		GL_NO_ERROR = 0u,
		GL_OUT_OF_MEMORY = 1285u,
		GL_STACK_OVERFLOW = 1283u,
		GL_STACK_UNDERFLOW = 1284u,
		GL_TABLE_TOO_LARGE = 32817u,
		GL_TABLE_TOO_LARGE_EXT = 32817u,
		GL_TEXTURE_TOO_LARGE_EXT = 32869u,
	}
	public enum EvalMapsModeNV : uint
	{
		GL_FILL_NV = 6914u,
	}
	public enum EvalTargetNV : uint
	{
		GL_EVAL_2D_NV = 34496u,
		GL_EVAL_TRIANGULAR_2D_NV = 34497u,
	}
	/// <summary>
	/// Seven members are contiguous from 38278 to 38284; the D3D12 fence member stands apart at
	/// 38292.
	/// </summary>
	public enum ExternalHandleType : uint
	{
		GL_HANDLE_TYPE_D3D11_IMAGE_EXT = 38283u,
		GL_HANDLE_TYPE_D3D11_IMAGE_KMT_EXT = 38284u,
		GL_HANDLE_TYPE_D3D12_FENCE_EXT = 38292u,
		GL_HANDLE_TYPE_D3D12_RESOURCE_EXT = 38282u,
		GL_HANDLE_TYPE_D3D12_TILEPOOL_EXT = 38281u,
		GL_HANDLE_TYPE_OPAQUE_FD_EXT = 38278u,
		GL_HANDLE_TYPE_OPAQUE_WIN32_EXT = 38279u,
		GL_HANDLE_TYPE_OPAQUE_WIN32_KMT_EXT = 38280u,
	}
	/// <summary>
	/// The eight tokens fill 1792–1799 and no member is 0, so a zero value matches no token.
	/// </summary>
	public enum FeedBackToken : uint
	{
		GL_BITMAP_TOKEN = 1796u,
		GL_COPY_PIXEL_TOKEN = 1798u,
		GL_DRAW_PIXEL_TOKEN = 1797u,
		GL_LINE_RESET_TOKEN = 1799u,
		GL_LINE_TOKEN = 1794u,
		GL_PASS_THROUGH_TOKEN = 1792u,
		GL_POINT_TOKEN = 1793u,
		GL_POLYGON_TOKEN = 1795u,
	}
	/// <summary>
	/// The five formats fill 1536–1540 contiguously.
	/// </summary>
	public enum FeedbackType : uint
	{
		GL_2D = 1536u,
		GL_3D = 1537u,
		GL_3D_COLOR = 1538u,
		GL_3D_COLOR_TEXTURE = 1539u,
		GL_4D_COLOR_TEXTURE = 1540u,
	}
	public enum FenceConditionNV : uint
	{
		GL_ALL_COMPLETED_NV = 34034u,
	}
	public enum FenceParameterNameNV : uint
	{
		GL_FENCE_CONDITION_NV = 34036u,
		GL_FENCE_STATUS_NV = 34035u,
	}
	/// <summary>
	/// The two bits are 1 and 2; setting both gives 3, which is not a member.
	/// </summary>
	public enum FfdMaskSGIX : uint
	{
		GL_GEOMETRY_DEFORMATION_BIT_SGIX = 2u,
		GL_TEXTURE_DEFORMATION_BIT_SGIX = 1u,
	}
	public enum FfdTargetSGIX : uint
	{
		GL_GEOMETRY_DEFORMATION_SGIX = 33172u,
		GL_TEXTURE_DEFORMATION_SGIX = 33173u,
	}
	/// <summary>
	/// Three names hold 33873 and two hold 33874, so there are only two distinct values. ToString
	/// may print any of the aliases.
	/// </summary>
	public enum FogCoordSrc : uint
	{
		GL_FOG_COORD = 33873u,
		GL_FOG_COORDINATE = 33873u,
		GL_FOG_COORDINATE_EXT = 33873u,
		GL_FRAGMENT_DEPTH = 33874u,
		GL_FRAGMENT_DEPTH_EXT = 33874u,
	}
	/// <summary>
	/// FogCoordinatePointerType, FogPointerTypeEXT and FogPointerTypeIBM hold the same two numbers,
	/// 5126 and 5130. Casting between them keeps the float-or-double choice.
	/// </summary>
	public enum FogCoordinatePointerType : uint
	{
		GL_DOUBLE = 5130u,
		GL_FLOAT = 5126u,
	}
	public enum FogMode : uint
	{
		GL_EXP = 2048u,
		GL_EXP2 = 2049u,
		GL_FOG_FUNC_SGIS = 33066u,
		GL_LINEAR = 9729u,
	}
	/// <summary>
	/// FogPName and FogParameter share the density, end, index, mode and start numbers (2913–2917).
	/// GL_FOG_COORD_SRC exists only here, while GL_FOG_COLOR and GL_FOG_OFFSET_VALUE_SGIX exist
	/// only in FogParameter. Casting any of these three to the other type yields an unnamed value.
	/// </summary>
	public enum FogPName : uint
	{
		GL_FOG_COORD_SRC = 33872u,
		GL_FOG_DENSITY = 2914u,
		GL_FOG_END = 2916u,
		GL_FOG_INDEX = 2913u,
		GL_FOG_MODE = 2917u,
		GL_FOG_START = 2915u,
	}
	public enum FogParameter : uint
	{
		GL_FOG_COLOR = 2918u,
		GL_FOG_DENSITY = 2914u,
		GL_FOG_END = 2916u,
		GL_FOG_INDEX = 2913u,
		GL_FOG_MODE = 2917u,
		GL_FOG_OFFSET_VALUE_SGIX = 33177u,
		GL_FOG_START = 2915u,
	}
	public enum FogPointerTypeEXT : uint
	{
		GL_DOUBLE = 5130u,
		GL_FLOAT = 5126u,
	}
	public enum FogPointerTypeIBM : uint
	{
		GL_DOUBLE = 5130u,
		GL_FLOAT = 5126u,
	}
	/// <summary>
	/// The bits are 1, 2 and 4; all three together give 7, which no member names.
	/// </summary>
	public enum FoveationConfigBitQCOM : uint
	{
		GL_FOVEATION_ENABLE_BIT_QCOM = 1u,
		GL_FOVEATION_SCALED_BIN_METHOD_BIT_QCOM = 2u,
		GL_FOVEATION_SUBSAMPLED_LAYOUT_METHOD_BIT_QCOM = 4u,
	}
	public enum FragmentLightModelParameterSGIX : uint
	{
		GL_FRAGMENT_LIGHT_MODEL_AMBIENT_SGIX = 33802u,
		GL_FRAGMENT_LIGHT_MODEL_LOCAL_VIEWER_SGIX = 33800u,
		GL_FRAGMENT_LIGHT_MODEL_NORMAL_INTERPOLATION_SGIX = 33803u,
		GL_FRAGMENT_LIGHT_MODEL_TWO_SIDE_SGIX = 33801u,
	}
	public enum FragmentLightNameSGIX : uint
	{
		GL_FRAGMENT_LIGHT0_SGIX = 33804u,
		GL_FRAGMENT_LIGHT1_SGIX = 33805u,
		GL_FRAGMENT_LIGHT2_SGIX = 33806u,
		GL_FRAGMENT_LIGHT3_SGIX = 33807u,
		GL_FRAGMENT_LIGHT4_SGIX = 33808u,
		GL_FRAGMENT_LIGHT5_SGIX = 33809u,
		GL_FRAGMENT_LIGHT6_SGIX = 33810u,
		GL_FRAGMENT_LIGHT7_SGIX = 33811u,
	}
	/// <summary>
	/// The ten parameters fill 4608–4617 with no gaps.
	/// </summary>
	public enum FragmentLightParameterSGIX : uint
	{
		GL_AMBIENT = 4608u,
		GL_CONSTANT_ATTENUATION = 4615u,
		GL_DIFFUSE = 4609u,
		GL_LINEAR_ATTENUATION = 4616u,
		GL_POSITION = 4611u,
		GL_QUADRATIC_ATTENUATION = 4617u,
		GL_SPECULAR = 4610u,
		GL_SPOT_CUTOFF = 4614u,
		GL_SPOT_DIRECTION = 4612u,
		GL_SPOT_EXPONENT = 4613u,
	}
	/// <summary>
	/// The single op is 35169, FragmentOp2ATI covers 35171–35175, and FragmentOp3ATI covers
	/// 35176–35180, so the three types do not overlap.
	/// </summary>
	public enum FragmentOp1ATI : uint
	{
		GL_MOV_ATI = 35169u,
	}
	public enum FragmentOp2ATI : uint
	{
		GL_ADD_ATI = 35171u,
		GL_DOT3_ATI = 35174u,
		GL_DOT4_ATI = 35175u,
		GL_MUL_ATI = 35172u,
		GL_SUB_ATI = 35173u,
	}
	public enum FragmentOp3ATI : uint
	{
		GL_CND0_ATI = 35179u,
		GL_CND_ATI = 35178u,
		GL_DOT2_ADD_ATI = 35180u,
		GL_LERP_ATI = 35177u,
		GL_MAD_ATI = 35176u,
	}
	/// <summary>
	/// The bits are 1, 2, 4 and 8 and combine with |, e.g. 2X 1 | BIAS 8 = 9, a value no member
	/// names.
	/// </summary>
	public enum FragmentShaderColorModMaskATI : uint
	{
		GL_2X_BIT_ATI = 1u,
		GL_BIAS_BIT_ATI = 8u,
		GL_COMP_BIT_ATI = 2u,
		GL_NEGATE_BIT_ATI = 4u,
	}
	/// <summary>
	/// GL_CON_n_ATI is 35137 + n for n from 0 to 31, e.g. GL_CON_20_ATI = 35157. Name order
	/// interleaves the indices.
	/// </summary>
	public enum FragmentShaderConATI : uint
	{
		GL_CON_0_ATI = 35137u,
		GL_CON_10_ATI = 35147u,
		GL_CON_11_ATI = 35148u,
		GL_CON_12_ATI = 35149u,
		GL_CON_13_ATI = 35150u,
		GL_CON_14_ATI = 35151u,
		GL_CON_15_ATI = 35152u,
		GL_CON_16_ATI = 35153u,
		GL_CON_17_ATI = 35154u,
		GL_CON_18_ATI = 35155u,
		GL_CON_19_ATI = 35156u,
		GL_CON_1_ATI = 35138u,
		GL_CON_20_ATI = 35157u,
		GL_CON_21_ATI = 35158u,
		GL_CON_22_ATI = 35159u,
		GL_CON_23_ATI = 35160u,
		GL_CON_24_ATI = 35161u,
		GL_CON_25_ATI = 35162u,
		GL_CON_26_ATI = 35163u,
		GL_CON_27_ATI = 35164u,
		GL_CON_28_ATI = 35165u,
		GL_CON_29_ATI = 35166u,
		GL_CON_2_ATI = 35139u,
		GL_CON_30_ATI = 35167u,
		GL_CON_31_ATI = 35168u,
		GL_CON_3_ATI = 35140u,
		GL_CON_4_ATI = 35141u,
		GL_CON_5_ATI = 35142u,
		GL_CON_6_ATI = 35143u,
		GL_CON_7_ATI = 35144u,
		GL_CON_8_ATI = 35145u,
		GL_CON_9_ATI = 35146u,
	}
	/// <summary>
	/// Red, green and blue are bits 1, 2 and 4, and GL_NONE is 0, so
	/// default(FragmentShaderDestMaskATI) is GL_NONE. Or'ing all three channels gives 7, which no
	/// member names.
	/// </summary>
	public enum FragmentShaderDestMaskATI : uint
	{
		GL_BLUE_BIT_ATI = 4u,
		GL_GREEN_BIT_ATI = 2u,
		GL_NONE = 0u,
		GL_RED_BIT_ATI = 1u,
	}
}
