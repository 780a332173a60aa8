/*
 * Declares typed OpenGL enumerant groups for the fragment-shader extension, framebuffer setup and
 * queries, front-face winding, histogram, minmax, map and multisample queries, each with a uint
 * underlying type matching the width of GLenum. Nothing here holds state or runs logic; the
 * members are constants whose numeric values are what reach GL, so a value must match the GL
 * registry, while the member name only aids reading. Several groups repeat the same values under
 * core, ARB, EXT, OES or ATI names, and some groups overlap one another, so casting through uint
 * from one group to another keeps the same GL meaning for the shared values.
 */
namespace IxraLio.Platforms
{
    /// <summary>
    /// The nonzero members are distinct single bits (1, 2, 4, 8, 16, 32, 64), so they can be OR-ed
    /// into one mask; for example GL_2X_BIT_ATI | GL_SATURATE_BIT_ATI gives 65. Such a combination
    /// has no named member, and C# still allows it in this type. GL_NONE is 0, which is also the
    /// value of default(FragmentShaderDestModMaskATI).
    /// </summary>
    public enum FragmentShaderDestModMaskATI : uint
    {
        GL_NONE = 0,
        GL_SATURATE_BIT_ATI = 64,
        GL_HALF_BIT_ATI = 8,
        GL_QUARTER_BIT_ATI = 16,
        GL_EIGHTH_BIT_ATI = 32,
        GL_2X_BIT_ATI = 1,
        GL_4X_BIT_ATI = 2,
        GL_8X_BIT_ATI = 4,
    }

    /// <summary>
    /// Constants run consecutively, so GL_CON_n_ATI is 35137 + n; for example, GL_CON_5_ATI =
    /// 35142. Registers are GL_REG_n_ATI = 35105 + n, so GL_REG_31_ATI (35136) sits directly below
    /// GL_CON_0_ATI. Computing a member by adding an index past 31 to GL_REG_0_ATI therefore yields
    /// a constant, not a register. The three GL_PRIMARY_COLOR names share 34167, so converting one
    /// of them to text may give any of the three names.
    /// </summary>
    public enum FragmentShaderGenericSourceATI : uint
    {
        GL_CON_0_ATI = 35137,
        GL_CON_1_ATI = 35138,
        GL_CON_2_ATI = 35139,
        GL_CON_3_ATI = 35140,
        GL_CON_4_ATI = 35141,
        GL_CON_5_ATI = 35142,
        GL_CON_6_ATI = 35143,
        GL_CON_7_ATI = 35144,
        GL_CON_8_ATI = 35145,
        GL_CON_9_ATI = 35146,
        GL_CON_10_ATI = 35147,
        GL_CON_11_ATI = 35148,
        GL_CON_12_ATI = 35149,
        GL_CON_13_ATI = 35150,
        GL_CON_14_ATI = 35151,
        GL_CON_15_ATI = 35152,
        GL_CON_16_ATI = 35153,
        GL_CON_17_ATI = 35154,
        GL_CON_18_ATI = 35155,
        GL_CON_19_ATI = 35156,
        GL_CON_20_ATI = 35157,
        GL_CON_21_ATI = 35158,
        GL_CON_22_ATI = 35159,
        GL_CON_23_ATI = 35160,
        GL_CON_24_ATI = 35161,
        GL_CON_25_ATI = 35162,
        GL_CON_26_ATI = 35163,
        GL_CON_27_ATI = 35164,
        GL_CON_28_ATI = 35165,
        GL_CON_29_ATI = 35166,
        GL_CON_30_ATI = 35167,
        GL_CON_31_ATI = 35168,
        /// <summary>
        /// GL_ZERO and GL_ONE are the small literals 0 and 1, outside the register and constant
        /// ranges. Because GL_ZERO is 0, it is also what default(FragmentShaderGenericSourceATI)
        /// holds.
        /// </summary>
        GL_ZERO = 0,
        GL_ONE = 1,
        GL_PRIMARY_COLOR = 34167,
        GL_PRIMARY_COLOR_ARB = 34167,
        GL_PRIMARY_COLOR_EXT = 34167,
        GL_REG_0_ATI = 35105,
        GL_REG_1_ATI = 35106,
        GL_REG_2_ATI = 35107,
        GL_REG_3_ATI = 35108,
        GL_REG_4_ATI = 35109,
        GL_REG_5_ATI = 35110,
        GL_REG_6_ATI = 35111,
        GL_REG_7_ATI = 35112,
        GL_REG_8_ATI = 35113,
        GL_REG_9_ATI = 35114,
        GL_REG_10_ATI = 35115,
        GL_REG_11_ATI = 35116,
        GL_REG_12_ATI = 35117,
        GL_REG_13_ATI = 35118,
        GL_REG_14_ATI = 35119,
        GL_REG_15_ATI = 35120,
        GL_REG_16_ATI = 35121,
        GL_REG_17_ATI = 35122,
        GL_REG_18_ATI = 35123,
        GL_REG_19_ATI = 35124,
        GL_REG_20_ATI = 35125,
        GL_REG_21_ATI = 35126,
        GL_REG_22_ATI = 35127,
        GL_REG_23_ATI = 35128,
        GL_REG_24_ATI = 35129,
        GL_REG_25_ATI = 35130,
        GL_REG_26_ATI = 35131,
        GL_REG_27_ATI = 35132,
        GL_REG_28_ATI = 35133,
        GL_REG_29_ATI = 35134,
        GL_REG_30_ATI = 35135,
        GL_REG_31_ATI = 35136,
        GL_SECONDARY_INTERPOLATOR_ATI = 35181,
    }

    /// <summary>
    /// Holds exactly the same 32 register values as the register members of
    /// FragmentShaderGenericSourceATI and FragmentShaderTextureSourceATI. A cast through uint
    /// between these types keeps the same register. This type has no member equal to 0, so
    /// default(FragmentShaderRegATI) is not a named value.
    /// </summary>
    public enum FragmentShaderRegATI : uint
    {
        GL_REG_0_ATI = 35105,
        GL_REG_1_ATI = 35106,
        GL_REG_2_ATI = 35107,
        GL_REG_3_ATI = 35108,
        GL_REG_4_ATI = 35109,
        GL_REG_5_ATI = 35110,
        GL_REG_6_ATI = 35111,
        GL_REG_7_ATI = 35112,
        GL_REG_8_ATI = 35113,
        GL_REG_9_ATI = 35114,
        GL_REG_10_ATI = 35115,
        GL_REG_11_ATI = 35116,
        GL_REG_12_ATI = 35117,
        GL_REG_13_ATI = 35118,
        GL_REG_14_ATI = 35119,
        GL_REG_15_ATI = 35120,
        GL_REG_16_ATI = 35121,
        GL_REG_17_ATI = 35122,
        GL_REG_18_ATI = 35123,
        GL_REG_19_ATI = 35124,
        GL_REG_20_ATI = 35125,
        GL_REG_21_ATI = 35126,
        GL_REG_22_ATI = 35127,
        GL_REG_23_ATI = 35128,
        GL_REG_24_ATI = 35129,
        GL_REG_25_ATI = 35130,
        GL_REG_26_ATI = 35131,
        GL_REG_27_ATI = 35132,
        GL_REG_28_ATI = 35133,
        GL_REG_29_ATI = 35134,
        GL_REG_30_ATI = 35135,
        GL_REG_31_ATI = 35136,
    }

    /// <summary>
    /// Texture units follow GL_TEXTUREn = 33984 + n; for example, GL_TEXTURE5 = 33989 and
    /// GL_TEXTURE31 = 34015. This range does not overlap the register range starting at 35105, so
    /// each value identifies its kind unambiguously.
    /// </summary>
    public enum FragmentShaderTextureSourceATI : uint
    {
        GL_REG_0_ATI = 35105,
        GL_REG_1_ATI = 35106,
        GL_REG_2_ATI = 35107,
        GL_REG_3_ATI = 35108,
        GL_REG_4_ATI = 35109,
        GL_REG_5_ATI = 35110,
        GL_REG_6_ATI = 35111,
        GL_REG_7_ATI = 35112,
        GL_REG_8_ATI = 35113,
        GL_REG_9_ATI = 35114,
        GL_REG_10_ATI = 35115,
        GL_REG_11_ATI = 35116,
        GL_REG_12_ATI = 35117,
        GL_REG_13_ATI = 35118,
        GL_REG_14_ATI = 35119,
        GL_REG_15_ATI = 35120,
        GL_REG_16_ATI = 35121,
        GL_REG_17_ATI = 35122,
        GL_REG_18_ATI = 35123,
        GL_REG_19_ATI = 35124,
        GL_REG_20_ATI = 35125,
        GL_REG_21_ATI = 35126,
        GL_REG_22_ATI = 35127,
        GL_REG_23_ATI = 35128,
        GL_REG_24_ATI = 35129,
        GL_REG_25_ATI = 35130,
        GL_REG_26_ATI = 35131,
        GL_REG_27_ATI = 35132,
        GL_REG_28_ATI = 35133,
        GL_REG_29_ATI = 35134,
        GL_REG_30_ATI = 35135,
        GL_REG_31_ATI = 35136,
        GL_TEXTURE0 = 33984,
        GL_TEXTURE1 = 33985,
        GL_TEXTURE2 = 33986,
        GL_TEXTURE3 = 33987,
        GL_TEXTURE4 = 33988,
        GL_TEXTURE5 = 33989,
        GL_TEXTURE6 = 33990,
        GL_TEXTURE7 = 33991,
        GL_TEXTURE8 = 33992,
        GL_TEXTURE9 = 33993,
        GL_TEXTURE10 = 33994,
        GL_TEXTURE11 = 33995,
        GL_TEXTURE12 = 33996,
        GL_TEXTURE13 = 33997,
        GL_TEXTURE14 = 33998,
        GL_TEXTURE15 = 33999,
        GL_TEXTURE16 = 34000,
        GL_TEXTURE17 = 34001,
        GL_TEXTURE18 = 34002,
        GL_TEXTURE19 = 34003,
        GL_TEXTURE20 = 34004,
        GL_TEXTURE21 = 34005,
        GL_TEXTURE22 = 34006,
        GL_TEXTURE23 = 34007,
        GL_TEXTURE24 = 34008,
        GL_TEXTURE25 = 34009,
        GL_TEXTURE26 = 34010,
        GL_TEXTURE27 = 34011,
        GL_TEXTURE28 = 34012,
        GL_TEXTURE29 = 34013,
        GL_TEXTURE30 = 34014,
        GL_TEXTURE31 = 34015,
    }

    /// <summary>
    /// GL_NONE (0) sits alongside the four single-channel selectors, whose values 6403 to 6406 run
    /// red, green, blue, alpha in order.
    /// </summary>
    public enum FragmentShaderValueRepATI : uint
    {
        GL_NONE = 0,
        GL_RED = 6403,
        GL_GREEN = 6404,
        GL_BLUE = 6405,
        GL_ALPHA = 6406,
    }

    /// <summary>
    /// Color attachments follow GL_COLOR_ATTACHMENTn = 36064 + n, up to 36095 for index 31.
    /// GL_DEPTH_ATTACHMENT (36096) is exactly COLOR_ATTACHMENT0 + 32, and GL_STENCIL_ATTACHMENT
    /// (36128) is DEPTH + 32. An index computed as 36064 + 32 therefore lands on depth, not on a
    /// color slot. GL_DEPTH_STENCIL_ATTACHMENT (33306) lies outside this arithmetic run.
    /// </summary>
    public enum FramebufferAttachment : uint
    {
        GL_STENCIL_ATTACHMENT = 36128,
        GL_DEPTH_ATTACHMENT = 36096,
        GL_DEPTH_STENCIL_ATTACHMENT = 33306,
        GL_SHADING_RATE_ATTACHMENT_EXT = 38609,
        GL_COLOR_ATTACHMENT0 = 36064,
        GL_COLOR_ATTACHMENT1 = 36065,
        GL_COLOR_ATTACHMENT2 = 36066,
        GL_COLOR_ATTACHMENT3 = 36067,
        GL_COLOR_ATTACHMENT4 = 36068,
        GL_COLOR_ATTACHMENT5 = 36069,
        GL_COLOR_ATTACHMENT6 = 36070,
        GL_COLOR_ATTACHMENT7 = 36071,
        GL_COLOR_ATTACHMENT8 = 36072,
        GL_COLOR_ATTACHMENT9 = 36073,
        GL_COLOR_ATTACHMENT10 = 36074,
        GL_COLOR_ATTACHMENT11 = 36075,
        GL_COLOR_ATTACHMENT12 = 36076,
        GL_COLOR_ATTACHMENT13 = 36077,
        GL_COLOR_ATTACHMENT14 = 36078,
        GL_COLOR_ATTACHMENT15 = 36079,
        GL_COLOR_ATTACHMENT16 = 36080,
        GL_COLOR_ATTACHMENT17 = 36081,
        GL_COLOR_ATTACHMENT18 = 36082,
        GL_COLOR_ATTACHMENT19 = 36083,
        GL_COLOR_ATTACHMENT20 = 36084,
        GL_COLOR_ATTACHMENT21 = 36085,
        GL_COLOR_ATTACHMENT22 = 36086,
        GL_COLOR_ATTACHMENT23 = 36087,
        GL_COLOR_ATTACHMENT24 = 36088,
        GL_COLOR_ATTACHMENT25 = 36089,
        GL_COLOR_ATTACHMENT26 = 36090,
        GL_COLOR_ATTACHMENT27 = 36091,
        GL_COLOR_ATTACHMENT28 = 36092,
        GL_COLOR_ATTACHMENT29 = 36093,
        GL_COLOR_ATTACHMENT30 = 36094,
        GL_COLOR_ATTACHMENT31 = 36095,
    }

    /// <summary>
    /// GL_FRAMEBUFFER_ATTACHMENT_TEXTURE_LAYER and GL_FRAMEBUFFER_ATTACHMENT_TEXTURE_3D_ZOFFSET
    /// share 36052, so one value answers to both names. Each suffixed alias also shares its core
    /// value. Enum.GetName or ToString on such a value may return any of its names.
    /// </summary>
    public enum FramebufferAttachmentParameterName : uint
    {
        GL_FRAMEBUFFER_ATTACHMENT_ALPHA_SIZE = 33301,
        GL_FRAMEBUFFER_ATTACHMENT_BLUE_SIZE = 33300,
        GL_FRAMEBUFFER_ATTACHMENT_COLOR_ENCODING = 33296,
        GL_FRAMEBUFFER_ATTACHMENT_COLOR_ENCODING_EXT = 33296,
        GL_FRAMEBUFFER_ATTACHMENT_COMPONENT_TYPE = 33297,
        GL_FRAMEBUFFER_ATTACHMENT_COMPONENT_TYPE_EXT = 33297,
        GL_FRAMEBUFFER_ATTACHMENT_DEPTH_SIZE = 33302,
        GL_FRAMEBUFFER_ATTACHMENT_GREEN_SIZE = 33299,
        GL_FRAMEBUFFER_ATTACHMENT_LAYERED = 36263,
        GL_FRAMEBUFFER_ATTACHMENT_LAYERED_ARB = 36263,
        GL_FRAMEBUFFER_ATTACHMENT_LAYERED_EXT = 36263,
        GL_FRAMEBUFFER_ATTACHMENT_LAYERED_OES = 36263,
        GL_FRAMEBUFFER_ATTACHMENT_OBJECT_NAME = 36049,
        GL_FRAMEBUFFER_ATTACHMENT_OBJECT_NAME_EXT = 36049,
        GL_FRAMEBUFFER_ATTACHMENT_OBJECT_NAME_OES = 36049,
        GL_FRAMEBUFFER_ATTACHMENT_OBJECT_TYPE = 36048,
        GL_FRAMEBUFFER_ATTACHMENT_OBJECT_TYPE_EXT = 36048,
        GL_FRAMEBUFFER_ATTACHMENT_OBJECT_TYPE_OES = 36048,
        /// <summary>
        /// The per-channel size queries form a run from 33298 to 33303 in the order red, green,
        /// blue, alpha, depth, stencil, even though they are declared out of that order here.
        /// </summary>
        GL_FRAMEBUFFER_ATTACHMENT_RED_SIZE = 33298,
        GL_FRAMEBUFFER_ATTACHMENT_STENCIL_SIZE = 33303,
        GL_FRAMEBUFFER_ATTACHMENT_TEXTURE_3D_ZOFFSET_EXT = 36052,
        GL_FRAMEBUFFER_ATTACHMENT_TEXTURE_3D_ZOFFSET_OES = 36052,
        GL_FRAMEBUFFER_ATTACHMENT_TEXTURE_BASE_VIEW_INDEX_OVR = 38450,
        GL_FRAMEBUFFER_ATTACHMENT_TEXTURE_CUBE_MAP_FACE = 36051,
        GL_FRAMEBUFFER_ATTACHMENT_TEXTURE_CUBE_MAP_FACE_EXT = 36051,
        GL_FRAMEBUFFER_ATTACHMENT_TEXTURE_CUBE_MAP_FACE_OES = 36051,
        GL_FRAMEBUFFER_ATTACHMENT_TEXTURE_LAYER = 36052,
        GL_FRAMEBUFFER_ATTACHMENT_TEXTURE_LAYER_EXT = 36052,
        GL_FRAMEBUFFER_ATTACHMENT_TEXTURE_LEVEL = 36050,
        GL_FRAMEBUFFER_ATTACHMENT_TEXTURE_LEVEL_EXT = 36050,
        GL_FRAMEBUFFER_ATTACHMENT_TEXTURE_LEVEL_OES = 36050,
        GL_FRAMEBUFFER_ATTACHMENT_TEXTURE_NUM_VIEWS_OVR = 38448,
        GL_FRAMEBUFFER_ATTACHMENT_TEXTURE_SAMPLES_EXT = 36204,
        GL_FRAMEBUFFER_ATTACHMENT_TEXTURE_SCALE_IMG = 37183,
    }

    /// <summary>
    /// The five default-parameter values occupy 37648 to 37652. The same values reappear in
    /// GetFramebufferParameter, so a cast between the two types keeps the parameter's meaning.
    /// </summary>
    public enum FramebufferParameterName : uint
    {
        GL_FRAMEBUFFER_DEFAULT_FIXED_SAMPLE_LOCATIONS = 37652,
        GL_FRAMEBUFFER_DEFAULT_HEIGHT = 37649,
        GL_FRAMEBUFFER_DEFAULT_LAYERS = 37650,
        GL_FRAMEBUFFER_DEFAULT_SAMPLES = 37651,
        GL_FRAMEBUFFER_DEFAULT_WIDTH = 37648,
    }

    /// <summary>
    /// Only GL_FRAMEBUFFER_COMPLETE (36053) means the framebuffer is usable; every other member
    /// names a reason it is not. A uint cast into this type is not checked, so a status value with
    /// no member here can still be held; Enum.IsDefined can tell such values apart.
    /// </summary>
    public enum FramebufferStatus : uint
    {
        GL_FRAMEBUFFER_COMPLETE = 36053,
        GL_FRAMEBUFFER_UNDEFINED = 33305,
        GL_FRAMEBUFFER_INCOMPLETE_ATTACHMENT = 36054,
        GL_FRAMEBUFFER_INCOMPLETE_MISSING_ATTACHMENT = 36055,
        GL_FRAMEBUFFER_INCOMPLETE_DRAW_BUFFER = 36059,
        GL_FRAMEBUFFER_INCOMPLETE_READ_BUFFER = 36060,
        GL_FRAMEBUFFER_UNSUPPORTED = 36061,
        GL_FRAMEBUFFER_INCOMPLETE_MULTISAMPLE = 36182,
        GL_FRAMEBUFFER_INCOMPLETE_LAYER_TARGETS = 36264,
    }

    /// <summary>
    /// GL_FRAMEBUFFER and GL_FRAMEBUFFER_OES are the same value, 36160, while the separate read and
    /// draw targets are 36008 and 36009.
    /// </summary>
    public enum FramebufferTarget : uint
    {
        GL_FRAMEBUFFER_OES = 36160,
        GL_READ_FRAMEBUFFER = 36008,
        GL_DRAW_FRAMEBUFFER = 36009,
        GL_FRAMEBUFFER = 36160,
    }

    /// <summary>
    /// Winding is one of two adjacent values, 2304 for clockwise and 2305 for counter-clockwise.
    /// default(FrontFaceDirection) is 0, which matches neither.
    /// </summary>
    public enum FrontFaceDirection : uint
    {
        GL_CW = 2304,
        GL_CCW = 2305,
    }

    /// <summary>
    /// Extends the FramebufferParameterName values with further read-only queries such as
    /// double-buffering, stereo and sample counts, all with distinct values.
    /// </summary>
    public enum GetFramebufferParameter : uint
    {
        GL_DOUBLEBUFFER = 3122,
        GL_FRAMEBUFFER_DEFAULT_FIXED_SAMPLE_LOCATIONS = 37652,
        GL_FRAMEBUFFER_DEFAULT_HEIGHT = 37649,
        GL_FRAMEBUFFER_DEFAULT_WIDTH = 37648,
        GL_FRAMEBUFFER_DEFAULT_LAYERS = 37650,
        GL_FRAMEBUFFER_DEFAULT_SAMPLES = 37651,
        GL_IMPLEMENTATION_COLOR_READ_FORMAT = 35739,
        GL_IMPLEMENTATION_COLOR_READ_TYPE = 35738,
        GL_SAMPLES = 32937,
        GL_SAMPLE_BUFFERS = 32936,
        GL_STEREO = 3123,
    }

    /// <summary>
    /// Each core name and its _EXT partner share one value, so the type has eight distinct values
    /// (32806 to 32813) despite declaring sixteen names.
    /// </summary>
    public enum GetHistogramParameterPNameEXT : uint
    {
        GL_HISTOGRAM_ALPHA_SIZE = 32811,
        GL_HISTOGRAM_ALPHA_SIZE_EXT = 32811,
        GL_HISTOGRAM_BLUE_SIZE = 32810,
        GL_HISTOGRAM_BLUE_SIZE_EXT = 32810,
        GL_HISTOGRAM_FORMAT = 32807,
        GL_HISTOGRAM_FORMAT_EXT = 32807,
        GL_HISTOGRAM_GREEN_SIZE = 32809,
        GL_HISTOGRAM_GREEN_SIZE_EXT = 32809,
        GL_HISTOGRAM_LUMINANCE_SIZE = 32812,
        GL_HISTOGRAM_LUMINANCE_SIZE_EXT = 32812,
        GL_HISTOGRAM_RED_SIZE = 32808,
        GL_HISTOGRAM_RED_SIZE_EXT = 32808,
        GL_HISTOGRAM_SINK = 32813,
        GL_HISTOGRAM_SINK_EXT = 32813,
        GL_HISTOGRAM_WIDTH = 32806,
        GL_HISTOGRAM_WIDTH_EXT = 32806,
    }

    /// <summary>
    /// By value, the order is GL_COEFF 2560, GL_ORDER 2561, GL_DOMAIN 2562, which differs from the
    /// declaration order.
    /// </summary>
    public enum GetMapQuery : uint
    {
        GL_COEFF = 2560,
        GL_DOMAIN = 2562,
        GL_ORDER = 2561,
    }

    /// <summary>
    /// As in the histogram group, each core and _EXT pair is one value, giving two distinct values,
    /// 32815 and 32816.
    /// </summary>
    public enum GetMinmaxParameterPNameEXT : uint
    {
        GL_MINMAX_FORMAT = 32815,
        GL_MINMAX_FORMAT_EXT = 32815,
        GL_MINMAX_SINK = 32816,
        GL_MINMAX_SINK_EXT = 32816,
    }

    /// <summary>
    /// GL_SAMPLE_POSITION and GL_SAMPLE_LOCATION_ARB share 36432, so the type has two distinct
    /// values across three names.
    /// </summary>
    public enum GetMultisamplePNameNV : uint
    {
        GL_SAMPLE_POSITION = 36432,
        GL_SAMPLE_LOCATION_ARB = 36432,
        GL_PROGRAMMABLE_SAMPLE_LOCATION_ARB = 37697,
    }
}
