/*
 * Declares managed delegate types whose signatures mirror OpenGL, OpenGL ES and vendor-extension
 * entry points, from the glGetTexParameter family through glMemoryBarrier. Each type only
 * describes how a call crosses into native code. GL enums and object names travel as uint,
 * pointer-sized offsets, sizes and raw buffers as nint, and value arrays as managed arrays.
 * Strings travel as StringBuilder, and the glIs* queries return a one-byte boolean. None of the
 * types holds state or depends on another, so the GL specification's own rules on argument sizes,
 * buffer lengths and call order apply to whatever function an instance is bound to.
 */
using System;
using System.Runtime.InteropServices;
using System.Text;

namespace IxraLio.Platforms
{
    /// <summary>
    /// The leading underscore in _params is needed because params is a C# keyword and cannot be a
    /// plain parameter name. The I-suffixed queries return integer-valued texture state, such as an
    /// integer border color, without converting it to float. Signed results land in int[] and
    /// unsigned ones in uint[].
    /// </summary>
    public delegate void glGetTexParameterIivEXT(uint target, uint pname, int[] _params);
    public delegate void glGetTexParameterIivOES(uint target, uint pname, int[] _params);
    public delegate void glGetTexParameterIuiv(uint target, uint pname, uint[] _params);
    public delegate void glGetTexParameterIuivEXT(uint target, uint pname, uint[] _params);
    public delegate void glGetTexParameterIuivOES(uint target, uint pname, uint[] _params);
    /// <summary>
    /// The nint is the address of pointer-sized storage that receives a pointer value, not a buffer
    /// of parameter values, so the caller must supply at least one pointer's width of writable
    /// memory.
    /// </summary>
    public delegate void glGetTexParameterPointervAPPLE(uint target, uint pname, nint _params);
    /// <summary>
    /// The array must be long enough for every value the pname returns. GL_TEXTURE_BORDER_COLOR
    /// writes four values, so the array needs at least four elements, while scalar pnames need one.
    /// Arrays of blittable element types are pinned for the call, so the values GL writes appear
    /// directly in the managed array.
    /// </summary>
    public delegate void glGetTexParameterfv(uint target, uint pname, float[] _params);
    public delegate void glGetTexParameteriv(uint target, uint pname, int[] _params);
    /// <summary>
    /// The x forms exchange GLfixed 16.16 fixed-point numbers through a raw pointer, so each value
    /// is a 32-bit integer in which 65536 stands for 1.0.
    /// </summary>
    public delegate void glGetTexParameterxv(uint target, uint pname, nint _params);
    public delegate void glGetTexParameterxvOES(uint target, uint pname, nint _params);
    /// <summary>
    /// Returns a 64-bit bindless handle for the texture, or zero when an error occurs. Calling it
    /// again for the same texture yields the same handle, so it can be cached rather than requested
    /// per draw.
    /// </summary>
    public delegate ulong glGetTextureHandleARB(uint texture);
    public delegate ulong glGetTextureHandleIMG(uint texture);
    public delegate ulong glGetTextureHandleNV(uint texture);
    /// <summary>
    /// bufSize counts bytes. GL generates an error instead of writing more than bufSize bytes to
    /// pixels. For example, level 0 of a 64 by 64 texture read as RGBA unsigned bytes needs 64*64*4
    /// = 16384 bytes, and pixels must point to at least that many writable bytes.
    /// </summary>
    public delegate void glGetTextureImage(uint texture, int level, uint format, uint type, uint bufSize, nint pixels);
    /// <summary>
    /// This direct-state-access variant takes a target as well as the texture name and has no
    /// bufSize. Nothing bounds the write, so the caller alone must size the destination for the
    /// whole level.
    /// </summary>
    public delegate void glGetTextureImageEXT(uint texture, uint target, int level, uint format, uint type, nint pixels);
    /// <summary>
    /// Queries state for a single mipmap level, such as its width or internal format, rather than
    /// for the texture object as a whole.
    /// </summary>
    public delegate void glGetTextureLevelParameterfv(uint texture, int level, uint pname, float[] _params);
    public delegate void glGetTextureLevelParameterfvEXT(uint texture, uint target, int level, uint pname, float[] _params);
    public delegate void glGetTextureLevelParameteriv(uint texture, int level, uint pname, int[] _params);
    public delegate void glGetTextureLevelParameterivEXT(uint texture, uint target, int level, uint pname, int[] _params);
    public delegate void glGetTextureParameterIiv(uint texture, uint pname, int[] _params);
    public delegate void glGetTextureParameterIivEXT(uint texture, uint target, uint pname, int[] _params);
    public delegate void glGetTextureParameterIuiv(uint texture, uint pname, uint[] _params);
    public delegate void glGetTextureParameterIuivEXT(uint texture, uint target, uint pname, uint[] _params);
    public delegate void glGetTextureParameterfv(uint texture, uint pname, float[] _params);
    public delegate void glGetTextureParameterfvEXT(uint texture, uint target, uint pname, float[] _params);
    public delegate void glGetTextureParameteriv(uint texture, uint pname, int[] _params);
    public delegate void glGetTextureParameterivEXT(uint texture, uint target, uint pname, int[] _params);
    /// <summary>
    /// Returns one handle for the pair of texture and sampler, so the same texture used with two
    /// samplers yields two distinct handles.
    /// </summary>
    public delegate ulong glGetTextureSamplerHandleARB(uint texture, uint sampler);
    public delegate ulong glGetTextureSamplerHandleIMG(uint texture, uint sampler);
    public delegate ulong glGetTextureSamplerHandleNV(uint texture, uint sampler);
    /// <summary>
    /// Reads a box of texels. Its byte size must not exceed bufSize: width 8, height 4 and depth 1
    /// in RGBA unsigned bytes is 8*4*1*4 = 128 bytes, so bufSize and the memory behind pixels must
    /// be at least 128.
    /// </summary>
    public delegate void glGetTextureSubImage(uint texture, int level, int xoffset, int yoffset, int zoffset, uint width, uint height, uint depth, uint format, uint type, uint bufSize, nint pixels);
    public delegate void glGetTrackMatrixivNV(uint target, uint address, uint pname, int[] _params);
    /// <summary>
    /// GL writes up to bufSize characters, including the terminator, into name. The marshaller
    /// sizes its native buffer from the StringBuilder capacity and copies the text back, so the
    /// capacity must be at least bufSize. length[0] receives the characters written without the
    /// terminator and size[0] the varying's array size. The type enum is written through the raw
    /// pointer.
    /// </summary>
    public delegate void glGetTransformFeedbackVarying(uint program, uint index, uint bufSize, uint[] length, uint[] size, nint type, StringBuilder name);
    public delegate void glGetTransformFeedbackVaryingEXT(uint program, uint index, uint bufSize, uint[] length, uint[] size, nint type, StringBuilder name);
    /// <summary>
    /// The NV form reports the varying's location through location[0] instead of returning a name.
    /// </summary>
    public delegate void glGetTransformFeedbackVaryingNV(uint program, uint index, int[] location);
    /// <summary>
    /// The 64-bit form exists for pnames such as buffer start and size, whose values can exceed 32
    /// bits. The index selects which binding point of the transform feedback object xfb is queried.
    /// </summary>
    public delegate void glGetTransformFeedbacki64_v(uint xfb, uint pname, uint index, long[] param);
    public delegate void glGetTransformFeedbacki_v(uint xfb, uint pname, uint index, int[] param);
    public delegate void glGetTransformFeedbackiv(uint xfb, uint pname, int[] param);
    /// <summary>
    /// The same buffer rule applies as for the transform feedback name query: the source
    /// StringBuilder needs a capacity of at least bufSize for the marshaller to hold the translated
    /// text.
    /// </summary>
    public delegate void glGetTranslatedShaderSourceANGLE(uint shader, uint bufSize, uint[] length, StringBuilder source);
    /// <summary>
    /// The StringBuilder is used only as input: its contents are passed as a null-terminated narrow
    /// string. When no active block has that name, the result is GL_INVALID_INDEX rather than an
    /// error.
    /// </summary>
    public delegate uint glGetUniformBlockIndex(uint program, StringBuilder uniformBlockName);
    public delegate int glGetUniformBufferSizeEXT(uint program, int location);
    /// <summary>
    /// Each string in uniformNames is marshalled as a separate native string, and the array is
    /// passed as a list of pointers. uniformIndices must have uniformCount elements; names that are
    /// not active uniforms receive GL_INVALID_INDEX in their slot.
    /// </summary>
    public delegate void glGetUniformIndices(uint program, uint uniformCount, string[] uniformNames, uint[] uniformIndices);
    /// <summary>
    /// Returns -1 when the name is not an active uniform, including uniforms the linker removed as
    /// unused. The glUniform* calls ignore location -1 silently, so a misspelled name goes
    /// unnoticed unless the result is checked.
    /// </summary>
    public delegate int glGetUniformLocation(uint program, StringBuilder name);
    /// <summary>
    /// Unlike glGetUniformLocation, the ARB form identifies the program by a pointer-sized handle
    /// rather than a uint name.
    /// </summary>
    public delegate int glGetUniformLocationARB(nint programObj, StringBuilder name);
    public delegate nint glGetUniformOffsetEXT(uint program, int location);
    /// <summary>
    /// Returns the subroutine index currently selected for the subroutine uniform at location in
    /// the given shader stage.
    /// </summary>
    public delegate void glGetUniformSubroutineuiv(uint shadertype, int location, uint[] _params);
    /// <summary>
    /// The array must hold every component of the uniform. A vec3 writes 3 values and a mat4 writes
    /// 16, so a smaller array is not enough for those types.
    /// </summary>
    public delegate void glGetUniformdv(uint program, int location, double[] _params);
    public delegate void glGetUniformfv(uint program, int location, float[] _params);
    public delegate void glGetUniformfvARB(nint programObj, int location, float[] _params);
    /// <summary>
    /// The 64-bit integer uniform queries use long[] for signed results and ulong[] for unsigned
    /// ones, so each element keeps its full 64 bits.
    /// </summary>
    public delegate void glGetUniformi64vARB(uint program, int location, long[] _params);
    public delegate void glGetUniformi64vNV(uint program, int location, int[] _params);
    public delegate void glGetUniformiv(uint program, int location, int[] _params);
    public delegate void glGetUniformivARB(nint programObj, int location, int[] _params);
    public delegate void glGetUniformui64vARB(uint program, int location, ulong[] _params);
    public delegate void glGetUniformui64vNV(uint program, int location, ulong[] _params);
    public delegate void glGetUniformuiv(uint program, int location, uint[] _params);
    public delegate void glGetUniformuivEXT(uint program, int location, uint[] _params);
    /// <summary>
    /// Byte-valued state is written through a raw pointer, so the caller provides the memory and
    /// its size.
    /// </summary>
    public delegate void glGetUnsignedBytei_vEXT(uint target, uint index, nint data);
    public delegate void glGetUnsignedBytevEXT(uint pname, nint data);
    public delegate void glGetVariantArrayObjectfvATI(uint id, uint pname, float[] _params);
    public delegate void glGetVariantArrayObjectivATI(uint id, uint pname, int[] _params);
    /// <summary>
    /// Boolean variant results are written as bytes through a raw pointer rather than into a
    /// bool[], since GLboolean is one byte per value.
    /// </summary>
    public delegate void glGetVariantBooleanvEXT(uint id, uint value, nint data);
    public delegate void glGetVariantFloatvEXT(uint id, uint value, float[] data);
    public delegate void glGetVariantIntegervEXT(uint id, uint value, int[] data);
    public delegate void glGetVariantPointervEXT(uint id, uint value, nint data);
    /// <summary>
    /// Returns -1 when the name is not an active varying of the program.
    /// </summary>
    public delegate int glGetVaryingLocationNV(uint program, StringBuilder name);
    /// <summary>
    /// The 64-bit indexed form serves pnames such as a binding's buffer offset, which can exceed 32
    /// bits.
    /// </summary>
    public delegate void glGetVertexArrayIndexed64iv(uint vaobj, uint index, uint pname, long[] param);
    public delegate void glGetVertexArrayIndexediv(uint vaobj, uint index, uint pname, int[] param);
    public delegate void glGetVertexArrayIntegeri_vEXT(uint vaobj, uint index, uint pname, int[] param);
    public delegate void glGetVertexArrayIntegervEXT(uint vaobj, uint pname, int[] param);
    public delegate void glGetVertexArrayPointeri_vEXT(uint vaobj, uint index, uint pname, nint param);
    public delegate void glGetVertexArrayPointervEXT(uint vaobj, uint pname, nint param);
    /// <summary>
    /// vaobj must name an existing vertex array object. The query reads that object directly,
    /// without binding it.
    /// </summary>
    public delegate void glGetVertexArrayiv(uint vaobj, uint pname, int[] param);
    public delegate void glGetVertexAttribArrayObjectfvATI(uint index, uint pname, float[] _params);
    public delegate void glGetVertexAttribArrayObjectivATI(uint index, uint pname, int[] _params);
    public delegate void glGetVertexAttribIiv(uint index, uint pname, int[] _params);
    public delegate void glGetVertexAttribIivEXT(uint index, uint pname, int[] _params);
    public delegate void glGetVertexAttribIuiv(uint index, uint pname, uint[] _params);
    public delegate void glGetVertexAttribIuivEXT(uint index, uint pname, uint[] _params);
    /// <summary>
    /// The L forms return 64-bit double attributes at full precision.
    /// </summary>
    public delegate void glGetVertexAttribLdv(uint index, uint pname, double[] _params);
    public delegate void glGetVertexAttribLdvEXT(uint index, uint pname, double[] _params);
    public delegate void glGetVertexAttribLi64vNV(uint index, uint pname, int[] _params);
    public delegate void glGetVertexAttribLui64vARB(uint index, uint pname, ulong[] _params);
    public delegate void glGetVertexAttribLui64vNV(uint index, uint pname, ulong[] _params);
    /// <summary>
    /// pointer is the address of pointer-sized storage that receives the attribute's array pointer
    /// or buffer offset. It is not the array data itself.
    /// </summary>
    public delegate void glGetVertexAttribPointerv(uint index, uint pname, nint pointer);
    public delegate void glGetVertexAttribPointervARB(uint index, uint pname, nint pointer);
    public delegate void glGetVertexAttribPointervNV(uint index, uint pname, nint pointer);
    /// <summary>
    /// GL_CURRENT_VERTEX_ATTRIB writes four values, so the array needs four elements for that
    /// pname; most other pnames write one.
    /// </summary>
    public delegate void glGetVertexAttribdv(uint index, uint pname, double[] _params);
    public delegate void glGetVertexAttribdvARB(uint index, uint pname, double[] _params);
    public delegate void glGetVertexAttribdvNV(uint index, uint pname, double[] _params);
    public delegate void glGetVertexAttribfv(uint index, uint pname, float[] _params);
    public delegate void glGetVertexAttribfvARB(uint index, uint pname, float[] _params);
    public delegate void glGetVertexAttribfvNV(uint index, uint pname, float[] _params);
    public delegate void glGetVertexAttribiv(uint index, uint pname, int[] _params);
    public delegate void glGetVertexAttribivARB(uint index, uint pname, int[] _params);
    public delegate void glGetVertexAttribivNV(uint index, uint pname, int[] _params);
    /// <summary>
    /// The capture slot and stream index together select which stream's parameter is read; the
    /// array must hold every value of the requested pname.
    /// </summary>
    public delegate void glGetVideoCaptureStreamdvNV(uint video_capture_slot, uint stream, uint pname, double[] _params);
    public delegate void glGetVideoCaptureStreamfvNV(uint video_capture_slot, uint stream, uint pname, float[] _params);
    public delegate void glGetVideoCaptureStreamivNV(uint video_capture_slot, uint stream, uint pname, int[] _params);
    public delegate void glGetVideoCaptureivNV(uint video_capture_slot, uint pname, int[] _params);
    public delegate void glGetVideoi64vNV(uint video_slot, uint pname, int[] _params);
    public delegate void glGetVideoivNV(uint video_slot, uint pname, int[] _params);
    public delegate void glGetVideoui64vNV(uint video_slot, uint pname, ulong[] _params);
    public delegate void glGetVideouivNV(uint video_slot, uint pname, uint[] _params);
    public delegate nint glGetVkProcAddrNV(StringBuilder name);
    /// <summary>
    /// The n-prefixed queries are the robust variants. When the result would need more than bufSize
    /// bytes, they generate GL_INVALID_OPERATION instead of writing past the caller's buffer.
    /// </summary>
    public delegate void glGetnColorTable(uint target, uint format, uint type, uint bufSize, nint table);
    public delegate void glGetnColorTableARB(uint target, uint format, uint type, uint bufSize, nint table);
    /// <summary>
    /// bufSize is in bytes and must cover GL_TEXTURE_COMPRESSED_IMAGE_SIZE for that level, since
    /// compressed data is copied as an opaque block.
    /// </summary>
    public delegate void glGetnCompressedTexImage(uint target, int lod, uint bufSize, nint pixels);
    public delegate void glGetnCompressedTexImageARB(uint target, int lod, uint bufSize, nint img);
    public delegate void glGetnConvolutionFilter(uint target, uint format, uint type, uint bufSize, nint image);
    public delegate void glGetnConvolutionFilterARB(uint target, uint format, uint type, uint bufSize, nint image);
    /// <summary>
    /// When reset is true, the histogram counters are cleared after they are read, so each read
    /// starts a new accumulation.
    /// </summary>
    public delegate void glGetnHistogram(uint target, bool reset, uint format, uint type, uint bufSize, nint values);
    public delegate void glGetnHistogramARB(uint target, bool reset, uint format, uint type, uint bufSize, nint values);
    /// <summary>
    /// bufSize counts bytes, not elements: reading four control-point values into a double[] needs
    /// bufSize 4*8 = 32.
    /// </summary>
    public delegate void glGetnMapdv(uint target, uint query, uint bufSize, double[] v);
    public delegate void glGetnMapdvARB(uint target, uint query, uint bufSize, double[] v);
    public delegate void glGetnMapfv(uint target, uint query, uint bufSize, float[] v);
    public delegate void glGetnMapfvARB(uint target, uint query, uint bufSize, float[] v);
    public delegate void glGetnMapiv(uint target, uint query, uint bufSize, int[] v);
    public delegate void glGetnMapivARB(uint target, uint query, uint bufSize, int[] v);
    public delegate void glGetnMinmax(uint target, bool reset, uint format, uint type, uint bufSize, nint values);
    public delegate void glGetnMinmaxARB(uint target, bool reset, uint format, uint type, uint bufSize, nint values);
    /// <summary>
    /// bufSize is again in bytes. A 256-entry map read as ushort values needs bufSize 512, and the
    /// same map read as uint needs 1024.
    /// </summary>
    public delegate void glGetnPixelMapfv(uint map, uint bufSize, float[] values);
    public delegate void glGetnPixelMapfvARB(uint map, uint bufSize, float[] values);
    public delegate void glGetnPixelMapuiv(uint map, uint bufSize, uint[] values);
    public delegate void glGetnPixelMapuivARB(uint map, uint bufSize, uint[] values);
    public delegate void glGetnPixelMapusv(uint map, uint bufSize, ushort[] values);
    public delegate void glGetnPixelMapusvARB(uint map, uint bufSize, ushort[] values);
    /// <summary>
    /// The stipple is a 32 by 32 bit pattern, which is 128 bytes, so bufSize must be at least 128.
    /// </summary>
    public delegate void glGetnPolygonStipple(uint bufSize, nint pattern);
    public delegate void glGetnPolygonStippleARB(uint bufSize, nint pattern);
    /// <summary>
    /// The row and column filters are bounded separately, by rowBufSize and columnBufSize, each in
    /// bytes.
    /// </summary>
    public delegate void glGetnSeparableFilter(uint target, uint format, uint type, uint rowBufSize, nint row, uint columnBufSize, nint column, nint span);
    public delegate void glGetnSeparableFilterARB(uint target, uint format, uint type, uint rowBufSize, nint row, uint columnBufSize, nint column, nint span);
    public delegate void glGetnTexImage(uint target, int level, uint format, uint type, uint bufSize, nint pixels);
    public delegate void glGetnTexImageARB(uint target, int level, uint format, uint type, uint bufSize, nint img);
    /// <summary>
    /// The robust uniform reads also count bytes. A float mat4 needs bufSize 16*4 = 64.
    /// </summary>
    public delegate void glGetnUniformdv(uint program, int location, uint bufSize, double[] _params);
    public delegate void glGetnUniformdvARB(uint program, int location, uint bufSize, double[] _params);
    public delegate void glGetnUniformfv(uint program, int location, uint bufSize, float[] _params);
    public delegate void glGetnUniformfvARB(uint program, int location, uint bufSize, float[] _params);
    public delegate void glGetnUniformfvEXT(uint program, int location, uint bufSize, float[] _params);
    public delegate void glGetnUniformfvKHR(uint program, int location, uint bufSize, float[] _params);
    public delegate void glGetnUniformi64vARB(uint program, int location, uint bufSize, long[] _params);
    public delegate void glGetnUniformiv(uint program, int location, uint bufSize, int[] _params);
    public delegate void glGetnUniformivARB(uint program, int location, uint bufSize, int[] _params);
    public delegate void glGetnUniformivEXT(uint program, int location, uint bufSize, int[] _params);
    public delegate void glGetnUniformivKHR(uint program, int location, uint bufSize, int[] _params);
    public delegate void glGetnUniformui64vARB(uint program, int location, uint bufSize, ulong[] _params);
    public delegate void glGetnUniformuiv(uint program, int location, uint bufSize, uint[] _params);
    public delegate void glGetnUniformuivARB(uint program, int location, uint bufSize, uint[] _params);
    public delegate void glGetnUniformuivKHR(uint program, int location, uint bufSize, uint[] _params);
    /// <summary>
    /// The global alpha factor scales the alpha of incoming fragments. The suffix letter picks the
    /// argument type of each form.
    /// </summary>
    public delegate void glGlobalAlphaFactorbSUN(int factor);
    public delegate void glGlobalAlphaFactordSUN(double factor);
    public delegate void glGlobalAlphaFactorfSUN(float factor);
    public delegate void glGlobalAlphaFactoriSUN(int factor);
    public delegate void glGlobalAlphaFactorsSUN(short factor);
    public delegate void glGlobalAlphaFactorubSUN(byte factor);
    public delegate void glGlobalAlphaFactoruiSUN(uint factor);
    public delegate void glGlobalAlphaFactorusSUN(ushort factor);
    /// <summary>
    /// Both arguments are GL enums. mode chooses among fastest, nicest and don't-care, and an
    /// implementation is free to ignore the hint.
    /// </summary>
    public delegate void glHint(uint target, uint mode);
    public delegate void glHintPGI(uint target, int mode);
    /// <summary>
    /// When sink is true, pixels are counted and then discarded instead of passing on down the
    /// pixel pipeline.
    /// </summary>
    public delegate void glHistogram(uint target, uint width, uint internalformat, bool sink);
    public delegate void glHistogramEXT(uint target, uint width, uint internalformat, bool sink);
    public delegate void glIglooInterfaceSGIX(uint pname, nint _params);
    public delegate void glImageTransformParameterfHP(uint target, uint pname, float param);
    public delegate void glImageTransformParameterfvHP(uint target, uint pname, float[] _params);
    public delegate void glImageTransformParameteriHP(uint target, uint pname, int param);
    public delegate void glImageTransformParameterivHP(uint target, uint pname, int[] _params);
    /// <summary>
    /// On a successful import, ownership of fd moves to the GL implementation, so the caller must
    /// not close or reuse that descriptor.
    /// </summary>
    public delegate void glImportMemoryFdEXT(uint memory, ulong size, uint handleType, int fd);
    /// <summary>
    /// Unlike the file-descriptor import, a Win32 handle import leaves ownership with the caller,
    /// who must close the handle when it is no longer needed.
    /// </summary>
    public delegate void glImportMemoryWin32HandleEXT(uint memory, ulong size, uint handleType, nint handle);
    public delegate void glImportMemoryWin32NameEXT(uint memory, ulong size, uint handleType, nint name);
    public delegate void glImportSemaphoreFdEXT(uint semaphore, uint handleType, int fd);
    public delegate void glImportSemaphoreWin32HandleEXT(uint semaphore, uint handleType, nint handle);
    public delegate void glImportSemaphoreWin32NameEXT(uint semaphore, uint handleType, nint name);
    /// <summary>
    /// Returns a sync object as a pointer-sized GLsync, the same kind of value that glIsSync
    /// accepts. flags must be zero.
    /// </summary>
    public delegate nint glImportSyncEXT(uint external_sync_type, nint external_sync, uint flags);
    public delegate void glIndexFormatNV(uint type, uint stride);
    public delegate void glIndexFuncEXT(uint func, float _ref);
    public delegate void glIndexMask(uint mask);
    public delegate void glIndexMaterialEXT(uint face, uint mode);
    /// <summary>
    /// pointer is either an address in client memory or a byte offset into the bound array buffer.
    /// A stride of zero means the indices are tightly packed.
    /// </summary>
    public delegate void glIndexPointer(uint type, uint stride, nint pointer);
    public delegate void glIndexPointerEXT(uint type, uint stride, uint count, nint pointer);
    /// <summary>
    /// pointer refers to a list of array pointers, and ptrstride is the byte step between entries
    /// of that list.
    /// </summary>
    public delegate void glIndexPointerListIBM(uint type, int stride, nint pointer, int ptrstride);
    /// <summary>
    /// The suffix letter gives the argument type of each color-index setter; the v forms take the
    /// value through an array or pointer.
    /// </summary>
    public delegate void glIndexd(double c);
    public delegate void glIndexdv(double[] c);
    public delegate void glIndexf(float c);
    public delegate void glIndexfv(float[] c);
    public delegate void glIndexi(int c);
    public delegate void glIndexiv(int[] c);
    public delegate void glIndexs(short c);
    public delegate void glIndexsv(short[] c);
    public delegate void glIndexub(byte c);
    public delegate void glIndexubv(nint c);
    /// <summary>
    /// The component is a 16.16 fixed-point value, so a color index of 1.5 is passed as 1.5*65536 =
    /// 98304.
    /// </summary>
    public delegate void glIndexxOES(int component);
    public delegate void glIndexxvOES(nint component);
    /// <summary>
    /// Empties the selection-mode name stack. glLoadName replaces the top entry and so needs at
    /// least one name already pushed.
    /// </summary>
    public delegate void glInitNames();
    public delegate void glInsertComponentEXT(uint res, uint src, uint num);
    /// <summary>
    /// With length 0 the marker is read as a null-terminated string; the StringBuilder is input
    /// only.
    /// </summary>
    public delegate void glInsertEventMarkerEXT(uint length, StringBuilder marker);
    public delegate void glInstrumentsBufferSGIX(uint size, int[] buffer);
    /// <summary>
    /// format selects one of the predefined interleaved layouts, and the call enables and disables
    /// the client arrays to match it. A stride of zero means the records are tightly packed.
    /// </summary>
    public delegate void glInterleavedArrays(uint format, uint stride, nint pointer);
    /// <summary>
    /// Blends two compatible paths: weight 0 reproduces pathA, 1 reproduces pathB, and 0.5 gives
    /// the midpoint.
    /// </summary>
    public delegate void glInterpolatePathsNV(uint resultPath, uint pathA, uint pathB, float weight);
    /// <summary>
    /// After invalidation the buffer's contents are undefined until rewritten, which lets GL skip
    /// preserving them.
    /// </summary>
    public delegate void glInvalidateBufferData(uint buffer);
    /// <summary>
    /// offset and length are nint to match the pointer-sized GLintptr and GLsizeiptr, and the range
    /// must lie inside the buffer.
    /// </summary>
    public delegate void glInvalidateBufferSubData(uint buffer, nint offset, nint length);
    /// <summary>
    /// attachments is a raw pointer to numAttachments four-byte enum values, so invalidating two
    /// attachments reads 8 bytes.
    /// </summary>
    public delegate void glInvalidateFramebuffer(uint target, uint numAttachments, nint attachments);
    public delegate void glInvalidateNamedFramebufferData(uint framebuffer, uint numAttachments, nint attachments);
    /// <summary>
    /// Only the pixel rectangle starting at x, y with the given width and height is invalidated,
    /// rather than the whole attachment.
    /// </summary>
    public delegate void glInvalidateNamedFramebufferSubData(uint framebuffer, uint numAttachments, nint attachments, int x, int y, uint width, uint height);
    public delegate void glInvalidateSubFramebuffer(uint target, uint numAttachments, nint attachments, int x, int y, uint width, uint height);
    /// <summary>
    /// The contents of the whole mipmap level become undefined; the sub-image form limits this to a
    /// box within it.
    /// </summary>
    public delegate void glInvalidateTexImage(uint texture, int level);
    public delegate void glInvalidateTexSubImage(uint texture, int level, int xoffset, int yoffset, int zoffset, uint width, uint height, uint depth);
    /// <summary>
    /// The return is marshalled as a one-byte value to match the one-byte GLboolean that GL
    /// returns, rather than the 4-byte Win32 BOOL default. Only the low byte is meaningful.
    /// </summary>
    [return: MarshalAs(UnmanagedType.I1)] public delegate bool glIsAsyncMarkerSGIX(uint marker);
    /// <summary>
    /// Because the return is read as a single byte, any nonzero byte yields true. glIsBuffer is
    /// true only for a name that has been bound at least once, not for one merely generated.
    /// </summary>
    [return: MarshalAs(UnmanagedType.I1)] public delegate bool glIsBuffer(uint buffer);
    [return: MarshalAs(UnmanagedType.I1)] public delegate bool glIsBufferARB(uint buffer);
    [return: MarshalAs(UnmanagedType.I1)] public delegate bool glIsBufferResidentNV(uint target);
    [return: MarshalAs(UnmanagedType.I1)] public delegate bool glIsCommandListNV(uint list);
    /// <summary>
    /// The indexed forms query per-index state, such as blending for one draw buffer.
    /// </summary>
    [return: MarshalAs(UnmanagedType.I1)] public delegate bool glIsEnabled(uint cap);
    [return: MarshalAs(UnmanagedType.I1)] public delegate bool glIsEnabledIndexedEXT(uint target, uint index);
    [return: MarshalAs(UnmanagedType.I1)] public delegate bool glIsEnabledi(uint target, uint index);
    [return: MarshalAs(UnmanagedType.I1)] public delegate bool glIsEnablediEXT(uint target, uint index);
    [return: MarshalAs(UnmanagedType.I1)] public delegate bool glIsEnablediNV(uint target, uint index);
    [return: MarshalAs(UnmanagedType.I1)] public delegate bool glIsEnablediOES(uint target, uint index);
    [return: MarshalAs(UnmanagedType.I1)] public delegate bool glIsFenceAPPLE(uint fence);
    [return: MarshalAs(UnmanagedType.I1)] public delegate bool glIsFenceNV(uint fence);
    [return: MarshalAs(UnmanagedType.I1)] public delegate bool glIsFramebuffer(uint framebuffer);
    [return: MarshalAs(UnmanagedType.I1)] public delegate bool glIsFramebufferEXT(uint framebuffer);
    [return: MarshalAs(UnmanagedType.I1)] public delegate bool glIsFramebufferOES(uint framebuffer);
    [return: MarshalAs(UnmanagedType.I1)] public delegate bool glIsImageHandleResidentARB(ulong handle);
    [return: MarshalAs(UnmanagedType.I1)] public delegate bool glIsImageHandleResidentNV(ulong handle);
    [return: MarshalAs(UnmanagedType.I1)] public delegate bool glIsList(uint list);
    [return: MarshalAs(UnmanagedType.I1)] public delegate bool glIsMemoryObjectEXT(uint memoryObject);
    [return: MarshalAs(UnmanagedType.I1)] public delegate bool glIsNameAMD(uint identifier, uint name);
    [return: MarshalAs(UnmanagedType.I1)] public delegate bool glIsNamedBufferResidentNV(uint buffer);
    /// <summary>
    /// A negative namelen makes GL treat name as null-terminated.
    /// </summary>
    [return: MarshalAs(UnmanagedType.I1)] public delegate bool glIsNamedStringARB(int namelen, StringBuilder name);
    [return: MarshalAs(UnmanagedType.I1)] public delegate bool glIsObjectBufferATI(uint buffer);
    [return: MarshalAs(UnmanagedType.I1)] public delegate bool glIsOcclusionQueryNV(uint id);
    [return: MarshalAs(UnmanagedType.I1)] public delegate bool glIsPathNV(uint path);
    /// <summary>
    /// mask selects which winding-count bits take part in the fill test for the point (x, y).
    /// </summary>
    [return: MarshalAs(UnmanagedType.I1)] public delegate bool glIsPointInFillPathNV(uint path, uint mask, float x, float y);
    [return: MarshalAs(UnmanagedType.I1)] public delegate bool glIsPointInStrokePathNV(uint path, float x, float y);
    [return: MarshalAs(UnmanagedType.I1)] public delegate bool glIsProgram(uint program);
    [return: MarshalAs(UnmanagedType.I1)] public delegate bool glIsProgramARB(uint program);
    [return: MarshalAs(UnmanagedType.I1)] public delegate bool glIsProgramNV(uint id);
    [return: MarshalAs(UnmanagedType.I1)] public delegate bool glIsProgramPipeline(uint pipeline);
    [return: MarshalAs(UnmanagedType.I1)] public delegate bool glIsProgramPipelineEXT(uint pipeline);
    [return: MarshalAs(UnmanagedType.I1)] public delegate bool glIsQuery(uint id);
    [return: MarshalAs(UnmanagedType.I1)] public delegate bool glIsQueryARB(uint id);
    [return: MarshalAs(UnmanagedType.I1)] public delegate bool glIsQueryEXT(uint id);
    [return: MarshalAs(UnmanagedType.I1)] public delegate bool glIsRenderbuffer(uint renderbuffer);
    [return: MarshalAs(UnmanagedType.I1)] public delegate bool glIsRenderbufferEXT(uint renderbuffer);
    [return: MarshalAs(UnmanagedType.I1)] public delegate bool glIsRenderbufferOES(uint renderbuffer);
    [return: MarshalAs(UnmanagedType.I1)] public delegate bool glIsSampler(uint sampler);
    [return: MarshalAs(UnmanagedType.I1)] public delegate bool glIsSemaphoreEXT(uint semaphore);
    [return: MarshalAs(UnmanagedType.I1)] public delegate bool glIsShader(uint shader);
    [return: MarshalAs(UnmanagedType.I1)] public delegate bool glIsStateNV(uint state);
    /// <summary>
    /// Sync objects are pointers rather than uint names, so the argument is nint.
    /// </summary>
    [return: MarshalAs(UnmanagedType.I1)] public delegate bool glIsSync(nint sync);
    [return: MarshalAs(UnmanagedType.I1)] public delegate bool glIsSyncAPPLE(nint sync);
    [return: MarshalAs(UnmanagedType.I1)] public delegate bool glIsTexture(uint texture);
    [return: MarshalAs(UnmanagedType.I1)] public delegate bool glIsTextureEXT(uint texture);
    [return: MarshalAs(UnmanagedType.I1)] public delegate bool glIsTextureHandleResidentARB(ulong handle);
    [return: MarshalAs(UnmanagedType.I1)] public delegate bool glIsTextureHandleResidentNV(ulong handle);
    [return: MarshalAs(UnmanagedType.I1)] public delegate bool glIsTransformFeedback(uint id);
    [return: MarshalAs(UnmanagedType.I1)] public delegate bool glIsTransformFeedbackNV(uint id);
    [return: MarshalAs(UnmanagedType.I1)] public delegate bool glIsVariantEnabledEXT(uint id, uint cap);
    [return: MarshalAs(UnmanagedType.I1)] public delegate bool glIsVertexArray(uint array);
    [return: MarshalAs(UnmanagedType.I1)] public delegate bool glIsVertexArrayAPPLE(uint array);
    [return: MarshalAs(UnmanagedType.I1)] public delegate bool glIsVertexArrayOES(uint array);
    [return: MarshalAs(UnmanagedType.I1)] public delegate bool glIsVertexAttribEnabledAPPLE(uint index, uint pname);
    /// <summary>
    /// sourceGpu is a single GPU index, while destinationGpuMask is a bit mask. A mask of 0b101
    /// copies to GPUs 0 and 2.
    /// </summary>
    public delegate void glLGPUCopyImageSubDataNVX(uint sourceGpu, uint destinationGpuMask, uint srcName, uint srcTarget, int srcLevel, int srcX, int srxY, int srcZ, uint dstName, uint dstTarget, int dstLevel, int dstX, int dstY, int dstZ, uint width, uint height, uint depth);
    public delegate void glLGPUInterlockNVX();
    /// <summary>
    /// gpuMask chooses which GPUs receive the data; offset and size are pointer-sized byte counts.
    /// </summary>
    public delegate void glLGPUNamedBufferSubDataNVX(uint gpuMask, uint buffer, nint offset, nint size, nint data);
    /// <summary>
    /// _object carries a leading underscore because object is a C# keyword.
    /// </summary>
    public delegate void glLabelObjectEXT(uint type, uint _object, uint length, StringBuilder label);
    public delegate void glLightEnviSGIX(uint pname, int param);
    /// <summary>
    /// The vector forms serve multi-value pnames: GL_LIGHT_MODEL_AMBIENT takes four floats, so the
    /// array needs four elements.
    /// </summary>
    public delegate void glLightModelf(uint pname, float param);
    public delegate void glLightModelfv(uint pname, float[] _params);
    public delegate void glLightModeli(uint pname, int param);
    public delegate void glLightModeliv(uint pname, int[] _params);
    /// <summary>
    /// These x forms take 16.16 fixed-point numbers, in which 65536 stands for 1.0.
    /// </summary>
    public delegate void glLightModelx(uint pname, int param);
    public delegate void glLightModelxOES(uint pname, int param);
    public delegate void glLightModelxv(uint pname, nint param);
    public delegate void glLightModelxvOES(uint pname, nint param);
    public delegate void glLightf(uint light, uint pname, float param);
    /// <summary>
    /// GL_POSITION takes four values. A w of zero makes the light directional, and the position is
    /// transformed by the modelview matrix current at the time of the call.
    /// </summary>
    public delegate void glLightfv(uint light, uint pname, float[] _params);
    public delegate void glLighti(uint light, uint pname, int param);
    public delegate void glLightiv(uint light, uint pname, int[] _params);
    public delegate void glLightx(uint light, uint pname, int param);
    public delegate void glLightxOES(uint light, uint pname, int param);
    public delegate void glLightxv(uint light, uint pname, nint _params);
    public delegate void glLightxvOES(uint light, uint pname, nint _params);
    /// <summary>
    /// Each bit of the 16-bit pattern is repeated factor times, with factor clamped to 1..256.
    /// Pattern 0x00FF with factor 2 draws 16 pixels on, then 16 off.
    /// </summary>
    public delegate void glLineStipple(int factor, ushort pattern);
    /// <summary>
    /// The width must be positive; GL clamps or rounds it to a width the implementation supports.
    /// </summary>
    public delegate void glLineWidth(float width);
    public delegate void glLineWidthx(int width);
    public delegate void glLineWidthxOES(int width);
    /// <summary>
    /// Failure is not reported by the call. It is read afterwards from GL_LINK_STATUS and the
    /// program info log.
    /// </summary>
    public delegate void glLinkProgram(uint program);
    public delegate void glLinkProgramARB(nint programObj);
    /// <summary>
    /// _base is offset by its underscore because base is a C# keyword. The base is added to each
    /// name passed to glCallLists: base 1000 with list 5 runs list 1005.
    /// </summary>
    public delegate void glListBase(uint _base);
    /// <summary>
    /// The sizes, states and fbos arrays each need count entries, matching the count entries of
    /// indirects.
    /// </summary>
    public delegate void glListDrawCommandsStatesClientNV(uint list, uint segment, nint indirects, uint[] sizes, uint[] states, uint[] fbos, uint count);
    public delegate void glListParameterfSGIX(uint list, uint pname, float param);
    public delegate void glListParameterfvSGIX(uint list, uint pname, float[] _params);
    public delegate void glListParameteriSGIX(uint list, uint pname, int param);
    public delegate void glListParameterivSGIX(uint list, uint pname, int[] _params);
    /// <summary>
    /// Replaces the matrix selected by glMatrixMode, not every matrix stack.
    /// </summary>
    public delegate void glLoadIdentity();
    public delegate void glLoadIdentityDeformationMapSGIX(uint mask);
    /// <summary>
    /// The 16 values are in column-major order, so the translation sits in elements 12, 13 and 14.
    /// </summary>
    public delegate void glLoadMatrixd(double[] m);
    public delegate void glLoadMatrixf(float[] m);
    public delegate void glLoadMatrixx(nint m);
    public delegate void glLoadMatrixxOES(nint m);
    public delegate void glLoadName(uint name);
    public delegate void glLoadPaletteFromModelViewMatrixOES();
    public delegate void glLoadProgramNV(uint target, uint id, uint len, nint program);
    /// <summary>
    /// The transpose forms take row-major order, which places the translation in elements 3, 7 and
    /// 11.
    /// </summary>
    public delegate void glLoadTransposeMatrixd(double[] m);
    public delegate void glLoadTransposeMatrixdARB(double[] m);
    public delegate void glLoadTransposeMatrixf(float[] m);
    public delegate void glLoadTransposeMatrixfARB(float[] m);
    public delegate void glLoadTransposeMatrixxOES(nint m);
    /// <summary>
    /// Locks count elements starting at first; the array contents must not change until they are
    /// unlocked.
    /// </summary>
    public delegate void glLockArraysEXT(int first, uint count);
    public delegate void glLogicOp(uint opcode);
    /// <summary>
    /// While resident, a buffer's GPU address may be used by shaders; making it non-resident ends
    /// that.
    /// </summary>
    public delegate void glMakeBufferNonResidentNV(uint target);
    public delegate void glMakeBufferResidentNV(uint target, uint access);
    public delegate void glMakeImageHandleNonResidentARB(ulong handle);
    public delegate void glMakeImageHandleNonResidentNV(ulong handle);
    /// <summary>
    /// access limits how shaders may use the image handle, for example read-only.
    /// </summary>
    public delegate void glMakeImageHandleResidentARB(ulong handle, uint access);
    public delegate void glMakeImageHandleResidentNV(ulong handle, uint access);
    public delegate void glMakeNamedBufferNonResidentNV(uint buffer);
    public delegate void glMakeNamedBufferResidentNV(uint buffer, uint access);
    public delegate void glMakeTextureHandleNonResidentARB(ulong handle);
    public delegate void glMakeTextureHandleNonResidentNV(ulong handle);
    /// <summary>
    /// A texture handle must be resident before a shader samples through it. Making an already
    /// resident handle resident again generates GL_INVALID_OPERATION.
    /// </summary>
    public delegate void glMakeTextureHandleResidentARB(ulong handle);
    public delegate void glMakeTextureHandleResidentNV(ulong handle);
    /// <summary>
    /// points must hold (order-1)*stride + k values, where k is the component count of the target.
    /// For example, order 4 with three-component vertices and stride 3 needs 3*3+3 = 12 values.
    /// </summary>
    public delegate void glMap1d(uint target, double u1, double u2, int stride, int order, double[] points);
    public delegate void glMap1f(uint target, float u1, float u2, int stride, int order, float[] points);
    public delegate void glMap1xOES(uint target, int u1, int u2, int stride, int order, int points);
    /// <summary>
    /// For a bicubic patch of three-component vertices, uorder and vorder are 4, ustride 3 and
    /// vstride 12, so points holds 4*4*3 = 48 values.
    /// </summary>
    public delegate void glMap2d(uint target, double u1, double u2, int ustride, int uorder, double v1, double v2, int vstride, int vorder, double[] points);
    public delegate void glMap2f(uint target, float u1, float u2, int ustride, int uorder, float v1, float v2, int vstride, int vorder, float[] points);
    public delegate void glMap2xOES(uint target, int u1, int u2, int ustride, int uorder, int v1, int v2, int vstride, int vorder, int points);
    /// <summary>
    /// Returns a pointer into the buffer's storage that stays valid only until the buffer is
    /// unmapped, or null when mapping fails.
    /// </summary>
    public delegate nint glMapBuffer(uint target, uint access);
    public delegate nint glMapBufferARB(uint target, uint access);
    public delegate nint glMapBufferOES(uint target, uint access);
    /// <summary>
    /// Maps only the byte range starting at offset: offset 256 and length 64 map bytes 256 through
    /// 319.
    /// </summary>
    public delegate nint glMapBufferRange(uint target, nint offset, nint length, uint access);
    public delegate nint glMapBufferRangeEXT(uint target, nint offset, nint length, uint access);
    public delegate void glMapControlPointsNV(uint target, uint index, uint type, uint ustride, uint vstride, int uorder, int vorder, bool packed, nint points);
    /// <summary>
    /// Divides u1..u2 into un equal steps: un 10 over 0..1 gives a step of 0.1.
    /// </summary>
    public delegate void glMapGrid1d(int un, double u1, double u2);
    public delegate void glMapGrid1f(int un, float u1, float u2);
    public delegate void glMapGrid1xOES(int n, int u1, int u2);
    public delegate void glMapGrid2d(int un, double u1, double u2, int vn, double v1, double v2);
    public delegate void glMapGrid2f(int un, float u1, float u2, int vn, float v1, float v2);
    public delegate void glMapGrid2xOES(int n, int u1, int u2, int v1, int v2);
    /// <summary>
    /// The named forms map a buffer by its name, without binding it to a target first.
    /// </summary>
    public delegate nint glMapNamedBuffer(uint buffer, uint access);
    public delegate nint glMapNamedBufferEXT(uint buffer, uint access);
    public delegate nint glMapNamedBufferRange(uint buffer, nint offset, nint length, uint access);
    public delegate nint glMapNamedBufferRangeEXT(uint buffer, nint offset, nint length, uint access);
    public delegate nint glMapObjectBufferATI(uint buffer);
    public delegate void glMapParameterfvNV(uint target, uint pname, float[] _params);
    public delegate void glMapParameterivNV(uint target, uint pname, int[] _params);
    /// <summary>
    /// stride[0] receives the row pitch and layout receives the memory layout, while the return
    /// value points at the mapped texel data.
    /// </summary>
    public delegate nint glMapTexture2DINTEL(uint texture, int level, uint access, int[] stride, nint layout);
    public delegate void glMapVertexAttrib1dAPPLE(uint index, uint size, double u1, double u2, int stride, int order, double[] points);
    public delegate void glMapVertexAttrib1fAPPLE(uint index, uint size, float u1, float u2, int stride, int order, float[] points);
    public delegate void glMapVertexAttrib2dAPPLE(uint index, uint size, double u1, double u2, int ustride, int uorder, double v1, double v2, int vstride, int vorder, double[] points);
    public delegate void glMapVertexAttrib2fAPPLE(uint index, uint size, float u1, float u2, int ustride, int uorder, float v1, float v2, int vstride, int vorder, float[] points);
    /// <summary>
    /// face chooses front, back or both. The vector forms serve pnames such as GL_DIFFUSE, which
    /// take four values.
    /// </summary>
    public delegate void glMaterialf(uint face, uint pname, float param);
    public delegate void glMaterialfv(uint face, uint pname, float[] _params);
    public delegate void glMateriali(uint face, uint pname, int param);
    public delegate void glMaterialiv(uint face, uint pname, int[] _params);
    public delegate void glMaterialx(uint face, uint pname, int param);
    public delegate void glMaterialxOES(uint face, uint pname, int param);
    public delegate void glMaterialxv(uint face, uint pname, nint param);
    public delegate void glMaterialxvOES(uint face, uint pname, nint param);
    /// <summary>
    /// The Matrix*EXT forms act on the stack named by mode and leave the glMatrixMode selection
    /// unchanged.
    /// </summary>
    public delegate void glMatrixFrustumEXT(uint mode, double left, double right, double bottom, double top, double zNear, double zFar);
    public delegate void glMatrixIndexPointerARB(int size, uint type, uint stride, nint pointer);
    public delegate void glMatrixIndexPointerOES(int size, uint type, uint stride, nint pointer);
    public delegate void glMatrixIndexubvARB(int size, nint indices);
    public delegate void glMatrixIndexuivARB(int size, uint[] indices);
    public delegate void glMatrixIndexusvARB(int size, ushort[] indices);
    /// <summary>
    /// A 3x2 matrix takes six floats and a 3x3 matrix nine, so the arrays must hold at least those
    /// counts.
    /// </summary>
    public delegate void glMatrixLoad3x2fNV(uint matrixMode, float[] m);
    public delegate void glMatrixLoad3x3fNV(uint matrixMode, float[] m);
    public delegate void glMatrixLoadIdentityEXT(uint mode);
    public delegate void glMatrixLoadTranspose3x3fNV(uint matrixMode, float[] m);
    public delegate void glMatrixLoadTransposedEXT(uint mode, double[] m);
    public delegate void glMatrixLoadTransposefEXT(uint mode, float[] m);
    public delegate void glMatrixLoaddEXT(uint mode, double[] m);
    public delegate void glMatrixLoadfEXT(uint mode, float[] m);
    /// <summary>
    /// Selects the stack that later glLoadIdentity, glLoadMatrix and glMultMatrix calls act on.
    /// </summary>
    public delegate void glMatrixMode(uint mode);
    public delegate void glMatrixMult3x2fNV(uint matrixMode, float[] m);
    public delegate void glMatrixMult3x3fNV(uint matrixMode, float[] m);
    public delegate void glMatrixMultTranspose3x3fNV(uint matrixMode, float[] m);
    public delegate void glMatrixMultTransposedEXT(uint mode, double[] m);
    public delegate void glMatrixMultTransposefEXT(uint mode, float[] m);
    public delegate void glMatrixMultdEXT(uint mode, double[] m);
    public delegate void glMatrixMultfEXT(uint mode, float[] m);
    public delegate void glMatrixOrthoEXT(uint mode, double left, double right, double bottom, double top, double zNear, double zFar);
    /// <summary>
    /// Popping a stack that holds only one matrix generates a stack-underflow error.
    /// </summary>
    public delegate void glMatrixPopEXT(uint mode);
    public delegate void glMatrixPushEXT(uint mode);
    /// <summary>
    /// The angle is in degrees, and the rotation is about the axis (x, y, z).
    /// </summary>
    public delegate void glMatrixRotatedEXT(uint mode, double angle, double x, double y, double z);
    public delegate void glMatrixRotatefEXT(uint mode, float angle, float x, float y, float z);
    public delegate void glMatrixScaledEXT(uint mode, double x, double y, double z);
    public delegate void glMatrixScalefEXT(uint mode, float x, float y, float z);
    public delegate void glMatrixTranslatedEXT(uint mode, double x, double y, double z);
    public delegate void glMatrixTranslatefEXT(uint mode, float x, float y, float z);
    /// <summary>
    /// A count of zero turns off parallel shader compilation; other values are a limit the
    /// implementation may honor.
    /// </summary>
    public delegate void glMaxShaderCompilerThreadsARB(uint count);
    public delegate void glMaxShaderCompilerThreadsKHR(uint count);
    /// <summary>
    /// barriers is a bitfield, so several barrier bits can be combined with bitwise OR in one call.
    /// </summary>
    public delegate void glMemoryBarrier(uint barriers);
}
