/*
 * Wraps a run of OpenGL entry points as instance methods of the abstract partial GLFunctions
 * class, from transform feedback queries through uniform, vertex array, vertex attribute, video
 * capture, bounded "n" readback and global alpha calls, ending with histogram setup. Each method
 * asks Get for a delegate whose type has the same name as the method, then forwards its own
 * arguments to it unchanged and in the same order. When Get yields null, methods with no result
 * return quietly, while methods that return a value throw NotImplementedException because they
 * have nothing to hand back. Nothing here keeps state or requires a call order.
 */
using System;

using System.Text;

namespace IxraLio.Platforms {
	public abstract partial class GLFunctions
	{
		/// <summary>
		/// Fills param with 64-bit values for one indexed binding of transform feedback object xfb.
		/// If the delegate is missing the method returns without touching param, so whatever the
		/// caller stored there survives; prefill it with a sentinel if an absent entry point must
		/// be told apart from a real zero.
		/// </summary>
		public void glGetTransformFeedbacki64_v(uint xfb, uint pname, uint index, long[] param) { var f = this.Get<glGetTransformFeedbacki64_v>(); if (f != null) {  f(xfb, pname, index, param); }
		}

		/// <summary>
		/// Same shape as the 64-bit query above but with 32-bit ints; the caller sizes param for
		/// the value pname selects, since this wrapper passes the array through without checking
		/// its length.
		/// </summary>
		public void glGetTransformFeedbacki_v(uint xfb, uint pname, uint index, int[] param) { var f = this.Get<glGetTransformFeedbacki_v>(); if (f != null) {  f(xfb, pname, index, param); }
		}

		/// <summary>
		/// Non-indexed form: no index argument, so pname alone decides how many ints land in param.
		/// </summary>
		public void glGetTransformFeedbackiv(uint xfb, uint pname, int[] param) { var f = this.Get<glGetTransformFeedbackiv>(); if (f != null) {  f(xfb, pname, param); }
		}

		/// <summary>
		/// Both length and source are outputs. With default delegate marshalling the
		/// StringBuilder's capacity is the buffer native code writes into, so bufSize should not
		/// exceed that capacity; length receives the count actually written.
		/// </summary>
		public void glGetTranslatedShaderSourceANGLE(uint shader, uint bufSize, uint[] length, StringBuilder source) { var f = this.Get<glGetTranslatedShaderSourceANGLE>(); if (f != null) {  f(shader, bufSize, length, source); }
		}

		/// <summary>
		/// First method here that returns a value: a null delegate cannot fall back to a silent
		/// no-op, so it throws NotImplementedException, and callers probing an optional function
		/// need a try/catch rather than a result check. The block name travels in a StringBuilder
		/// whose current contents are what the native side reads.
		/// </summary>
		public uint glGetUniformBlockIndex(uint program, StringBuilder uniformBlockName) { var f = this.Get<glGetUniformBlockIndex>(); if (f != null) { return  f(program, uniformBlockName); } else { throw new NotImplementedException();}
		}

		/// <summary>
		/// Throws when the delegate is missing, like the other value-returning wrappers; otherwise
		/// the int from the native call is returned unchanged.
		/// </summary>
		public int glGetUniformBufferSizeEXT(uint program, int location) { var f = this.Get<glGetUniformBufferSizeEXT>(); if (f != null) { return  f(program, location); } else { throw new NotImplementedException();}
		}

		/// <summary>
		/// uniformCount tells the native side how many names to read and how many indices to write,
		/// so both arrays need at least that many elements; for three names, pass uniformCount 3
		/// and a three-element uniformIndices array.
		/// </summary>
		public void glGetUniformIndices(uint program, uint uniformCount, string[] uniformNames, uint[] uniformIndices) { var f = this.Get<glGetUniformIndices>(); if (f != null) {  f(program, uniformCount, uniformNames, uniformIndices); }
		}

		/// <summary>
		/// Returns the native result as is; OpenGL reports a name that matches no active uniform as
		/// -1, and this wrapper does not turn that into an exception. Only a missing delegate
		/// throws.
		/// </summary>
		public int glGetUniformLocation(uint program, StringBuilder name) { var f = this.Get<glGetUniformLocation>(); if (f != null) { return  f(program, name); } else { throw new NotImplementedException();}
		}

		/// <summary>
		/// ARB form that identifies the program by an IntPtr handle rather than a uint name;
		/// otherwise it behaves like glGetUniformLocation above, including the throw on a missing
		/// delegate.
		/// </summary>
		public int glGetUniformLocationARB(IntPtr programObj, StringBuilder name) { var f = this.Get<glGetUniformLocationARB>(); if (f != null) { return  f(programObj, name); } else { throw new NotImplementedException();}
		}

		/// <summary>
		/// The offset comes back as an IntPtr, so the value is pointer-sized; a missing delegate
		/// throws instead of returning zero.
		/// </summary>
		public IntPtr glGetUniformOffsetEXT(uint program, int location) { var f = this.Get<glGetUniformOffsetEXT>(); if (f != null) { return  f(program, location); } else { throw new NotImplementedException();}
		}

		/// <summary>
		/// Writes into _params for the subroutine uniform at location in the shader stage given by
		/// shadertype; the array must be large enough for what the native call writes.
		/// </summary>
		public void glGetUniformSubroutineuiv(uint shadertype, int location, uint[] _params) { var f = this.Get<glGetUniformSubroutineuiv>(); if (f != null) {  f(shadertype, location, _params); }
		}

		/// <summary>
		/// This and the following unbounded uniform getters get no size argument, so the native
		/// side writes as many elements as the uniform's type holds; a four-component uniform needs
		/// _params of at least four elements.
		/// </summary>
		public void glGetUniformdv(uint program, int location, double[] _params) { var f = this.Get<glGetUniformdv>(); if (f != null) {  f(program, location, _params); }
		}

		public void glGetUniformfv(uint program, int location, float[] _params) { var f = this.Get<glGetUniformfv>(); if (f != null) {  f(program, location, _params); }
		}

		/// <summary>
		/// ARB variants take the program as an IntPtr handle; the float, int and 64-bit forms below
		/// differ only in element type.
		/// </summary>
		public void glGetUniformfvARB(IntPtr programObj, int location, float[] _params) { var f = this.Get<glGetUniformfvARB>(); if (f != null) {  f(programObj, location, _params); }
		}

		public void glGetUniformi64vARB(uint program, int location, long[] _params) { var f = this.Get<glGetUniformi64vARB>(); if (f != null) {  f(program, location, _params); }
		}

		public void glGetUniformi64vNV(uint program, int location, int[] _params) { var f = this.Get<glGetUniformi64vNV>(); if (f != null) {  f(program, location, _params); }
		}

		public void glGetUniformiv(uint program, int location, int[] _params) { var f = this.Get<glGetUniformiv>(); if (f != null) {  f(program, location, _params); }
		}

		public void glGetUniformivARB(IntPtr programObj, int location, int[] _params) { var f = this.Get<glGetUniformivARB>(); if (f != null) {  f(programObj, location, _params); }
		}

		/// <summary>
		/// When the delegate is missing, _params keeps its old contents and no error is raised, as
		/// with every void wrapper in this class.
		/// </summary>
		public void glGetUniformui64vARB(uint program, int location, ulong[] _params) { var f = this.Get<glGetUniformui64vARB>(); if (f != null) {  f(program, location, _params); }
		}

		public void glGetUniformui64vNV(uint program, int location, ulong[] _params) { var f = this.Get<glGetUniformui64vNV>(); if (f != null) {  f(program, location, _params); }
		}

		public void glGetUniformuiv(uint program, int location, uint[] _params) { var f = this.Get<glGetUniformuiv>(); if (f != null) {  f(program, location, _params); }
		}

		public void glGetUniformuivEXT(uint program, int location, uint[] _params) { var f = this.Get<glGetUniformuivEXT>(); if (f != null) {  f(program, location, _params); }
		}

		/// <summary>
		/// data is a raw pointer: the caller owns that memory and must keep it valid and large
		/// enough for the whole call, since no managed array marshalling protects it.
		/// </summary>
		public void glGetUnsignedBytei_vEXT(uint target, uint index, IntPtr data) { var f = this.Get<glGetUnsignedBytei_vEXT>(); if (f != null) {  f(target, index, data); }
		}

		/// <summary>
		/// Unindexed form of the byte query above, with the same raw-pointer ownership rule for
		/// data.
		/// </summary>
		public void glGetUnsignedBytevEXT(uint pname, IntPtr data) { var f = this.Get<glGetUnsignedBytevEXT>(); if (f != null) {  f(pname, data); }
		}

		/// <summary>
		/// The ATI variant-array and EXT variant getters below all forward id and a selector to the
		/// delegate; the float and int forms use managed arrays, the boolean and pointer forms raw
		/// IntPtr buffers.
		/// </summary>
		public void glGetVariantArrayObjectfvATI(uint id, uint pname, float[] _params) { var f = this.Get<glGetVariantArrayObjectfvATI>(); if (f != null) {  f(id, pname, _params); }
		}

		public void glGetVariantArrayObjectivATI(uint id, uint pname, int[] _params) { var f = this.Get<glGetVariantArrayObjectivATI>(); if (f != null) {  f(id, pname, _params); }
		}

		public void glGetVariantBooleanvEXT(uint id, uint value, IntPtr data) { var f = this.Get<glGetVariantBooleanvEXT>(); if (f != null) {  f(id, value, data); }
		}

		public void glGetVariantFloatvEXT(uint id, uint value, float[] data) { var f = this.Get<glGetVariantFloatvEXT>(); if (f != null) {  f(id, value, data); }
		}

		public void glGetVariantIntegervEXT(uint id, uint value, int[] data) { var f = this.Get<glGetVariantIntegervEXT>(); if (f != null) {  f(id, value, data); }
		}

		/// <summary>
		/// The native call writes a pointer value into the memory that data addresses, so data must
		/// point at pointer-sized storage, not at the buffer being queried.
		/// </summary>
		public void glGetVariantPointervEXT(uint id, uint value, IntPtr data) { var f = this.Get<glGetVariantPointervEXT>(); if (f != null) {  f(id, value, data); }
		}

		public int glGetVaryingLocationNV(uint program, StringBuilder name) { var f = this.Get<glGetVaryingLocationNV>(); if (f != null) { return  f(program, name); } else { throw new NotImplementedException();}
		}

		/// <summary>
		/// Per-attribute 64-bit query on vertex array object vaobj; index picks the attribute slot
		/// and pname the property.
		/// </summary>
		public void glGetVertexArrayIndexed64iv(uint vaobj, uint index, uint pname, long[] param) { var f = this.Get<glGetVertexArrayIndexed64iv>(); if (f != null) {  f(vaobj, index, pname, param); }
		}

		public void glGetVertexArrayIndexediv(uint vaobj, uint index, uint pname, int[] param) { var f = this.Get<glGetVertexArrayIndexediv>(); if (f != null) {  f(vaobj, index, pname, param); }
		}

		/// <summary>
		/// EXT direct-state form: same arguments as the indexed query above, forwarded to a
		/// different delegate.
		/// </summary>
		public void glGetVertexArrayIntegeri_vEXT(uint vaobj, uint index, uint pname, int[] param) { var f = this.Get<glGetVertexArrayIntegeri_vEXT>(); if (f != null) {  f(vaobj, index, pname, param); }
		}

		public void glGetVertexArrayIntegervEXT(uint vaobj, uint pname, int[] param) { var f = this.Get<glGetVertexArrayIntegervEXT>(); if (f != null) {  f(vaobj, pname, param); }
		}

		/// <summary>
		/// Pointer results are written through param, which must address writable pointer-sized
		/// storage owned by the caller.
		/// </summary>
		public void glGetVertexArrayPointeri_vEXT(uint vaobj, uint index, uint pname, IntPtr param) { var f = this.Get<glGetVertexArrayPointeri_vEXT>(); if (f != null) {  f(vaobj, index, pname, param); }
		}

		public void glGetVertexArrayPointervEXT(uint vaobj, uint pname, IntPtr param) { var f = this.Get<glGetVertexArrayPointervEXT>(); if (f != null) {  f(vaobj, pname, param); }
		}

		/// <summary>
		/// Whole-object query: no index, so pname alone decides what is written to param.
		/// </summary>
		public void glGetVertexArrayiv(uint vaobj, uint pname, int[] param) { var f = this.Get<glGetVertexArrayiv>(); if (f != null) {  f(vaobj, pname, param); }
		}

		public void glGetVertexAttribArrayObjectfvATI(uint index, uint pname, float[] _params) { var f = this.Get<glGetVertexAttribArrayObjectfvATI>(); if (f != null) {  f(index, pname, _params); }
		}

		public void glGetVertexAttribArrayObjectivATI(uint index, uint pname, int[] _params) { var f = this.Get<glGetVertexAttribArrayObjectivATI>(); if (f != null) {  f(index, pname, _params); }
		}

		public void glGetVertexAttribIiv(uint index, uint pname, int[] _params) { var f = this.Get<glGetVertexAttribIiv>(); if (f != null) {  f(index, pname, _params); }
		}

		public void glGetVertexAttribIivEXT(uint index, uint pname, int[] _params) { var f = this.Get<glGetVertexAttribIivEXT>(); if (f != null) {  f(index, pname, _params); }
		}

		public void glGetVertexAttribIuiv(uint index, uint pname, uint[] _params) { var f = this.Get<glGetVertexAttribIuiv>(); if (f != null) {  f(index, pname, _params); }
		}

		public void glGetVertexAttribIuivEXT(uint index, uint pname, uint[] _params) { var f = this.Get<glGetVertexAttribIuivEXT>(); if (f != null) {  f(index, pname, _params); }
		}

		/// <summary>
		/// Double-precision attribute query; the EXT form just below forwards the same three
		/// arguments to its own delegate.
		/// </summary>
		public void glGetVertexAttribLdv(uint index, uint pname, double[] _params) { var f = this.Get<glGetVertexAttribLdv>(); if (f != null) {  f(index, pname, _params); }
		}

		public void glGetVertexAttribLdvEXT(uint index, uint pname, double[] _params) { var f = this.Get<glGetVertexAttribLdvEXT>(); if (f != null) {  f(index, pname, _params); }
		}

		public void glGetVertexAttribLi64vNV(uint index, uint pname, int[] _params) { var f = this.Get<glGetVertexAttribLi64vNV>(); if (f != null) {  f(index, pname, _params); }
		}

		/// <summary>
		/// ARB and NV forms of the unsigned 64-bit query both take ulong arrays and differ only in
		/// which delegate Get returns.
		/// </summary>
		public void glGetVertexAttribLui64vARB(uint index, uint pname, ulong[] _params) { var f = this.Get<glGetVertexAttribLui64vARB>(); if (f != null) {  f(index, pname, _params); }
		}

		public void glGetVertexAttribLui64vNV(uint index, uint pname, ulong[] _params) { var f = this.Get<glGetVertexAttribLui64vNV>(); if (f != null) {  f(index, pname, _params); }
		}

		/// <summary>
		/// pointer receives an address rather than pointing at attribute data, so it must reference
		/// pointer-sized caller storage; the ARB and NV forms below follow the same rule.
		/// </summary>
		public void glGetVertexAttribPointerv(uint index, uint pname, IntPtr pointer) { var f = this.Get<glGetVertexAttribPointerv>(); if (f != null) {  f(index, pname, pointer); }
		}

		public void glGetVertexAttribPointervARB(uint index, uint pname, IntPtr pointer) { var f = this.Get<glGetVertexAttribPointervARB>(); if (f != null) {  f(index, pname, pointer); }
		}

		public void glGetVertexAttribPointervNV(uint index, uint pname, IntPtr pointer) { var f = this.Get<glGetVertexAttribPointervNV>(); if (f != null) {  f(index, pname, pointer); }
		}

		/// <summary>
		/// Core, ARB and NV double queries are separate delegates; with one missing, that wrapper
		/// does nothing while the others may still work.
		/// </summary>
		public void glGetVertexAttribdv(uint index, uint pname, double[] _params) { var f = this.Get<glGetVertexAttribdv>(); if (f != null) {  f(index, pname, _params); }
		}

		public void glGetVertexAttribdvARB(uint index, uint pname, double[] _params) { var f = this.Get<glGetVertexAttribdvARB>(); if (f != null) {  f(index, pname, _params); }
		}

		public void glGetVertexAttribdvNV(uint index, uint pname, double[] _params) { var f = this.Get<glGetVertexAttribdvNV>(); if (f != null) {  f(index, pname, _params); }
		}

		/// <summary>
		/// Float forms mirror the double forms above, one delegate per suffix.
		/// </summary>
		public void glGetVertexAttribfv(uint index, uint pname, float[] _params) { var f = this.Get<glGetVertexAttribfv>(); if (f != null) {  f(index, pname, _params); }
		}

		public void glGetVertexAttribfvARB(uint index, uint pname, float[] _params) { var f = this.Get<glGetVertexAttribfvARB>(); if (f != null) {  f(index, pname, _params); }
		}

		public void glGetVertexAttribfvNV(uint index, uint pname, float[] _params) { var f = this.Get<glGetVertexAttribfvNV>(); if (f != null) {  f(index, pname, _params); }
		}

		/// <summary>
		/// Integer forms; as with the rest, a missing delegate leaves _params unwritten.
		/// </summary>
		public void glGetVertexAttribiv(uint index, uint pname, int[] _params) { var f = this.Get<glGetVertexAttribiv>(); if (f != null) {  f(index, pname, _params); }
		}

		public void glGetVertexAttribivARB(uint index, uint pname, int[] _params) { var f = this.Get<glGetVertexAttribivARB>(); if (f != null) {  f(index, pname, _params); }
		}

		public void glGetVertexAttribivNV(uint index, uint pname, int[] _params) { var f = this.Get<glGetVertexAttribivNV>(); if (f != null) {  f(index, pname, _params); }
		}

		/// <summary>
		/// Video capture queries take a capture slot and a stream number before pname; the double,
		/// float and int forms below differ only in array type.
		/// </summary>
		public void glGetVideoCaptureStreamdvNV(uint video_capture_slot, uint stream, uint pname, double[] _params) { var f = this.Get<glGetVideoCaptureStreamdvNV>(); if (f != null) {  f(video_capture_slot, stream, pname, _params); }
		}

		public void glGetVideoCaptureStreamfvNV(uint video_capture_slot, uint stream, uint pname, float[] _params) { var f = this.Get<glGetVideoCaptureStreamfvNV>(); if (f != null) {  f(video_capture_slot, stream, pname, _params); }
		}

		public void glGetVideoCaptureStreamivNV(uint video_capture_slot, uint stream, uint pname, int[] _params) { var f = this.Get<glGetVideoCaptureStreamivNV>(); if (f != null) {  f(video_capture_slot, stream, pname, _params); }
		}

		/// <summary>
		/// Slot-level query without a stream argument, otherwise like the stream queries above.
		/// </summary>
		public void glGetVideoCaptureivNV(uint video_capture_slot, uint pname, int[] _params) { var f = this.Get<glGetVideoCaptureivNV>(); if (f != null) {  f(video_capture_slot, pname, _params); }
		}

		/// <summary>
		/// The video slot queries below forward video_slot and pname, with arrays whose element
		/// types follow each suffix.
		/// </summary>
		public void glGetVideoi64vNV(uint video_slot, uint pname, int[] _params) { var f = this.Get<glGetVideoi64vNV>(); if (f != null) {  f(video_slot, pname, _params); }
		}

		public void glGetVideoivNV(uint video_slot, uint pname, int[] _params) { var f = this.Get<glGetVideoivNV>(); if (f != null) {  f(video_slot, pname, _params); }
		}

		public void glGetVideoui64vNV(uint video_slot, uint pname, ulong[] _params) { var f = this.Get<glGetVideoui64vNV>(); if (f != null) {  f(video_slot, pname, _params); }
		}

		public void glGetVideouivNV(uint video_slot, uint pname, uint[] _params) { var f = this.Get<glGetVideouivNV>(); if (f != null) {  f(video_slot, pname, _params); }
		}

		/// <summary>
		/// Returns an address looked up by name; a missing delegate throws NotImplementedException,
		/// but an IntPtr.Zero result from the native side is returned to the caller unchecked.
		/// </summary>
		public IntPtr glGetVkProcAddrNV(StringBuilder name) { var f = this.Get<glGetVkProcAddrNV>(); if (f != null) { return  f(name); } else { throw new NotImplementedException();}
		}

		/// <summary>
		/// The bounded "n" getters from here on take a bufSize that caps how much the native side
		/// may write into the caller's buffer; it must not exceed the real size of the memory table
		/// points to.
		/// </summary>
		public void glGetnColorTable(uint target, uint format, uint type, uint bufSize, IntPtr table) { var f = this.Get<glGetnColorTable>(); if (f != null) {  f(target, format, type, bufSize, table); }
		}

		public void glGetnColorTableARB(uint target, uint format, uint type, uint bufSize, IntPtr table) { var f = this.Get<glGetnColorTableARB>(); if (f != null) {  f(target, format, type, bufSize, table); }
		}

		/// <summary>
		/// Compressed image readback into pixels for mip level lod; bufSize bounds the copy and
		/// pixels is a caller-owned raw buffer.
		/// </summary>
		public void glGetnCompressedTexImage(uint target, int lod, uint bufSize, IntPtr pixels) { var f = this.Get<glGetnCompressedTexImage>(); if (f != null) {  f(target, lod, bufSize, pixels); }
		}

		public void glGetnCompressedTexImageARB(uint target, int lod, uint bufSize, IntPtr img) { var f = this.Get<glGetnCompressedTexImageARB>(); if (f != null) {  f(target, lod, bufSize, img); }
		}

		public void glGetnConvolutionFilter(uint target, uint format, uint type, uint bufSize, IntPtr image) { var f = this.Get<glGetnConvolutionFilter>(); if (f != null) {  f(target, format, type, bufSize, image); }
		}

		public void glGetnConvolutionFilterARB(uint target, uint format, uint type, uint bufSize, IntPtr image) { var f = this.Get<glGetnConvolutionFilterARB>(); if (f != null) {  f(target, format, type, bufSize, image); }
		}

		/// <summary>
		/// reset is forwarded as a managed bool, and the caller supplies format, type and a buffer
		/// of at least bufSize bytes.
		/// </summary>
		public void glGetnHistogram(uint target, bool reset, uint format, uint type, uint bufSize, IntPtr values) { var f = this.Get<glGetnHistogram>(); if (f != null) {  f(target, reset, format, type, bufSize, values); }
		}

		public void glGetnHistogramARB(uint target, bool reset, uint format, uint type, uint bufSize, IntPtr values) { var f = this.Get<glGetnHistogramARB>(); if (f != null) {  f(target, reset, format, type, bufSize, values); }
		}

		/// <summary>
		/// query selects which part of the evaluator map to read; v must hold as many elements as
		/// bufSize allows.
		/// </summary>
		public void glGetnMapdv(uint target, uint query, uint bufSize, double[] v) { var f = this.Get<glGetnMapdv>(); if (f != null) {  f(target, query, bufSize, v); }
		}

		public void glGetnMapdvARB(uint target, uint query, uint bufSize, double[] v) { var f = this.Get<glGetnMapdvARB>(); if (f != null) {  f(target, query, bufSize, v); }
		}

		public void glGetnMapfv(uint target, uint query, uint bufSize, float[] v) { var f = this.Get<glGetnMapfv>(); if (f != null) {  f(target, query, bufSize, v); }
		}

		public void glGetnMapfvARB(uint target, uint query, uint bufSize, float[] v) { var f = this.Get<glGetnMapfvARB>(); if (f != null) {  f(target, query, bufSize, v); }
		}

		public void glGetnMapiv(uint target, uint query, uint bufSize, int[] v) { var f = this.Get<glGetnMapiv>(); if (f != null) {  f(target, query, bufSize, v); }
		}

		public void glGetnMapivARB(uint target, uint query, uint bufSize, int[] v) { var f = this.Get<glGetnMapivARB>(); if (f != null) {  f(target, query, bufSize, v); }
		}

		/// <summary>
		/// Same argument layout as the histogram readback above, sent to the minmax delegate.
		/// </summary>
		public void glGetnMinmax(uint target, bool reset, uint format, uint type, uint bufSize, IntPtr values) { var f = this.Get<glGetnMinmax>(); if (f != null) {  f(target, reset, format, type, bufSize, values); }
		}

		public void glGetnMinmaxARB(uint target, bool reset, uint format, uint type, uint bufSize, IntPtr values) { var f = this.Get<glGetnMinmaxARB>(); if (f != null) {  f(target, reset, format, type, bufSize, values); }
		}

		/// <summary>
		/// Bounded pixel map reads in float, uint and ushort forms, each with an ARB twin using its
		/// own delegate.
		/// </summary>
		public void glGetnPixelMapfv(uint map, uint bufSize, float[] values) { var f = this.Get<glGetnPixelMapfv>(); if (f != null) {  f(map, bufSize, values); }
		}

		public void glGetnPixelMapfvARB(uint map, uint bufSize, float[] values) { var f = this.Get<glGetnPixelMapfvARB>(); if (f != null) {  f(map, bufSize, values); }
		}

		public void glGetnPixelMapuiv(uint map, uint bufSize, uint[] values) { var f = this.Get<glGetnPixelMapuiv>(); if (f != null) {  f(map, bufSize, values); }
		}

		public void glGetnPixelMapuivARB(uint map, uint bufSize, uint[] values) { var f = this.Get<glGetnPixelMapuivARB>(); if (f != null) {  f(map, bufSize, values); }
		}

		public void glGetnPixelMapusv(uint map, uint bufSize, ushort[] values) { var f = this.Get<glGetnPixelMapusv>(); if (f != null) {  f(map, bufSize, values); }
		}

		public void glGetnPixelMapusvARB(uint map, uint bufSize, ushort[] values) { var f = this.Get<glGetnPixelMapusvARB>(); if (f != null) {  f(map, bufSize, values); }
		}

		/// <summary>
		/// Reads the stipple pattern into caller memory, stopping at bufSize bytes.
		/// </summary>
		public void glGetnPolygonStipple(uint bufSize, IntPtr pattern) { var f = this.Get<glGetnPolygonStipple>(); if (f != null) {  f(bufSize, pattern); }
		}

		public void glGetnPolygonStippleARB(uint bufSize, IntPtr pattern) { var f = this.Get<glGetnPolygonStippleARB>(); if (f != null) {  f(bufSize, pattern); }
		}

		/// <summary>
		/// Two bounded buffers, row and column, each with its own size; span is passed through
		/// without a size argument, so the caller must size it from the filter's definition.
		/// </summary>
		public void glGetnSeparableFilter(uint target, uint format, uint type, uint rowBufSize, IntPtr row, uint columnBufSize, IntPtr column, IntPtr span) { var f = this.Get<glGetnSeparableFilter>(); if (f != null) {  f(target, format, type, rowBufSize, row, columnBufSize, column, span); }
		}

		public void glGetnSeparableFilterARB(uint target, uint format, uint type, uint rowBufSize, IntPtr row, uint columnBufSize, IntPtr column, IntPtr span) { var f = this.Get<glGetnSeparableFilterARB>(); if (f != null) {  f(target, format, type, rowBufSize, row, columnBufSize, column, span); }
		}

		/// <summary>
		/// Texture image readback for one mip level; bufSize limits what is written to pixels.
		/// </summary>
		public void glGetnTexImage(uint target, int level, uint format, uint type, uint bufSize, IntPtr pixels) { var f = this.Get<glGetnTexImage>(); if (f != null) {  f(target, level, format, type, bufSize, pixels); }
		}

		public void glGetnTexImageARB(uint target, int level, uint format, uint type, uint bufSize, IntPtr img) { var f = this.Get<glGetnTexImageARB>(); if (f != null) {  f(target, level, format, type, bufSize, img); }
		}

		/// <summary>
		/// bufSize counts bytes, not elements: reading a four-double uniform needs bufSize 32 and a
		/// _params array of four doubles; a smaller bufSize lets the native call refuse the read
		/// instead of overrunning the array.
		/// </summary>
		public void glGetnUniformdv(uint program, int location, uint bufSize, double[] _params) { var f = this.Get<glGetnUniformdv>(); if (f != null) {  f(program, location, bufSize, _params); }
		}

		public void glGetnUniformdvARB(uint program, int location, uint bufSize, double[] _params) { var f = this.Get<glGetnUniformdvARB>(); if (f != null) {  f(program, location, bufSize, _params); }
		}

		/// <summary>
		/// Float bounded reads come in core, ARB, EXT and KHR forms; each asks Get for its own
		/// delegate, so one can be present while another is missing.
		/// </summary>
		public void glGetnUniformfv(uint program, int location, uint bufSize, float[] _params) { var f = this.Get<glGetnUniformfv>(); if (f != null) {  f(program, location, bufSize, _params); }
		}

		public void glGetnUniformfvARB(uint program, int location, uint bufSize, float[] _params) { var f = this.Get<glGetnUniformfvARB>(); if (f != null) {  f(program, location, bufSize, _params); }
		}

		public void glGetnUniformfvEXT(uint program, int location, uint bufSize, float[] _params) { var f = this.Get<glGetnUniformfvEXT>(); if (f != null) {  f(program, location, bufSize, _params); }
		}

		public void glGetnUniformfvKHR(uint program, int location, uint bufSize, float[] _params) { var f = this.Get<glGetnUniformfvKHR>(); if (f != null) {  f(program, location, bufSize, _params); }
		}

		/// <summary>
		/// 64-bit signed bounded read; with eight-byte elements, two values need bufSize 16.
		/// </summary>
		public void glGetnUniformi64vARB(uint program, int location, uint bufSize, long[] _params) { var f = this.Get<glGetnUniformi64vARB>(); if (f != null) {  f(program, location, bufSize, _params); }
		}

		/// <summary>
		/// Int bounded reads in core, ARB, EXT and KHR forms, with the same byte-count rule for
		/// bufSize.
		/// </summary>
		public void glGetnUniformiv(uint program, int location, uint bufSize, int[] _params) { var f = this.Get<glGetnUniformiv>(); if (f != null) {  f(program, location, bufSize, _params); }
		}

		public void glGetnUniformivARB(uint program, int location, uint bufSize, int[] _params) { var f = this.Get<glGetnUniformivARB>(); if (f != null) {  f(program, location, bufSize, _params); }
		}

		public void glGetnUniformivEXT(uint program, int location, uint bufSize, int[] _params) { var f = this.Get<glGetnUniformivEXT>(); if (f != null) {  f(program, location, bufSize, _params); }
		}

		public void glGetnUniformivKHR(uint program, int location, uint bufSize, int[] _params) { var f = this.Get<glGetnUniformivKHR>(); if (f != null) {  f(program, location, bufSize, _params); }
		}

		/// <summary>
		/// Unsigned 64-bit bounded read; bufSize 8 covers a single value.
		/// </summary>
		public void glGetnUniformui64vARB(uint program, int location, uint bufSize, ulong[] _params) { var f = this.Get<glGetnUniformui64vARB>(); if (f != null) {  f(program, location, bufSize, _params); }
		}

		/// <summary>
		/// Unsigned int bounded reads in core, ARB and KHR forms, again with bufSize in bytes.
		/// </summary>
		public void glGetnUniformuiv(uint program, int location, uint bufSize, uint[] _params) { var f = this.Get<glGetnUniformuiv>(); if (f != null) {  f(program, location, bufSize, _params); }
		}

		public void glGetnUniformuivARB(uint program, int location, uint bufSize, uint[] _params) { var f = this.Get<glGetnUniformuivARB>(); if (f != null) {  f(program, location, bufSize, _params); }
		}

		public void glGetnUniformuivKHR(uint program, int location, uint bufSize, uint[] _params) { var f = this.Get<glGetnUniformuivKHR>(); if (f != null) {  f(program, location, bufSize, _params); }
		}

		/// <summary>
		/// The eight global alpha setters below forward one factor each, varying only in the
		/// numeric type handed to the delegate.
		/// </summary>
		public void glGlobalAlphaFactorbSUN(int factor) { var f = this.Get<glGlobalAlphaFactorbSUN>(); if (f != null) {  f(factor); }
		}

		public void glGlobalAlphaFactordSUN(double factor) { var f = this.Get<glGlobalAlphaFactordSUN>(); if (f != null) {  f(factor); }
		}

		public void glGlobalAlphaFactorfSUN(float factor) { var f = this.Get<glGlobalAlphaFactorfSUN>(); if (f != null) {  f(factor); }
		}

		public void glGlobalAlphaFactoriSUN(int factor) { var f = this.Get<glGlobalAlphaFactoriSUN>(); if (f != null) {  f(factor); }
		}

		public void glGlobalAlphaFactorsSUN(short factor) { var f = this.Get<glGlobalAlphaFactorsSUN>(); if (f != null) {  f(factor); }
		}

		public void glGlobalAlphaFactorubSUN(byte factor) { var f = this.Get<glGlobalAlphaFactorubSUN>(); if (f != null) {  f(factor); }
		}

		public void glGlobalAlphaFactoruiSUN(uint factor) { var f = this.Get<glGlobalAlphaFactoruiSUN>(); if (f != null) {  f(factor); }
		}

		public void glGlobalAlphaFactorusSUN(ushort factor) { var f = this.Get<glGlobalAlphaFactorusSUN>(); if (f != null) {  f(factor); }
		}

		/// <summary>
		/// Sets an implementation hint; target and mode are enum values passed straight through,
		/// and a missing delegate makes the call a no-op.
		/// </summary>
		public void glHint(uint target, uint mode) { var f = this.Get<glHint>(); if (f != null) {  f(target, mode); }
		}

		/// <summary>
		/// Same two arguments as glHint, but mode is a signed int here, forwarded to a separate
		/// delegate.
		/// </summary>
		public void glHintPGI(uint target, int mode) { var f = this.Get<glHintPGI>(); if (f != null) {  f(target, mode); }
		}

		/// <summary>
		/// Sets up a histogram table of width entries; sink is forwarded as a managed bool, and a
		/// missing delegate skips the setup without error.
		/// </summary>
		public void glHistogram(uint target, uint width, uint internalformat, bool sink) { var f = this.Get<glHistogram>(); if (f != null) {  f(target, width, internalformat, sink); }
		}

		/// <summary>
		/// Last wrapper in this block; same arguments as glHistogram, sent to the EXT delegate.
		/// </summary>
		public void glHistogramEXT(uint target, uint width, uint internalformat, bool sink) { var f = this.Get<glHistogramEXT>(); if (f != null) {  f(target, width, internalformat, sink); }
		}
	}
}
