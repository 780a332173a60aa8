/*
 * Declares managed delegate types that mirror OpenGL entry points from glAccum through
 * glBlitNamedFramebuffer, and uint-backed enums that group OpenGL constant values by the parameter
 * or query they belong to. Nothing here holds state or runs code. A delegate of one of these types
 * can be bound to a native function address with Marshal.GetDelegateForFunctionPointer and then
 * invoked, with enum members cast to UInt32 to fill its UInt32 parameters. The parameter types
 * chosen (arrays, IntPtr, StringBuilder, marshaled bool) decide how each argument crosses into
 * native code. Many enums repeat the same numeric values under different names, so a value moves
 * between enum types with a plain cast.
 */
using System;
using System.Runtime.InteropServices;

namespace IxraLio.Platforms
{
	/// <summary>
	/// Parameters are passed by position and type only, and the runtime cannot check a delegate
	/// signature against the native function, so a wrong type or order shows up only as wrong
	/// results or a crash at call time; Single is a 32-bit float and UInt32 carries enum and
	/// object-name values.
	/// </summary>
	public delegate void glAccum(UInt32 op, Single value);
	/// <summary>
	/// The x-suffixed forms take Int32 in OpenGL's 16.16 fixed-point format, so 1.0 is passed as
	/// 65536 and 0.5 as 32768.
	/// </summary>
	public delegate void glAccumxOES(UInt32 op, Int32 value);
	/// <summary>
	/// The native result is a one-byte GLboolean, so the return is marshaled as I1; default bool
	/// marshaling reads four bytes and could misread stray upper bytes as true.
	/// </summary>
	[return: MarshalAs(UnmanagedType.I1)] public delegate bool glAcquireKeyedMutexWin32EXT(UInt32 memory, UInt64 key, UInt32 timeout);
	public delegate void glActiveProgramEXT(UInt32 program);
	public delegate void glActiveShaderProgram(UInt32 pipeline, UInt32 program);
	public delegate void glActiveShaderProgramEXT(UInt32 pipeline, UInt32 program);
	public delegate void glActiveStencilFaceEXT(UInt32 face);
	public delegate void glActiveTexture(UInt32 texture);
	public delegate void glActiveTextureARB(UInt32 texture);
	/// <summary>
	/// The marshaller hands a StringBuilder to native code as a pointer to a null-terminated
	/// character buffer, so its contents at call time are the name the function sees.
	/// </summary>
	public delegate void glActiveVaryingNV(UInt32 program, System.Text.StringBuilder name);
	public delegate void glAlphaFragmentOp1ATI(UInt32 op, UInt32 dst, UInt32 dstMod, UInt32 arg1, UInt32 arg1Rep, UInt32 arg1Mod);
	public delegate void glAlphaFragmentOp2ATI(UInt32 op, UInt32 dst, UInt32 dstMod, UInt32 arg1, UInt32 arg1Rep, UInt32 arg1Mod, UInt32 arg2, UInt32 arg2Rep, UInt32 arg2Mod);
	public delegate void glAlphaFragmentOp3ATI(UInt32 op, UInt32 dst, UInt32 dstMod, UInt32 arg1, UInt32 arg1Rep, UInt32 arg1Mod, UInt32 arg2, UInt32 arg2Rep, UInt32 arg2Mod, UInt32 arg3, UInt32 arg3Rep, UInt32 arg3Mod);
	/// <summary>
	/// ref is a C# keyword, so the parameter is named _ref; the name has no effect on the call
	/// because arguments go by position.
	/// </summary>
	public delegate void glAlphaFunc(UInt32 func, Single _ref);
	public delegate void glAlphaFuncQCOM(UInt32 func, Single _ref);
	public delegate void glAlphaFuncx(UInt32 func, Int32 _ref);
	public delegate void glAlphaFuncxOES(UInt32 func, Int32 _ref);
	public delegate void glAlphaToCoverageDitherControlNV(UInt32 mode);
	public delegate void glApplyFramebufferAttachmentCMAAINTEL();
	public delegate void glApplyTextureEXT(UInt32 mode);
	/// <summary>
	/// n is the number of names native code reads from the array, and the number of one-byte
	/// results it writes through residences; the array needs at least n elements and residences
	/// must point to at least n bytes of writable unmanaged memory.
	/// </summary>
	[return: MarshalAs(UnmanagedType.I1)] public delegate bool glAreProgramsResidentNV(UInt32 n, UInt32[] programs, IntPtr residences);
	[return: MarshalAs(UnmanagedType.I1)] public delegate bool glAreTexturesResident(UInt32 n, UInt32[] textures, IntPtr residences);
	[return: MarshalAs(UnmanagedType.I1)] public delegate bool glAreTexturesResidentEXT(UInt32 n, UInt32[] textures, IntPtr residences);
	public delegate void glArrayElement(Int32 i);
	public delegate void glArrayElementEXT(Int32 i);
	public delegate void glArrayObjectATI(UInt32 array, Int32 size, UInt32 type, UInt32 stride, UInt32 buffer, UInt32 offset);
	/// <summary>
	/// Each count parameter sets how many entries native code reads from its paired semaphore and
	/// value arrays, so each array must hold at least that many; the IntPtr offsets and size are
	/// pointer-sized.
	/// </summary>
	public delegate UInt32 glAsyncCopyBufferSubDataNVX(UInt32 waitSemaphoreCount, UInt32[] waitSemaphoreArray, UInt64[] fenceValueArray, UInt32 readGpu, UInt32 writeGpuMask, UInt32 readBuffer, UInt32 writeBuffer, IntPtr readOffset, IntPtr writeOffset, IntPtr size, UInt32 signalSemaphoreCount, UInt32[] signalSemaphoreArray, UInt64[] signalValueArray);
	public delegate UInt32 glAsyncCopyImageSubDataNVX(UInt32 waitSemaphoreCount, UInt32[] waitSemaphoreArray, UInt64[] waitValueArray, UInt32 srcGpu, UInt32 dstGpuMask, UInt32 srcName, UInt32 srcTarget, Int32 srcLevel, Int32 srcX, Int32 srcY, Int32 srcZ, UInt32 dstName, UInt32 dstTarget, Int32 dstLevel, Int32 dstX, Int32 dstY, Int32 dstZ, UInt32 srcWidth, UInt32 srcHeight, UInt32 srcDepth, UInt32 signalSemaphoreCount, UInt32[] signalSemaphoreArray, UInt64[] signalValueArray);
	public delegate void glAsyncMarkerSGIX(UInt32 marker);
	public delegate void glAttachObjectARB(IntPtr containerObj, IntPtr obj);
	public delegate void glAttachShader(UInt32 program, UInt32 shader);
	public delegate void glBegin(UInt32 mode);
	public delegate void glBeginConditionalRender(UInt32 id, UInt32 mode);
	public delegate void glBeginConditionalRenderNV(UInt32 id, UInt32 mode);
	public delegate void glBeginConditionalRenderNVX(UInt32 id);
	public delegate void glBeginFragmentShaderATI();
	public delegate void glBeginOcclusionQueryNV(UInt32 id);
	public delegate void glBeginPerfMonitorAMD(UInt32 monitor);
	public delegate void glBeginPerfQueryINTEL(UInt32 queryHandle);
	public delegate void glBeginQuery(UInt32 target, UInt32 id);
	public delegate void glBeginQueryARB(UInt32 target, UInt32 id);
	public delegate void glBeginQueryEXT(UInt32 target, UInt32 id);
	public delegate void glBeginQueryIndexed(UInt32 target, UInt32 index, UInt32 id);
	public delegate void glBeginTransformFeedback(UInt32 primitiveMode);
	public delegate void glBeginTransformFeedbackEXT(UInt32 primitiveMode);
	public delegate void glBeginTransformFeedbackNV(UInt32 primitiveMode);
	public delegate void glBeginVertexShaderEXT();
	public delegate void glBeginVideoCaptureNV(UInt32 video_capture_slot);
	public delegate void glBindAttribLocation(UInt32 program, UInt32 index, System.Text.StringBuilder name);
	public delegate void glBindAttribLocationARB(IntPtr programObj, UInt32 index, System.Text.StringBuilder name);
	/// <summary>
	/// Suffixed variants such as glBindBufferARB repeat the same signature as separate delegate
	/// types; C# does not convert between delegate types even when their signatures match, so each
	/// entry point needs a delegate of its own type.
	/// </summary>
	public delegate void glBindBuffer(UInt32 target, UInt32 buffer);
	public delegate void glBindBufferARB(UInt32 target, UInt32 buffer);
	public delegate void glBindBufferBase(UInt32 target, UInt32 index, UInt32 buffer);
	public delegate void glBindBufferBaseEXT(UInt32 target, UInt32 index, UInt32 buffer);
	public delegate void glBindBufferBaseNV(UInt32 target, UInt32 index, UInt32 buffer);
	public delegate void glBindBufferOffsetEXT(UInt32 target, UInt32 index, UInt32 buffer, IntPtr offset);
	public delegate void glBindBufferOffsetNV(UInt32 target, UInt32 index, UInt32 buffer, IntPtr offset);
	/// <summary>
	/// offset and size are IntPtr, so they are 32 bits wide in a 32-bit process and 64 bits in a
	/// 64-bit one, matching OpenGL's pointer-sized integer parameters.
	/// </summary>
	public delegate void glBindBufferRange(UInt32 target, UInt32 index, UInt32 buffer, IntPtr offset, IntPtr size);
	public delegate void glBindBufferRangeEXT(UInt32 target, UInt32 index, UInt32 buffer, IntPtr offset, IntPtr size);
	public delegate void glBindBufferRangeNV(UInt32 target, UInt32 index, UInt32 buffer, IntPtr offset, IntPtr size);
	/// <summary>
	/// Binding indices first through first + count - 1 are set from the array, and native code
	/// reads count names from it, so an array shorter than count is read past its end.
	/// </summary>
	public delegate void glBindBuffersBase(UInt32 target, UInt32 first, UInt32 count, UInt32[] buffers);
	/// <summary>
	/// Unlike buffers, offsets and sizes are raw addresses, so each must point to count
	/// pointer-sized values in memory that stays valid for the call.
	/// </summary>
	public delegate void glBindBuffersRange(UInt32 target, UInt32 first, UInt32 count, UInt32[] buffers, IntPtr offsets, IntPtr sizes);
	public delegate void glBindFragDataLocation(UInt32 program, UInt32 color, System.Text.StringBuilder name);
	public delegate void glBindFragDataLocationEXT(UInt32 program, UInt32 color, System.Text.StringBuilder name);
	public delegate void glBindFragDataLocationIndexed(UInt32 program, UInt32 colorNumber, UInt32 index, System.Text.StringBuilder name);
	public delegate void glBindFragDataLocationIndexedEXT(UInt32 program, UInt32 colorNumber, UInt32 index, System.Text.StringBuilder name);
	public delegate void glBindFragmentShaderATI(UInt32 id);
	public delegate void glBindFramebuffer(UInt32 target, UInt32 framebuffer);
	public delegate void glBindFramebufferEXT(UInt32 target, UInt32 framebuffer);
	public delegate void glBindFramebufferOES(UInt32 target, UInt32 framebuffer);
	public delegate void glBindImageTexture(UInt32 unit, UInt32 texture, Int32 level, bool layered, Int32 layer, UInt32 access, UInt32 format);
	public delegate void glBindImageTextureEXT(UInt32 index, UInt32 texture, Int32 level, bool layered, Int32 layer, UInt32 access, Int32 format);
	public delegate void glBindImageTextures(UInt32 first, UInt32 count, UInt32[] textures);
	public delegate UInt32 glBindLightParameterEXT(UInt32 light, UInt32 value);
	public delegate UInt32 glBindMaterialParameterEXT(UInt32 face, UInt32 value);
	public delegate void glBindMultiTextureEXT(UInt32 texunit, UInt32 target, UInt32 texture);
	public delegate UInt32 glBindParameterEXT(UInt32 value);
	public delegate void glBindProgramARB(UInt32 target, UInt32 program);
	public delegate void glBindProgramNV(UInt32 target, UInt32 id);
	public delegate void glBindProgramPipeline(UInt32 pipeline);
	public delegate void glBindProgramPipelineEXT(UInt32 pipeline);
	public delegate void glBindRenderbuffer(UInt32 target, UInt32 renderbuffer);
	public delegate void glBindRenderbufferEXT(UInt32 target, UInt32 renderbuffer);
	public delegate void glBindRenderbufferOES(UInt32 target, UInt32 renderbuffer);
	public delegate void glBindSampler(UInt32 unit, UInt32 sampler);
	public delegate void glBindSamplers(UInt32 first, UInt32 count, UInt32[] samplers);
	public delegate void glBindShadingRateImageNV(UInt32 texture);
	public delegate UInt32 glBindTexGenParameterEXT(UInt32 unit, UInt32 coord, UInt32 value);
	public delegate void glBindTexture(UInt32 target, UInt32 texture);
	public delegate void glBindTextureEXT(UInt32 target, UInt32 texture);
	public delegate void glBindTextureUnit(UInt32 unit, UInt32 texture);
	public delegate UInt32 glBindTextureUnitParameterEXT(UInt32 unit, UInt32 value);
	public delegate void glBindTextures(UInt32 first, UInt32 count, UInt32[] textures);
	public delegate void glBindTransformFeedback(UInt32 target, UInt32 id);
	public delegate void glBindTransformFeedbackNV(UInt32 target, UInt32 id);
	public delegate void glBindVertexArray(UInt32 array);
	public delegate void glBindVertexArrayAPPLE(UInt32 array);
	public delegate void glBindVertexArrayOES(UInt32 array);
	public delegate void glBindVertexBuffer(UInt32 bindingindex, UInt32 buffer, IntPtr offset, UInt32 stride);
	public delegate void glBindVertexBuffers(UInt32 first, UInt32 count, UInt32[] buffers, IntPtr offsets, UInt32[] strides);
	public delegate void glBindVertexShaderEXT(UInt32 id);
	public delegate void glBindVideoCaptureStreamBufferNV(UInt32 video_capture_slot, UInt32 stream, UInt32 frame_region, IntPtr offset);
	public delegate void glBindVideoCaptureStreamTextureNV(UInt32 video_capture_slot, UInt32 stream, UInt32 frame_region, UInt32 target, UInt32 texture);
	public delegate void glBinormal3bEXT(Int32 bx, Int32 by, Int32 bz);
	/// <summary>
	/// For the v-suffixed forms native code reads three components from the array, so it needs at
	/// least three elements.
	/// </summary>
	public delegate void glBinormal3bvEXT(Byte[] v);
	public delegate void glBinormal3dEXT(Double bx, Double by, Double bz);
	public delegate void glBinormal3dvEXT(Double[] v);
	public delegate void glBinormal3fEXT(Single bx, Single by, Single bz);
	public delegate void glBinormal3fvEXT(Single[] v);
	public delegate void glBinormal3iEXT(Int32 bx, Int32 by, Int32 bz);
	public delegate void glBinormal3ivEXT(Int32[] v);
	public delegate void glBinormal3sEXT(Int16 bx, Int16 by, Int16 bz);
	public delegate void glBinormal3svEXT(Int16[] v);
	/// <summary>
	/// pointer is a raw address or buffer offset that OpenGL may read later while drawing, so any
	/// client memory behind it has to stay valid after this call returns.
	/// </summary>
	public delegate void glBinormalPointerEXT(UInt32 type, UInt32 stride, IntPtr pointer);
	public delegate void glBitmap(UInt32 width, UInt32 height, Single xorig, Single yorig, Single xmove, Single ymove, IntPtr bitmap);
	public delegate void glBitmapxOES(UInt32 width, UInt32 height, Int32 xorig, Int32 yorig, Int32 xmove, Int32 ymove, IntPtr bitmap);
	public delegate void glBlendBarrier();
	public delegate void glBlendBarrierKHR();
	public delegate void glBlendBarrierNV();
	public delegate void glBlendColor(Single red, Single green, Single blue, Single alpha);
	public delegate void glBlendColorEXT(Single red, Single green, Single blue, Single alpha);
	public delegate void glBlendColorxOES(Int32 red, Int32 green, Int32 blue, Int32 alpha);
	public delegate void glBlendEquation(UInt32 mode);
	public delegate void glBlendEquationEXT(UInt32 mode);
	public delegate void glBlendEquationIndexedAMD(UInt32 buf, UInt32 mode);
	public delegate void glBlendEquationOES(UInt32 mode);
	public delegate void glBlendEquationSeparate(UInt32 modeRGB, UInt32 modeAlpha);
	public delegate void glBlendEquationSeparateEXT(UInt32 modeRGB, UInt32 modeAlpha);
	public delegate void glBlendEquationSeparateIndexedAMD(UInt32 buf, UInt32 modeRGB, UInt32 modeAlpha);
	public delegate void glBlendEquationSeparateOES(UInt32 modeRGB, UInt32 modeAlpha);
	public delegate void glBlendEquationSeparatei(UInt32 buf, UInt32 modeRGB, UInt32 modeAlpha);
	public delegate void glBlendEquationSeparateiARB(UInt32 buf, UInt32 modeRGB, UInt32 modeAlpha);
	public delegate void glBlendEquationSeparateiEXT(UInt32 buf, UInt32 modeRGB, UInt32 modeAlpha);
	public delegate void glBlendEquationSeparateiOES(UInt32 buf, UInt32 modeRGB, UInt32 modeAlpha);
	public delegate void glBlendEquationi(UInt32 buf, UInt32 mode);
	public delegate void glBlendEquationiARB(UInt32 buf, UInt32 mode);
	public delegate void glBlendEquationiEXT(UInt32 buf, UInt32 mode);
	public delegate void glBlendEquationiOES(UInt32 buf, UInt32 mode);
	public delegate void glBlendFunc(UInt32 sfactor, UInt32 dfactor);
	public delegate void glBlendFuncIndexedAMD(UInt32 buf, UInt32 src, UInt32 dst);
	public delegate void glBlendFuncSeparate(UInt32 sfactorRGB, UInt32 dfactorRGB, UInt32 sfactorAlpha, UInt32 dfactorAlpha);
	public delegate void glBlendFuncSeparateEXT(UInt32 sfactorRGB, UInt32 dfactorRGB, UInt32 sfactorAlpha, UInt32 dfactorAlpha);
	public delegate void glBlendFuncSeparateINGR(UInt32 sfactorRGB, UInt32 dfactorRGB, UInt32 sfactorAlpha, UInt32 dfactorAlpha);
	public delegate void glBlendFuncSeparateIndexedAMD(UInt32 buf, UInt32 srcRGB, UInt32 dstRGB, UInt32 srcAlpha, UInt32 dstAlpha);
	public delegate void glBlendFuncSeparateOES(UInt32 srcRGB, UInt32 dstRGB, UInt32 srcAlpha, UInt32 dstAlpha);
	public delegate void glBlendFuncSeparatei(UInt32 buf, UInt32 srcRGB, UInt32 dstRGB, UInt32 srcAlpha, UInt32 dstAlpha);
	public delegate void glBlendFuncSeparateiARB(UInt32 buf, UInt32 srcRGB, UInt32 dstRGB, UInt32 srcAlpha, UInt32 dstAlpha);
	public delegate void glBlendFuncSeparateiEXT(UInt32 buf, UInt32 srcRGB, UInt32 dstRGB, UInt32 srcAlpha, UInt32 dstAlpha);
	public delegate void glBlendFuncSeparateiOES(UInt32 buf, UInt32 srcRGB, UInt32 dstRGB, UInt32 srcAlpha, UInt32 dstAlpha);
	public delegate void glBlendFunci(UInt32 buf, UInt32 src, UInt32 dst);
	public delegate void glBlendFunciARB(UInt32 buf, UInt32 src, UInt32 dst);
	public delegate void glBlendFunciEXT(UInt32 buf, UInt32 src, UInt32 dst);
	public delegate void glBlendFunciOES(UInt32 buf, UInt32 src, UInt32 dst);
	public delegate void glBlendParameteriNV(UInt32 pname, Int32 value);
	public delegate void glBlitFramebuffer(Int32 srcX0, Int32 srcY0, Int32 srcX1, Int32 srcY1, Int32 dstX0, Int32 dstY0, Int32 dstX1, Int32 dstY1, UInt32 mask, UInt32 filter);
	public delegate void glBlitFramebufferANGLE(Int32 srcX0, Int32 srcY0, Int32 srcX1, Int32 srcY1, Int32 dstX0, Int32 dstY0, Int32 dstX1, Int32 dstY1, UInt32 mask, UInt32 filter);
	public delegate void glBlitFramebufferEXT(Int32 srcX0, Int32 srcY0, Int32 srcX1, Int32 srcY1, Int32 dstX0, Int32 dstY0, Int32 dstX1, Int32 dstY1, UInt32 mask, UInt32 filter);
	/// <summary>
	/// int and uint here are the same types as Int32 and UInt32 used elsewhere; only the spelling
	/// differs.
	/// </summary>
	public delegate void glBlitFramebufferLayerEXT(int srcX0, int srcY0, int srcX1, int srcY1, int srcLayer, int dstX0, int dstY0, int dstX1, int dstY1, int dstLayer, uint mask, uint filter);
	public delegate void glBlitFramebufferLayersEXT(int srcX0, int srcY0, int srcX1, int srcY1, int dstX0, int dstY0, int dstX1, int dstY1, uint mask, uint filter);
	public delegate void glBlitFramebufferNV(int srcX0, int srcY0, int srcX1, int srcY1, int dstX0, int dstY0, int dstX1, int dstY1, uint mask, uint filter);
	public delegate void glBlitNamedFramebuffer(uint readFramebuffer, uint drawFramebuffer, int srcX0, int srcY0, int srcX1, int srcY1, int dstX0, int dstY0, int dstX1, int dstY1, uint mask, uint filter);
	/// <summary>
	/// Type codes that OpenGL reports for active uniforms. The uint backing lets a member cast
	/// straight to a UInt32 argument, or lets a returned UInt32 cast back to a member.
	/// </summary>
	public enum UniformType : uint
	{
		/// <summary>
		/// Members are not declared in numeric order. Scalars GL_FLOAT, GL_INT and GL_UNSIGNED_INT
		/// sit near 5124 to 5126, but vectors and matrices start at 35664. Declaration order is
		/// therefore no basis for sorting or range checks.
		/// </summary>
		GL_BOOL = 35670,
		GL_BOOL_VEC2 = 35671,
		GL_BOOL_VEC3 = 35672,
		GL_BOOL_VEC4 = 35673,
		GL_DOUBLE = 5130,
		GL_DOUBLE_MAT2 = 36678,
		GL_DOUBLE_MAT2x3 = 36681,
		GL_DOUBLE_MAT2x4 = 36682,
		GL_DOUBLE_MAT3 = 36679,
		GL_DOUBLE_MAT3x2 = 36683,
		GL_DOUBLE_MAT3x4 = 36684,
		GL_DOUBLE_MAT4 = 36680,
		GL_DOUBLE_MAT4x2 = 36685,
		GL_DOUBLE_MAT4x3 = 36686,
		GL_DOUBLE_VEC2 = 36860,
		GL_DOUBLE_VEC3 = 36861,
		GL_DOUBLE_VEC4 = 36862,
		GL_FLOAT = 5126,
		GL_FLOAT_MAT2 = 35674,
		GL_FLOAT_MAT2x3 = 35685,
		GL_FLOAT_MAT2x4 = 35686,
		GL_FLOAT_MAT3 = 35675,
		GL_FLOAT_MAT3x2 = 35687,
		GL_FLOAT_MAT3x4 = 35688,
		GL_FLOAT_MAT4 = 35676,
		GL_FLOAT_MAT4x2 = 35689,
		GL_FLOAT_MAT4x3 = 35690,
		GL_FLOAT_VEC2 = 35664,
		GL_FLOAT_VEC3 = 35665,
		GL_FLOAT_VEC4 = 35666,
		GL_INT = 5124,
		/// <summary>
		/// For the first eight integer sampler kinds (1D at 36297 through BUFFER at 36304), the
		/// unsigned counterpart is exactly 8 higher, e.g. GL_INT_SAMPLER_2D 36298 + 8 =
		/// GL_UNSIGNED_INT_SAMPLER_2D 36306. The multisample and cube-map-array pairs differ by 1
		/// instead.
		/// </summary>
		GL_INT_SAMPLER_1D = 36297,
		GL_INT_SAMPLER_1D_ARRAY = 36302,
		GL_INT_SAMPLER_2D = 36298,
		GL_INT_SAMPLER_2D_ARRAY = 36303,
		GL_INT_SAMPLER_2D_MULTISAMPLE = 37129,
		GL_INT_SAMPLER_2D_MULTISAMPLE_ARRAY = 37132,
		GL_INT_SAMPLER_2D_RECT = 36301,
		GL_INT_SAMPLER_3D = 36299,
		GL_INT_SAMPLER_BUFFER = 36304,
		GL_INT_SAMPLER_CUBE = 36300,
		GL_INT_SAMPLER_CUBE_MAP_ARRAY = 36878,
		GL_INT_VEC2 = 35667,
		GL_INT_VEC3 = 35668,
		GL_INT_VEC4 = 35669,
		GL_SAMPLER_1D = 35677,
		GL_SAMPLER_1D_ARRAY = 36288,
		GL_SAMPLER_1D_ARRAY_SHADOW = 36291,
		GL_SAMPLER_1D_SHADOW = 35681,
		GL_SAMPLER_2D = 35678,
		GL_SAMPLER_2D_ARRAY = 36289,
		GL_SAMPLER_2D_ARRAY_SHADOW = 36292,
		GL_SAMPLER_2D_MULTISAMPLE = 37128,
		GL_SAMPLER_2D_MULTISAMPLE_ARRAY = 37131,
		GL_SAMPLER_2D_RECT = 35683,
		GL_SAMPLER_2D_RECT_SHADOW = 35684,
		GL_SAMPLER_2D_SHADOW = 35682,
		GL_SAMPLER_3D = 35679,
		GL_SAMPLER_BUFFER = 36290,
		GL_SAMPLER_CUBE = 35680,
		GL_SAMPLER_CUBE_MAP_ARRAY = 36876,
		GL_SAMPLER_CUBE_MAP_ARRAY_SHADOW = 36877,
		GL_SAMPLER_CUBE_SHADOW = 36293,
		GL_UNSIGNED_INT = 5125,
		GL_UNSIGNED_INT_SAMPLER_1D = 36305,
		GL_UNSIGNED_INT_SAMPLER_1D_ARRAY = 36310,
		GL_UNSIGNED_INT_SAMPLER_2D = 36306,
		GL_UNSIGNED_INT_SAMPLER_2D_ARRAY = 36311,
		GL_UNSIGNED_INT_SAMPLER_2D_MULTISAMPLE = 37130,
		GL_UNSIGNED_INT_SAMPLER_2D_MULTISAMPLE_ARRAY = 37133,
		GL_UNSIGNED_INT_SAMPLER_2D_RECT = 36309,
		GL_UNSIGNED_INT_SAMPLER_3D = 36307,
		GL_UNSIGNED_INT_SAMPLER_BUFFER = 36312,
		GL_UNSIGNED_INT_SAMPLER_CUBE = 36308,
		GL_UNSIGNED_INT_SAMPLER_CUBE_MAP_ARRAY = 36879,
		GL_UNSIGNED_INT_VEC2 = 36294,
		GL_UNSIGNED_INT_VEC3 = 36295,
		GL_UNSIGNED_INT_VEC4 = 36296,
	}
	/// <summary>
	/// Single-bit stage values meant to be OR-ed together, e.g. vertex | fragment = 1 | 2 = 3. The
	/// enum has no [Flags] attribute, so ToString on such a combination prints the number rather
	/// than the member names.
	/// </summary>
	public enum UseProgramStageMask : uint
	{
		/// <summary>
		/// All 32 bits are set (uint.MaxValue). OR-ing the eight single-stage bits below gives only
		/// 255, so this value also covers bits that no member names.
		/// </summary>
		GL_ALL_SHADER_BITS = 4294967295,
		/// <summary>
		/// Suffixed aliases share their base member's value. For a value with several names,
		/// Enum.ToString and Enum.GetName may return any one of them.
		/// </summary>
		GL_ALL_SHADER_BITS_EXT = 4294967295,
		GL_COMPUTE_SHADER_BIT = 32,
		GL_FRAGMENT_SHADER_BIT = 2,
		GL_FRAGMENT_SHADER_BIT_EXT = 2,
		GL_GEOMETRY_SHADER_BIT = 4,
		GL_GEOMETRY_SHADER_BIT_EXT = 4,
		GL_GEOMETRY_SHADER_BIT_OES = 4,
		GL_MESH_SHADER_BIT_NV = 64,
		GL_TASK_SHADER_BIT_NV = 128,
		GL_TESS_CONTROL_SHADER_BIT = 8,
		GL_TESS_CONTROL_SHADER_BIT_EXT = 8,
		GL_TESS_CONTROL_SHADER_BIT_OES = 8,
		GL_TESS_EVALUATION_SHADER_BIT = 16,
		GL_TESS_EVALUATION_SHADER_BIT_EXT = 16,
		GL_TESS_EVALUATION_SHADER_BIT_OES = 16,
		GL_VERTEX_SHADER_BIT = 1,
		GL_VERTEX_SHADER_BIT_EXT = 1,
	}
	public enum VariantCapEXT : uint
	{
		GL_VARIANT_ARRAY_EXT = 34792,
	}
	/// <summary>
	/// Shares its values with VertexAttribEnum and VertexAttribPropertyARB. A cast such as
	/// (VertexAttribEnum)VertexArrayPName.GL_VERTEX_ATTRIB_ARRAY_SIZE keeps 34339 and lands on the
	/// member of the same name. Casting GL_VERTEX_ATTRIB_ARRAY_LONG or
	/// GL_VERTEX_ATTRIB_RELATIVE_OFFSET to VertexAttribEnum gives a value with no name there.
	/// </summary>
	public enum VertexArrayPName : uint
	{
		GL_VERTEX_ATTRIB_ARRAY_DIVISOR = 35070,
		GL_VERTEX_ATTRIB_ARRAY_ENABLED = 34338,
		GL_VERTEX_ATTRIB_ARRAY_INTEGER = 35069,
		GL_VERTEX_ATTRIB_ARRAY_LONG = 34638,
		GL_VERTEX_ATTRIB_ARRAY_NORMALIZED = 34922,
		GL_VERTEX_ATTRIB_ARRAY_SIZE = 34339,
		GL_VERTEX_ATTRIB_ARRAY_STRIDE = 34340,
		GL_VERTEX_ATTRIB_ARRAY_TYPE = 34341,
		GL_VERTEX_ATTRIB_RELATIVE_OFFSET = 33493,
	}
	public enum VertexArrayPNameAPPLE : uint
	{
		GL_STORAGE_CACHED_APPLE = 34238,
		GL_STORAGE_CLIENT_APPLE = 34228,
		GL_STORAGE_SHARED_APPLE = 34239,
	}
	public enum VertexAttribEnum : uint
	{
		GL_CURRENT_VERTEX_ATTRIB = 34342,
		GL_VERTEX_ATTRIB_ARRAY_BUFFER_BINDING = 34975,
		GL_VERTEX_ATTRIB_ARRAY_DIVISOR = 35070,
		GL_VERTEX_ATTRIB_ARRAY_ENABLED = 34338,
		GL_VERTEX_ATTRIB_ARRAY_INTEGER = 35069,
		GL_VERTEX_ATTRIB_ARRAY_NORMALIZED = 34922,
		GL_VERTEX_ATTRIB_ARRAY_SIZE = 34339,
		GL_VERTEX_ATTRIB_ARRAY_STRIDE = 34340,
		GL_VERTEX_ATTRIB_ARRAY_TYPE = 34341,
	}
	public enum VertexAttribEnumNV : uint
	{
		GL_PROGRAM_PARAMETER_NV = 34372,
	}
	/// <summary>
	/// Only the six integer types, occupying 5120 through 5125. Each signed type sits at an even
	/// value and its unsigned counterpart at the next odd value: GL_SHORT 5122, GL_UNSIGNED_SHORT
	/// 5123.
	/// </summary>
	public enum VertexAttribIType : uint
	{
		GL_BYTE = 5120,
		GL_INT = 5124,
		GL_SHORT = 5122,
		GL_UNSIGNED_BYTE = 5121,
		GL_UNSIGNED_INT = 5125,
		GL_UNSIGNED_SHORT = 5123,
	}
	public enum VertexAttribLType : uint
	{
		GL_DOUBLE = 5130,
	}
	/// <summary>
	/// Both members are 34373, so converting that value to text may yield either name.
	/// </summary>
	public enum VertexAttribPointerPropertyARB : uint
	{
		GL_VERTEX_ATTRIB_ARRAY_POINTER = 34373,
		GL_VERTEX_ATTRIB_ARRAY_POINTER_ARB = 34373,
	}
	/// <summary>
	/// Extends the VertexAttribType set with the 64-bit integer types. Those keep the even signed
	/// and odd unsigned pattern at 5134 and 5135.
	/// </summary>
	public enum VertexAttribPointerType : uint
	{
		GL_BYTE = 5120,
		GL_DOUBLE = 5130,
		GL_FIXED = 5132,
		GL_FLOAT = 5126,
		GL_HALF_FLOAT = 5131,
		GL_INT = 5124,
		/// <summary>
		/// ARB and NV names alias the same values, so comparisons by value treat them as equal.
		/// </summary>
		GL_INT64_ARB = 5134,
		GL_INT64_NV = 5134,
		GL_INT_2_10_10_10_REV = 36255,
		GL_SHORT = 5122,
		GL_UNSIGNED_BYTE = 5121,
		GL_UNSIGNED_INT = 5125,
		GL_UNSIGNED_INT64_ARB = 5135,
		GL_UNSIGNED_INT64_NV = 5135,
		GL_UNSIGNED_INT_10F_11F_11F_REV = 35899,
		GL_UNSIGNED_INT_2_10_10_10_REV = 33640,
		GL_UNSIGNED_INT_2_10_10_10_REV_EXT = 33640,
		GL_UNSIGNED_SHORT = 5123,
	}
	/// <summary>
	/// Covers every value of VertexAttribEnum plus GL_VERTEX_ATTRIB_ARRAY_LONG,
	/// GL_VERTEX_ATTRIB_BINDING (33492) and GL_VERTEX_ATTRIB_RELATIVE_OFFSET (33493). Casting into
	/// VertexAttribEnum therefore loses the names of those three.
	/// </summary>
	public enum VertexAttribPropertyARB : uint
	{
		GL_CURRENT_VERTEX_ATTRIB = 34342,
		GL_VERTEX_ATTRIB_ARRAY_BUFFER_BINDING = 34975,
		GL_VERTEX_ATTRIB_ARRAY_DIVISOR = 35070,
		GL_VERTEX_ATTRIB_ARRAY_ENABLED = 34338,
		GL_VERTEX_ATTRIB_ARRAY_INTEGER = 35069,
		GL_VERTEX_ATTRIB_ARRAY_INTEGER_EXT = 35069,
		GL_VERTEX_ATTRIB_ARRAY_LONG = 34638,
		GL_VERTEX_ATTRIB_ARRAY_NORMALIZED = 34922,
		GL_VERTEX_ATTRIB_ARRAY_SIZE = 34339,
		GL_VERTEX_ATTRIB_ARRAY_STRIDE = 34340,
		GL_VERTEX_ATTRIB_ARRAY_TYPE = 34341,
		GL_VERTEX_ATTRIB_BINDING = 33492,
		GL_VERTEX_ATTRIB_RELATIVE_OFFSET = 33493,
	}
	/// <summary>
	/// Same as VertexAttribPointerType without the 64-bit members. Casting 5134 into this enum
	/// gives an unnamed value for which Enum.IsDefined returns false.
	/// </summary>
	public enum VertexAttribType : uint
	{
		GL_BYTE = 5120,
		GL_DOUBLE = 5130,
		GL_FIXED = 5132,
		GL_FLOAT = 5126,
		GL_HALF_FLOAT = 5131,
		GL_INT = 5124,
		GL_INT_2_10_10_10_REV = 36255,
		GL_SHORT = 5122,
		GL_UNSIGNED_BYTE = 5121,
		GL_UNSIGNED_INT = 5125,
		GL_UNSIGNED_INT_10F_11F_11F_REV = 35899,
		GL_UNSIGNED_INT_2_10_10_10_REV = 33640,
		GL_UNSIGNED_INT_2_10_10_10_REV_EXT = 33640,
		GL_UNSIGNED_SHORT = 5123,
	}
	/// <summary>
	/// Values come in groups of four: STREAM from 35040, STATIC from 35044, DYNAMIC from 35048.
	/// Within a group DRAW is +0, READ +1 and COPY +2, e.g. GL_DYNAMIC_READ = 35048 + 1 = 35049.
	/// The fourth slot of each group (35043, 35047) has no member.
	/// </summary>
	public enum VertexBufferObjectUsage : uint
	{
		GL_DYNAMIC_COPY = 35050,
		GL_DYNAMIC_DRAW = 35048,
		GL_DYNAMIC_READ = 35049,
		GL_STATIC_COPY = 35046,
		GL_STATIC_DRAW = 35044,
		GL_STATIC_READ = 35045,
		GL_STREAM_COPY = 35042,
		GL_STREAM_DRAW = 35040,
		GL_STREAM_READ = 35041,
	}
	/// <summary>
	/// Bit flags occupying bits 16 through 31. GL_TEXCOORD4_BIT_PGI is 2147483648, or 2^31, which
	/// is outside the int range, so the uint backing is required for this declaration to compile.
	/// </summary>
	public enum VertexHintsMaskPGI : uint
	{
		GL_COLOR3_BIT_PGI = 65536,
		GL_COLOR4_BIT_PGI = 131072,
		GL_EDGEFLAG_BIT_PGI = 262144,
		GL_INDEX_BIT_PGI = 524288,
		GL_MAT_AMBIENT_AND_DIFFUSE_BIT_PGI = 2097152,
		GL_MAT_AMBIENT_BIT_PGI = 1048576,
		GL_MAT_COLOR_INDEXES_BIT_PGI = 16777216,
		GL_MAT_DIFFUSE_BIT_PGI = 4194304,
		GL_MAT_EMISSION_BIT_PGI = 8388608,
		GL_MAT_SHININESS_BIT_PGI = 33554432,
		GL_MAT_SPECULAR_BIT_PGI = 67108864,
		GL_NORMAL_BIT_PGI = 134217728,
		GL_TEXCOORD1_BIT_PGI = 268435456,
		GL_TEXCOORD2_BIT_PGI = 536870912,
		GL_TEXCOORD3_BIT_PGI = 1073741824,
		GL_TEXCOORD4_BIT_PGI = 2147483648,
		/// <summary>
		/// The two vertex bits sit at bits 2 and 3, away from the high bits used by every other
		/// member. For example, GL_VERTEX4_BIT_PGI | GL_NORMAL_BIT_PGI = 8 + 134217728 = 134217736.
		/// </summary>
		GL_VERTEX23_BIT_PGI = 4,
		GL_VERTEX4_BIT_PGI = 8,
	}
	/// <summary>
	/// Lists only short, int, float and double. A byte type such as 5120 cast into this enum has no
	/// name here.
	/// </summary>
	public enum VertexPointerType : uint
	{
		GL_DOUBLE = 5130,
		GL_FLOAT = 5126,
		GL_INT = 5124,
		GL_SHORT = 5122,
	}
	/// <summary>
	/// The two conventions are consecutive values, 36429 for first and 36430 for last.
	/// </summary>
	public enum VertexProvokingMode : uint
	{
		GL_FIRST_VERTEX_CONVENTION = 36429,
		GL_LAST_VERTEX_CONVENTION = 36430,
	}
	/// <summary>
	/// Components run X 34773, Y 34774, Z 34775, W 34776. Each negated component is exactly 4 above
	/// its positive form, so GL_NEGATIVE_Y_EXT = 34774 + 4 = 34778. GL_ZERO_EXT, GL_ONE_EXT and
	/// GL_NEGATIVE_ONE_EXT follow at 34781 through 34783.
	/// </summary>
	public enum VertexShaderCoordOutEXT : uint
	{
		GL_NEGATIVE_ONE_EXT = 34783,
		GL_NEGATIVE_W_EXT = 34780,
		GL_NEGATIVE_X_EXT = 34777,
		GL_NEGATIVE_Y_EXT = 34778,
		GL_NEGATIVE_Z_EXT = 34779,
		GL_ONE_EXT = 34782,
		GL_W_EXT = 34776,
		GL_X_EXT = 34773,
		GL_Y_EXT = 34774,
		GL_ZERO_EXT = 34781,
		GL_Z_EXT = 34775,
	}
	/// <summary>
	/// Members are listed alphabetically, not by value. Their 24 values fill 34690 through 34713
	/// with no gaps, so a check against those two bounds accepts exactly the named operations.
	/// </summary>
	public enum VertexShaderOpEXT : uint
	{
		GL_OP_ADD_EXT = 34695,
		GL_OP_CLAMP_EXT = 34702,
		GL_OP_CROSS_PRODUCT_EXT = 34711,
		GL_OP_DOT3_EXT = 34692,
		GL_OP_DOT4_EXT = 34693,
		GL_OP_EXP_BASE_2_EXT = 34705,
		GL_OP_FLOOR_EXT = 34703,
		GL_OP_FRAC_EXT = 34697,
		GL_OP_INDEX_EXT = 34690,
		GL_OP_LOG_BASE_2_EXT = 34706,
		GL_OP_MADD_EXT = 34696,
		GL_OP_MAX_EXT = 34698,
		GL_OP_MIN_EXT = 34699,
		GL_OP_MOV_EXT = 34713,
		GL_OP_MULTIPLY_MATRIX_EXT = 34712,
		GL_OP_MUL_EXT = 34694,
		GL_OP_NEGATE_EXT = 34691,
		GL_OP_POWER_EXT = 34707,
		GL_OP_RECIP_EXT = 34708,
		GL_OP_RECIP_SQRT_EXT = 34709,
		GL_OP_ROUND_EXT = 34704,
		GL_OP_SET_GE_EXT = 34700,
		GL_OP_SET_LT_EXT = 34701,
		GL_OP_SUB_EXT = 34710,
	}
	public enum VertexShaderParameterEXT : uint
	{
		GL_CURRENT_VERTEX_EXT = 34786,
		GL_MVP_MATRIX_EXT = 34787,
	}
	/// <summary>
	/// The four storage kinds are consecutive, from GL_VARIANT_EXT at 34753 to GL_LOCAL_EXT at
	/// 34756.
	/// </summary>
	public enum VertexShaderStorageTypeEXT : uint
	{
		GL_INVARIANT_EXT = 34754,
		GL_LOCAL_CONSTANT_EXT = 34755,
		GL_LOCAL_EXT = 34756,
		GL_VARIANT_EXT = 34753,
	}
	public enum VertexShaderTextureUnitParameter : uint
	{
		GL_CURRENT_TEXTURE_COORDS = 2819,
		GL_TEXTURE_MATRIX = 2984,
	}
	/// <summary>
	/// Write-mask entries are plain 0 or 1, the same numbers OpenGL uses for false and true, so
	/// they pass to UInt32 parameters unchanged.
	/// </summary>
	public enum VertexShaderWriteMaskEXT : uint
	{
		GL_FALSE = 0,
		GL_TRUE = 1,
	}
	/// <summary>
	/// Streams are consecutive, so stream n is GL_VERTEX_STREAM0_ATI + n; for example, stream 3 is
	/// 34668 + 3 = 34671.
	/// </summary>
	public enum VertexStreamATI : uint
	{
		GL_VERTEX_STREAM0_ATI = 34668,
		GL_VERTEX_STREAM1_ATI = 34669,
		GL_VERTEX_STREAM2_ATI = 34670,
		GL_VERTEX_STREAM3_ATI = 34671,
		GL_VERTEX_STREAM4_ATI = 34672,
		GL_VERTEX_STREAM5_ATI = 34673,
		GL_VERTEX_STREAM6_ATI = 34674,
		GL_VERTEX_STREAM7_ATI = 34675,
	}
	public enum VertexWeightPointerTypeEXT : uint
	{
		GL_FLOAT = 5126,
	}
	/// <summary>
	/// The six integer types 5120 to 5125 plus GL_FLOAT 5126 and GL_DOUBLE 5130. The values 5127 to
	/// 5129 fall between them and have no member.
	/// </summary>
	public enum WeightPointerTypeARB : uint
	{
		GL_BYTE = 5120,
		GL_DOUBLE = 5130,
		GL_FLOAT = 5126,
		GL_INT = 5124,
		GL_SHORT = 5122,
		GL_UNSIGNED_BYTE = 5121,
		GL_UNSIGNED_INT = 5125,
		GL_UNSIGNED_SHORT = 5123,
	}
}
