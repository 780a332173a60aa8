/*
 * Gives C# names to OpenGL constant values, one enum per kind of parameter, so code can hold a
 * typed value where the GL API takes a bare enum or bitfield. Every enum here has uint as its base
 * type and sets each member's value explicitly, so inserting or reordering members never shifts a
 * number. Many members are aliases that share one value across core, EXT, NV, OES and other
 * suffixed spellings, and the same number also recurs in unrelated enums. Some enums hold single
 * choices, while the Mask enums and PathFontStyle hold bits meant to be combined with |.
 */
namespace IxraLio.Platforms
{
    /// <summary>
    /// Members are sorted by name, not value, so GL_COLOR_ATTACHMENT10 comes before
    /// GL_COLOR_ATTACHMENT2. The color attachments run without gaps from 0x8CE0 to 0x8CFF, so index
    /// n maps to 0x8CE0 + n: n = 5 gives 0x8CE5, GL_COLOR_ATTACHMENT5. Index 32 would give 0x8D00,
    /// which is GL_DEPTH_ATTACHMENT, so an index computed this way must stay within 0..31.
    /// </summary>
    public enum InvalidateFramebufferAttachment : uint
    {
        /// <summary>
        /// GL_COLOR, GL_DEPTH and GL_STENCIL use 0x1800 to 0x1802, the same numbers as the
        /// like-named members of PixelCopyType, so a cast between the two enums maps these three
        /// onto each other.
        /// </summary>
        GL_COLOR = 0x1800,
        GL_COLOR_ATTACHMENT0 = 0x8CE0,
        /// <summary>
        /// The _EXT, _NV and _OES names share GL_COLOR_ATTACHMENT0's value. C# allows such
        /// duplicates, but a switch cannot list two of them as separate case labels, and
        /// Enum.ToString on the value may return any one of the alias names.
        /// </summary>
        GL_COLOR_ATTACHMENT0_EXT = 0x8CE0,
        GL_COLOR_ATTACHMENT0_NV = 0x8CE0,
        GL_COLOR_ATTACHMENT0_OES = 0x8CE0,
        GL_COLOR_ATTACHMENT1 = 0x8CE1,
        GL_COLOR_ATTACHMENT10 = 0x8CEA,
        GL_COLOR_ATTACHMENT10_EXT = 0x8CEA,
        GL_COLOR_ATTACHMENT10_NV = 0x8CEA,
        GL_COLOR_ATTACHMENT11 = 0x8CEB,
        GL_COLOR_ATTACHMENT11_EXT = 0x8CEB,
        GL_COLOR_ATTACHMENT11_NV = 0x8CEB,
        GL_COLOR_ATTACHMENT12 = 0x8CEC,
        GL_COLOR_ATTACHMENT12_EXT = 0x8CEC,
        GL_COLOR_ATTACHMENT12_NV = 0x8CEC,
        GL_COLOR_ATTACHMENT13 = 0x8CED,
        GL_COLOR_ATTACHMENT13_EXT = 0x8CED,
        GL_COLOR_ATTACHMENT13_NV = 0x8CED,
        GL_COLOR_ATTACHMENT14 = 0x8CEE,
        GL_COLOR_ATTACHMENT14_EXT = 0x8CEE,
        GL_COLOR_ATTACHMENT14_NV = 0x8CEE,
        GL_COLOR_ATTACHMENT15 = 0x8CEF,
        GL_COLOR_ATTACHMENT15_EXT = 0x8CEF,
        GL_COLOR_ATTACHMENT15_NV = 0x8CEF,
        GL_COLOR_ATTACHMENT16 = 0x8CF0,
        GL_COLOR_ATTACHMENT17 = 0x8CF1,
        GL_COLOR_ATTACHMENT18 = 0x8CF2,
        GL_COLOR_ATTACHMENT19 = 0x8CF3,
        GL_COLOR_ATTACHMENT1_EXT = 0x8CE1,
        GL_COLOR_ATTACHMENT1_NV = 0x8CE1,
        GL_COLOR_ATTACHMENT2 = 0x8CE2,
        GL_COLOR_ATTACHMENT20 = 0x8CF4,
        GL_COLOR_ATTACHMENT21 = 0x8CF5,
        GL_COLOR_ATTACHMENT22 = 0x8CF6,
        GL_COLOR_ATTACHMENT23 = 0x8CF7,
        GL_COLOR_ATTACHMENT24 = 0x8CF8,
        GL_COLOR_ATTACHMENT25 = 0x8CF9,
        GL_COLOR_ATTACHMENT26 = 0x8CFA,
        GL_COLOR_ATTACHMENT27 = 0x8CFB,
        GL_COLOR_ATTACHMENT28 = 0x8CFC,
        GL_COLOR_ATTACHMENT29 = 0x8CFD,
        GL_COLOR_ATTACHMENT2_EXT = 0x8CE2,
        GL_COLOR_ATTACHMENT2_NV = 0x8CE2,
        GL_COLOR_ATTACHMENT3 = 0x8CE3,
        GL_COLOR_ATTACHMENT30 = 0x8CFE,
        GL_COLOR_ATTACHMENT31 = 0x8CFF,
        GL_COLOR_ATTACHMENT3_EXT = 0x8CE3,
        GL_COLOR_ATTACHMENT3_NV = 0x8CE3,
        GL_COLOR_ATTACHMENT4 = 0x8CE4,
        GL_COLOR_ATTACHMENT4_EXT = 0x8CE4,
        GL_COLOR_ATTACHMENT4_NV = 0x8CE4,
        GL_COLOR_ATTACHMENT5 = 0x8CE5,
        GL_COLOR_ATTACHMENT5_EXT = 0x8CE5,
        GL_COLOR_ATTACHMENT5_NV = 0x8CE5,
        GL_COLOR_ATTACHMENT6 = 0x8CE6,
        GL_COLOR_ATTACHMENT6_EXT = 0x8CE6,
        GL_COLOR_ATTACHMENT6_NV = 0x8CE6,
        GL_COLOR_ATTACHMENT7 = 0x8CE7,
        GL_COLOR_ATTACHMENT7_EXT = 0x8CE7,
        GL_COLOR_ATTACHMENT7_NV = 0x8CE7,
        GL_COLOR_ATTACHMENT8 = 0x8CE8,
        GL_COLOR_ATTACHMENT8_EXT = 0x8CE8,
        GL_COLOR_ATTACHMENT8_NV = 0x8CE8,
        GL_COLOR_ATTACHMENT9 = 0x8CE9,
        GL_COLOR_ATTACHMENT9_EXT = 0x8CE9,
        GL_COLOR_ATTACHMENT9_NV = 0x8CE9,
        GL_DEPTH = 0x1801,
        GL_DEPTH_ATTACHMENT = 0x8D00,
        GL_DEPTH_ATTACHMENT_EXT = 0x8D00,
        GL_DEPTH_ATTACHMENT_OES = 0x8D00,
        /// <summary>
        /// GL_DEPTH_STENCIL_ATTACHMENT, 0x821A, lies outside the 0x8CE0 to 0x8D20 attachment block,
        /// so it cannot be reached by offset arithmetic from the other attachments.
        /// </summary>
        GL_DEPTH_STENCIL_ATTACHMENT = 0x821A,
        GL_STENCIL = 0x1802,
        /// <summary>
        /// The stencil attachment appears only under its EXT and OES names, which share 0x8D20.
        /// </summary>
        GL_STENCIL_ATTACHMENT_EXT = 0x8D20,
        GL_STENCIL_ATTACHMENT_OES = 0x8D20,
    }

    public enum LightEnvModeSGIX : uint
    {
        GL_ADD = 0x0104,
        GL_MODULATE = 0x2100,
        GL_REPLACE = 0x1E01,
    }

    public enum LightEnvParameterSGIX : uint
    {
        GL_LIGHT_ENV_MODE_SGIX = 0x8407,
    }

    /// <summary>
    /// Each choice has a core name and an _EXT alias with the same value, so either spelling
    /// compares equal.
    /// </summary>
    public enum LightModelColorControl : uint
    {
        GL_SEPARATE_SPECULAR_COLOR = 0x81FA,
        GL_SEPARATE_SPECULAR_COLOR_EXT = 0x81FA,
        GL_SINGLE_COLOR = 0x81F9,
        GL_SINGLE_COLOR_EXT = 0x81F9,
    }

    public enum LightModelParameter : uint
    {
        GL_LIGHT_MODEL_AMBIENT = 0x0B53,
        GL_LIGHT_MODEL_COLOR_CONTROL = 0x81F8,
        GL_LIGHT_MODEL_COLOR_CONTROL_EXT = 0x81F8,
        GL_LIGHT_MODEL_LOCAL_VIEWER = 0x0B51,
        GL_LIGHT_MODEL_TWO_SIDE = 0x0B52,
    }

    /// <summary>
    /// GL_LIGHT0 to GL_LIGHT7 are 0x4000 to 0x4007 and the fragment lights are 0x840C to 0x8413, so
    /// light n is its base plus n: GL_LIGHT0 + 3 gives 0x4003, GL_LIGHT3. A cast from uint checks
    /// no range, so base + 8 gives an unnamed value for which Enum.IsDefined returns false.
    /// </summary>
    public enum LightName : uint
    {
        GL_FRAGMENT_LIGHT0_SGIX = 0x840C,
        GL_FRAGMENT_LIGHT1_SGIX = 0x840D,
        GL_FRAGMENT_LIGHT2_SGIX = 0x840E,
        GL_FRAGMENT_LIGHT3_SGIX = 0x840F,
        GL_FRAGMENT_LIGHT4_SGIX = 0x8410,
        GL_FRAGMENT_LIGHT5_SGIX = 0x8411,
        GL_FRAGMENT_LIGHT6_SGIX = 0x8412,
        GL_FRAGMENT_LIGHT7_SGIX = 0x8413,
        GL_LIGHT0 = 0x4000,
        GL_LIGHT1 = 0x4001,
        GL_LIGHT2 = 0x4002,
        GL_LIGHT3 = 0x4003,
        GL_LIGHT4 = 0x4004,
        GL_LIGHT5 = 0x4005,
        GL_LIGHT6 = 0x4006,
        GL_LIGHT7 = 0x4007,
    }

    public enum LightParameter : uint
    {
        GL_CONSTANT_ATTENUATION = 0x1207,
        GL_LINEAR_ATTENUATION = 0x1208,
        GL_POSITION = 0x1203,
        GL_QUADRATIC_ATTENUATION = 0x1209,
        GL_SPOT_CUTOFF = 0x1206,
        GL_SPOT_DIRECTION = 0x1204,
        GL_SPOT_EXPONENT = 0x1205,
    }

    /// <summary>
    /// GL_FRAGMENT_DEPTH and GL_FRAGMENT_DEPTH_EXT share 0x8452; the other three modes have only
    /// _EXT names.
    /// </summary>
    public enum LightTextureModeEXT : uint
    {
        GL_FRAGMENT_COLOR_EXT = 0x834C,
        GL_FRAGMENT_DEPTH = 0x8452,
        GL_FRAGMENT_DEPTH_EXT = 0x8452,
        GL_FRAGMENT_MATERIAL_EXT = 0x8349,
        GL_FRAGMENT_NORMAL_EXT = 0x834A,
    }

    public enum LightTexturePNameEXT : uint
    {
        GL_ATTENUATION_EXT = 0x834D,
        GL_SHADOW_ATTENUATION_EXT = 0x834E,
    }

    public enum ListMode : uint
    {
        GL_COMPILE = 0x1300,
        GL_COMPILE_AND_EXECUTE = 0x1301,
    }

    /// <summary>
    /// The ten values fill 0x1400 to 0x1409 once each, with no aliases; MapTypeNV's GL_DOUBLE,
    /// 0x140A, is the next number in the same run.
    /// </summary>
    public enum ListNameType : uint
    {
        GL_2_BYTES = 0x1407,
        GL_3_BYTES = 0x1408,
        GL_4_BYTES = 0x1409,
        GL_BYTE = 0x1400,
        GL_FLOAT = 0x1406,
        GL_INT = 0x1404,
        GL_SHORT = 0x1402,
        GL_UNSIGNED_BYTE = 0x1401,
        GL_UNSIGNED_INT = 0x1405,
        GL_UNSIGNED_SHORT = 0x1403,
    }

    public enum ListParameterName : uint
    {
        GL_LIST_PRIORITY_SGIX = 0x8182,
    }

    /// <summary>
    /// The sixteen operations fill 0x1500 to 0x150F once each, so every value in that range is a
    /// named member and the low four bits alone tell them apart. default(LogicOp) is 0, which
    /// matches none of them.
    /// </summary>
    public enum LogicOp : uint
    {
        GL_AND = 0x1501,
        GL_AND_INVERTED = 0x1504,
        GL_AND_REVERSE = 0x1502,
        GL_CLEAR = 0x1500,
        GL_COPY = 0x1503,
        GL_COPY_INVERTED = 0x150C,
        GL_EQUIV = 0x1509,
        GL_INVERT = 0x150A,
        GL_NAND = 0x150E,
        GL_NOOP = 0x1505,
        GL_NOR = 0x1508,
        GL_OR = 0x1507,
        GL_OR_INVERTED = 0x150D,
        GL_OR_REVERSE = 0x150B,
        GL_SET = 0x150F,
        GL_XOR = 0x1506,
    }

    public enum MapAttribParameterNV : uint
    {
        GL_MAP_ATTRIB_U_ORDER_NV = 0x86C3,
        GL_MAP_ATTRIB_V_ORDER_NV = 0x86C4,
    }

    /// <summary>
    /// Each core bit is a distinct power of two from 0x0001 to 0x0080 and its _EXT twin shares it,
    /// so flags combine with |. Without a [Flags] attribute, a combination such as GL_MAP_READ_BIT
    /// | GL_MAP_WRITE_BIT, 0x0003, matches no member and ToString prints it as 3, so test single
    /// bits with &amp; rather than equality.
    /// </summary>
    public enum MapBufferAccessMask : uint
    {
        GL_MAP_COHERENT_BIT = 0x0080,
        GL_MAP_COHERENT_BIT_EXT = 0x0080,
        GL_MAP_FLUSH_EXPLICIT_BIT = 0x0010,
        GL_MAP_FLUSH_EXPLICIT_BIT_EXT = 0x0010,
        GL_MAP_INVALIDATE_BUFFER_BIT = 0x0008,
        GL_MAP_INVALIDATE_BUFFER_BIT_EXT = 0x0008,
        GL_MAP_INVALIDATE_RANGE_BIT = 0x0004,
        GL_MAP_INVALIDATE_RANGE_BIT_EXT = 0x0004,
        GL_MAP_PERSISTENT_BIT = 0x0040,
        GL_MAP_PERSISTENT_BIT_EXT = 0x0040,
        GL_MAP_READ_BIT = 0x0001,
        GL_MAP_READ_BIT_EXT = 0x0001,
        GL_MAP_UNSYNCHRONIZED_BIT = 0x0020,
        GL_MAP_UNSYNCHRONIZED_BIT_EXT = 0x0020,
        GL_MAP_WRITE_BIT = 0x0002,
        GL_MAP_WRITE_BIT_EXT = 0x0002,
    }

    public enum MapParameterNV : uint
    {
        GL_MAP_TESSELLATION_NV = 0x86C2,
    }

    public enum MapQuery : uint
    {
        GL_COEFF = 0x0A00,
        GL_DOMAIN = 0x0A02,
        GL_ORDER = 0x0A01,
    }

    /// <summary>
    /// The MAP2 targets repeat the MAP1 targets at an offset of 0x20: GL_MAP1_VERTEX_3 is 0x0D97
    /// and GL_MAP2_VERTEX_3 is 0x0DB7. The two SGIX deformation targets sit apart at 0x8194 and
    /// 0x8195 and do not follow that offset.
    /// </summary>
    public enum MapTarget : uint
    {
        GL_GEOMETRY_DEFORMATION_SGIX = 0x8194,
        GL_MAP1_COLOR_4 = 0x0D90,
        GL_MAP1_INDEX = 0x0D91,
        GL_MAP1_NORMAL = 0x0D92,
        GL_MAP1_TEXTURE_COORD_1 = 0x0D93,
        GL_MAP1_TEXTURE_COORD_2 = 0x0D94,
        GL_MAP1_TEXTURE_COORD_3 = 0x0D95,
        GL_MAP1_TEXTURE_COORD_4 = 0x0D96,
        GL_MAP1_VERTEX_3 = 0x0D97,
        GL_MAP1_VERTEX_4 = 0x0D98,
        GL_MAP2_COLOR_4 = 0x0DB0,
        GL_MAP2_INDEX = 0x0DB1,
        GL_MAP2_NORMAL = 0x0DB2,
        GL_MAP2_TEXTURE_COORD_1 = 0x0DB3,
        GL_MAP2_TEXTURE_COORD_2 = 0x0DB4,
        GL_MAP2_TEXTURE_COORD_3 = 0x0DB5,
        GL_MAP2_TEXTURE_COORD_4 = 0x0DB6,
        GL_MAP2_VERTEX_3 = 0x0DB7,
        GL_MAP2_VERTEX_4 = 0x0DB8,
        GL_TEXTURE_DEFORMATION_SGIX = 0x8195,
    }

    /// <summary>
    /// The values are the small integers 0 to 2, listed by name rather than by number.
    /// GL_LAYOUT_DEFAULT_INTEL is 0, so it is also what default(MapTextureFormatINTEL) and a zeroed
    /// field hold.
    /// </summary>
    public enum MapTextureFormatINTEL : uint
    {
        GL_LAYOUT_DEFAULT_INTEL = 0,
        GL_LAYOUT_LINEAR_CPU_CACHED_INTEL = 2,
        GL_LAYOUT_LINEAR_INTEL = 1,
    }

    /// <summary>
    /// GL_FLOAT here has the same number as ListNameType.GL_FLOAT, but the two are distinct C#
    /// types, so passing one where the other is expected needs an explicit cast.
    /// </summary>
    public enum MapTypeNV : uint
    {
        GL_DOUBLE = 0x140A,
        GL_FLOAT = 0x1406,
    }

    public enum MaterialParameter : uint
    {
        GL_AMBIENT = 0x1200,
        GL_AMBIENT_AND_DIFFUSE = 0x1602,
        GL_COLOR_INDEXES = 0x1603,
        GL_DIFFUSE = 0x1201,
        GL_EMISSION = 0x1600,
        GL_SHININESS = 0x1601,
        GL_SPECULAR = 0x1202,
    }

    public enum MatrixIndexPointerTypeARB : uint
    {
        GL_UNSIGNED_BYTE = 0x1401,
        GL_UNSIGNED_INT = 0x1405,
        GL_UNSIGNED_SHORT = 0x1403,
    }

    /// <summary>
    /// GL_MODELVIEW0_EXT aliases GL_MODELVIEW. GL_TEXTURE, 0x1702, is also the value of
    /// ObjectIdentifier.GL_TEXTURE.
    /// </summary>
    public enum MatrixMode : uint
    {
        GL_MODELVIEW = 0x1700,
        GL_MODELVIEW0_EXT = 0x1700,
        GL_PROJECTION = 0x1701,
        GL_TEXTURE = 0x1702,
    }

    /// <summary>
    /// Sixteen distinct single bits run from 0x1 to 0x8000. Every core bit has an _EXT alias except
    /// GL_QUERY_BUFFER_BARRIER_BIT and GL_SHADER_STORAGE_BARRIER_BIT, and 0x10 exists only under an
    /// NV name. GL_ALL_BARRIER_BITS sets all 32 bits, including ones no member names, and its
    /// 0xFFFFFFFF literal fits only because the base type is uint. Example: GL_UNIFORM_BARRIER_BIT
    /// | GL_TEXTURE_FETCH_BARRIER_BIT is 0x4 | 0x8 = 0xC.
    /// </summary>
    public enum MemoryBarrierMask : uint
    {
        GL_ALL_BARRIER_BITS = 0xFFFFFFFF,
        GL_ALL_BARRIER_BITS_EXT = 0xFFFFFFFF,
        GL_ATOMIC_COUNTER_BARRIER_BIT = 0x00001000,
        GL_ATOMIC_COUNTER_BARRIER_BIT_EXT = 0x00001000,
        GL_BUFFER_UPDATE_BARRIER_BIT = 0x00000200,
        GL_BUFFER_UPDATE_BARRIER_BIT_EXT = 0x00000200,
        GL_CLIENT_MAPPED_BUFFER_BARRIER_BIT = 0x00004000,
        GL_CLIENT_MAPPED_BUFFER_BARRIER_BIT_EXT = 0x00004000,
        GL_COMMAND_BARRIER_BIT = 0x00000040,
        GL_COMMAND_BARRIER_BIT_EXT = 0x00000040,
        GL_ELEMENT_ARRAY_BARRIER_BIT = 0x00000002,
        GL_ELEMENT_ARRAY_BARRIER_BIT_EXT = 0x00000002,
        GL_FRAMEBUFFER_BARRIER_BIT = 0x00000400,
        GL_FRAMEBUFFER_BARRIER_BIT_EXT = 0x00000400,
        GL_PIXEL_BUFFER_BARRIER_BIT = 0x00000080,
        GL_PIXEL_BUFFER_BARRIER_BIT_EXT = 0x00000080,
        GL_QUERY_BUFFER_BARRIER_BIT = 0x00008000,
        GL_SHADER_GLOBAL_ACCESS_BARRIER_BIT_NV = 0x00000010,
        GL_SHADER_IMAGE_ACCESS_BARRIER_BIT = 0x00000020,
        GL_SHADER_IMAGE_ACCESS_BARRIER_BIT_EXT = 0x00000020,
        GL_SHADER_STORAGE_BARRIER_BIT = 0x00002000,
        GL_TEXTURE_FETCH_BARRIER_BIT = 0x00000008,
        GL_TEXTURE_FETCH_BARRIER_BIT_EXT = 0x00000008,
        GL_TEXTURE_UPDATE_BARRIER_BIT = 0x00000100,
        GL_TEXTURE_UPDATE_BARRIER_BIT_EXT = 0x00000100,
        GL_TRANSFORM_FEEDBACK_BARRIER_BIT = 0x00000800,
        GL_TRANSFORM_FEEDBACK_BARRIER_BIT_EXT = 0x00000800,
        GL_UNIFORM_BARRIER_BIT = 0x00000004,
        GL_UNIFORM_BARRIER_BIT_EXT = 0x00000004,
        GL_VERTEX_ATTRIB_ARRAY_BARRIER_BIT = 0x00000001,
        GL_VERTEX_ATTRIB_ARRAY_BARRIER_BIT_EXT = 0x00000001,
    }

    public enum MemoryObjectParameterName : uint
    {
        GL_DEDICATED_MEMORY_OBJECT_EXT = 0x9581,
        GL_PROTECTED_MEMORY_OBJECT_EXT = 0x959B,
    }

    /// <summary>
    /// MeshMode1 holds the same two values as MeshMode2 minus GL_FILL, so a cast from MeshMode1 to
    /// MeshMode2 always lands on a named member. Casting GL_FILL the other way gives an unnamed
    /// MeshMode1 value.
    /// </summary>
    public enum MeshMode1 : uint
    {
        GL_LINE = 0x1B01,
        GL_POINT = 0x1B00,
    }

    public enum MeshMode2 : uint
    {
        GL_FILL = 0x1B02,
        GL_LINE = 0x1B01,
        GL_POINT = 0x1B00,
    }

    public enum MinmaxTarget : uint
    {
        GL_MINMAX = 0x802E,
    }

    /// <summary>
    /// GL_MINMAX and GL_MINMAX_EXT are one value, and it equals MinmaxTarget.GL_MINMAX.
    /// </summary>
    public enum MinmaxTargetEXT : uint
    {
        GL_MINMAX = 0x802E,
        GL_MINMAX_EXT = 0x802E,
    }

    public enum NormalPointerType : uint
    {
        GL_BYTE = 0x1400,
        GL_DOUBLE = 0x140A,
        GL_FLOAT = 0x1406,
        GL_INT = 0x1404,
        GL_SHORT = 0x1402,
    }

    /// <summary>
    /// The values are not contiguous: most sit in 0x82E0 to 0x82E6, but GL_TEXTURE,
    /// GL_VERTEX_ARRAY, the framebuffer pair and GL_TRANSFORM_FEEDBACK lie elsewhere, so no offset
    /// arithmetic maps between members.
    /// </summary>
    public enum ObjectIdentifier : uint
    {
        GL_BUFFER = 0x82E0,
        GL_FRAMEBUFFER = 0x8D40,
        GL_PROGRAM = 0x82E2,
        GL_PROGRAM_PIPELINE = 0x82E4,
        GL_QUERY = 0x82E3,
        GL_RENDERBUFFER = 0x8D41,
        GL_SAMPLER = 0x82E6,
        GL_SHADER = 0x82E1,
        GL_TEXTURE = 0x1702,
        GL_TRANSFORM_FEEDBACK = 0x8E22,
        GL_VERTEX_ARRAY = 0x8074,
    }

    public enum ObjectTypeAPPLE : uint
    {
        GL_DRAW_PIXELS_APPLE = 0x8A0A,
        GL_FENCE_APPLE = 0x8A0B,
    }

    /// <summary>
    /// The four event bits are 0x1 to 0x8, and GL_QUERY_ALL_EVENT_BITS_AMD sets all 32 bits, so it
    /// also includes bits that no member names.
    /// </summary>
    public enum OcclusionQueryEventMaskAMD : uint
    {
        GL_QUERY_ALL_EVENT_BITS_AMD = 0xFFFFFFFF,
        GL_QUERY_DEPTH_BOUNDS_FAIL_EVENT_BIT_AMD = 0x00000008,
        GL_QUERY_DEPTH_FAIL_EVENT_BIT_AMD = 0x00000002,
        GL_QUERY_DEPTH_PASS_EVENT_BIT_AMD = 0x00000001,
        GL_QUERY_STENCIL_FAIL_EVENT_BIT_AMD = 0x00000004,
    }

    public enum OcclusionQueryParameterNameNV : uint
    {
        GL_PIXEL_COUNT_AVAILABLE_NV = 0x8867,
        GL_PIXEL_COUNT_NV = 0x8866,
    }

    public enum PNTrianglesPNameATI : uint
    {
        GL_PN_TRIANGLES_NORMAL_MODE_ATI = 0x87F3,
        GL_PN_TRIANGLES_POINT_MODE_ATI = 0x87F2,
        GL_PN_TRIANGLES_TESSELATION_LEVEL_ATI = 0x87F4,
    }

    public enum ParameterRangeEXT : uint
    {
        GL_FULL_RANGE_EXT = 0x87E1,
        GL_NORMALIZED_RANGE_EXT = 0x87E0,
    }

    public enum PatchParameterName : uint
    {
        GL_PATCH_DEFAULT_INNER_LEVEL = 0x8E73,
        GL_PATCH_DEFAULT_OUTER_LEVEL = 0x8E74,
        GL_PATCH_VERTICES = 0x8E72,
    }

    /// <summary>
    /// GL_PRIMARY_COLOR (0x8577) and GL_PRIMARY_COLOR_NV (0x852C) have different values despite the
    /// similar names, so they are not aliases and do not compare equal.
    /// </summary>
    public enum PathColor : uint
    {
        GL_PRIMARY_COLOR = 0x8577,
        GL_PRIMARY_COLOR_NV = 0x852C,
        GL_SECONDARY_COLOR_NV = 0x852D,
    }

    /// <summary>
    /// GL_NONE is 0, so a default or zeroed PathColorFormat reads as GL_NONE.
    /// </summary>
    public enum PathColorFormat : uint
    {
        GL_ALPHA = 0x1906,
        GL_INTENSITY = 0x8049,
        GL_LUMINANCE = 0x1909,
        GL_LUMINANCE_ALPHA = 0x190A,
        GL_NONE = 0,
        GL_RGB = 0x1907,
        GL_RGBA = 0x1908,
    }

    /// <summary>
    /// Every value fits in one byte. Most commands come in pairs where the absolute form is even
    /// and the relative form is that value plus one: GL_MOVE_TO_NV 0x02 and GL_RELATIVE_MOVE_TO_NV
    /// 0x03, or GL_ARC_TO_NV 0xFE and GL_RELATIVE_ARC_TO_NV 0xFF. Close, restart, the DUP_ cubics
    /// and the CIRCULAR arcs have no relative twin. Because GL_CLOSE_PATH_NV is 0, each slot of a
    /// new PathCoordType[] reads as a close-path command.
    /// </summary>
    public enum PathCoordType : uint
    {
        GL_ARC_TO_NV = 0xFE,
        GL_CIRCULAR_CCW_ARC_TO_NV = 0xF8,
        GL_CIRCULAR_CW_ARC_TO_NV = 0xFA,
        GL_CIRCULAR_TANGENT_ARC_TO_NV = 0xFC,
        GL_CLOSE_PATH_NV = 0x00,
        GL_CONIC_CURVE_TO_NV = 0x1A,
        GL_CUBIC_CURVE_TO_NV = 0x0C,
        GL_DUP_FIRST_CUBIC_CURVE_TO_NV = 0xF2,
        GL_DUP_LAST_CUBIC_CURVE_TO_NV = 0xF4,
        GL_HORIZONTAL_LINE_TO_NV = 0x06,
        GL_LARGE_CCW_ARC_TO_NV = 0x16,
        GL_LARGE_CW_ARC_TO_NV = 0x18,
        GL_LINE_TO_NV = 0x04,
        GL_MOVE_TO_NV = 0x02,
        GL_QUADRATIC_CURVE_TO_NV = 0x0A,
        GL_RECT_NV = 0xF6,
        GL_RELATIVE_ARC_TO_NV = 0xFF,
        GL_RELATIVE_CONIC_CURVE_TO_NV = 0x1B,
        GL_RELATIVE_CUBIC_CURVE_TO_NV = 0x0D,
        GL_RELATIVE_HORIZONTAL_LINE_TO_NV = 0x07,
        GL_RELATIVE_LARGE_CCW_ARC_TO_NV = 0x17,
        GL_RELATIVE_LARGE_CW_ARC_TO_NV = 0x19,
        GL_RELATIVE_LINE_TO_NV = 0x05,
        GL_RELATIVE_MOVE_TO_NV = 0x03,
        GL_RELATIVE_QUADRATIC_CURVE_TO_NV = 0x0B,
        GL_RELATIVE_RECT_NV = 0xF7,
        GL_RELATIVE_ROUNDED_RECT2_NV = 0xEB,
        GL_RELATIVE_ROUNDED_RECT4_NV = 0xED,
        GL_RELATIVE_ROUNDED_RECT8_NV = 0xEF,
        GL_RELATIVE_ROUNDED_RECT_NV = 0xE9,
        GL_RELATIVE_SMALL_CCW_ARC_TO_NV = 0x13,
        GL_RELATIVE_SMALL_CW_ARC_TO_NV = 0x15,
        GL_RELATIVE_SMOOTH_CUBIC_CURVE_TO_NV = 0x11,
        GL_RELATIVE_SMOOTH_QUADRATIC_CURVE_TO_NV = 0x0F,
        GL_RELATIVE_VERTICAL_LINE_TO_NV = 0x09,
        GL_RESTART_PATH_NV = 0xF0,
        GL_ROUNDED_RECT2_NV = 0xEA,
        GL_ROUNDED_RECT4_NV = 0xEC,
        GL_ROUNDED_RECT8_NV = 0xEE,
        GL_ROUNDED_RECT_NV = 0xE8,
        GL_SMALL_CCW_ARC_TO_NV = 0x12,
        GL_SMALL_CW_ARC_TO_NV = 0x14,
        GL_SMOOTH_CUBIC_CURVE_TO_NV = 0x10,
        GL_SMOOTH_QUADRATIC_CURVE_TO_NV = 0x0E,
        GL_VERTICAL_LINE_TO_NV = 0x08,
    }

    /// <summary>
    /// GL_PATH_FILL_COVER_MODE_NV has the same value, 0x9082, as the PathParameter member of that
    /// name.
    /// </summary>
    public enum PathCoverMode : uint
    {
        GL_BOUNDING_BOX_NV = 0x908D,
        GL_CONVEX_HULL_NV = 0x908B,
        GL_PATH_FILL_COVER_MODE_NV = 0x9082,
    }

    public enum PathElementType : uint
    {
        GL_UTF16_NV = 0x909B,
        GL_UTF8_NV = 0x909A,
    }

    /// <summary>
    /// GL_INVERT has the same value as LogicOp.GL_INVERT, 0x150A, and GL_PATH_FILL_MODE_NV matches
    /// PathParameter's member, 0x9080.
    /// </summary>
    public enum PathFillMode : uint
    {
        GL_COUNT_DOWN_NV = 0x9089,
        GL_COUNT_UP_NV = 0x9088,
        GL_INVERT = 0x150A,
        GL_PATH_FILL_MODE_NV = 0x9080,
    }

    /// <summary>
    /// Bold and italic are separate bits, so GL_BOLD_BIT_NV | GL_ITALIC_BIT_NV is 0x03, which no
    /// member names. GL_NONE is 0, so Enum.HasFlag(GL_NONE) returns true for any value and cannot
    /// detect the plain style; compare against 0 instead.
    /// </summary>
    public enum PathFontStyle : uint
    {
        GL_BOLD_BIT_NV = 0x01,
        GL_ITALIC_BIT_NV = 0x02,
        GL_NONE = 0x00,
    }

    public enum PathFontTarget : uint
    {
        GL_FILE_NAME_NV = 0x9074,
        GL_STANDARD_FONT_NAME_NV = 0x9072,
        GL_SYSTEM_FONT_NAME_NV = 0x9073,
    }

    public enum PathGenMode : uint
    {
        GL_CONSTANT = 0x8576,
        GL_EYE_LINEAR = 0x2400,
        GL_NONE = 0,
        GL_OBJECT_LINEAR = 0x2401,
        GL_PATH_OBJECT_BOUNDING_BOX_NV = 0x908A,
    }

    public enum PathHandleMissingGlyphs : uint
    {
        GL_SKIP_MISSING_GLYPH_NV = 0x90A9,
        GL_USE_MISSING_GLYPH_NV = 0x90AA,
    }

    public enum PathListMode : uint
    {
        GL_ACCUM_ADJACENT_PAIRS_NV = 0x90AD,
        GL_ADJACENT_PAIRS_NV = 0x90AE,
        GL_FIRST_TO_REST_NV = 0x90AF,
    }

    /// <summary>
    /// Two bit groups never overlap: glyph metrics use bits 0 to 8 (0x01 to 0x0100) and font
    /// metrics use bits 16 to 29 (0x00010000 to 0x20000000). A glyph mask and a font mask can
    /// therefore be OR-ed into one value and split again with &amp; 0xFFFF and &amp; 0xFFFF0000.
    /// For example, GL_GLYPH_WIDTH_BIT_NV | GL_FONT_HEIGHT_BIT_NV is 0x00800001.
    /// </summary>
    public enum PathMetricMask : uint
    {
        GL_FONT_ASCENDER_BIT_NV = 0x00200000,
        GL_FONT_DESCENDER_BIT_NV = 0x00400000,
        GL_FONT_HAS_KERNING_BIT_NV = 0x10000000,
        GL_FONT_HEIGHT_BIT_NV = 0x00800000,
        GL_FONT_MAX_ADVANCE_HEIGHT_BIT_NV = 0x02000000,
        GL_FONT_MAX_ADVANCE_WIDTH_BIT_NV = 0x01000000,
        GL_FONT_NUM_GLYPH_INDICES_BIT_NV = 0x20000000,
        GL_FONT_UNDERLINE_POSITION_BIT_NV = 0x04000000,
        GL_FONT_UNDERLINE_THICKNESS_BIT_NV = 0x08000000,
        GL_FONT_UNITS_PER_EM_BIT_NV = 0x00100000,
        GL_FONT_X_MAX_BOUNDS_BIT_NV = 0x00040000,
        GL_FONT_X_MIN_BOUNDS_BIT_NV = 0x00010000,
        GL_FONT_Y_MAX_BOUNDS_BIT_NV = 0x00080000,
        GL_FONT_Y_MIN_BOUNDS_BIT_NV = 0x00020000,
        GL_GLYPH_HAS_KERNING_BIT_NV = 0x0100,
        GL_GLYPH_HEIGHT_BIT_NV = 0x02,
        GL_GLYPH_HORIZONTAL_BEARING_ADVANCE_BIT_NV = 0x10,
        GL_GLYPH_HORIZONTAL_BEARING_X_BIT_NV = 0x04,
        GL_GLYPH_HORIZONTAL_BEARING_Y_BIT_NV = 0x08,
        GL_GLYPH_VERTICAL_BEARING_ADVANCE_BIT_NV = 0x80,
        GL_GLYPH_VERTICAL_BEARING_X_BIT_NV = 0x20,
        GL_GLYPH_VERTICAL_BEARING_Y_BIT_NV = 0x40,
        GL_GLYPH_WIDTH_BIT_NV = 0x01,
    }

    /// <summary>
    /// Several names here share values with members of PathFillMode, PathCoverMode and PathGenMode,
    /// but each enum is a separate type, so moving a value between them needs a cast.
    /// </summary>
    public enum PathParameter : uint
    {
        GL_PATH_CLIENT_LENGTH_NV = 0x907F,
        GL_PATH_COMMAND_COUNT_NV = 0x909D,
        GL_PATH_COMPUTED_LENGTH_NV = 0x90A0,
        GL_PATH_COORD_COUNT_NV = 0x909E,
        GL_PATH_DASH_ARRAY_COUNT_NV = 0x909F,
        GL_PATH_DASH_CAPS_NV = 0x907B,
        GL_PATH_DASH_OFFSET_NV = 0x907E,
        GL_PATH_DASH_OFFSET_RESET_NV = 0x90B4,
        GL_PATH_END_CAPS_NV = 0x9076,
        GL_PATH_FILL_BOUNDING_BOX_NV = 0x90A1,
        GL_PATH_FILL_COVER_MODE_NV = 0x9082,
        GL_PATH_FILL_MASK_NV = 0x9081,
        GL_PATH_FILL_MODE_NV = 0x9080,
        GL_PATH_INITIAL_DASH_CAP_NV = 0x907C,
        GL_PATH_INITIAL_END_CAP_NV = 0x9077,
        GL_PATH_JOIN_STYLE_NV = 0x9079,
        GL_PATH_MITER_LIMIT_NV = 0x907A,
        GL_PATH_OBJECT_BOUNDING_BOX_NV = 0x908A,
        GL_PATH_STROKE_BOUNDING_BOX_NV = 0x90A2,
        GL_PATH_STROKE_COVER_MODE_NV = 0x9083,
        GL_PATH_STROKE_MASK_NV = 0x9084,
        GL_PATH_STROKE_WIDTH_NV = 0x9075,
        GL_PATH_TERMINAL_DASH_CAP_NV = 0x907D,
        GL_PATH_TERMINAL_END_CAP_NV = 0x9078,
    }

    public enum PathStringFormat : uint
    {
        GL_PATH_FORMAT_PS_NV = 0x9071,
        GL_PATH_FORMAT_SVG_NV = 0x9070,
    }

    /// <summary>
    /// GL_NONE is 0, so a default PathTransformType reads as GL_NONE; the other values sit between
    /// 0x908E and 0x9098.
    /// </summary>
    public enum PathTransformType : uint
    {
        GL_AFFINE_2D_NV = 0x9092,
        GL_AFFINE_3D_NV = 0x9094,
        GL_NONE = 0x00,
        GL_TRANSLATE_2D_NV = 0x9090,
        GL_TRANSLATE_3D_NV = 0x9091,
        GL_TRANSLATE_X_NV = 0x908E,
        GL_TRANSLATE_Y_NV = 0x908F,
        GL_TRANSPOSE_AFFINE_2D_NV = 0x9096,
        GL_TRANSPOSE_AFFINE_3D_NV = 0x9098,
    }

    /// <summary>
    /// GL_PERFQUERY_SINGLE_CONTEXT_INTEL is 0, so it cannot be tested as a bit: x &amp; 0 is always
    /// 0 and HasFlag with it is always true. Test (x &amp; GL_PERFQUERY_GLOBAL_CONTEXT_INTEL) == 0
    /// to detect the single-context case.
    /// </summary>
    public enum PerformanceQueryCapsMaskINTEL : uint
    {
        GL_PERFQUERY_GLOBAL_CONTEXT_INTEL = 0x00000001,
        GL_PERFQUERY_SINGLE_CONTEXT_INTEL = 0x00000000,
    }

    public enum PipelineParameterName : uint
    {
        GL_ACTIVE_PROGRAM = 0x8259,
        GL_FRAGMENT_SHADER = 0x8B30,
        GL_GEOMETRY_SHADER = 0x8DD9,
        GL_INFO_LOG_LENGTH = 0x8B84,
        GL_TESS_CONTROL_SHADER = 0x8E88,
        GL_TESS_EVALUATION_SHADER = 0x8E87,
        GL_VERTEX_SHADER = 0x8B31,
    }

    /// <summary>
    /// Each base name has an _EXT alias with the same value, and the three values, 0x1800 to
    /// 0x1802, match the first three members of InvalidateFramebufferAttachment.
    /// </summary>
    public enum PixelCopyType : uint
    {
        GL_COLOR = 0x1800,
        GL_COLOR_EXT = 0x1800,
        GL_DEPTH = 0x1801,
        GL_DEPTH_EXT = 0x1801,
        GL_STENCIL = 0x1802,
        GL_STENCIL_EXT = 0x1802,
    }

    public enum PixelDataRangeTargetNV : uint
    {
        GL_READ_PIXEL_DATA_RANGE_NV = 0x8879,
        GL_WRITE_PIXEL_DATA_RANGE_NV = 0x8878,
    }

    /// <summary>
    /// 0x80E1 carries three names (core, _EXT and _IMG), and GL_BGR has an _EXT alias. The integer
    /// formats, 0x8D94 to 0x8D9B, have values distinct from their normalized counterparts, so
    /// GL_RGBA and GL_RGBA_INTEGER never compare equal.
    /// </summary>
    public enum PixelFormat : uint
    {
        GL_ABGR_EXT = 0x8000,
        GL_ALPHA = 0x1906,
        GL_BGR = 0x80E0,
        GL_BGRA = 0x80E1,
        GL_BGRA_EXT = 0x80E1,
        GL_BGRA_IMG = 0x80E1,
        GL_BGRA_INTEGER = 0x8D9B,
        GL_BGR_EXT = 0x80E0,
        GL_BGR_INTEGER = 0x8D9A,
        GL_BLUE = 0x1905,
        GL_BLUE_INTEGER = 0x8D96,
        GL_CMYKA_EXT = 0x800D,
        GL_CMYK_EXT = 0x800C,
        GL_COLOR_INDEX = 0x1900,
        GL_DEPTH_COMPONENT = 0x1902,
        GL_DEPTH_STENCIL = 0x84F9,
        GL_GREEN = 0x1904,
        GL_GREEN_INTEGER = 0x8D95,
        GL_LUMINANCE = 0x1909,
        GL_LUMINANCE_ALPHA = 0x190A,
        GL_RED = 0x1903,
        GL_RED_EXT = 0x1903,
        GL_RED_INTEGER = 0x8D94,
        GL_RG = 0x8227,
        GL_RGB = 0x1907,
        GL_RGBA = 0x1908,
        GL_RGBA_INTEGER = 0x8D99,
        GL_RGB_INTEGER = 0x8D98,
        GL_RG_INTEGER = 0x8228,
        GL_STENCIL_INDEX = 0x1901,
        GL_UNSIGNED_INT = 0x1405,
        GL_UNSIGNED_SHORT = 0x1403,
        GL_YCRCB_422_SGIX = 0x81BB,
        GL_YCRCB_444_SGIX = 0x81BC,
    }
}
