/*
 * Declares managed delegate types whose parameter lists mirror native OpenGL glGet-style query
 * entry points, so that a function pointer resolved at run time can be wrapped, for example with
 * Marshal.GetDelegateForFunctionPointer, and called from C#. Results come back in one of three
 * ways: as the return value, written by the driver into a caller-allocated array or StringBuilder,
 * or through a raw nint address whose memory the caller must allocate and keep alive for the whole
 * call. Entry points that share one native prototype are declared next to each other with
 * identical signatures, and the trailing name lists group them. The types hold no state of their
 * own, and every call still follows the native rule that a GL context must be current on the
 * calling thread.
 */
using System;
using System.Text;

// ============================================================================
// 1. 委托定义 (Delegates)
//    包含所有 gl 函数的原型定义。
// ============================================================================
namespace IxraLio.Platforms
{
	/// <summary>
	/// The nint is the address of a pointer-sized slot, not the buffer itself. The driver stores
	/// the mapped address into that slot, so the caller passes, for example, the address of a local
	/// nint and reads the mapping from it after the call returns. The sibling delegate below has
	/// exactly the same shape.
	/// </summary>
	public delegate void glGetBufferPointervARB(uint target, uint pname, nint _params); //'glGetBufferPointervARB', 'glGetBufferPointervOES'
	public delegate void glGetBufferPointervOES(uint target, uint pname, nint _params); //'glGetBufferPointervARB', 'glGetBufferPointervOES'
	/// <summary>
	/// Offset and size are nint so they stay pointer-width, like GLintptr and GLsizeiptr, and can
	/// address buffers past 2 GB in a 64-bit process. The data pointer must cover at least size
	/// bytes. For example, offset 16 with size 64 copies bytes 16 through 79 of the buffer bound to
	/// target.
	/// </summary>
	public delegate void glGetBufferSubData(uint target, nint offset, nint size, nint data); //'glGetBufferSubData', 'glGetBufferSubDataARB'
	public delegate void glGetBufferSubDataARB(uint target, nint offset, nint size, nint data); //'glGetBufferSubData', 'glGetBufferSubDataARB'
	/// <summary>
	/// The plane equation comes back as four coefficients, so the array needs a length of at least
	/// 4. A null array reaches the driver as a null pointer.
	/// </summary>
	public delegate void glGetClipPlane(uint plane, double[]? equation); //'glGetClipPlane'
	/// <summary>
	/// This single-precision form also fills four elements, and the caller allocates them.
	/// </summary>
	public delegate void glGetClipPlanef(uint plane, float[]? equation); //'glGetClipPlanef', 'glGetClipPlanefOES'
	public delegate void glGetClipPlanefOES(uint plane, float[]? equation); //'glGetClipPlanef', 'glGetClipPlanefOES'
	/// <summary>
	/// The nint points at four 32-bit GLfixed values in 16.16 fixed point, so 1.0 reads back as
	/// 65536 and 0.5 as 32768. Divide by 65536 to get a float.
	/// </summary>
	public delegate void glGetClipPlanex(uint plane, nint equation); //'glGetClipPlanex', 'glGetClipPlanexOES'
	public delegate void glGetClipPlanexOES(uint plane, nint equation); //'glGetClipPlanex', 'glGetClipPlanexOES'
	/// <summary>
	/// The table pointer must hold the table width times the size of one element as described by
	/// format and type. For example, 256 entries of RGBA UNSIGNED_BYTE need 1024 bytes.
	/// </summary>
	public delegate void glGetColorTable(uint target, uint format, uint type, nint table); //'glGetColorTable', 'glGetColorTableEXT', 'glGetColorTableSGI'
	public delegate void glGetColorTableEXT(uint target, uint format, uint type, nint data); //'glGetColorTable', 'glGetColorTableEXT', 'glGetColorTableSGI'
	public delegate void glGetColorTableParameterfv(uint target, uint pname, float[]? _params); //'glGetColorTableParameterfv', 'glGetColorTableParameterfvEXT', 'glGetColorTableParameterfvSGI'
	public delegate void glGetColorTableParameterfvEXT(uint target, uint pname, float[]? _params); //'glGetColorTableParameterfv', 'glGetColorTableParameterfvEXT', 'glGetColorTableParameterfvSGI'
	public delegate void glGetColorTableParameterfvSGI(uint target, uint pname, float[]? _params); //'glGetColorTableParameterfv', 'glGetColorTableParameterfvEXT', 'glGetColorTableParameterfvSGI'
	public delegate void glGetColorTableParameteriv(uint target, uint pname, int[]? _params); //'glGetColorTableParameteriv', 'glGetColorTableParameterivEXT', 'glGetColorTableParameterivSGI'
	public delegate void glGetColorTableParameterivEXT(uint target, uint pname, int[]? _params); //'glGetColorTableParameteriv', 'glGetColorTableParameterivEXT', 'glGetColorTableParameterivSGI'
	public delegate void glGetColorTableParameterivSGI(uint target, uint pname, int[]? _params); //'glGetColorTableParameteriv', 'glGetColorTableParameterivEXT', 'glGetColorTableParameterivSGI'
	public delegate void glGetColorTableSGI(uint target, uint format, uint type, nint table); //'glGetColorTable', 'glGetColorTableEXT', 'glGetColorTableSGI'
	public delegate void glGetCombinerInputParameterfvNV(uint stage, uint portion, uint variable, uint pname, float[]? _params); //'glGetCombinerInputParameterfvNV'
	public delegate void glGetCombinerInputParameterivNV(uint stage, uint portion, uint variable, uint pname, int[]? _params); //'glGetCombinerInputParameterivNV'
	public delegate void glGetCombinerOutputParameterfvNV(uint stage, uint portion, uint pname, float[]? _params); //'glGetCombinerOutputParameterfvNV'
	public delegate void glGetCombinerOutputParameterivNV(uint stage, uint portion, uint pname, int[]? _params); //'glGetCombinerOutputParameterivNV'
	public delegate void glGetCombinerStageParameterfvNV(uint stage, uint pname, float[]? _params); //'glGetCombinerStageParameterfvNV'
	/// <summary>
	/// The header is returned by value, so this call needs no output buffer.
	/// </summary>
	public delegate uint glGetCommandHeaderNV(uint tokenID, uint size); //'glGetCommandHeaderNV'
	public delegate void glGetCompressedMultiTexImageEXT(uint texunit, uint target, int lod, nint img); //'glGetCompressedMultiTexImageEXT'
	/// <summary>
	/// Size img from the GL_TEXTURE_COMPRESSED_IMAGE_SIZE value, which the level-parameter query
	/// declared near the end of this list returns for the same target and level. This form takes no
	/// size argument, so the driver cannot bound its writes.
	/// </summary>
	public delegate void glGetCompressedTexImage(uint target, int level, nint img); //'glGetCompressedTexImage', 'glGetCompressedTexImageARB'
	public delegate void glGetCompressedTexImageARB(uint target, int level, nint img); //'glGetCompressedTexImage', 'glGetCompressedTexImageARB'
	/// <summary>
	/// bufSize gives the driver the capacity of pixels, so an undersized buffer produces a GL error
	/// instead of a write past its end.
	/// </summary>
	public delegate void glGetCompressedTextureImage(uint texture, int level, uint bufSize, nint pixels); //'glGetCompressedTextureImage'
	public delegate void glGetCompressedTextureImageEXT(uint texture, uint target, int lod, nint img); //'glGetCompressedTextureImageEXT'
	/// <summary>
	/// Only the width by height by depth block that starts at the three offsets is copied. bufSize
	/// bounds the write in the same way as the whole-image form above.
	/// </summary>
	public delegate void glGetCompressedTextureSubImage(uint texture, int level, int xoffset, int yoffset, int zoffset, uint width, uint height, uint depth, uint bufSize, nint pixels); //'glGetCompressedTextureSubImage'
	public delegate void glGetConvolutionFilter(uint target, uint format, uint type, nint image); //'glGetConvolutionFilter', 'glGetConvolutionFilterEXT'
	public delegate void glGetConvolutionFilterEXT(uint target, uint format, uint type, nint image); //'glGetConvolutionFilter', 'glGetConvolutionFilterEXT'
	public delegate void glGetConvolutionParameterfv(uint target, uint pname, float[]? _params); //'glGetConvolutionParameterfv', 'glGetConvolutionParameterfvEXT'
	public delegate void glGetConvolutionParameterfvEXT(uint target, uint pname, float[]? _params); //'glGetConvolutionParameterfv', 'glGetConvolutionParameterfvEXT'
	public delegate void glGetConvolutionParameteriv(uint target, uint pname, int[]? _params); //'glGetConvolutionParameteriv', 'glGetConvolutionParameterivEXT'
	public delegate void glGetConvolutionParameterivEXT(uint target, uint pname, int[]? _params); //'glGetConvolutionParameteriv', 'glGetConvolutionParameterivEXT'
	public delegate void glGetConvolutionParameterxvOES(uint target, uint pname, nint _params); //'glGetConvolutionParameterxvOES'
	public delegate void glGetCoverageModulationTableNV(uint bufSize, float[]? v); //'glGetCoverageModulationTableNV'
	/// <summary>
	/// The return value is the number of messages actually fetched, which is at most count. The ids
	/// and lengths arrays, and the three raw enum buffers, need room for count entries, and
	/// messageLog needs a capacity of bufSize. For example, with count 8 and 3 pending messages the
	/// call returns 3, and only the first three entries of each array hold valid data.
	/// </summary>
	public delegate uint glGetDebugMessageLog(uint count, uint bufSize, nint sources, nint types, uint[]? ids, nint severities, uint[]? lengths, StringBuilder? messageLog); //'glGetDebugMessageLog', 'glGetDebugMessageLogAMD', 'glGetDebugMessageLogARB', 'glGetDebugMessageLogKHR'
	/// <summary>
	/// The parameter order differs from the other log queries: one category buffer replaces the
	/// separate source and type buffers, and severities comes before ids.
	/// </summary>
	public delegate uint glGetDebugMessageLogAMD(uint count, uint bufSize, nint categories, nint severities, uint[]? ids, uint[]? lengths, StringBuilder? message); //'glGetDebugMessageLog', 'glGetDebugMessageLogAMD', 'glGetDebugMessageLogARB', 'glGetDebugMessageLogKHR'
	public delegate uint glGetDebugMessageLogARB(uint count, uint bufSize, nint sources, nint types, uint[]? ids, nint severities, uint[]? lengths, StringBuilder? messageLog); //'glGetDebugMessageLog', 'glGetDebugMessageLogAMD', 'glGetDebugMessageLogARB', 'glGetDebugMessageLogKHR'
	public delegate uint glGetDebugMessageLogKHR(uint count, uint bufSize, nint sources, nint types, uint[]? ids, nint severities, uint[]? lengths, StringBuilder? messageLog); //'glGetDebugMessageLog', 'glGetDebugMessageLogAMD', 'glGetDebugMessageLogARB', 'glGetDebugMessageLogKHR'
	public delegate void glGetDetailTexFuncSGIS(uint target, float[]? points); //'glGetDetailTexFuncSGIS'
	public delegate void glGetDoubleIndexedvEXT(uint target, uint index, double[]? data); //'glGetDoubleIndexedvEXT'
	public delegate void glGetDoublei_v(uint target, uint index, double[]? data); //'glGetDoublei_v'
	public delegate void glGetDoublei_vEXT(uint pname, uint index, double[]? _params); //'glGetDoublei_vEXT'
	/// <summary>
	/// The array must hold as many values as pname yields. GL_MODELVIEW_MATRIX, for example, writes
	/// 16 doubles in column-major order.
	/// </summary>
	public delegate void glGetDoublev(uint pname, double[]? data); //'glGetDoublev'
	/// <summary>
	/// length[0] receives the number of characters written. driverControlString needs a capacity of
	/// bufSize.
	/// </summary>
	public delegate void glGetDriverControlStringQCOM(uint driverControl, uint bufSize, uint[]? length, StringBuilder? driverControlString); //'glGetDriverControlStringQCOM'
	/// <summary>
	/// num[0] receives the total number of controls. size caps how many identifiers go into
	/// driverControls, so a call with size 0 can learn the count before a second call fills an
	/// array of that length.
	/// </summary>
	public delegate void glGetDriverControlsQCOM(int[]? num, uint size, uint[]? driverControls); //'glGetDriverControlsQCOM'
	/// <summary>
	/// Each call returns one recorded error code and clears it. GL_NO_ERROR is 0, so draining every
	/// pending error means calling this until it returns 0.
	/// </summary>
	public delegate uint glGetError(); //'glGetError'
	public delegate void glGetFenceivNV(uint fence, uint pname, int[]? _params); //'glGetFenceivNV'
	public delegate void glGetFinalCombinerInputParameterfvNV(uint variable, uint pname, float[]? _params); //'glGetFinalCombinerInputParameterfvNV'
	public delegate void glGetFinalCombinerInputParameterivNV(uint variable, uint pname, int[]? _params); //'glGetFinalCombinerInputParameterivNV'
	public delegate void glGetFirstPerfQueryIdINTEL(uint[]? queryId); //'glGetFirstPerfQueryIdINTEL'
	/// <summary>
	/// The nint buffer receives 16.16 fixed-point values, as many as pname defines, at four bytes
	/// each.
	/// </summary>
	public delegate void glGetFixedv(uint pname, nint _params); //'glGetFixedv', 'glGetFixedvOES'
	public delegate void glGetFixedvOES(uint pname, nint _params); //'glGetFixedv', 'glGetFixedvOES'
	public delegate void glGetFloatIndexedvEXT(uint target, uint index, float[]? data); //'glGetFloatIndexedvEXT'
	public delegate void glGetFloati_v(uint target, uint index, float[]? data); //'glGetFloati_v'
	public delegate void glGetFloati_vEXT(uint pname, uint index, float[]? _params); //'glGetFloati_vEXT'
	public delegate void glGetFloati_vNV(uint target, uint index, float[]? data); //'glGetFloati_vNV'
	public delegate void glGetFloati_vOES(uint target, uint index, float[]? data); //'glGetFloati_vOES'
	/// <summary>
	/// The array is sized by pname. GL_COLOR_CLEAR_VALUE fills 4 floats and GL_LINE_WIDTH fills 1,
	/// and the remaining elements are left untouched.
	/// </summary>
	public delegate void glGetFloatv(uint pname, float[]? data); //'glGetFloatv'
	public delegate void glGetFogFuncSGIS(float[]? points); //'glGetFogFuncSGIS'
	/// <summary>
	/// The StringBuilder carries the input variable name. The result is -1 when the name does not
	/// match a fragment output of the linked program.
	/// </summary>
	public delegate int glGetFragDataIndex(uint program, StringBuilder? name); //'glGetFragDataIndex'
	public delegate int glGetFragDataIndexEXT(uint program, StringBuilder? name); //'glGetFragDataIndexEXT'
	public delegate int glGetFragDataLocation(uint program, StringBuilder? name); //'glGetFragDataLocation'
	public delegate int glGetFragDataLocationEXT(uint program, StringBuilder? name); //'glGetFragDataLocationEXT'
	public delegate void glGetFragmentLightfvSGIX(uint light, uint pname, float[]? _params); //'glGetFragmentLightfvSGIX'
	public delegate void glGetFragmentLightivSGIX(uint light, uint pname, int[]? _params); //'glGetFragmentLightivSGIX'
	public delegate void glGetFragmentMaterialfvSGIX(uint face, uint pname, float[]? _params); //'glGetFragmentMaterialfvSGIX'
	public delegate void glGetFragmentMaterialivSGIX(uint face, uint pname, int[]? _params); //'glGetFragmentMaterialivSGIX'
	/// <summary>
	/// maxCount caps how many rates are written through shadingRates, and count[0] receives the
	/// number actually written.
	/// </summary>
	public delegate void glGetFragmentShadingRatesEXT(uint samples, uint maxCount, uint[]? count, nint shadingRates); //'glGetFragmentShadingRatesEXT'
	public delegate void glGetFramebufferAttachmentParameteriv(uint target, uint attachment, uint pname, int[]? _params); //'glGetFramebufferAttachmentParameteriv', 'glGetFramebufferAttachmentParameterivEXT', 'glGetFramebufferAttachmentParameterivOES'
	public delegate void glGetFramebufferAttachmentParameterivEXT(uint target, uint attachment, uint pname, int[]? _params); //'glGetFramebufferAttachmentParameteriv', 'glGetFramebufferAttachmentParameterivEXT', 'glGetFramebufferAttachmentParameterivOES'
	public delegate void glGetFramebufferAttachmentParameterivOES(uint target, uint attachment, uint pname, int[]? _params); //'glGetFramebufferAttachmentParameteriv', 'glGetFramebufferAttachmentParameterivEXT', 'glGetFramebufferAttachmentParameterivOES'
	public delegate void glGetFramebufferParameterfvAMD(uint target, uint pname, uint numsamples, uint pixelindex, uint size, float[]? values); //'glGetFramebufferParameterfvAMD'
	public delegate void glGetFramebufferParameteriv(uint target, uint pname, int[]? _params); //'glGetFramebufferParameteriv', 'glGetFramebufferParameterivEXT', 'glGetFramebufferParameterivMESA'
	public delegate void glGetFramebufferParameterivEXT(uint framebuffer, uint pname, int[]? _params); //'glGetFramebufferParameteriv', 'glGetFramebufferParameterivEXT', 'glGetFramebufferParameterivMESA'
	public delegate void glGetFramebufferParameterivMESA(uint target, uint pname, int[]? _params); //'glGetFramebufferParameteriv', 'glGetFramebufferParameterivEXT', 'glGetFramebufferParameterivMESA'
	/// <summary>
	/// The size is returned directly as a uint, so no output buffer is needed.
	/// </summary>
	public delegate uint glGetFramebufferPixelLocalStorageSizeEXT(uint target); //'glGetFramebufferPixelLocalStorageSizeEXT'
	/// <summary>
	/// The return value is 0 (GL_NO_ERROR) while no reset has happened. Any other value reports a
	/// reset, and the context must then be recreated before further GL calls.
	/// </summary>
	public delegate uint glGetGraphicsResetStatus(); //'glGetGraphicsResetStatus', 'glGetGraphicsResetStatusARB', 'glGetGraphicsResetStatusEXT', 'glGetGraphicsResetStatusKHR'
	public delegate uint glGetGraphicsResetStatusARB(); //'glGetGraphicsResetStatus', 'glGetGraphicsResetStatusARB', 'glGetGraphicsResetStatusEXT', 'glGetGraphicsResetStatusKHR'
	public delegate uint glGetGraphicsResetStatusEXT(); //'glGetGraphicsResetStatus', 'glGetGraphicsResetStatusARB', 'glGetGraphicsResetStatusEXT', 'glGetGraphicsResetStatusKHR'
	public delegate uint glGetGraphicsResetStatusKHR(); //'glGetGraphicsResetStatus', 'glGetGraphicsResetStatusARB', 'glGetGraphicsResetStatusEXT', 'glGetGraphicsResetStatusKHR'
	/// <summary>
	/// The handle is pointer-sized here. The object parameters of the later info-log,
	/// object-parameter and shader-source delegates in this list are nint for the same reason.
	/// </summary>
	public delegate nint glGetHandleARB(uint pname); //'glGetHandleARB'
	/// <summary>
	/// When reset is true, the histogram counters are zeroed after they are read. values must hold
	/// the histogram width times the size of one element for format and type.
	/// </summary>
	public delegate void glGetHistogram(uint target, bool reset, uint format, uint type, nint values); //'glGetHistogram', 'glGetHistogramEXT'
	public delegate void glGetHistogramEXT(uint target, bool reset, uint format, uint type, nint values); //'glGetHistogram', 'glGetHistogramEXT'
	public delegate void glGetHistogramParameterfv(uint target, uint pname, float[]? _params); //'glGetHistogramParameterfv', 'glGetHistogramParameterfvEXT'
	public delegate void glGetHistogramParameterfvEXT(uint target, uint pname, float[]? _params); //'glGetHistogramParameterfv', 'glGetHistogramParameterfvEXT'
	public delegate void glGetHistogramParameteriv(uint target, uint pname, int[]? _params); //'glGetHistogramParameteriv', 'glGetHistogramParameterivEXT'
	public delegate void glGetHistogramParameterivEXT(uint target, uint pname, int[]? _params); //'glGetHistogramParameteriv', 'glGetHistogramParameterivEXT'
	public delegate void glGetHistogramParameterxvOES(uint target, uint pname, nint _params); //'glGetHistogramParameterxvOES'
	/// <summary>
	/// The image handle is a 64-bit value returned by value, hence ulong rather than a pointer.
	/// </summary>
	public delegate ulong glGetImageHandleARB(uint texture, int level, bool layered, int layer, uint format); //'glGetImageHandleARB'
	public delegate ulong glGetImageHandleNV(uint texture, int level, bool layered, int layer, uint format); //'glGetImageHandleNV'
	public delegate void glGetImageTransformParameterfvHP(uint target, uint pname, float[]? _params); //'glGetImageTransformParameterfvHP'
	public delegate void glGetImageTransformParameterivHP(uint target, uint pname, int[]? _params); //'glGetImageTransformParameterivHP'
	/// <summary>
	/// maxLength is the capacity the StringBuilder must offer. length[0] receives the number of
	/// characters written, not counting the terminator.
	/// </summary>
	public delegate void glGetInfoLogARB(nint obj, uint maxLength, uint[]? length, StringBuilder? infoLog); //'glGetInfoLogARB'
	/// <summary>
	/// The result is returned directly as an int.
	/// </summary>
	public delegate int glGetInstrumentsSGIX(); //'glGetInstrumentsSGIX'
	public delegate void glGetInteger64i_v(uint target, uint index, long[]? data); //'glGetInteger64i_v'
	/// <summary>
	/// The long array suits values that overflow 32 bits, such as GL_MAX_SERVER_WAIT_TIMEOUT in
	/// nanoseconds.
	/// </summary>
	public delegate void glGetInteger64v(uint pname, long[]? data); //'glGetInteger64v'
	public delegate void glGetInteger64vAPPLE(uint pname, long[]? _params); //'glGetInteger64vAPPLE'
	public delegate void glGetInteger64vEXT(uint pname, long[]? data); //'glGetInteger64vEXT'
	public delegate void glGetIntegerIndexedvEXT(uint target, uint index, int[]? data); //'glGetIntegerIndexedvEXT'
	public delegate void glGetIntegeri_v(uint target, uint index, int[]? data); //'glGetIntegeri_v'
	public delegate void glGetIntegeri_vEXT(uint target, uint index, int[]? data); //'glGetIntegeri_vEXT'
	/// <summary>
	/// Each element receives one unsigned 64-bit value for the value enum at the given index.
	/// </summary>
	public delegate void glGetIntegerui64i_vNV(uint value, uint index, ulong[]? result); //'glGetIntegerui64i_vNV'
	public delegate void glGetIntegerui64vNV(uint value, ulong[]? result); //'glGetIntegerui64vNV'
	/// <summary>
	/// The array is sized by pname. GL_VIEWPORT writes four ints, x, y, width and height, and
	/// GL_MAX_TEXTURE_SIZE writes one.
	/// </summary>
	public delegate void glGetIntegerv(uint pname, int[]? data); //'glGetIntegerv'
	/// <summary>
	/// count caps how many ints the driver writes into _params, so an array of exactly count
	/// elements bounds the write.
	/// </summary>
	public delegate void glGetInternalformatSampleivNV(uint target, uint internalformat, uint samples, uint pname, uint count, int[]? _params); //'glGetInternalformatSampleivNV'
	public delegate void glGetInternalformati64v(uint target, uint internalformat, uint pname, uint count, long[]? _params); //'glGetInternalformati64v'
	/// <summary>
	/// Here too count bounds the writes. For GL_SAMPLES, first query GL_NUM_SAMPLE_COUNTS to learn
	/// how many entries to allocate.
	/// </summary>
	public delegate void glGetInternalformativ(uint target, uint internalformat, uint pname, uint count, int[]? _params); //'glGetInternalformativ'
	/// <summary>
	/// The boolean result goes through a raw pointer, and GLboolean is one byte per value, so the
	/// caller's buffer is sized in bytes.
	/// </summary>
	public delegate void glGetInvariantBooleanvEXT(uint id, uint value, nint data); //'glGetInvariantBooleanvEXT'
	public delegate void glGetInvariantFloatvEXT(uint id, uint value, float[]? data); //'glGetInvariantFloatvEXT'
	public delegate void glGetInvariantIntegervEXT(uint id, uint value, int[]? data); //'glGetInvariantIntegervEXT'
	/// <summary>
	/// The array is sized by pname. GL_POSITION and GL_DIFFUSE each write 4 floats, and
	/// GL_SPOT_CUTOFF writes 1.
	/// </summary>
	public delegate void glGetLightfv(uint light, uint pname, float[]? _params); //'glGetLightfv'
	public delegate void glGetLightiv(uint light, uint pname, int[]? _params); //'glGetLightiv'
	public delegate void glGetLightxOES(uint light, uint pname, nint _params); //'glGetLightxOES'
	public delegate void glGetLightxv(uint light, uint pname, nint _params); //'glGetLightxv', 'glGetLightxvOES'
	public delegate void glGetLightxvOES(uint light, uint pname, nint _params); //'glGetLightxv', 'glGetLightxvOES'
	public delegate void glGetListParameterfvSGIX(uint list, uint pname, float[]? _params); //'glGetListParameterfvSGIX'
	public delegate void glGetListParameterivSGIX(uint list, uint pname, int[]? _params); //'glGetListParameterivSGIX'
	public delegate void glGetLocalConstantBooleanvEXT(uint id, uint value, nint data); //'glGetLocalConstantBooleanvEXT'
	public delegate void glGetLocalConstantFloatvEXT(uint id, uint value, float[]? data); //'glGetLocalConstantFloatvEXT'
	public delegate void glGetLocalConstantIntegervEXT(uint id, uint value, int[]? data); //'glGetLocalConstantIntegervEXT'
	public delegate void glGetMapAttribParameterfvNV(uint target, uint index, uint pname, float[]? _params); //'glGetMapAttribParameterfvNV'
	public delegate void glGetMapAttribParameterivNV(uint target, uint index, uint pname, int[]? _params); //'glGetMapAttribParameterivNV'
	/// <summary>
	/// ustride and vstride set the byte spacing between control points in points. packed selects
	/// whether that stride data is used or the points are treated as tightly packed.
	/// </summary>
	public delegate void glGetMapControlPointsNV(uint target, uint index, uint type, uint ustride, uint vstride, bool packed, nint points); //'glGetMapControlPointsNV'
	public delegate void glGetMapParameterfvNV(uint target, uint pname, float[]? _params); //'glGetMapParameterfvNV'
	public delegate void glGetMapParameterivNV(uint target, uint pname, int[]? _params); //'glGetMapParameterivNV'
	public delegate void glGetMapdv(uint target, uint query, double[]? v); //'glGetMapdv'
	public delegate void glGetMapfv(uint target, uint query, float[]? v); //'glGetMapfv'
	public delegate void glGetMapiv(uint target, uint query, int[]? v); //'glGetMapiv'
	public delegate void glGetMapxvOES(uint target, uint query, nint v); //'glGetMapxvOES'
	public delegate void glGetMaterialfv(uint face, uint pname, float[]? _params); //'glGetMaterialfv'
	public delegate void glGetMaterialiv(uint face, uint pname, int[]? _params); //'glGetMaterialiv'
	public delegate void glGetMaterialxOES(uint face, uint pname, int param); //'glGetMaterialxOES'
	public delegate void glGetMaterialxv(uint face, uint pname, nint _params); //'glGetMaterialxv', 'glGetMaterialxvOES'
	public delegate void glGetMaterialxvOES(uint face, uint pname, nint _params); //'glGetMaterialxv', 'glGetMaterialxvOES'
	public delegate void glGetMemoryObjectDetachedResourcesuivNV(uint memory, uint pname, int first, uint count, uint[]? _params); //'glGetMemoryObjectDetachedResourcesuivNV'
	public delegate void glGetMemoryObjectParameterivEXT(uint memoryObject, uint pname, int[]? _params); //'glGetMemoryObjectParameterivEXT'
	public delegate void glGetMinmax(uint target, bool reset, uint format, uint type, nint values); //'glGetMinmax', 'glGetMinmaxEXT'
	public delegate void glGetMinmaxEXT(uint target, bool reset, uint format, uint type, nint values); //'glGetMinmax', 'glGetMinmaxEXT'
	public delegate void glGetMinmaxParameterfv(uint target, uint pname, float[]? _params); //'glGetMinmaxParameterfv', 'glGetMinmaxParameterfvEXT'
	public delegate void glGetMinmaxParameterfvEXT(uint target, uint pname, float[]? _params); //'glGetMinmaxParameterfv', 'glGetMinmaxParameterfvEXT'
	public delegate void glGetMinmaxParameteriv(uint target, uint pname, int[]? _params); //'glGetMinmaxParameteriv', 'glGetMinmaxParameterivEXT'
	public delegate void glGetMinmaxParameterivEXT(uint target, uint pname, int[]? _params); //'glGetMinmaxParameteriv', 'glGetMinmaxParameterivEXT'
	public delegate void glGetMultiTexEnvfvEXT(uint texunit, uint target, uint pname, float[]? _params); //'glGetMultiTexEnvfvEXT'
	public delegate void glGetMultiTexEnvivEXT(uint texunit, uint target, uint pname, int[]? _params); //'glGetMultiTexEnvivEXT'
	public delegate void glGetMultiTexGendvEXT(uint texunit, uint coord, uint pname, double[]? _params); //'glGetMultiTexGendvEXT'
	public delegate void glGetMultiTexGenfvEXT(uint texunit, uint coord, uint pname, float[]? _params); //'glGetMultiTexGenfvEXT'
	public delegate void glGetMultiTexGenivEXT(uint texunit, uint coord, uint pname, int[]? _params); //'glGetMultiTexGenivEXT'
	/// <summary>
	/// texunit selects the texture unit directly, so the active unit does not have to be switched
	/// before the call. The remaining arguments follow the plain texture-image read further down.
	/// </summary>
	public delegate void glGetMultiTexImageEXT(uint texunit, uint target, int level, uint format, uint type, nint pixels); //'glGetMultiTexImageEXT'
	public delegate void glGetMultiTexLevelParameterfvEXT(uint texunit, uint target, int level, uint pname, float[]? _params); //'glGetMultiTexLevelParameterfvEXT'
	public delegate void glGetMultiTexLevelParameterivEXT(uint texunit, uint target, int level, uint pname, int[]? _params); //'glGetMultiTexLevelParameterivEXT'
	public delegate void glGetMultiTexParameterIivEXT(uint texunit, uint target, uint pname, int[]? _params); //'glGetMultiTexParameterIivEXT'
	public delegate void glGetMultiTexParameterIuivEXT(uint texunit, uint target, uint pname, uint[]? _params); //'glGetMultiTexParameterIuivEXT'
	public delegate void glGetMultiTexParameterfvEXT(uint texunit, uint target, uint pname, float[]? _params); //'glGetMultiTexParameterfvEXT'
	public delegate void glGetMultiTexParameterivEXT(uint texunit, uint target, uint pname, int[]? _params); //'glGetMultiTexParameterivEXT'
	/// <summary>
	/// For GL_SAMPLE_POSITION, two floats in the range 0 to 1 are written: the x and y position of
	/// sample index within the pixel.
	/// </summary>
	public delegate void glGetMultisamplefv(uint pname, uint index, float[]? val); //'glGetMultisamplefv', 'glGetMultisamplefvNV'
	public delegate void glGetMultisamplefvNV(uint pname, uint index, float[]? val); //'glGetMultisamplefv', 'glGetMultisamplefvNV'
	public delegate void glGetNamedBufferParameteri64v(uint buffer, uint pname, long[]? _params); //'glGetNamedBufferParameteri64v'
	public delegate void glGetNamedBufferParameteriv(uint buffer, uint pname, int[]? _params); //'glGetNamedBufferParameteriv'
	public delegate void glGetNamedBufferParameterivEXT(uint buffer, uint pname, int[]? _params); //'glGetNamedBufferParameterivEXT'
	public delegate void glGetNamedBufferParameterui64vNV(uint buffer, uint pname, ulong[]? _params); //'glGetNamedBufferParameterui64vNV'
	public delegate void glGetNamedBufferPointerv(uint buffer, uint pname, nint _params); //'glGetNamedBufferPointerv'
	public delegate void glGetNamedBufferPointervEXT(uint buffer, uint pname, nint _params); //'glGetNamedBufferPointervEXT'
	/// <summary>
	/// The buffer name replaces the bound target, so no prior bind is needed. offset and size
	/// behave as in the target-based read above.
	/// </summary>
	public delegate void glGetNamedBufferSubData(uint buffer, nint offset, nint size, nint data); //'glGetNamedBufferSubData'
	public delegate void glGetNamedBufferSubDataEXT(uint buffer, nint offset, nint size, nint data); //'glGetNamedBufferSubDataEXT'
	public delegate void glGetNamedFramebufferAttachmentParameteriv(uint framebuffer, uint attachment, uint pname, int[]? _params); //'glGetNamedFramebufferAttachmentParameteriv'
	public delegate void glGetNamedFramebufferAttachmentParameterivEXT(uint framebuffer, uint attachment, uint pname, int[]? _params); //'glGetNamedFramebufferAttachmentParameterivEXT'
	public delegate void glGetNamedFramebufferParameterfvAMD(uint framebuffer, uint pname, uint numsamples, uint pixelindex, uint size, float[]? values); //'glGetNamedFramebufferParameterfvAMD'
	public delegate void glGetNamedFramebufferParameteriv(uint framebuffer, uint pname, int[]? param); //'glGetNamedFramebufferParameteriv'
	public delegate void glGetNamedFramebufferParameterivEXT(uint framebuffer, uint pname, int[]? _params); //'glGetNamedFramebufferParameterivEXT'
	public delegate void glGetNamedProgramLocalParameterIivEXT(uint program, uint target, uint index, int[]? _params); //'glGetNamedProgramLocalParameterIivEXT'
	public delegate void glGetNamedProgramLocalParameterIuivEXT(uint program, uint target, uint index, uint[]? _params); //'glGetNamedProgramLocalParameterIuivEXT'
	public delegate void glGetNamedProgramLocalParameterdvEXT(uint program, uint target, uint index, double[]? _params); //'glGetNamedProgramLocalParameterdvEXT'
	public delegate void glGetNamedProgramLocalParameterfvEXT(uint program, uint target, uint index, float[]? _params); //'glGetNamedProgramLocalParameterfvEXT'
	public delegate void glGetNamedProgramStringEXT(uint program, uint target, uint pname, nint _string); //'glGetNamedProgramStringEXT'
	public delegate void glGetNamedProgramivEXT(uint program, uint target, uint pname, int[]? _params); //'glGetNamedProgramivEXT'
	public delegate void glGetNamedRenderbufferParameteriv(uint renderbuffer, uint pname, int[]? _params); //'glGetNamedRenderbufferParameteriv'
	public delegate void glGetNamedRenderbufferParameterivEXT(uint renderbuffer, uint pname, int[]? _params); //'glGetNamedRenderbufferParameterivEXT'
	/// <summary>
	/// name holds the input string name. stringlen[0] receives the stored string's length, and the
	/// string is written into _string up to bufSize characters.
	/// </summary>
	public delegate void glGetNamedStringARB(int namelen, StringBuilder? name, uint bufSize, int[]? stringlen, StringBuilder? _string); //'glGetNamedStringARB'
	public delegate void glGetNamedStringivARB(int namelen, StringBuilder? name, uint pname, int[]? _params); //'glGetNamedStringivARB'
	public delegate void glGetNextPerfQueryIdINTEL(uint queryId, uint[]? nextQueryId); //'glGetNextPerfQueryIdINTEL'
	public delegate void glGetObjectBufferfvATI(uint buffer, uint pname, float[]? _params); //'glGetObjectBufferfvATI'
	public delegate void glGetObjectBufferivATI(uint buffer, uint pname, int[]? _params); //'glGetObjectBufferivATI'
	/// <summary>
	/// identifier is the object-kind enum and name is that object's GL name. length[0] receives the
	/// label length, and label needs a capacity of bufSize.
	/// </summary>
	public delegate void glGetObjectLabel(uint identifier, uint name, uint bufSize, uint[]? length, StringBuilder? label); //'glGetObjectLabel', 'glGetObjectLabelEXT', 'glGetObjectLabelKHR'
	public delegate void glGetObjectLabelEXT(uint type, uint _object, uint bufSize, uint[]? length, StringBuilder? label); //'glGetObjectLabel', 'glGetObjectLabelEXT', 'glGetObjectLabelKHR'
	public delegate void glGetObjectLabelKHR(uint identifier, uint name, uint bufSize, uint[]? length, StringBuilder? label); //'glGetObjectLabel', 'glGetObjectLabelEXT', 'glGetObjectLabelKHR'
	public delegate void glGetObjectParameterfvARB(nint obj, uint pname, float[]? _params); //'glGetObjectParameterfvARB'
	public delegate void glGetObjectParameterivAPPLE(uint objectType, uint name, uint pname, int[]? _params); //'glGetObjectParameterivAPPLE'
	public delegate void glGetObjectParameterivARB(nint obj, uint pname, int[]? _params); //'glGetObjectParameterivARB'
	/// <summary>
	/// ptr is the sync-object handle itself, since sync objects are identified by pointer rather
	/// than by integer name.
	/// </summary>
	public delegate void glGetObjectPtrLabel(nint ptr, uint bufSize, uint[]? length, StringBuilder? label); //'glGetObjectPtrLabel', 'glGetObjectPtrLabelKHR'
	public delegate void glGetObjectPtrLabelKHR(nint ptr, uint bufSize, uint[]? length, StringBuilder? label); //'glGetObjectPtrLabel', 'glGetObjectPtrLabelKHR'
	public delegate void glGetOcclusionQueryivNV(uint id, uint pname, int[]? _params); //'glGetOcclusionQueryivNV'
	public delegate void glGetOcclusionQueryuivNV(uint id, uint pname, uint[]? _params); //'glGetOcclusionQueryuivNV'
	public delegate void glGetPathColorGenfvNV(uint color, uint pname, float[]? value); //'glGetPathColorGenfvNV'
	public delegate void glGetPathColorGenivNV(uint color, uint pname, int[]? value); //'glGetPathColorGenivNV'
	public delegate void glGetPathCommandsNV(uint path, nint commands); //'glGetPathCommandsNV'
	public delegate void glGetPathCoordsNV(uint path, float[]? coords); //'glGetPathCoordsNV'
	public delegate void glGetPathDashArrayNV(uint path, float[]? dashArray); //'glGetPathDashArrayNV'
	/// <summary>
	/// The length covers numSegments segments starting at startSegment and is returned as a float.
	/// </summary>
	public delegate float glGetPathLengthNV(uint path, uint startSegment, uint numSegments); //'glGetPathLengthNV'
	public delegate void glGetPathMetricRangeNV(uint metricQueryMask, uint firstPathName, uint numPaths, uint stride, float[]? metrics); //'glGetPathMetricRangeNV'
	public delegate void glGetPathMetricsNV(uint metricQueryMask, uint numPaths, uint pathNameType, nint paths, uint pathBase, uint stride, float[]? metrics); //'glGetPathMetricsNV'
	public delegate void glGetPathParameterfvNV(uint path, uint pname, float[]? value); //'glGetPathParameterfvNV'
	public delegate void glGetPathParameterivNV(uint path, uint pname, int[]? value); //'glGetPathParameterivNV'
	public delegate void glGetPathSpacingNV(uint pathListMode, uint numPaths, uint pathNameType, nint paths, uint pathBase, float advanceScale, float kerningScale, uint transformType, float[]? returnedSpacing); //'glGetPathSpacingNV'
	public delegate void glGetPathTexGenfvNV(uint texCoordSet, uint pname, float[]? value); //'glGetPathTexGenfvNV'
	public delegate void glGetPathTexGenivNV(uint texCoordSet, uint pname, int[]? value); //'glGetPathTexGenivNV'
	/// <summary>
	/// Each output array receives one value, so each needs only a single element. The two string
	/// buffers need the capacities given by counterNameLength and counterDescLength.
	/// </summary>
	public delegate void glGetPerfCounterInfoINTEL(uint queryId, uint counterId, uint counterNameLength, StringBuilder? counterName, uint counterDescLength, StringBuilder? counterDesc, uint[]? counterOffset, uint[]? counterDataSize, uint[]? counterTypeEnum, uint[]? counterDataTypeEnum, ulong[]? rawCounterMaxValue); //'glGetPerfCounterInfoINTEL'
	/// <summary>
	/// dataSize is the capacity of data in bytes. bytesWritten[0] reports how much was filled, so
	/// the caller knows how many entries to read.
	/// </summary>
	public delegate void glGetPerfMonitorCounterDataAMD(uint monitor, uint pname, uint dataSize, uint[]? data, int[]? bytesWritten); //'glGetPerfMonitorCounterDataAMD'
	public delegate void glGetPerfMonitorCounterInfoAMD(uint group, uint counter, uint pname, nint data); //'glGetPerfMonitorCounterInfoAMD'
	public delegate void glGetPerfMonitorCounterStringAMD(uint group, uint counter, uint bufSize, uint[]? length, StringBuilder? counterString); //'glGetPerfMonitorCounterStringAMD'
	public delegate void glGetPerfMonitorCountersAMD(uint group, int[]? numCounters, int[]? maxActiveCounters, uint counterSize, uint[]? counters); //'glGetPerfMonitorCountersAMD'
	public delegate void glGetPerfMonitorGroupStringAMD(uint group, uint bufSize, uint[]? length, StringBuilder? groupString); //'glGetPerfMonitorGroupStringAMD'
	/// <summary>
	/// numGroups[0] receives the total group count, and groupsSize caps how many identifiers go
	/// into groups. A first call with groupsSize 0 gives the count, and a second call fills an
	/// array of that size.
	/// </summary>
	public delegate void glGetPerfMonitorGroupsAMD(int[]? numGroups, uint groupsSize, uint[]? groups); //'glGetPerfMonitorGroupsAMD'
	public delegate void glGetPerfQueryDataINTEL(uint queryHandle, uint flags, uint dataSize, nint data, uint[]? bytesWritten); //'glGetPerfQueryDataINTEL'
	public delegate void glGetPerfQueryIdByNameINTEL(StringBuilder? queryName, uint[]? queryId); //'glGetPerfQueryIdByNameINTEL'
	public delegate void glGetPerfQueryInfoINTEL(uint queryId, uint queryNameLength, StringBuilder? queryName, uint[]? dataSize, uint[]? noCounters, uint[]? noInstances, uint[]? capsMask); //'glGetPerfQueryInfoINTEL'
	/// <summary>
	/// The number of values to allocate comes from the matching GL_PIXEL_MAP_*_SIZE query through
	/// the integer getter above.
	/// </summary>
	public delegate void glGetPixelMapfv(uint map, float[]? values); //'glGetPixelMapfv'
	public delegate void glGetPixelMapuiv(uint map, uint[]? values); //'glGetPixelMapuiv'
	public delegate void glGetPixelMapusv(uint map, ushort[]? values); //'glGetPixelMapusv'
	/// <summary>
	/// size tells the driver how many fixed-point entries values can hold.
	/// </summary>
	public delegate void glGetPixelMapxv(uint map, int size, nint values); //'glGetPixelMapxv'
	public delegate void glGetPixelTexGenParameterfvSGIS(uint pname, float[]? _params); //'glGetPixelTexGenParameterfvSGIS'
	public delegate void glGetPixelTexGenParameterivSGIS(uint pname, int[]? _params); //'glGetPixelTexGenParameterivSGIS'
	public delegate void glGetPixelTransformParameterfvEXT(uint target, uint pname, float[]? _params); //'glGetPixelTransformParameterfvEXT'
	public delegate void glGetPixelTransformParameterivEXT(uint target, uint pname, int[]? _params); //'glGetPixelTransformParameterivEXT'
	public delegate void glGetPointerIndexedvEXT(uint target, uint index, nint data); //'glGetPointerIndexedvEXT'
	public delegate void glGetPointeri_vEXT(uint pname, uint index, nint _params); //'glGetPointeri_vEXT'
	/// <summary>
	/// Like the buffer-pointer queries, _params is the address of a pointer-sized slot that
	/// receives the stored client-array pointer for pname.
	/// </summary>
	public delegate void glGetPointerv(uint pname, nint _params); //'glGetPointerv'
	public delegate void glGetPointervEXT(uint pname, nint _params); //'glGetPointervEXT'
	public delegate void glGetPointervKHR(uint pname, nint _params); //'glGetPointervKHR'
	/// <summary>
	/// The stipple is a 32 by 32 bit pattern, so mask must point at 128 bytes.
	/// </summary>
	public delegate void glGetPolygonStipple(nint mask); //'glGetPolygonStipple'
	/// <summary>
	/// Size binary from the GL_PROGRAM_BINARY_LENGTH value of the program-parameter query below.
	/// binaryFormat receives the format enum, which must be kept to reload the binary later, and
	/// length[0] receives the bytes written.
	/// </summary>
	public delegate void glGetProgramBinary(uint program, uint bufSize, uint[]? length, nint binaryFormat, nint binary); //'glGetProgramBinary'
	public delegate void glGetProgramBinaryOES(uint program, uint bufSize, uint[]? length, nint binaryFormat, nint binary); //'glGetProgramBinaryOES'
	public delegate void glGetProgramEnvParameterIivNV(uint target, uint index, int[]? _params); //'glGetProgramEnvParameterIivNV'
	public delegate void glGetProgramEnvParameterIuivNV(uint target, uint index, uint[]? _params); //'glGetProgramEnvParameterIuivNV'
	public delegate void glGetProgramEnvParameterdvARB(uint target, uint index, double[]? _params); //'glGetProgramEnvParameterdvARB'
	public delegate void glGetProgramEnvParameterfvARB(uint target, uint index, float[]? _params); //'glGetProgramEnvParameterfvARB'
	/// <summary>
	/// The needed capacity is GL_INFO_LOG_LENGTH from the program-parameter query below, and that
	/// count includes the terminator. length[0] receives the count without it, which is one less
	/// for a non-empty log.
	/// </summary>
	public delegate void glGetProgramInfoLog(uint program, uint bufSize, uint[]? length, StringBuilder? infoLog); //'glGetProgramInfoLog'
	public delegate void glGetProgramInterfaceiv(uint program, uint programInterface, uint pname, int[]? _params); //'glGetProgramInterfaceiv'
	public delegate void glGetProgramLocalParameterIivNV(uint target, uint index, int[]? _params); //'glGetProgramLocalParameterIivNV'
	public delegate void glGetProgramLocalParameterIuivNV(uint target, uint index, uint[]? _params); //'glGetProgramLocalParameterIuivNV'
	public delegate void glGetProgramLocalParameterdvARB(uint target, uint index, double[]? _params); //'glGetProgramLocalParameterdvARB'
	public delegate void glGetProgramLocalParameterfvARB(uint target, uint index, float[]? _params); //'glGetProgramLocalParameterfvARB'
	public delegate void glGetProgramNamedParameterdvNV(uint id, uint len, nint name, double[]? _params); //'glGetProgramNamedParameterdvNV'
	public delegate void glGetProgramNamedParameterfvNV(uint id, uint len, nint name, float[]? _params); //'glGetProgramNamedParameterfvNV'
	public delegate void glGetProgramParameterdvNV(uint target, uint index, uint pname, double[]? _params); //'glGetProgramParameterdvNV'
	public delegate void glGetProgramParameterfvNV(uint target, uint index, uint pname, float[]? _params); //'glGetProgramParameterfvNV'
	public delegate void glGetProgramPipelineInfoLog(uint pipeline, uint bufSize, uint[]? length, StringBuilder? infoLog); //'glGetProgramPipelineInfoLog', 'glGetProgramPipelineInfoLogEXT'
	public delegate void glGetProgramPipelineInfoLogEXT(uint pipeline, uint bufSize, uint[]? length, StringBuilder? infoLog); //'glGetProgramPipelineInfoLog', 'glGetProgramPipelineInfoLogEXT'
	public delegate void glGetProgramPipelineiv(uint pipeline, uint pname, int[]? _params); //'glGetProgramPipelineiv', 'glGetProgramPipelineivEXT'
	public delegate void glGetProgramPipelineivEXT(uint pipeline, uint pname, int[]? _params); //'glGetProgramPipelineiv', 'glGetProgramPipelineivEXT'
	/// <summary>
	/// The index is returned directly. An unknown name yields GL_INVALID_INDEX, 0xFFFFFFFF, rather
	/// than a GL error.
	/// </summary>
	public delegate uint glGetProgramResourceIndex(uint program, uint programInterface, StringBuilder? name); //'glGetProgramResourceIndex'
	/// <summary>
	/// The result is -1 when name has no location for that interface.
	/// </summary>
	public delegate int glGetProgramResourceLocation(uint program, uint programInterface, StringBuilder? name); //'glGetProgramResourceLocation'
	public delegate int glGetProgramResourceLocationIndex(uint program, uint programInterface, StringBuilder? name); //'glGetProgramResourceLocationIndex'
	public delegate int glGetProgramResourceLocationIndexEXT(uint program, uint programInterface, StringBuilder? name); //'glGetProgramResourceLocationIndexEXT'
	public delegate void glGetProgramResourceName(uint program, uint programInterface, uint index, uint bufSize, uint[]? length, StringBuilder? name); //'glGetProgramResourceName'
	/// <summary>
	/// props points at propCount property enums. Values are written in that order up to count, and
	/// length[0] reports how many were written.
	/// </summary>
	public delegate void glGetProgramResourcefvNV(uint program, uint programInterface, uint index, uint propCount, nint props, uint count, uint[]? length, float[]? _params); //'glGetProgramResourcefvNV'
	/// <summary>
	/// For example, asking for GL_TYPE and GL_LOCATION with propCount 2 writes two ints to _params,
	/// and length[0] becomes 2 when count is at least 2.
	/// </summary>
	public delegate void glGetProgramResourceiv(uint program, uint programInterface, uint index, uint propCount, nint props, uint count, uint[]? length, int[]? _params); //'glGetProgramResourceiv'
	public delegate void glGetProgramStageiv(uint program, uint shadertype, uint pname, int[]? values); //'glGetProgramStageiv'
	public delegate void glGetProgramStringARB(uint target, uint pname, nint _string); //'glGetProgramStringARB'
	public delegate void glGetProgramStringNV(uint id, uint pname, nint program); //'glGetProgramStringNV'
	public delegate void glGetProgramSubroutineParameteruivNV(uint target, uint index, uint[]? param); //'glGetProgramSubroutineParameteruivNV'
	public delegate void glGetProgramiv(uint program, uint pname, int[]? _params); //'glGetProgramiv'
	public delegate void glGetProgramivARB(uint target, uint pname, int[]? _params); //'glGetProgramivARB'
	public delegate void glGetProgramivNV(uint id, uint pname, int[]? _params); //'glGetProgramivNV'
	/// <summary>
	/// offset is a byte offset into the named buffer where the result is stored, not a client
	/// pointer, so the result stays on the GPU side.
	/// </summary>
	public delegate void glGetQueryBufferObjecti64v(uint id, uint buffer, uint pname, nint offset); //'glGetQueryBufferObjecti64v'
	public delegate void glGetQueryBufferObjectiv(uint id, uint buffer, uint pname, nint offset); //'glGetQueryBufferObjectiv'
	public delegate void glGetQueryBufferObjectui64v(uint id, uint buffer, uint pname, nint offset); //'glGetQueryBufferObjectui64v'
	public delegate void glGetQueryBufferObjectuiv(uint id, uint buffer, uint pname, nint offset); //'glGetQueryBufferObjectuiv'
	public delegate void glGetQueryIndexediv(uint target, uint index, uint pname, int[]? _params); //'glGetQueryIndexediv'
	/// <summary>
	/// The 64-bit form holds results too large for 32 bits, such as elapsed-time queries in
	/// nanoseconds.
	/// </summary>
	public delegate void glGetQueryObjecti64v(uint id, uint pname, long[]? _params); //'glGetQueryObjecti64v'
	public delegate void glGetQueryObjecti64vEXT(uint id, uint pname, long[]? _params); //'glGetQueryObjecti64vEXT'
	public delegate void glGetQueryObjectiv(uint id, uint pname, int[]? _params); //'glGetQueryObjectiv', 'glGetQueryObjectivARB', 'glGetQueryObjectivEXT'
	public delegate void glGetQueryObjectivARB(uint id, uint pname, int[]? _params); //'glGetQueryObjectiv', 'glGetQueryObjectivARB', 'glGetQueryObjectivEXT'
	public delegate void glGetQueryObjectivEXT(uint id, uint pname, int[]? _params); //'glGetQueryObjectiv', 'glGetQueryObjectivARB', 'glGetQueryObjectivEXT'
	/// <summary>
	/// For example, a 32-bit nanosecond timer wraps after 2^32 ns, about 4.29 seconds, and the
	/// 64-bit result here avoids that.
	/// </summary>
	public delegate void glGetQueryObjectui64v(uint id, uint pname, ulong[]? _params); //'glGetQueryObjectui64v'
	public delegate void glGetQueryObjectui64vEXT(uint id, uint pname, ulong[]? _params); //'glGetQueryObjectui64vEXT'
	/// <summary>
	/// Polling GL_QUERY_RESULT_AVAILABLE before GL_QUERY_RESULT avoids stalling: the first writes a
	/// non-zero value once the result is ready.
	/// </summary>
	public delegate void glGetQueryObjectuiv(uint id, uint pname, uint[]? _params); //'glGetQueryObjectuiv', 'glGetQueryObjectuivARB', 'glGetQueryObjectuivEXT'
	public delegate void glGetQueryObjectuivARB(uint id, uint pname, uint[]? _params); //'glGetQueryObjectuiv', 'glGetQueryObjectuivARB', 'glGetQueryObjectuivEXT'
	public delegate void glGetQueryObjectuivEXT(uint id, uint pname, uint[]? _params); //'glGetQueryObjectuiv', 'glGetQueryObjectuivARB', 'glGetQueryObjectuivEXT'
	public delegate void glGetQueryiv(uint target, uint pname, int[]? _params); //'glGetQueryiv', 'glGetQueryivARB', 'glGetQueryivEXT'
	public delegate void glGetQueryivARB(uint target, uint pname, int[]? _params); //'glGetQueryiv', 'glGetQueryivARB', 'glGetQueryivEXT'
	public delegate void glGetQueryivEXT(uint target, uint pname, int[]? _params); //'glGetQueryiv', 'glGetQueryivARB', 'glGetQueryivEXT'
	public delegate void glGetRenderbufferParameteriv(uint target, uint pname, int[]? _params); //'glGetRenderbufferParameteriv', 'glGetRenderbufferParameterivEXT', 'glGetRenderbufferParameterivOES'
	public delegate void glGetRenderbufferParameterivEXT(uint target, uint pname, int[]? _params); //'glGetRenderbufferParameteriv', 'glGetRenderbufferParameterivEXT', 'glGetRenderbufferParameterivOES'
	public delegate void glGetRenderbufferParameterivOES(uint target, uint pname, int[]? _params); //'glGetRenderbufferParameteriv', 'glGetRenderbufferParameterivEXT', 'glGetRenderbufferParameterivOES'
	public delegate void glGetSamplerParameterIiv(uint sampler, uint pname, int[]? _params); //'glGetSamplerParameterIiv', 'glGetSamplerParameterIivEXT', 'glGetSamplerParameterIivOES'
	public delegate void glGetSamplerParameterIivEXT(uint sampler, uint pname, int[]? _params); //'glGetSamplerParameterIiv', 'glGetSamplerParameterIivEXT', 'glGetSamplerParameterIivOES'
	public delegate void glGetSamplerParameterIivOES(uint sampler, uint pname, int[]? _params); //'glGetSamplerParameterIiv', 'glGetSamplerParameterIivEXT', 'glGetSamplerParameterIivOES'
	public delegate void glGetSamplerParameterIuiv(uint sampler, uint pname, uint[]? _params); //'glGetSamplerParameterIuiv', 'glGetSamplerParameterIuivEXT', 'glGetSamplerParameterIuivOES'
	public delegate void glGetSamplerParameterIuivEXT(uint sampler, uint pname, uint[]? _params); //'glGetSamplerParameterIuiv', 'glGetSamplerParameterIuivEXT', 'glGetSamplerParameterIuivOES'
	public delegate void glGetSamplerParameterIuivOES(uint sampler, uint pname, uint[]? _params); //'glGetSamplerParameterIuiv', 'glGetSamplerParameterIuivEXT', 'glGetSamplerParameterIuivOES'
	public delegate void glGetSamplerParameterfv(uint sampler, uint pname, float[]? _params); //'glGetSamplerParameterfv'
	public delegate void glGetSamplerParameteriv(uint sampler, uint pname, int[]? _params); //'glGetSamplerParameteriv'
	public delegate void glGetSemaphoreParameterivNV(uint semaphore, uint pname, int[]? _params); //'glGetSemaphoreParameterivNV'
	public delegate void glGetSemaphoreParameterui64vEXT(uint semaphore, uint pname, ulong[]? _params); //'glGetSemaphoreParameterui64vEXT'
	/// <summary>
	/// row and column receive the two one-dimensional filters, and each must be sized for its
	/// filter width in format and type.
	/// </summary>
	public delegate void glGetSeparableFilter(uint target, uint format, uint type, nint row, nint column, nint span); //'glGetSeparableFilter', 'glGetSeparableFilterEXT'
	public delegate void glGetSeparableFilterEXT(uint target, uint format, uint type, nint row, nint column, nint span); //'glGetSeparableFilter', 'glGetSeparableFilterEXT'
	/// <summary>
	/// Size infoLog from GL_INFO_LOG_LENGTH, returned by the shader-parameter query below.
	/// length[0] excludes the terminator.
	/// </summary>
	public delegate void glGetShaderInfoLog(uint shader, uint bufSize, uint[]? length, StringBuilder? infoLog); //'glGetShaderInfoLog'
	/// <summary>
	/// range receives two ints, the log2 of the smallest and largest representable magnitudes, and
	/// precision receives one int with the log2 of the precision, so both arrays need those
	/// lengths.
	/// </summary>
	public delegate void glGetShaderPrecisionFormat(uint shadertype, uint precisiontype, int[]? range, int[]? precision); //'glGetShaderPrecisionFormat'
	/// <summary>
	/// GL_SHADER_SOURCE_LENGTH from the shader-parameter query gives the capacity source needs,
	/// including the terminator.
	/// </summary>
	public delegate void glGetShaderSource(uint shader, uint bufSize, uint[]? length, StringBuilder? source); //'glGetShaderSource'
	public delegate void glGetShaderSourceARB(nint obj, uint maxLength, uint[]? length, StringBuilder? source); //'glGetShaderSourceARB'
	public delegate void glGetShaderiv(uint shader, uint pname, int[]? _params); //'glGetShaderiv'
	public delegate void glGetShadingRateImagePaletteNV(uint viewport, uint entry, nint rate); //'glGetShadingRateImagePaletteNV'
	public delegate void glGetShadingRateSampleLocationivNV(uint rate, uint samples, uint index, int[]? location); //'glGetShadingRateSampleLocationivNV'
	public delegate void glGetSharpenTexFuncSGIS(uint target, float[]? points); //'glGetSharpenTexFuncSGIS'
	/// <summary>
	/// The stage index comes back as a 16-bit value by return.
	/// </summary>
	public delegate ushort glGetStageIndexNV(uint shadertype); //'glGetStageIndexNV'
	/// <summary>
	/// The returned nint points at a null-terminated string owned by the GL. Copy it with a Marshal
	/// string helper and never free it.
	/// </summary>
	public delegate nint glGetString(uint name); //'glGetString'
	/// <summary>
	/// index runs from 0 to one less than the count that the integer getter returns for the
	/// matching count enum, such as GL_NUM_EXTENSIONS. An index outside that range gives a GL
	/// error.
	/// </summary>
	public delegate nint glGetStringi(uint name, uint index); //'glGetStringi'
	/// <summary>
	/// An unknown name returns GL_INVALID_INDEX rather than a location.
	/// </summary>
	public delegate uint glGetSubroutineIndex(uint program, uint shadertype, StringBuilder? name); //'glGetSubroutineIndex'
	public delegate int glGetSubroutineUniformLocation(uint program, uint shadertype, StringBuilder? name); //'glGetSubroutineUniformLocation'
	/// <summary>
	/// sync is the pointer-sized handle of a sync object. count caps how many ints go into values,
	/// and length[0] reports how many were written.
	/// </summary>
	public delegate void glGetSynciv(nint sync, uint pname, uint count, uint[]? length, int[]? values); //'glGetSynciv'
	public delegate void glGetSyncivAPPLE(nint sync, uint pname, uint count, uint[]? length, int[]? values); //'glGetSyncivAPPLE'
	public delegate void glGetTexBumpParameterfvATI(uint pname, float[]? param); //'glGetTexBumpParameterfvATI'
	public delegate void glGetTexBumpParameterivATI(uint pname, int[]? param); //'glGetTexBumpParameterivATI'
	/// <summary>
	/// The array is sized by pname. GL_TEXTURE_ENV_COLOR fills 4 floats, and most other pnames fill
	/// 1.
	/// </summary>
	public delegate void glGetTexEnvfv(uint target, uint pname, float[]? _params); //'glGetTexEnvfv'
	public delegate void glGetTexEnviv(uint target, uint pname, int[]? _params); //'glGetTexEnviv'
	/// <summary>
	/// The result is in 16.16 fixed point, so a float value of 2.0 arrives as 131072.
	/// </summary>
	public delegate void glGetTexEnvxv(uint target, uint pname, nint _params); //'glGetTexEnvxv', 'glGetTexEnvxvOES'
	public delegate void glGetTexEnvxvOES(uint target, uint pname, nint _params); //'glGetTexEnvxv', 'glGetTexEnvxvOES'
	public delegate void glGetTexFilterFuncSGIS(uint target, uint filter, float[]? weights); //'glGetTexFilterFuncSGIS'
	public delegate void glGetTexGendv(uint coord, uint pname, double[]? _params); //'glGetTexGendv'
	public delegate void glGetTexGenfv(uint coord, uint pname, float[]? _params); //'glGetTexGenfv', 'glGetTexGenfvOES'
	public delegate void glGetTexGenfvOES(uint coord, uint pname, float[]? _params); //'glGetTexGenfv', 'glGetTexGenfvOES'
	public delegate void glGetTexGeniv(uint coord, uint pname, int[]? _params); //'glGetTexGeniv', 'glGetTexGenivOES'
	public delegate void glGetTexGenivOES(uint coord, uint pname, int[]? _params); //'glGetTexGeniv', 'glGetTexGenivOES'
	public delegate void glGetTexGenxvOES(uint coord, uint pname, nint _params); //'glGetTexGenxvOES'
	/// <summary>
	/// pixels must hold each row, padded to GL_PACK_ALIGNMENT (4 by default), times the height. A
	/// 3-pixel RGB UNSIGNED_BYTE row is 9 bytes, padded to 12, so 3 rows need 36 bytes, while 256
	/// by 256 RGBA needs 262144 bytes.
	/// </summary>
	public delegate void glGetTexImage(uint target, int level, uint format, uint type, nint pixels); //'glGetTexImage'
	public delegate void glGetTexLevelParameterfv(uint target, int level, uint pname, float[]? _params); //'glGetTexLevelParameterfv'
	/// <summary>
	/// GL_TEXTURE_WIDTH and GL_TEXTURE_HEIGHT from this query give the dimensions for sizing the
	/// image-read buffer above at the same level.
	/// </summary>
	public delegate void glGetTexLevelParameteriv(uint target, int level, uint pname, int[]? _params); //'glGetTexLevelParameteriv'
	public delegate void glGetTexLevelParameterxvOES(uint target, int level, uint pname, nint _params); //'glGetTexLevelParameterxvOES'
	/// <summary>
	/// Integer parameters come back unconverted, for example a border color on an integer texture,
	/// where the plain integer getter would map the values to a normalized range.
	/// </summary>
	public delegate void glGetTexParameterIiv(uint target, uint pname, int[]? _params); //'glGetTexParameterIiv'
}
