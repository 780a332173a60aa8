/*
 * Declares uint-backed enumerations that give C# names to OpenGL enum codes, grouped by the kind
 * of argument each describes: attribute and uniform types, buffer targets, usages and parameters,
 * blend settings, clear and storage bit masks, clip planes, color buffers, color tables and
 * register-combiner settings. Many members are aliases that share a number with a name ending in
 * _ARB, _EXT, _NV, _OES or _SGI. Several types repeat the same names and numbers, so a value moves
 * between them only by an explicit cast. The mask types hold mostly single-bit members that
 * combine with the | operator. Nothing here has methods or shared state.
 */
using System;

namespace IxraLio.Platforms
{
/// <summary>
/// Aliased members compare equal, so both names cannot be case labels in one switch, and ToString
/// may print either name. The type has no member with value 0, so default(AttributeType) names
/// nothing.
/// </summary>
public enum AttributeType : uint {
        GL_BOOL = 35670u,
        GL_BOOL_ARB = 35670u,
        GL_BOOL_VEC2 = 35671u,
        GL_BOOL_VEC2_ARB = 35671u,
        GL_BOOL_VEC3 = 35672u,
        GL_BOOL_VEC3_ARB = 35672u,
        GL_BOOL_VEC4 = 35673u,
        GL_BOOL_VEC4_ARB = 35673u,
        /// <summary>
        /// Scalars sit in a low block apart from the composite types: GL_INT 5124, GL_UNSIGNED_INT
        /// 5125, GL_FLOAT 5126, GL_DOUBLE 5130, and the 64-bit integers at 5134 and 5135.
        /// </summary>
        GL_DOUBLE = 5130u,
        GL_DOUBLE_MAT2 = 36678u,
        GL_DOUBLE_MAT2x3 = 36681u,
        GL_DOUBLE_MAT2x4 = 36682u,
        GL_DOUBLE_MAT3 = 36679u,
        GL_DOUBLE_MAT3x2 = 36683u,
        GL_DOUBLE_MAT3x4 = 36684u,
        GL_DOUBLE_MAT4 = 36680u,
        GL_DOUBLE_MAT4x2 = 36685u,
        GL_DOUBLE_MAT4x3 = 36686u,
        GL_DOUBLE_VEC2 = 36860u,
        GL_DOUBLE_VEC3 = 36861u,
        GL_DOUBLE_VEC4 = 36862u,
        /// <summary>
        /// Members are listed in name order, not value order. The float vectors, int vectors, bools
        /// and square float matrices form one run from 35664 to 35676. The non-square float
        /// matrices run separately, from 35685 to 35690.
        /// </summary>
        GL_FLOAT = 5126u,
        GL_FLOAT_MAT2 = 35674u,
        GL_FLOAT_MAT2_ARB = 35674u,
        GL_FLOAT_MAT2x3 = 35685u,
        GL_FLOAT_MAT2x3_NV = 35685u,
        GL_FLOAT_MAT2x4 = 35686u,
        GL_FLOAT_MAT2x4_NV = 35686u,
        GL_FLOAT_MAT3 = 35675u,
        GL_FLOAT_MAT3_ARB = 35675u,
        GL_FLOAT_MAT3x2 = 35687u,
        GL_FLOAT_MAT3x2_NV = 35687u,
        GL_FLOAT_MAT3x4 = 35688u,
        GL_FLOAT_MAT3x4_NV = 35688u,
        GL_FLOAT_MAT4 = 35676u,
        GL_FLOAT_MAT4_ARB = 35676u,
        GL_FLOAT_MAT4x2 = 35689u,
        GL_FLOAT_MAT4x2_NV = 35689u,
        GL_FLOAT_MAT4x3 = 35690u,
        GL_FLOAT_MAT4x3_NV = 35690u,
        GL_FLOAT_VEC2 = 35664u,
        GL_FLOAT_VEC2_ARB = 35664u,
        GL_FLOAT_VEC3 = 35665u,
        GL_FLOAT_VEC3_ARB = 35665u,
        GL_FLOAT_VEC4 = 35666u,
        GL_FLOAT_VEC4_ARB = 35666u,
        /// <summary>
        /// Images come in three parallel sets of eleven. A signed-integer image is the float-image
        /// code plus 11 and an unsigned one is plus 22: GL_IMAGE_2D 36941, GL_INT_IMAGE_2D 36952,
        /// GL_UNSIGNED_INT_IMAGE_2D 36963.
        /// </summary>
        GL_IMAGE_1D = 36940u,
        GL_IMAGE_1D_ARRAY = 36946u,
        GL_IMAGE_2D = 36941u,
        GL_IMAGE_2D_ARRAY = 36947u,
        GL_IMAGE_2D_MULTISAMPLE = 36949u,
        GL_IMAGE_2D_MULTISAMPLE_ARRAY = 36950u,
        GL_IMAGE_2D_RECT = 36943u,
        GL_IMAGE_3D = 36942u,
        GL_IMAGE_BUFFER = 36945u,
        GL_IMAGE_CUBE = 36944u,
        GL_IMAGE_CUBE_MAP_ARRAY = 36948u,
        GL_INT = 5124u,
        GL_INT64_ARB = 5134u,
        GL_INT64_NV = 5134u,
        GL_INT64_VEC2_ARB = 36841u,
        GL_INT64_VEC3_ARB = 36842u,
        GL_INT64_VEC4_ARB = 36843u,
        GL_INT_IMAGE_1D = 36951u,
        GL_INT_IMAGE_1D_ARRAY = 36957u,
        GL_INT_IMAGE_2D = 36952u,
        GL_INT_IMAGE_2D_ARRAY = 36958u,
        GL_INT_IMAGE_2D_MULTISAMPLE = 36960u,
        GL_INT_IMAGE_2D_MULTISAMPLE_ARRAY = 36961u,
        GL_INT_IMAGE_2D_RECT = 36954u,
        GL_INT_IMAGE_3D = 36953u,
        GL_INT_IMAGE_BUFFER = 36956u,
        GL_INT_IMAGE_CUBE = 36955u,
        GL_INT_IMAGE_CUBE_MAP_ARRAY = 36959u,
        /// <summary>
        /// Eight of the integer samplers follow an offset of 8 to their unsigned twins:
        /// GL_INT_SAMPLER_3D 36299 and GL_UNSIGNED_INT_SAMPLER_3D 36307. The multisample and
        /// cube-map-array ones lie outside that block.
        /// </summary>
        GL_INT_SAMPLER_1D = 36297u,
        GL_INT_SAMPLER_1D_ARRAY = 36302u,
        GL_INT_SAMPLER_2D = 36298u,
        GL_INT_SAMPLER_2D_ARRAY = 36303u,
        GL_INT_SAMPLER_2D_MULTISAMPLE = 37129u,
        GL_INT_SAMPLER_2D_MULTISAMPLE_ARRAY = 37132u,
        GL_INT_SAMPLER_2D_RECT = 36301u,
        GL_INT_SAMPLER_3D = 36299u,
        GL_INT_SAMPLER_BUFFER = 36304u,
        GL_INT_SAMPLER_CUBE = 36300u,
        GL_INT_SAMPLER_CUBE_MAP_ARRAY = 36878u,
        GL_INT_VEC2 = 35667u,
        GL_INT_VEC2_ARB = 35667u,
        GL_INT_VEC3 = 35668u,
        GL_INT_VEC3_ARB = 35668u,
        GL_INT_VEC4 = 35669u,
        GL_INT_VEC4_ARB = 35669u,
        GL_SAMPLER_1D = 35677u,
        GL_SAMPLER_1D_ARB = 35677u,
        GL_SAMPLER_1D_ARRAY_SHADOW = 36291u,
        GL_SAMPLER_1D_SHADOW = 35681u,
        GL_SAMPLER_1D_SHADOW_ARB = 35681u,
        GL_SAMPLER_2D = 35678u,
        GL_SAMPLER_2D_ARB = 35678u,
        GL_SAMPLER_2D_ARRAY_SHADOW = 36292u,
        /// <summary>
        /// Multisample samplers interleave by kind: float, int and unsigned are 37128, 37129 and
        /// 37130, and their array forms are 37131 to 37133.
        /// </summary>
        GL_SAMPLER_2D_MULTISAMPLE = 37128u,
        GL_SAMPLER_2D_MULTISAMPLE_ARRAY = 37131u,
        GL_SAMPLER_2D_RECT = 35683u,
        GL_SAMPLER_2D_RECT_ARB = 35683u,
        GL_SAMPLER_2D_RECT_SHADOW = 35684u,
        GL_SAMPLER_2D_RECT_SHADOW_ARB = 35684u,
        /// <summary>
        /// Three names share 35682, as GL_SAMPLER_3D shares 35679 with its ARB and OES forms.
        /// </summary>
        GL_SAMPLER_2D_SHADOW = 35682u,
        GL_SAMPLER_2D_SHADOW_ARB = 35682u,
        GL_SAMPLER_2D_SHADOW_EXT = 35682u,
        GL_SAMPLER_3D = 35679u,
        GL_SAMPLER_3D_ARB = 35679u,
        GL_SAMPLER_3D_OES = 35679u,
        GL_SAMPLER_BUFFER = 36290u,
        GL_SAMPLER_CUBE = 35680u,
        GL_SAMPLER_CUBE_ARB = 35680u,
        GL_SAMPLER_CUBE_MAP_ARRAY = 36876u,
        GL_SAMPLER_CUBE_MAP_ARRAY_SHADOW = 36877u,
        GL_SAMPLER_CUBE_SHADOW = 36293u,
        GL_UNSIGNED_INT = 5125u,
        GL_UNSIGNED_INT64_ARB = 5135u,
        GL_UNSIGNED_INT64_NV = 5135u,
        GL_UNSIGNED_INT64_VEC2_ARB = 36853u,
        GL_UNSIGNED_INT64_VEC3_ARB = 36854u,
        GL_UNSIGNED_INT64_VEC4_ARB = 36855u,
        GL_UNSIGNED_INT_IMAGE_1D = 36962u,
        GL_UNSIGNED_INT_IMAGE_1D_ARRAY = 36968u,
        GL_UNSIGNED_INT_IMAGE_2D = 36963u,
        GL_UNSIGNED_INT_IMAGE_2D_ARRAY = 36969u,
        GL_UNSIGNED_INT_IMAGE_2D_MULTISAMPLE = 36971u,
        GL_UNSIGNED_INT_IMAGE_2D_MULTISAMPLE_ARRAY = 36972u,
        GL_UNSIGNED_INT_IMAGE_2D_RECT = 36965u,
        GL_UNSIGNED_INT_IMAGE_3D = 36964u,
        GL_UNSIGNED_INT_IMAGE_BUFFER = 36967u,
        GL_UNSIGNED_INT_IMAGE_CUBE = 36966u,
        GL_UNSIGNED_INT_IMAGE_CUBE_MAP_ARRAY = 36970u,
        GL_UNSIGNED_INT_SAMPLER_1D = 36305u,
        GL_UNSIGNED_INT_SAMPLER_1D_ARRAY = 36310u,
        GL_UNSIGNED_INT_SAMPLER_2D = 36306u,
        GL_UNSIGNED_INT_SAMPLER_2D_ARRAY = 36311u,
        GL_UNSIGNED_INT_SAMPLER_2D_MULTISAMPLE = 37130u,
        GL_UNSIGNED_INT_SAMPLER_2D_MULTISAMPLE_ARRAY = 37133u,
        GL_UNSIGNED_INT_SAMPLER_2D_RECT = 36309u,
        GL_UNSIGNED_INT_SAMPLER_3D = 36307u,
        GL_UNSIGNED_INT_SAMPLER_BUFFER = 36312u,
        GL_UNSIGNED_INT_SAMPLER_CUBE = 36308u,
        GL_UNSIGNED_INT_SAMPLER_CUBE_MAP_ARRAY = 36879u,
        /// <summary>
        /// Unsigned vectors do not sit beside the signed ones: they are 36294 to 36296, while
        /// GL_INT_VEC2 to GL_INT_VEC4 are 35667 to 35669.
        /// </summary>
        GL_UNSIGNED_INT_VEC2 = 36294u,
        GL_UNSIGNED_INT_VEC3 = 36295u,
        GL_UNSIGNED_INT_VEC4 = 36296u,
    }
    /// <summary>
    /// C# accepts any uint cast into this single-member type, but only 36386 has a name.
    /// </summary>
    public enum BindTransformFeedbackTarget : uint {
        GL_TRANSFORM_FEEDBACK = 36386u,
    }
    /// <summary>
    /// Reuses names and numbers from AttributeType, such as GL_FLOAT 5126, yet is a distinct type,
    /// so moving a value across needs a cast.
    /// </summary>
    public enum BinormalPointerTypeEXT : uint {
        GL_BYTE = 5120u,
        GL_DOUBLE = 5130u,
        GL_DOUBLE_EXT = 5130u,
        GL_FLOAT = 5126u,
        GL_INT = 5124u,
        GL_SHORT = 5122u,
    }
    /// <summary>
    /// The two SGIX modes sit below the others, at 33568 and 33569.
    /// </summary>
    public enum BlendEquationModeEXT : uint {
        GL_ALPHA_MAX_SGIX = 33569u,
        GL_ALPHA_MIN_SGIX = 33568u,
        GL_FUNC_ADD = 32774u,
        GL_FUNC_ADD_EXT = 32774u,
        GL_FUNC_REVERSE_SUBTRACT = 32779u,
        GL_FUNC_REVERSE_SUBTRACT_EXT = 32779u,
        GL_FUNC_SUBTRACT = 32778u,
        GL_FUNC_SUBTRACT_EXT = 32778u,
        GL_MAX = 32776u,
        GL_MAX_EXT = 32776u,
        GL_MIN = 32775u,
        GL_MIN_EXT = 32775u,
    }
    /// <summary>
    /// For the classic factors, each ONE_MINUS name is its partner plus one: 768 and 769, 770 and
    /// 771, 772 and 773, 774 and 775. The constant pairs follow this too, 32769 and 32770.
    /// </summary>
    public enum BlendingFactor : uint {
        GL_CONSTANT_ALPHA = 32771u,
        GL_CONSTANT_COLOR = 32769u,
        GL_DST_ALPHA = 772u,
        GL_DST_COLOR = 774u,
        GL_ONE = 1u,
        GL_ONE_MINUS_CONSTANT_ALPHA = 32772u,
        GL_ONE_MINUS_CONSTANT_COLOR = 32770u,
        GL_ONE_MINUS_DST_ALPHA = 773u,
        GL_ONE_MINUS_DST_COLOR = 775u,
        GL_ONE_MINUS_SRC1_ALPHA = 35067u,
        GL_ONE_MINUS_SRC1_COLOR = 35066u,
        GL_ONE_MINUS_SRC_ALPHA = 771u,
        GL_ONE_MINUS_SRC_COLOR = 769u,
        /// <summary>
        /// The dual-source factors break that pattern: GL_SRC1_ALPHA is 34185 but
        /// GL_ONE_MINUS_SRC1_ALPHA is 35067, so here a partner cannot be found by adding one.
        /// </summary>
        GL_SRC1_ALPHA = 34185u,
        GL_SRC1_COLOR = 35065u,
        GL_SRC_ALPHA = 770u,
        GL_SRC_ALPHA_SATURATE = 776u,
        GL_SRC_COLOR = 768u,
        /// <summary>
        /// Being 0, this is what default(BlendingFactor) and a zero-initialized field read as.
        /// </summary>
        GL_ZERO = 0u,
    }
    public enum BlitFramebufferFilter : uint {
        GL_LINEAR = 9729u,
        GL_NEAREST = 9728u,
    }
    /// <summary>
    /// Inside this namespace the name hides System.Boolean, which using System brings in, so an
    /// unqualified Boolean here means this enum. The bool keyword still means System.Boolean.
    /// </summary>
    public enum Boolean : uint {
        GL_FALSE = 0u,
        GL_TRUE = 1u,
    }
    /// <summary>
    /// Likewise hides System.Buffer for unqualified use within this namespace.
    /// </summary>
    public enum Buffer : uint {
        GL_COLOR = 6144u,
        GL_DEPTH = 6145u,
        GL_STENCIL = 6146u,
    }
    /// <summary>
    /// By value, read-only 35000 comes first, then write-only 35001 and read-write 35002.
    /// </summary>
    public enum BufferAccessARB : uint {
        GL_READ_ONLY = 35000u,
        GL_READ_WRITE = 35002u,
        GL_WRITE_ONLY = 35001u,
    }
    /// <summary>
    /// One bit per member, in four 8-bit groups: color in bits 0 to 7, depth in 8 to 15, stencil in
    /// 16 to 23 and multisample in 24 to 31. Color bit 0 with depth bit 0 gives 1 | 256 = 257.
    /// Without a Flags attribute, ToString on such a combination prints the number.
    /// </summary>
    public enum BufferBitQCOM : uint {
        GL_COLOR_BUFFER_BIT0_QCOM = 1u,
        GL_COLOR_BUFFER_BIT1_QCOM = 2u,
        GL_COLOR_BUFFER_BIT2_QCOM = 4u,
        GL_COLOR_BUFFER_BIT3_QCOM = 8u,
        GL_COLOR_BUFFER_BIT4_QCOM = 16u,
        GL_COLOR_BUFFER_BIT5_QCOM = 32u,
        GL_COLOR_BUFFER_BIT6_QCOM = 64u,
        GL_COLOR_BUFFER_BIT7_QCOM = 128u,
        GL_DEPTH_BUFFER_BIT0_QCOM = 256u,
        GL_DEPTH_BUFFER_BIT1_QCOM = 512u,
        GL_DEPTH_BUFFER_BIT2_QCOM = 1024u,
        GL_DEPTH_BUFFER_BIT3_QCOM = 2048u,
        GL_DEPTH_BUFFER_BIT4_QCOM = 4096u,
        GL_DEPTH_BUFFER_BIT5_QCOM = 8192u,
        GL_DEPTH_BUFFER_BIT6_QCOM = 16384u,
        GL_DEPTH_BUFFER_BIT7_QCOM = 32768u,
        GL_MULTISAMPLE_BUFFER_BIT0_QCOM = 16777216u,
        GL_MULTISAMPLE_BUFFER_BIT1_QCOM = 33554432u,
        GL_MULTISAMPLE_BUFFER_BIT2_QCOM = 67108864u,
        GL_MULTISAMPLE_BUFFER_BIT3_QCOM = 134217728u,
        GL_MULTISAMPLE_BUFFER_BIT4_QCOM = 268435456u,
        GL_MULTISAMPLE_BUFFER_BIT5_QCOM = 536870912u,
        GL_MULTISAMPLE_BUFFER_BIT6_QCOM = 1073741824u,
        /// <summary>
        /// Bit 31, 2147483648, exceeds int.MaxValue, so this member fits only because the base type
        /// is uint.
        /// </summary>
        GL_MULTISAMPLE_BUFFER_BIT7_QCOM = 2147483648u,
        GL_STENCIL_BUFFER_BIT0_QCOM = 65536u,
        GL_STENCIL_BUFFER_BIT1_QCOM = 131072u,
        GL_STENCIL_BUFFER_BIT2_QCOM = 262144u,
        GL_STENCIL_BUFFER_BIT3_QCOM = 524288u,
        GL_STENCIL_BUFFER_BIT4_QCOM = 1048576u,
        GL_STENCIL_BUFFER_BIT5_QCOM = 2097152u,
        GL_STENCIL_BUFFER_BIT6_QCOM = 4194304u,
        GL_STENCIL_BUFFER_BIT7_QCOM = 8388608u,
    }
    public enum BufferPNameARB : uint {
        GL_BUFFER_ACCESS = 35003u,
        GL_BUFFER_ACCESS_ARB = 35003u,
        GL_BUFFER_ACCESS_FLAGS = 37151u,
        GL_BUFFER_IMMUTABLE_STORAGE = 33311u,
        GL_BUFFER_MAPPED = 35004u,
        GL_BUFFER_MAPPED_ARB = 35004u,
        GL_BUFFER_MAP_LENGTH = 37152u,
        GL_BUFFER_MAP_OFFSET = 37153u,
        GL_BUFFER_SIZE = 34660u,
        GL_BUFFER_SIZE_ARB = 34660u,
        GL_BUFFER_STORAGE_FLAGS = 33312u,
        GL_BUFFER_USAGE = 34661u,
        GL_BUFFER_USAGE_ARB = 34661u,
    }
    public enum BufferPointerNameARB : uint {
        GL_BUFFER_MAP_POINTER = 35005u,
        GL_BUFFER_MAP_POINTER_ARB = 35005u,
    }
    /// <summary>
    /// Storage flags combine with |: read, write, persistent and coherent mapping together give 1 +
    /// 2 + 64 + 128 = 195. Adding an _EXT name to its core name changes nothing.
    /// </summary>
    public enum BufferStorageMask : uint {
        GL_CLIENT_STORAGE_BIT = 512u,
        GL_CLIENT_STORAGE_BIT_EXT = 512u,
        GL_DYNAMIC_STORAGE_BIT = 256u,
        GL_DYNAMIC_STORAGE_BIT_EXT = 256u,
        GL_EXTERNAL_STORAGE_BIT_NVX = 8192u,
        /// <summary>
        /// Shares bit 2048 with GL_PER_GPU_STORAGE_BIT_NV, so a mask with that bit set matches both
        /// names.
        /// </summary>
        GL_LGPU_SEPARATE_STORAGE_BIT_NVX = 2048u,
        GL_MAP_COHERENT_BIT = 128u,
        GL_MAP_COHERENT_BIT_EXT = 128u,
        GL_MAP_PERSISTENT_BIT = 64u,
        GL_MAP_PERSISTENT_BIT_EXT = 64u,
        GL_MAP_READ_BIT = 1u,
        GL_MAP_READ_BIT_EXT = 1u,
        GL_MAP_WRITE_BIT = 2u,
        GL_MAP_WRITE_BIT_EXT = 2u,
        GL_PER_GPU_STORAGE_BIT_NV = 2048u,
        GL_SPARSE_STORAGE_BIT_ARB = 1024u,
    }
    /// <summary>
    /// Each member here has the same name and number in BufferTargetARB, so a cast there keeps it
    /// named.
    /// </summary>
    public enum BufferStorageTarget : uint {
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
    public enum BufferTargetARB : uint {
        GL_ARRAY_BUFFER = 34962u,
        GL_ATOMIC_COUNTER_BUFFER = 37568u,
        GL_COPY_READ_BUFFER = 36662u,
        GL_COPY_WRITE_BUFFER = 36663u,
        GL_DISPATCH_INDIRECT_BUFFER = 37102u,
        GL_DRAW_INDIRECT_BUFFER = 36671u,
        GL_ELEMENT_ARRAY_BUFFER = 34963u,
        /// <summary>
        /// Found only in BufferTargetARB; cast to BufferStorageTarget, 33006 is accepted but
        /// Enum.IsDefined reports it as undefined.
        /// </summary>
        GL_PARAMETER_BUFFER = 33006u,
        GL_PIXEL_PACK_BUFFER = 35051u,
        GL_PIXEL_UNPACK_BUFFER = 35052u,
        GL_QUERY_BUFFER = 37266u,
        GL_SHADER_STORAGE_BUFFER = 37074u,
        GL_TEXTURE_BUFFER = 35882u,
        GL_TRANSFORM_FEEDBACK_BUFFER = 35982u,
        GL_UNIFORM_BUFFER = 35345u,
    }
    /// <summary>
    /// Three blocks of four: stream from 35040, static from 35044 and dynamic from 35048, with
    /// draw, read and copy at offsets 0, 1 and 2. For example, GL_DYNAMIC_READ is 35048 + 1 =
    /// 35049.
    /// </summary>
    public enum BufferUsageARB : uint {
        GL_DYNAMIC_COPY = 35050u,
        GL_DYNAMIC_DRAW = 35048u,
        GL_DYNAMIC_READ = 35049u,
        GL_STATIC_COPY = 35046u,
        GL_STATIC_DRAW = 35044u,
        GL_STATIC_READ = 35045u,
        GL_STREAM_COPY = 35042u,
        GL_STREAM_DRAW = 35040u,
        GL_STREAM_READ = 35041u,
    }
    /// <summary>
    /// 0 and 1 sit beside a third mode, so this is not a two-state value.
    /// </summary>
    public enum ClampColorModeARB : uint {
        GL_FALSE = 0u,
        GL_FIXED_ONLY = 35101u,
        GL_FIXED_ONLY_ARB = 35101u,
        GL_TRUE = 1u,
    }
    /// <summary>
    /// Vertex and fragment clamping have only their _ARB names here, 35098 and 35099.
    /// </summary>
    public enum ClampColorTargetARB : uint {
        GL_CLAMP_FRAGMENT_COLOR_ARB = 35099u,
        GL_CLAMP_READ_COLOR = 35100u,
        GL_CLAMP_READ_COLOR_ARB = 35100u,
        GL_CLAMP_VERTEX_COLOR_ARB = 35098u,
    }
    /// <summary>
    /// Single bits that combine with |: color and depth give 16384 | 256 = 16640.
    /// </summary>
    public enum ClearBufferMask : uint {
        GL_ACCUM_BUFFER_BIT = 512u,
        GL_COLOR_BUFFER_BIT = 16384u,
        GL_COVERAGE_BUFFER_BIT_NV = 32768u,
        GL_DEPTH_BUFFER_BIT = 256u,
        GL_STENCIL_BUFFER_BIT = 1024u,
    }
    public enum ClientAttribMask : uint {
        /// <summary>
        /// 4294967295 is uint.MaxValue with all 32 bits set, so it covers both named bits and every
        /// unnamed one.
        /// </summary>
        GL_CLIENT_ALL_ATTRIB_BITS = 4294967295u,
        GL_CLIENT_PIXEL_STORE_BIT = 1u,
        GL_CLIENT_VERTEX_ARRAY_BIT = 2u,
    }
    public enum ClipControlDepth : uint {
        GL_NEGATIVE_ONE_TO_ONE = 37726u,
        GL_ZERO_TO_ONE = 37727u,
    }
    public enum ClipControlOrigin : uint {
        GL_LOWER_LEFT = 36001u,
        GL_UPPER_LEFT = 36002u,
    }
    /// <summary>
    /// Clip distance and clip plane names alias each other for n from 0 to 5, as 12288 + n. Only
    /// distances 6 and 7, 12294 and 12295, have no plane name.
    /// </summary>
    public enum ClipPlaneName : uint {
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
    }
    /// <summary>
    /// Attachment n is 36064 + n for n from 0 to 31, so an index is the value minus 36064;
    /// GL_COLOR_ATTACHMENT12 is 36076. They are listed in text order, so 10 to 19 come before 2.
    /// </summary>
    public enum ColorBuffer : uint {
        GL_BACK = 1029u,
        GL_BACK_LEFT = 1026u,
        GL_BACK_RIGHT = 1027u,
        GL_COLOR_ATTACHMENT0 = 36064u,
        GL_COLOR_ATTACHMENT1 = 36065u,
        GL_COLOR_ATTACHMENT10 = 36074u,
        GL_COLOR_ATTACHMENT11 = 36075u,
        GL_COLOR_ATTACHMENT12 = 36076u,
        GL_COLOR_ATTACHMENT13 = 36077u,
        GL_COLOR_ATTACHMENT14 = 36078u,
        GL_COLOR_ATTACHMENT15 = 36079u,
        GL_COLOR_ATTACHMENT16 = 36080u,
        GL_COLOR_ATTACHMENT17 = 36081u,
        GL_COLOR_ATTACHMENT18 = 36082u,
        GL_COLOR_ATTACHMENT19 = 36083u,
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
        GL_COLOR_ATTACHMENT3 = 36067u,
        GL_COLOR_ATTACHMENT30 = 36094u,
        GL_COLOR_ATTACHMENT31 = 36095u,
        GL_COLOR_ATTACHMENT4 = 36068u,
        GL_COLOR_ATTACHMENT5 = 36069u,
        GL_COLOR_ATTACHMENT6 = 36070u,
        GL_COLOR_ATTACHMENT7 = 36071u,
        GL_COLOR_ATTACHMENT8 = 36072u,
        GL_COLOR_ATTACHMENT9 = 36073u,
        GL_FRONT = 1028u,
        GL_FRONT_AND_BACK = 1032u,
        GL_FRONT_LEFT = 1024u,
        GL_FRONT_RIGHT = 1025u,
        GL_LEFT = 1030u,
        /// <summary>
        /// Being 0, this is the default of the type.
        /// </summary>
        GL_NONE = 0u,
        GL_RIGHT = 1031u,
    }
    /// <summary>
    /// GL_AMBIENT_AND_DIFFUSE, 5634, has its own code and is not 4608 | 4609 (which is 4609), so
    /// these members are not flags.
    /// </summary>
    public enum ColorMaterialParameter : uint {
        GL_AMBIENT = 4608u,
        GL_AMBIENT_AND_DIFFUSE = 5634u,
        GL_DIFFUSE = 4609u,
        GL_EMISSION = 5632u,
        GL_SPECULAR = 4610u,
    }
    /// <summary>
    /// Has only the byte and unsigned codes, with no short, int, float or double as
    /// BinormalPointerTypeEXT has.
    /// </summary>
    public enum ColorPointerType : uint {
        GL_BYTE = 5120u,
        GL_UNSIGNED_BYTE = 5121u,
        GL_UNSIGNED_INT = 5125u,
        GL_UNSIGNED_SHORT = 5123u,
    }
    public enum ColorTableParameterPName : uint {
        GL_COLOR_TABLE_ALPHA_SIZE = 32989u,
        GL_COLOR_TABLE_ALPHA_SIZE_SGI = 32989u,
        GL_COLOR_TABLE_BIAS = 32983u,
        GL_COLOR_TABLE_BIAS_SGI = 32983u,
        GL_COLOR_TABLE_BLUE_SIZE = 32988u,
        GL_COLOR_TABLE_BLUE_SIZE_SGI = 32988u,
        GL_COLOR_TABLE_FORMAT = 32984u,
        GL_COLOR_TABLE_FORMAT_SGI = 32984u,
        GL_COLOR_TABLE_GREEN_SIZE = 32987u,
        GL_COLOR_TABLE_GREEN_SIZE_SGI = 32987u,
        GL_COLOR_TABLE_INTENSITY_SIZE = 32991u,
        GL_COLOR_TABLE_INTENSITY_SIZE_SGI = 32991u,
        GL_COLOR_TABLE_LUMINANCE_SIZE = 32990u,
        GL_COLOR_TABLE_LUMINANCE_SIZE_SGI = 32990u,
        GL_COLOR_TABLE_RED_SIZE = 32986u,
        GL_COLOR_TABLE_RED_SIZE_SGI = 32986u,
        GL_COLOR_TABLE_SCALE = 32982u,
        GL_COLOR_TABLE_SCALE_SGI = 32982u,
        GL_COLOR_TABLE_WIDTH = 32985u,
        GL_COLOR_TABLE_WIDTH_SGI = 32985u,
    }
    /// <summary>
    /// ColorTableTargetSGI repeats all six numbers and adds _SGI names plus two texture codes,
    /// 32956 and 32957.
    /// </summary>
    public enum ColorTableTarget : uint {
        GL_COLOR_TABLE = 32976u,
        GL_POST_COLOR_MATRIX_COLOR_TABLE = 32978u,
        GL_POST_CONVOLUTION_COLOR_TABLE = 32977u,
        GL_PROXY_COLOR_TABLE = 32979u,
        GL_PROXY_POST_COLOR_MATRIX_COLOR_TABLE = 32981u,
        GL_PROXY_POST_CONVOLUTION_COLOR_TABLE = 32980u,
    }
    public enum ColorTableTargetSGI : uint {
        GL_COLOR_TABLE = 32976u,
        GL_COLOR_TABLE_SGI = 32976u,
        GL_POST_COLOR_MATRIX_COLOR_TABLE = 32978u,
        GL_POST_COLOR_MATRIX_COLOR_TABLE_SGI = 32978u,
        GL_POST_CONVOLUTION_COLOR_TABLE = 32977u,
        GL_POST_CONVOLUTION_COLOR_TABLE_SGI = 32977u,
        GL_PROXY_COLOR_TABLE = 32979u,
        GL_PROXY_COLOR_TABLE_SGI = 32979u,
        GL_PROXY_POST_COLOR_MATRIX_COLOR_TABLE = 32981u,
        GL_PROXY_POST_COLOR_MATRIX_COLOR_TABLE_SGI = 32981u,
        GL_PROXY_POST_CONVOLUTION_COLOR_TABLE = 32980u,
        GL_PROXY_POST_CONVOLUTION_COLOR_TABLE_SGI = 32980u,
        GL_PROXY_TEXTURE_COLOR_TABLE_SGI = 32957u,
        GL_TEXTURE_COLOR_TABLE_SGI = 32956u,
    }
    /// <summary>
    /// Here and in CombinerScaleNV, GL_NONE is 0 and so is the default value.
    /// </summary>
    public enum CombinerBiasNV : uint {
        GL_BIAS_BY_NEGATIVE_ONE_HALF_NV = 34113u,
        GL_NONE = 0u,
    }
    public enum CombinerComponentUsageNV : uint {
        GL_ALPHA = 6406u,
        GL_BLUE = 6405u,
        GL_RGB = 6407u,
    }
    public enum CombinerMappingNV : uint {
        GL_EXPAND_NEGATE_NV = 34105u,
        GL_EXPAND_NORMAL_NV = 34104u,
        GL_HALF_BIAS_NEGATE_NV = 34107u,
        GL_HALF_BIAS_NORMAL_NV = 34106u,
        GL_SIGNED_IDENTITY_NV = 34108u,
        GL_SIGNED_NEGATE_NV = 34109u,
        GL_UNSIGNED_IDENTITY_NV = 34102u,
        GL_UNSIGNED_INVERT_NV = 34103u,
    }
    public enum CombinerParameterNV : uint {
        GL_COMBINER_COMPONENT_USAGE_NV = 34116u,
        GL_COMBINER_INPUT_NV = 34114u,
        GL_COMBINER_MAPPING_NV = 34115u,
    }
    /// <summary>
    /// Repeats GL_ALPHA 6406 and GL_RGB 6407 from CombinerComponentUsageNV, with the same numbers.
    /// </summary>
    public enum CombinerPortionNV : uint {
        GL_ALPHA = 6406u,
        GL_RGB = 6407u,
    }
    public enum CombinerRegisterNV : uint {
        GL_DISCARD_NV = 34096u,
        GL_PRIMARY_COLOR_NV = 34092u,
        GL_SECONDARY_COLOR_NV = 34093u,
        GL_SPARE0_NV = 34094u,
        GL_SPARE1_NV = 34095u,
        /// <summary>
        /// Only texture units 0 and 1 are named, 33984 and 33985; any other unit code cast in names
        /// nothing.
        /// </summary>
        GL_TEXTURE0_ARB = 33984u,
        GL_TEXTURE1_ARB = 33985u,
    }
    public enum CombinerScaleNV : uint {
        GL_NONE = 0u,
        GL_SCALE_BY_FOUR_NV = 34111u,
        GL_SCALE_BY_ONE_HALF_NV = 34112u,
        GL_SCALE_BY_TWO_NV = 34110u,
    }
    /// <summary>
    /// Stage n is 34128 + n for n from 0 to 7, so stage 3 gives 34131.
    /// </summary>
    public enum CombinerStageNV : uint {
        GL_COMBINER0_NV = 34128u,
        GL_COMBINER1_NV = 34129u,
        GL_COMBINER2_NV = 34130u,
        GL_COMBINER3_NV = 34131u,
        GL_COMBINER4_NV = 34132u,
        GL_COMBINER5_NV = 34133u,
        GL_COMBINER6_NV = 34134u,
        GL_COMBINER7_NV = 34135u,
    }
    /// <summary>
    /// Variables A to G run consecutively from 34083 to 34089.
    /// </summary>
    public enum CombinerVariableNV : uint {
        GL_VARIABLE_A_NV = 34083u,
        GL_VARIABLE_B_NV = 34084u,
        GL_VARIABLE_C_NV = 34085u,
        GL_VARIABLE_D_NV = 34086u,
        GL_VARIABLE_E_NV = 34087u,
        GL_VARIABLE_F_NV = 34088u,
        GL_VARIABLE_G_NV = 34089u,
    }
}
