/*
 * Resolves OpenGL entry points at run time and exposes each one as an ordinary C# method. Each
 * wrapper asks Get<T> for the delegate type of the same name. Get<T> queries GetGLProcAddress,
 * falls back to GetProcAddress on Handle, turns the address into a delegate and caches the result
 * by name in _functions. A failed lookup is cached as null too. Subclasses supply the handle and
 * both lookup routines, so platform differences stay out of this class. Wrappers that return
 * nothing skip a missing function silently, while wrappers that return a value throw
 * NotImplementedException.
 */
using System.Runtime.InteropServices;

namespace IxraLio.Platforms;

public abstract partial class GLFunctions
{

	/// <summary>
	/// Library handle that Get&lt;T&gt; passes to GetProcAddress, and only when GetGLProcAddress
	/// has returned zero for a name not yet cached.
	/// </summary>
	protected abstract nint Handle { get; }

	/// <summary>
	/// Left to each platform subclass. Nothing in this class calls it, and it does not clear the
	/// delegates cached in _functions.
	/// </summary>
	public abstract void Dispose();
	/// <summary>
	/// The first lookup Get&lt;T&gt; tries. A return of nint.Zero means "not found" rather than an
	/// error, and it sends Get&lt;T&gt; on to the GetProcAddress fallback.
	/// </summary>
	protected abstract nint GetGLProcAddress(string name);

	/// <summary>
	/// The fallback lookup of an exported symbol in the library behind handle. Get&lt;T&gt; passes
	/// Handle and the same name, and nint.Zero again means not found, which makes Get&lt;T&gt;
	/// return null.
	/// </summary>
	protected abstract nint GetProcAddress(nint handle, string name);


	/// <summary>
	/// Returns a delegate of type T bound to the native function whose exported name equals T's
	/// short type name, or null when both lookups fail. For example, Get&lt;glBindTexture&gt;()
	/// looks up the symbol "glBindTexture". T must be a non-generic delegate type whose signature
	/// matches the native function, because Marshal.GetDelegateForFunctionPointer builds the call
	/// from T's declaration and rejects generic delegate types.
	/// </summary>
	public T? Get<T>() where T : class
	{
		var type = typeof(T);
		// Type.Name has no namespace or declaring-type prefix, so this one string serves as both
		// the cache key and the symbol to look up. Two delegate types with the same short name
		// would share one cache slot.
		var name = type.Name;
		// A cache hit returns without touching native code, so the native lookup runs at most once
		// per name for the life of this object.
		if (_functions.ContainsKey(name))
		{
			// A null entry records an earlier failed lookup. A missing function is never looked up
			// again, and every later call gets null straight away.
			if (_functions[name] == null) return null;
			// The cached object was created by GetDelegateForFunctionPointer for typeof(T), so its
			// runtime type is already T and Convert.ChangeType returns it unchanged instead of
			// converting it.
			return (T)Convert.ChangeType(_functions[name], typeof(T));
		}
		else
		{
			// The name is reserved with null before the native lookup, so each early return below
			// leaves a null entry behind, and so does an exception from the marshaler. This is
			// what makes the failure check above permanent. Only a successful lookup at the end
			// overwrites the entry.
			_functions.Add(name,null);
		}
		// The GL-specific query runs first. A zero result is treated as "absent" rather than as an
		// error and triggers the fallback below.
		nint handleret = GetGLProcAddress(name);
		if (handleret == nint.Zero)
		{
			// The fallback for names the first query did not return, looked up directly in the
			// library behind Handle.
			handleret = GetProcAddress(Handle, name);
		}
		// Both lookups returned zero. The null entry made at the reservation step stays in place,
		// and every caller sees null from now on.
		if (handleret == nint.Zero) return null;
		// Wraps the raw address in a callable delegate of type T. The address is not checked
		// against T's signature, so a mismatched delegate declaration shows up only when the
		// delegate is invoked.
		var delegateRet = Marshal.GetDelegateForFunctionPointer(handleret,type);
		if (delegateRet == null) return null;
		// Replaces the null reservation, so later calls for this name take the cached path at the
		// top.
		_functions[name] = delegateRet;
		return (T)Convert.ChangeType(delegateRet, typeof(T));
	}

	/// <summary>
	/// This is the pattern for every void wrapper below. It resolves the delegate of the same name
	/// through Get&lt;T&gt;, calls it if found, and otherwise returns without error. The caller
	/// cannot tell a missing entry point from a successful call.
	/// </summary>
	public void glAccum(uint op, float value)
	{
		{ var del = Get<glAccum>(); if (del != null) del(op, value); }
	}

	public void glAccumxOES(uint op, int value)
	{
		{ var del = Get<glAccumxOES>(); if (del != null) del(op, value); }
	}

	/// <summary>
	/// This is the pattern for every value-returning wrapper. The native result is returned
	/// directly when the function resolves. Otherwise there is no value to return, so the method
	/// throws instead of skipping.
	/// </summary>
	public bool glAcquireKeyedMutexWin32EXT(uint memory, ulong key, uint timeout)
	{
		{ var del = Get<glAcquireKeyedMutexWin32EXT>(); if (del != null) return del(memory, key, timeout); }
		// Reached only when Get<T> returned null, whether for this call or from a failure cached
		// earlier. The exception therefore repeats on every call for this name.
		throw new NotImplementedException();
	}

	public void glActiveProgramEXT(uint program)
	{
		{ var del = Get<glActiveProgramEXT>(); if (del != null) del(program); }
	}

	public void glActiveShaderProgram(uint pipeline, uint program)
	{
		{ var del = Get<glActiveShaderProgram>(); if (del != null) del(pipeline, program); }
	}

	public void glActiveShaderProgramEXT(uint pipeline, uint program)
	{
		{ var del = Get<glActiveShaderProgramEXT>(); if (del != null) del(pipeline, program); }
	}

	public void glActiveStencilFaceEXT(uint face)
	{
		{ var del = Get<glActiveStencilFaceEXT>(); if (del != null) del(face); }
	}

	public void glActiveTexture(uint texture)
	{
		{ var del = Get<glActiveTexture>(); if (del != null) del(texture); }
	}

	public void glActiveTextureARB(uint texture)
	{
		{ var del = Get<glActiveTextureARB>(); if (del != null) del(texture); }
	}

	/// <summary>
	/// The StringBuilder is handed to the delegate unchanged. How its text reaches native code is
	/// decided by the marshalling declared on the delegate type, not by this wrapper.
	/// </summary>
	public void glActiveVaryingNV(uint program, System.Text.StringBuilder name)
	{
		{ var del = Get<glActiveVaryingNV>(); if (del != null) del(program, name); }
	}

	public void glAlphaFragmentOp1ATI(uint op, uint dst, uint dstMod, uint arg1, uint arg1Rep, uint arg1Mod)
	{
		{ var del = Get<glAlphaFragmentOp1ATI>(); if (del != null) del(op, dst, dstMod, arg1, arg1Rep, arg1Mod); }
	}

	public void glAlphaFragmentOp2ATI(uint op, uint dst, uint dstMod, uint arg1, uint arg1Rep, uint arg1Mod, uint arg2, uint arg2Rep, uint arg2Mod)
	{
		{ var del = Get<glAlphaFragmentOp2ATI>(); if (del != null) del(op, dst, dstMod, arg1, arg1Rep, arg1Mod, arg2, arg2Rep, arg2Mod); }
	}

	public void glAlphaFragmentOp3ATI(uint op, uint dst, uint dstMod, uint arg1, uint arg1Rep, uint arg1Mod, uint arg2, uint arg2Rep, uint arg2Mod, uint arg3, uint arg3Rep, uint arg3Mod)
	{
		{ var del = Get<glAlphaFragmentOp3ATI>(); if (del != null) del(op, dst, dstMod, arg1, arg1Rep, arg1Mod, arg2, arg2Rep, arg2Mod, arg3, arg3Rep, arg3Mod); }
	}

	public void glAlphaFunc(uint func, float _ref)
	{
		{ var del = Get<glAlphaFunc>(); if (del != null) del(func, _ref); }
	}

	public void glAlphaFuncQCOM(uint func, float _ref)
	{
		{ var del = Get<glAlphaFuncQCOM>(); if (del != null) del(func, _ref); }
	}

	public void glAlphaFuncx(uint func, int _ref)
	{
		{ var del = Get<glAlphaFuncx>(); if (del != null) del(func, _ref); }
	}

	public void glAlphaFuncxOES(uint func, int _ref)
	{
		{ var del = Get<glAlphaFuncxOES>(); if (del != null) del(func, _ref); }
	}

	public void glAlphaToCoverageDitherControlNV(uint mode)
	{
		{ var del = Get<glAlphaToCoverageDitherControlNV>(); if (del != null) del(mode); }
	}

	/// <summary>
	/// Takes no arguments, so nothing is marshalled. If the entry point is missing, the call does
	/// nothing at all.
	/// </summary>
	public void glApplyFramebufferAttachmentCMAAINTEL()
	{
		{ var del = Get<glApplyFramebufferAttachmentCMAAINTEL>(); if (del != null) del(); }
	}

	public void glApplyTextureEXT(uint mode)
	{
		{ var del = Get<glApplyTextureEXT>(); if (del != null) del(mode); }
	}

	/// <summary>
	/// Under the GL contract, n tells native code how many names to read from programs and how many
	/// results to write through residences. So programs needs at least n elements and residences
	/// must address at least n writable boolean slots. This wrapper checks neither.
	/// </summary>
	public bool glAreProgramsResidentNV(uint n, uint[] programs, nint residences)
	{
		{ var del = Get<glAreProgramsResidentNV>(); if (del != null) return del(n, programs, residences); }
		throw new NotImplementedException();
	}

	/// <summary>
	/// Same contract as glAreProgramsResidentNV, but for texture names: n bounds both the read from
	/// textures and the write through residences.
	/// </summary>
	public bool glAreTexturesResident(uint n, uint[] textures, nint residences)
	{
		{ var del = Get<glAreTexturesResident>(); if (del != null) return del(n, textures, residences); }
		throw new NotImplementedException();
	}

	/// <summary>
	/// The suffixed variant is resolved and cached under its own name, separately from
	/// glAreTexturesResident. One can resolve while the other throws.
	/// </summary>
	public bool glAreTexturesResidentEXT(uint n, uint[] textures, nint residences)
	{
		{ var del = Get<glAreTexturesResidentEXT>(); if (del != null) return del(n, textures, residences); }
		throw new NotImplementedException();
	}

	public void glArrayElement(int i)
	{
		{ var del = Get<glArrayElement>(); if (del != null) del(i); }
	}

	public void glArrayElementEXT(int i)
	{
		{ var del = Get<glArrayElementEXT>(); if (del != null) del(i); }
	}

	public void glArrayObjectATI(uint array, int size, uint type, uint stride, uint buffer, uint offset)
	{
		{ var del = Get<glArrayObjectATI>(); if (del != null) del(array, size, type, stride, buffer, offset); }
	}

	/// <summary>
	/// All arguments pass through in declared order. When the entry point cannot be resolved the
	/// method throws rather than returning 0, so a returned 0 always comes from the native call.
	/// </summary>
	public uint glAsyncCopyBufferSubDataNVX(uint waitSemaphoreCount, uint[] waitSemaphoreArray, ulong[] fenceValueArray, uint readGpu, uint writeGpuMask, uint readBuffer, uint writeBuffer, nint readOffset, nint writeOffset, nint size, uint signalSemaphoreCount, uint[] signalSemaphoreArray, ulong[] signalValueArray)
	{
		{ var del = Get<glAsyncCopyBufferSubDataNVX>(); if (del != null) return del(waitSemaphoreCount, waitSemaphoreArray, fenceValueArray, readGpu, writeGpuMask, readBuffer, writeBuffer, readOffset, writeOffset, size, signalSemaphoreCount, signalSemaphoreArray, signalValueArray); }
		throw new NotImplementedException();
	}

	/// <summary>
	/// All twenty-three arguments are forwarded by position, so their order here must match the
	/// same-named delegate type exactly. A swapped pair of int coordinates would still compile but
	/// would pass the wrong values.
	/// </summary>
	public uint glAsyncCopyImageSubDataNVX(uint waitSemaphoreCount, uint[] waitSemaphoreArray, ulong[] waitValueArray, uint srcGpu, uint dstGpuMask, uint srcName, uint srcTarget, int srcLevel, int srcX, int srcY, int srcZ, uint dstName, uint dstTarget, int dstLevel, int dstX, int dstY, int dstZ, uint srcWidth, uint srcHeight, uint srcDepth, uint signalSemaphoreCount, uint[] signalSemaphoreArray, ulong[] signalValueArray)
	{
		{ var del = Get<glAsyncCopyImageSubDataNVX>(); if (del != null) return del(waitSemaphoreCount, waitSemaphoreArray, waitValueArray, srcGpu, dstGpuMask, srcName, srcTarget, srcLevel, srcX, srcY, srcZ, dstName, dstTarget, dstLevel, dstX, dstY, dstZ, srcWidth, srcHeight, srcDepth, signalSemaphoreCount, signalSemaphoreArray, signalValueArray); }
		throw new NotImplementedException();
	}

	public void glAsyncMarkerSGIX(uint marker)
	{
		{ var del = Get<glAsyncMarkerSGIX>(); if (del != null) del(marker); }
	}

	/// <summary>
	/// containerObj and obj are nint, unlike the uint names taken by glAttachShader, so these
	/// handles are pointer-sized on the current process.
	/// </summary>
	public void glAttachObjectARB(nint containerObj, nint obj)
	{
		{ var del = Get<glAttachObjectARB>(); if (del != null) del(containerObj, obj); }
	}

	public void glAttachShader(uint program, uint shader)
	{
		{ var del = Get<glAttachShader>(); if (del != null) del(program, shader); }
	}

	public void glBegin(uint mode)
	{
		{ var del = Get<glBegin>(); if (del != null) del(mode); }
	}

	public void glBeginConditionalRender(uint id, uint mode)
	{
		{ var del = Get<glBeginConditionalRender>(); if (del != null) del(id, mode); }
	}

	public void glBeginConditionalRenderNV(uint id, uint mode)
	{
		{ var del = Get<glBeginConditionalRenderNV>(); if (del != null) del(id, mode); }
	}

	public void glBeginConditionalRenderNVX(uint id)
	{
		{ var del = Get<glBeginConditionalRenderNVX>(); if (del != null) del(id); }
	}

	public void glBeginFragmentShaderATI()
	{
		{ var del = Get<glBeginFragmentShaderATI>(); if (del != null) del(); }
	}

	public void glBeginOcclusionQueryNV(uint id)
	{
		{ var del = Get<glBeginOcclusionQueryNV>(); if (del != null) del(id); }
	}

	public void glBeginPerfMonitorAMD(uint monitor)
	{
		{ var del = Get<glBeginPerfMonitorAMD>(); if (del != null) del(monitor); }
	}

	public void glBeginPerfQueryINTEL(uint queryHandle)
	{
		{ var del = Get<glBeginPerfQueryINTEL>(); if (del != null) del(queryHandle); }
	}

	public void glBeginQuery(uint target, uint id)
	{
		{ var del = Get<glBeginQuery>(); if (del != null) del(target, id); }
	}

	public void glBeginQueryARB(uint target, uint id)
	{
		{ var del = Get<glBeginQueryARB>(); if (del != null) del(target, id); }
	}

	public void glBeginQueryEXT(uint target, uint id)
	{
		{ var del = Get<glBeginQueryEXT>(); if (del != null) del(target, id); }
	}

	public void glBeginQueryIndexed(uint target, uint index, uint id)
	{
		{ var del = Get<glBeginQueryIndexed>(); if (del != null) del(target, index, id); }
	}

	public void glBeginTransformFeedback(uint primitiveMode)
	{
		{ var del = Get<glBeginTransformFeedback>(); if (del != null) del(primitiveMode); }
	}

	public void glBeginTransformFeedbackEXT(uint primitiveMode)
	{
		{ var del = Get<glBeginTransformFeedbackEXT>(); if (del != null) del(primitiveMode); }
	}

	public void glBeginTransformFeedbackNV(uint primitiveMode)
	{
		{ var del = Get<glBeginTransformFeedbackNV>(); if (del != null) del(primitiveMode); }
	}

	public void glBeginVertexShaderEXT()
	{
		{ var del = Get<glBeginVertexShaderEXT>(); if (del != null) del(); }
	}

	public void glBeginVideoCaptureNV(uint video_capture_slot)
	{
		{ var del = Get<glBeginVideoCaptureNV>(); if (del != null) del(video_capture_slot); }
	}

	/// <summary>
	/// The name is bound to index in native code. Under the GL standard the binding takes effect
	/// when the program is next linked, and this wrapper does not trigger a link.
	/// </summary>
	public void glBindAttribLocation(uint program, uint index, System.Text.StringBuilder name)
	{
		{ var del = Get<glBindAttribLocation>(); if (del != null) del(program, index, name); }
	}

	public void glBindAttribLocationARB(nint programObj, uint index, System.Text.StringBuilder name)
	{
		{ var del = Get<glBindAttribLocationARB>(); if (del != null) del(programObj, index, name); }
	}

	public void glBindBuffer(uint target, uint buffer)
	{
		{ var del = Get<glBindBuffer>(); if (del != null) del(target, buffer); }
	}

	public void glBindBufferARB(uint target, uint buffer)
	{
		{ var del = Get<glBindBufferARB>(); if (del != null) del(target, buffer); }
	}

	public void glBindBufferBase(uint target, uint index, uint buffer)
	{
		{ var del = Get<glBindBufferBase>(); if (del != null) del(target, index, buffer); }
	}

	public void glBindBufferBaseEXT(uint target, uint index, uint buffer)
	{
		{ var del = Get<glBindBufferBaseEXT>(); if (del != null) del(target, index, buffer); }
	}

	public void glBindBufferBaseNV(uint target, uint index, uint buffer)
	{
		{ var del = Get<glBindBufferBaseNV>(); if (del != null) del(target, index, buffer); }
	}

	public void glBindBufferOffsetEXT(uint target, uint index, uint buffer, nint offset)
	{
		{ var del = Get<glBindBufferOffsetEXT>(); if (del != null) del(target, index, buffer, offset); }
	}

	public void glBindBufferOffsetNV(uint target, uint index, uint buffer, nint offset)
	{
		{ var del = Get<glBindBufferOffsetNV>(); if (del != null) del(target, index, buffer, offset); }
	}

	public void glBindBufferRange(uint target, uint index, uint buffer, nint offset, nint size)
	{
		{ var del = Get<glBindBufferRange>(); if (del != null) del(target, index, buffer, offset, size); }
	}

	public void glBindBufferRangeEXT(uint target, uint index, uint buffer, nint offset, nint size)
	{
		{ var del = Get<glBindBufferRangeEXT>(); if (del != null) del(target, index, buffer, offset, size); }
	}

	public void glBindBufferRangeNV(uint target, uint index, uint buffer, nint offset, nint size)
	{
		{ var del = Get<glBindBufferRangeNV>(); if (del != null) del(target, index, buffer, offset, size); }
	}

	/// <summary>
	/// Native code reads count names from buffers, starting at binding index first, so the array
	/// must hold at least count entries.
	/// </summary>
	public void glBindBuffersBase(uint target, uint first, uint count, uint[] buffers)
	{
		{ var del = Get<glBindBuffersBase>(); if (del != null) del(target, first, count, buffers); }
	}

	/// <summary>
	/// buffers is a managed array, but offsets and sizes are raw addresses. The caller must supply
	/// memory behind them that covers count entries and stays valid for the call.
	/// </summary>
	public void glBindBuffersRange(uint target, uint first, uint count, uint[] buffers, nint offsets, nint sizes)
	{
		{ var del = Get<glBindBuffersRange>(); if (del != null) del(target, first, count, buffers, offsets, sizes); }
	}

	public void glBindFragDataLocation(uint program, uint color, System.Text.StringBuilder name)
	{
		{ var del = Get<glBindFragDataLocation>(); if (del != null) del(program, color, name); }
	}

	public void glBindFragDataLocationEXT(uint program, uint color, System.Text.StringBuilder name)
	{
		{ var del = Get<glBindFragDataLocationEXT>(); if (del != null) del(program, color, name); }
	}

	public void glBindFragDataLocationIndexed(uint program, uint colorNumber, uint index, System.Text.StringBuilder name)
	{
		{ var del = Get<glBindFragDataLocationIndexed>(); if (del != null) del(program, colorNumber, index, name); }
	}

	public void glBindFragDataLocationIndexedEXT(uint program, uint colorNumber, uint index, System.Text.StringBuilder name)
	{
		{ var del = Get<glBindFragDataLocationIndexedEXT>(); if (del != null) del(program, colorNumber, index, name); }
	}

	public void glBindFragmentShaderATI(uint id)
	{
		{ var del = Get<glBindFragmentShaderATI>(); if (del != null) del(id); }
	}

	public void glBindFramebuffer(uint target, uint framebuffer)
	{
		{ var del = Get<glBindFramebuffer>(); if (del != null) del(target, framebuffer); }
	}

	public void glBindFramebufferEXT(uint target, uint framebuffer)
	{
		{ var del = Get<glBindFramebufferEXT>(); if (del != null) del(target, framebuffer); }
	}

	public void glBindFramebufferOES(uint target, uint framebuffer)
	{
		{ var del = Get<glBindFramebufferOES>(); if (del != null) del(target, framebuffer); }
	}

	public void glBindImageTexture(uint unit, uint texture, int level, bool layered, int layer, uint access, uint format)
	{
		{ var del = Get<glBindImageTexture>(); if (del != null) del(unit, texture, level, layered, layer, access, format); }
	}

	/// <summary>
	/// Unlike glBindImageTexture, this takes format as int rather than uint, so a uint format value
	/// needs a cast to pass here.
	/// </summary>
	public void glBindImageTextureEXT(uint index, uint texture, int level, bool layered, int layer, uint access, int format)
	{
		{ var del = Get<glBindImageTextureEXT>(); if (del != null) del(index, texture, level, layered, layer, access, format); }
	}

	public void glBindImageTextures(uint first, uint count, uint[] textures)
	{
		{ var del = Get<glBindImageTextures>(); if (del != null) del(first, count, textures); }
	}

	/// <summary>
	/// One of several value-returning EXT binders in this class. Each one throws rather than
	/// returning 0 when its entry point is unresolved.
	/// </summary>
	public uint glBindLightParameterEXT(uint light, uint value)
	{
		{ var del = Get<glBindLightParameterEXT>(); if (del != null) return del(light, value); }
		throw new NotImplementedException();
	}

	public uint glBindMaterialParameterEXT(uint face, uint value)
	{
		{ var del = Get<glBindMaterialParameterEXT>(); if (del != null) return del(face, value); }
		throw new NotImplementedException();
	}

	public void glBindMultiTextureEXT(uint texunit, uint target, uint texture)
	{
		{ var del = Get<glBindMultiTextureEXT>(); if (del != null) del(texunit, target, texture); }
	}

	public uint glBindParameterEXT(uint value)
	{
		{ var del = Get<glBindParameterEXT>(); if (del != null) return del(value); }
		throw new NotImplementedException();
	}

	public void glBindProgramARB(uint target, uint program)
	{
		{ var del = Get<glBindProgramARB>(); if (del != null) del(target, program); }
	}

	public void glBindProgramNV(uint target, uint id)
	{
		{ var del = Get<glBindProgramNV>(); if (del != null) del(target, id); }
	}

	public void glBindProgramPipeline(uint pipeline)
	{
		{ var del = Get<glBindProgramPipeline>(); if (del != null) del(pipeline); }
	}

	public void glBindProgramPipelineEXT(uint pipeline)
	{
		{ var del = Get<glBindProgramPipelineEXT>(); if (del != null) del(pipeline); }
	}

	public void glBindRenderbuffer(uint target, uint renderbuffer)
	{
		{ var del = Get<glBindRenderbuffer>(); if (del != null) del(target, renderbuffer); }
	}

	public void glBindRenderbufferEXT(uint target, uint renderbuffer)
	{
		{ var del = Get<glBindRenderbufferEXT>(); if (del != null) del(target, renderbuffer); }
	}

	public void glBindRenderbufferOES(uint target, uint renderbuffer)
	{
		{ var del = Get<glBindRenderbufferOES>(); if (del != null) del(target, renderbuffer); }
	}

	public void glBindSampler(uint unit, uint sampler)
	{
		{ var del = Get<glBindSampler>(); if (del != null) del(unit, sampler); }
	}

	public void glBindSamplers(uint first, uint count, uint[] samplers)
	{
		{ var del = Get<glBindSamplers>(); if (del != null) del(first, count, samplers); }
	}

	public void glBindShadingRateImageNV(uint texture)
	{
		{ var del = Get<glBindShadingRateImageNV>(); if (del != null) del(texture); }
	}

	public uint glBindTexGenParameterEXT(uint unit, uint coord, uint value)
	{
		{ var del = Get<glBindTexGenParameterEXT>(); if (del != null) return del(unit, coord, value); }
		throw new NotImplementedException();
	}

	public void glBindTexture(uint target, uint texture)
	{
		{ var del = Get<glBindTexture>(); if (del != null) del(target, texture); }
	}

	public void glBindTextureEXT(uint target, uint texture)
	{
		{ var del = Get<glBindTextureEXT>(); if (del != null) del(target, texture); }
	}

	public void glBindTextureUnit(uint unit, uint texture)
	{
		{ var del = Get<glBindTextureUnit>(); if (del != null) del(unit, texture); }
	}

	public uint glBindTextureUnitParameterEXT(uint unit, uint value)
	{
		{ var del = Get<glBindTextureUnitParameterEXT>(); if (del != null) return del(unit, value); }
		throw new NotImplementedException();
	}

	public void glBindTextures(uint first, uint count, uint[] textures)
	{
		{ var del = Get<glBindTextures>(); if (del != null) del(first, count, textures); }
	}

	public void glBindTransformFeedback(uint target, uint id)
	{
		{ var del = Get<glBindTransformFeedback>(); if (del != null) del(target, id); }
	}

	public void glBindTransformFeedbackNV(uint target, uint id)
	{
		{ var del = Get<glBindTransformFeedbackNV>(); if (del != null) del(target, id); }
	}

	public void glBindVertexArray(uint array)
	{
		{ var del = Get<glBindVertexArray>(); if (del != null) del(array); }
	}

	public void glBindVertexArrayAPPLE(uint array)
	{
		{ var del = Get<glBindVertexArrayAPPLE>(); if (del != null) del(array); }
	}

	public void glBindVertexArrayOES(uint array)
	{
		{ var del = Get<glBindVertexArrayOES>(); if (del != null) del(array); }
	}

	public void glBindVertexBuffer(uint bindingindex, uint buffer, nint offset, uint stride)
	{
		{ var del = Get<glBindVertexBuffer>(); if (del != null) del(bindingindex, buffer, offset, stride); }
	}

	/// <summary>
	/// Mixes a managed strides array with a raw offsets address. Both, like buffers, must cover
	/// count bindings starting at first.
	/// </summary>
	public void glBindVertexBuffers(uint first, uint count, uint[] buffers, nint offsets, uint[] strides)
	{
		{ var del = Get<glBindVertexBuffers>(); if (del != null) del(first, count, buffers, offsets, strides); }
	}

	public void glBindVertexShaderEXT(uint id)
	{
		{ var del = Get<glBindVertexShaderEXT>(); if (del != null) del(id); }
	}

	public void glBindVideoCaptureStreamBufferNV(uint video_capture_slot, uint stream, uint frame_region, nint offset)
	{
		{ var del = Get<glBindVideoCaptureStreamBufferNV>(); if (del != null) del(video_capture_slot, stream, frame_region, offset); }
	}

	public void glBindVideoCaptureStreamTextureNV(uint video_capture_slot, uint stream, uint frame_region, uint target, uint texture)
	{
		{ var del = Get<glBindVideoCaptureStreamTextureNV>(); if (del != null) del(video_capture_slot, stream, frame_region, target, texture); }
	}

	public void glBinormal3bEXT(int bx, int by, int bz)
	{
		{ var del = Get<glBinormal3bEXT>(); if (del != null) del(bx, by, bz); }
	}

	/// <summary>
	/// The array carries the three components read by native code. Its length is not checked here,
	/// so it must hold at least three values.
	/// </summary>
	public void glBinormal3bvEXT(byte[] v)
	{
		{ var del = Get<glBinormal3bvEXT>(); if (del != null) del(v); }
	}

	public void glBinormal3dEXT(double bx, double by, double bz)
	{
		{ var del = Get<glBinormal3dEXT>(); if (del != null) del(bx, by, bz); }
	}

	public void glBinormal3dvEXT(double[] v)
	{
		{ var del = Get<glBinormal3dvEXT>(); if (del != null) del(v); }
	}

	public void glBinormal3fEXT(float bx, float by, float bz)
	{
		{ var del = Get<glBinormal3fEXT>(); if (del != null) del(bx, by, bz); }
	}

	public void glBinormal3fvEXT(float[] v)
	{
		{ var del = Get<glBinormal3fvEXT>(); if (del != null) del(v); }
	}

	public void glBinormal3iEXT(int bx, int by, int bz)
	{
		{ var del = Get<glBinormal3iEXT>(); if (del != null) del(bx, by, bz); }
	}

	public void glBinormal3ivEXT(int[] v)
	{
		{ var del = Get<glBinormal3ivEXT>(); if (del != null) del(v); }
	}

	public void glBinormal3sEXT(short bx, short by, short bz)
	{
		{ var del = Get<glBinormal3sEXT>(); if (del != null) del(bx, by, bz); }
	}

	public void glBinormal3svEXT(short[] v)
	{
		{ var del = Get<glBinormal3svEXT>(); if (del != null) del(v); }
	}

	/// <summary>
	/// The pointer is forwarded as a raw address. Under the GL client-array rules it may be read
	/// again on later draws, so the caller must keep that memory alive beyond this call.
	/// </summary>
	public void glBinormalPointerEXT(uint type, uint stride, nint pointer)
	{
		{ var del = Get<glBinormalPointerEXT>(); if (del != null) del(type, stride, pointer); }
	}

	public void glBitmap(uint width, uint height, float xorig, float yorig, float xmove, float ymove, nint bitmap)
	{
		{ var del = Get<glBitmap>(); if (del != null) del(width, height, xorig, yorig, xmove, ymove, bitmap); }
	}

	public void glBitmapxOES(uint width, uint height, int xorig, int yorig, int xmove, int ymove, nint bitmap)
	{
		{ var del = Get<glBitmapxOES>(); if (del != null) del(width, height, xorig, yorig, xmove, ymove, bitmap); }
	}

	public void glBlendBarrier()
	{
		{ var del = Get<glBlendBarrier>(); if (del != null) del(); }
	}

	public void glBlendBarrierKHR()
	{
		{ var del = Get<glBlendBarrierKHR>(); if (del != null) del(); }
	}

	public void glBlendBarrierNV()
	{
		{ var del = Get<glBlendBarrierNV>(); if (del != null) del(); }
	}

	public void glBlendColor(float red, float green, float blue, float alpha)
	{
		{ var del = Get<glBlendColor>(); if (del != null) del(red, green, blue, alpha); }
	}

	public void glBlendColorEXT(float red, float green, float blue, float alpha)
	{
		{ var del = Get<glBlendColorEXT>(); if (del != null) del(red, green, blue, alpha); }
	}

	/// <summary>
	/// Fixed-point variant: each int is a 16.16 value, so a component of 1.0 is passed as 65536 and
	/// 0.5 as 32768.
	/// </summary>
	public void glBlendColorxOES(int red, int green, int blue, int alpha)
	{
		{ var del = Get<glBlendColorxOES>(); if (del != null) del(red, green, blue, alpha); }
	}

	public void glBlendEquation(uint mode)
	{
		{ var del = Get<glBlendEquation>(); if (del != null) del(mode); }
	}

	public void glBlendEquationEXT(uint mode)
	{
		{ var del = Get<glBlendEquationEXT>(); if (del != null) del(mode); }
	}

	public void glBlendEquationIndexedAMD(uint buf, uint mode)
	{
		{ var del = Get<glBlendEquationIndexedAMD>(); if (del != null) del(buf, mode); }
	}

	public void glBlendEquationOES(uint mode)
	{
		{ var del = Get<glBlendEquationOES>(); if (del != null) del(mode); }
	}

	public void glBlendEquationSeparate(uint modeRGB, uint modeAlpha)
	{
		{ var del = Get<glBlendEquationSeparate>(); if (del != null) del(modeRGB, modeAlpha); }
	}

	/// <summary>
	/// Resolved and cached separately from glBlendEquationSeparate. If the driver exports only one
	/// of the two names, the other wrapper silently does nothing.
	/// </summary>
	public void glBlendEquationSeparateEXT(uint modeRGB, uint modeAlpha)
	{
		{ var del = Get<glBlendEquationSeparateEXT>(); if (del != null) del(modeRGB, modeAlpha); }
	}
}
