/*
 * Declares delegate types whose signatures mirror OpenGL and OpenGL ES entry points, core and
 * vendor-suffixed, from the exclusive and indexed scissor calls through direct-state texture
 * storage. Each type only fixes the managed shape of a native call, so an instance must point at a
 * native function with exactly matching parameter widths and order before it is invoked. Primitive
 * arrays travel as pointers to their first element, IntPtr and nint carry addresses or
 * pointer-sized byte counts, and uint or int carry enums, object names and sizes. No
 * calling-convention attribute is applied, so the platform default convention is used. The types
 * share no state; any call order comes from OpenGL itself, such as allocating texture storage
 * before uploading sub-images into it.
 */
using System;
using System.Runtime.InteropServices;
using System.Text;

namespace IxraLio.Platforms;
/// <summary>
/// Sets count consecutive exclusive scissor rectangles starting at slot first; v holds four ints
/// per rectangle (x, y, width, height), so count 2 needs at least 8 elements, because only a
/// pointer is passed and the native side reads by count, not by array length.
/// </summary>
public delegate void glScissorExclusiveArrayvNV(uint first, uint count, int[] v);
/// <summary>
/// x and y are the lower-left corner in window pixels, and width and height extend right and up
/// from it.
/// </summary>
public delegate void glScissorExclusiveNV(int x, int y, uint width, uint height);
/// <summary>
/// Sets the scissor box of one viewport slot, so each viewport index can clip differently; index
/// must be below the implementation's viewport count, and the four values mean the same as in the
/// single-rectangle call.
/// </summary>
public delegate void glScissorIndexed(uint index, int left, int bottom, uint width, uint height);
public delegate void glScissorIndexedNV(uint index, int left, int bottom, uint width, uint height);
public delegate void glScissorIndexedOES(uint index, int left, int bottom, uint width, uint height);
/// <summary>
/// v must hold at least four ints in the order left, bottom, width, height for slot index, since
/// the native side reads four values through the pointer regardless of the managed length.
/// </summary>
public delegate void glScissorIndexedv(uint index, int[] v);
public delegate void glScissorIndexedvNV(uint index, int[] v);
public delegate void glScissorIndexedvOES(uint index, int[] v);
public delegate void glSecondaryColor3b(int red, int green, int blue);
public delegate void glSecondaryColor3bEXT(int red, int green, int blue);
/// <summary>
/// The byte array carries GLbyte bit patterns, which GL reads as signed, so a managed byte of 200
/// arrives as -56; the vector form always reads three elements.
/// </summary>
public delegate void glSecondaryColor3bv(byte[] v);
public delegate void glSecondaryColor3bvEXT(byte[] v);
public delegate void glSecondaryColor3d(double red, double green, double blue);
public delegate void glSecondaryColor3dEXT(double red, double green, double blue);
/// <summary>
/// Each three-component vector form reads exactly three elements from the start of the array, so a
/// longer array is fine but a shorter one is not.
/// </summary>
public delegate void glSecondaryColor3dv(double[] v);
public delegate void glSecondaryColor3dvEXT(double[] v);
public delegate void glSecondaryColor3f(float red, float green, float blue);
public delegate void glSecondaryColor3fEXT(float red, float green, float blue);
public delegate void glSecondaryColor3fv(float[] v);
public delegate void glSecondaryColor3fvEXT(float[] v);
/// <summary>
/// Each ushort holds raw 16-bit half-float bits rather than an integer value: 1.0 is 0x3C00, while
/// a ushort of 1 would mean a tiny denormal close to zero.
/// </summary>
public delegate void glSecondaryColor3hNV(ushort red, ushort green, ushort blue);
/// <summary>
/// The pointer addresses three consecutive 16-bit halves, six bytes in total.
/// </summary>
public delegate void glSecondaryColor3hvNV(IntPtr v);
public delegate void glSecondaryColor3i(int red, int green, int blue);
public delegate void glSecondaryColor3iEXT(int red, int green, int blue);
public delegate void glSecondaryColor3iv(int[] v);
public delegate void glSecondaryColor3ivEXT(int[] v);
public delegate void glSecondaryColor3s(short red, short green, short blue);
public delegate void glSecondaryColor3sEXT(short red, short green, short blue);
public delegate void glSecondaryColor3sv(short[] v);
public delegate void glSecondaryColor3svEXT(short[] v);
/// <summary>
/// Unsigned bytes are normalized by dividing by 255, so 255 gives 1.0 and 128 gives about 0.502.
/// </summary>
public delegate void glSecondaryColor3ub(byte red, byte green, byte blue);
public delegate void glSecondaryColor3ubEXT(byte red, byte green, byte blue);
/// <summary>
/// The pointer must address three unsigned bytes laid out red, green, blue.
/// </summary>
public delegate void glSecondaryColor3ubv(IntPtr v);
public delegate void glSecondaryColor3ubvEXT(IntPtr v);
public delegate void glSecondaryColor3ui(uint red, uint green, uint blue);
public delegate void glSecondaryColor3uiEXT(uint red, uint green, uint blue);
public delegate void glSecondaryColor3uiv(uint[] v);
public delegate void glSecondaryColor3uivEXT(uint[] v);
public delegate void glSecondaryColor3us(ushort red, ushort green, ushort blue);
public delegate void glSecondaryColor3usEXT(ushort red, ushort green, ushort blue);
public delegate void glSecondaryColor3usv(ushort[] v);
public delegate void glSecondaryColor3usvEXT(ushort[] v);
/// <summary>
/// Describes only the layout (component count, type, byte stride) of the secondary-color attribute;
/// no data pointer is taken here.
/// </summary>
public delegate void glSecondaryColorFormatNV(int size, uint type, uint stride);
/// <summary>
/// type selects a 2_10_10_10 packing, signed or unsigned; in the unsigned form red sits in bits
/// 0-9, green in 10-19 and blue in 20-29, so red 1023 with green and blue 0 packs to 0x3FF.
/// </summary>
public delegate void glSecondaryColorP3ui(uint type, uint color);
public delegate void glSecondaryColorP3uiv(uint type, uint[] color);
/// <summary>
/// A stride of 0 means tightly packed: size 3 with GL_FLOAT gives 12 bytes between elements. With
/// an array buffer bound, pointer is a byte offset into that buffer, not an address.
/// </summary>
public delegate void glSecondaryColorPointer(int size, uint type, uint stride, IntPtr pointer);
public delegate void glSecondaryColorPointerEXT(int size, uint type, uint stride, IntPtr pointer);
/// <summary>
/// pointer addresses a list of pointers rather than the data itself, and ptrstride is the byte
/// distance between entries of that list.
/// </summary>
public delegate void glSecondaryColorPointerListIBM(int size, uint type, int stride, IntPtr pointer, int ptrstride);
public delegate void glSelectBuffer(uint size, uint[] buffer);
/// <summary>
/// enable true adds the numCounters counters listed in counterList from group to the monitor, and
/// false removes them, so counterList needs at least numCounters entries.
/// </summary>
public delegate void glSelectPerfMonitorCountersAMD(uint monitor, bool enable, uint group, int numCounters, uint[] counterList);
public delegate void glSemaphoreParameterivNV(uint semaphore, uint pname, int[] _params);
public delegate void glSemaphoreParameterui64vEXT(uint semaphore, uint pname, ulong[] _params);
/// <summary>
/// row and column point to two 1D kernels of width and height entries; the filter applied is their
/// outer product, so a 3 by 3 separable filter needs only 6 values instead of 9.
/// </summary>
public delegate void glSeparableFilter2D(uint target, uint internalformat, uint width, uint height, uint format, uint type, IntPtr row, IntPtr column);
public delegate void glSeparableFilter2DEXT(uint target, uint internalformat, uint width, uint height, uint format, uint type, IntPtr row, IntPtr column);
public delegate void glSetFenceAPPLE(uint fence);
/// <summary>
/// condition sets when the fence counts as reached; the matching test delegate below polls that
/// state without blocking.
/// </summary>
public delegate void glSetFenceNV(uint fence, uint condition);
public delegate void glSetFragmentShaderConstantATI(uint dst, float[] value);
public delegate void glSetInvariantEXT(uint id, uint type, IntPtr addr);
public delegate void glSetLocalConstantEXT(uint id, uint type, IntPtr addr);
public delegate void glSetMultisamplefvAMD(uint pname, uint index, float[] val);
public delegate void glShadeModel(uint mode);
/// <summary>
/// count shader names in shaders all receive the same binary blob; length is its size in bytes and
/// binaryFormat must name a format the implementation accepts.
/// </summary>
public delegate void glShaderBinary(uint count, uint[] shaders, uint binaryFormat, IntPtr binary, uint length);
public delegate void glShaderOp1EXT(uint op, uint res, uint arg1);
public delegate void glShaderOp2EXT(uint op, uint res, uint arg1, uint arg2);
public delegate void glShaderOp3EXT(uint op, uint res, uint arg1, uint arg2, uint arg3);
/// <summary>
/// The count strings are concatenated in order to form the source. With length null every string is
/// read to its terminator; otherwise each entry is a character count, and a negative entry marks
/// that one string as terminated. For example {"void main(){", "}"} with length null yields one
/// complete shader.
/// </summary>
public delegate void glShaderSource(uint shader, uint count, string[] _string, int[] length);
/// <summary>
/// Unlike the core form, _string is a raw pointer to an array of count native string pointers, and
/// shaderObj is a pointer-sized handle.
/// </summary>
public delegate void glShaderSourceARB(IntPtr shaderObj, uint count, IntPtr _string, int[] length);
/// <summary>
/// Binds the storage block at storageBlockIndex inside program to binding point
/// storageBlockBinding, the slot that buffer-binding calls target.
/// </summary>
public delegate void glShaderStorageBlockBinding(uint program, uint storageBlockIndex, uint storageBlockBinding);
public delegate void glShadingRateCombinerOpsEXT(uint combinerOp0, uint combinerOp1);
public delegate void glShadingRateEXT(uint rate);
public delegate void glShadingRateImageBarrierNV(bool synchronize);
/// <summary>
/// rates points to count shading-rate enum values written into the viewport's palette starting at
/// entry first.
/// </summary>
public delegate void glShadingRateImagePaletteNV(uint viewport, uint first, uint count, IntPtr rates);
public delegate void glShadingRateQCOM(uint rate);
/// <summary>
/// locations holds integer triples (x, y, sample) for every sample of every pixel the rate covers,
/// so a rate covering 2 by 1 pixels with 2 samples needs 2*1*2*3 = 12 ints.
/// </summary>
public delegate void glShadingRateSampleOrderCustomNV(uint rate, uint samples, int[] locations);
public delegate void glShadingRateSampleOrderNV(uint order);
/// <summary>
/// points holds n (x, y) pairs, so its length must be at least 2n floats.
/// </summary>
public delegate void glSharpenTexFuncSGIS(uint target, uint n, float[] points);
/// <summary>
/// buffers holds numBufferBarriers names and textures holds numTextureBarriers names; dstLayouts
/// points to one layout enum for each texture, matched by position.
/// </summary>
public delegate void glSignalSemaphoreEXT(uint semaphore, uint numBufferBarriers, uint[] buffers, uint numTextureBarriers, uint[] textures, IntPtr dstLayouts);
/// <summary>
/// semaphoreArray and fenceValueArray are parallel, each with fenceObjectCount entries; element i
/// of the values is signaled on semaphore i.
/// </summary>
public delegate void glSignalSemaphoreui64NVX(uint signalGpu, uint fenceObjectCount, uint[] semaphoreArray, ulong[] fenceValueArray);
/// <summary>
/// The 64-bit value is the Vulkan handle passed through unchanged; ulong keeps all 64 bits on
/// 32-bit processes too.
/// </summary>
public delegate void glSignalVkFenceNV(ulong vkFence);
public delegate void glSignalVkSemaphoreNV(ulong vkSemaphore);
/// <summary>
/// pEntryPoint is marshaled as a native character buffer naming the entry function. pConstantIndex
/// and pConstantValue are parallel arrays of numSpecializationConstants entries, and each value is
/// raw 32-bit bits, so a float constant 1.0f must be passed as 0x3F800000.
/// </summary>
public delegate void glSpecializeShader(uint shader, StringBuilder pEntryPoint, uint numSpecializationConstants, uint[] pConstantIndex, uint[] pConstantValue);
public delegate void glSpecializeShaderARB(uint shader, StringBuilder pEntryPoint, uint numSpecializationConstants, uint[] pConstantIndex, uint[] pConstantValue);
public delegate void glSpriteParameterfSGIX(uint pname, float param);
public delegate void glSpriteParameterfvSGIX(uint pname, float[] _params);
public delegate void glSpriteParameteriSGIX(uint pname, int param);
public delegate void glSpriteParameterivSGIX(uint pname, int[] _params);
public delegate void glStartInstrumentsSGIX();
public delegate void glStartTilingQCOM(uint x, uint y, uint width, uint height, uint preserveMask);
public delegate void glStateCaptureNV(uint state, uint mode);
public delegate void glStencilClearTagEXT(uint stencilTagBits, uint stencilClearTag);
/// <summary>
/// paths is read according to pathNameType (one byte per name for GL_UNSIGNED_BYTE, four for
/// GL_UNSIGNED_INT), and pathBase is added to each name. transformValues holds a per-path count set
/// by transformType: none 0, single-axis translate 1, 2D translate 2, 3D translate 3, 2D affine 6,
/// 3D affine 12. Four paths with a 2D translate therefore need 8 floats.
/// </summary>
public delegate void glStencilFillPathInstancedNV(uint numPaths, uint pathNameType, IntPtr paths, uint pathBase, uint fillMode, uint mask, uint transformType, float[] transformValues);
public delegate void glStencilFillPathNV(uint path, uint fillMode, uint mask);
/// <summary>
/// The test compares (_ref &amp; mask) with (stored &amp; mask) using func; _ref is clamped to the
/// stencil range first, so with 8 stencil bits a ref of 300 acts as 255.
/// </summary>
public delegate void glStencilFunc(uint func, int _ref, uint mask);
public delegate void glStencilFuncSeparate(uint face, uint func, int _ref, uint mask);
public delegate void glStencilFuncSeparateATI(uint frontfunc, uint backfunc, int _ref, uint mask);
/// <summary>
/// Only set bits of mask are writable in the stencil buffer; 0 freezes it, and 0xFF opens all bits
/// of an 8-bit buffer.
/// </summary>
public delegate void glStencilMask(uint mask);
public delegate void glStencilMaskSeparate(uint face, uint mask);
/// <summary>
/// The three actions apply in turn when the stencil test fails, when it passes but depth fails, and
/// when both pass.
/// </summary>
public delegate void glStencilOp(uint fail, uint zfail, uint zpass);
/// <summary>
/// face picks front-facing, back-facing or both kinds of polygon, so front and back can update the
/// stencil differently within one draw.
/// </summary>
public delegate void glStencilOpSeparate(uint face, uint sfail, uint dpfail, uint dppass);
public delegate void glStencilOpSeparateATI(uint face, uint sfail, uint dpfail, uint dppass);
public delegate void glStencilOpValueAMD(uint face, uint value);
public delegate void glStencilStrokePathInstancedNV(uint numPaths, uint pathNameType, IntPtr paths, uint pathBase, int reference, uint mask, uint transformType, float[] transformValues);
public delegate void glStencilStrokePathNV(uint path, int reference, uint mask);
/// <summary>
/// Performs the stencil step and then the cover step in one call, taking the instanced stencil
/// parameters plus coverMode, so the separate stencil and cover calls are not needed.
/// </summary>
public delegate void glStencilThenCoverFillPathInstancedNV(uint numPaths, uint pathNameType, IntPtr paths, uint pathBase, uint fillMode, uint mask, uint coverMode, uint transformType, float[] transformValues);
public delegate void glStencilThenCoverFillPathNV(uint path, uint fillMode, uint mask, uint coverMode);
public delegate void glStencilThenCoverStrokePathInstancedNV(uint numPaths, uint pathNameType, IntPtr paths, uint pathBase, int reference, uint mask, uint coverMode, uint transformType, float[] transformValues);
public delegate void glStencilThenCoverStrokePathNV(uint path, int reference, uint mask, uint coverMode);
public delegate void glStopInstrumentsSGIX(int marker);
/// <summary>
/// A len of 0 means _string is read up to its terminator; any other value is the byte count to
/// read.
/// </summary>
public delegate void glStringMarkerGREMEDY(uint len, IntPtr _string);
public delegate void glSubpixelPrecisionBiasNV(uint xbits, uint ybits);
/// <summary>
/// Each of outX through outW picks which source component of _in lands in that slot of res, so
/// passing the X selector four times broadcasts x.
/// </summary>
public delegate void glSwizzleEXT(uint res, uint _in, uint outX, uint outY, uint outZ, uint outW);
public delegate void glSyncTextureINTEL(uint texture);
public delegate void glTagSampleBufferSGIX();
public delegate void glTangent3bEXT(int tx, int ty, int tz);
public delegate void glTangent3bvEXT(byte[] v);
public delegate void glTangent3dEXT(double tx, double ty, double tz);
public delegate void glTangent3dvEXT(double[] v);
public delegate void glTangent3fEXT(float tx, float ty, float tz);
public delegate void glTangent3fvEXT(float[] v);
public delegate void glTangent3iEXT(int tx, int ty, int tz);
public delegate void glTangent3ivEXT(int[] v);
public delegate void glTangent3sEXT(short tx, short ty, short tz);
public delegate void glTangent3svEXT(short[] v);
/// <summary>
/// The tangent array has no size parameter because tangents always have three components; a stride
/// of 0 means tightly packed.
/// </summary>
public delegate void glTangentPointerEXT(uint type, uint stride, IntPtr pointer);
public delegate void glTbufferMask3DFX(uint mask);
public delegate void glTessellationFactorAMD(float factor);
public delegate void glTessellationModeAMD(uint mode);
/// <summary>
/// MarshalAs I1 reads the return as a single byte, matching GLboolean; without it bool would be
/// read as a 4-byte value. The call polls: it returns true once the commands issued before the
/// fence have completed.
/// </summary>
[return: MarshalAs(UnmanagedType.I1)] public delegate bool glTestFenceAPPLE(uint fence);
[return: MarshalAs(UnmanagedType.I1)] public delegate bool glTestFenceNV(uint fence);
[return: MarshalAs(UnmanagedType.I1)] public delegate bool glTestObjectAPPLE(uint _object, uint name);
/// <summary>
/// Backs the bound texture with an external memory object; offset is the byte position inside that
/// memory.
/// </summary>
public delegate void glTexAttachMemoryNV(uint target, uint memory, ulong offset);
public delegate void glTexBuffer(uint target, uint internalformat, uint buffer);
public delegate void glTexBufferARB(uint target, uint internalformat, uint buffer);
public delegate void glTexBufferEXT(uint target, uint internalformat, uint buffer);
public delegate void glTexBufferOES(uint target, uint internalformat, uint buffer);
/// <summary>
/// offset and size are pointer-sized byte counts, so pass them as IntPtr values. offset must be a
/// multiple of the texture buffer offset alignment: with an alignment of 256, 512 is valid and 100
/// is not.
/// </summary>
public delegate void glTexBufferRange(uint target, uint internalformat, uint buffer, IntPtr offset, IntPtr size);
public delegate void glTexBufferRangeEXT(uint target, uint internalformat, uint buffer, IntPtr offset, IntPtr size);
public delegate void glTexBufferRangeOES(uint target, uint internalformat, uint buffer, IntPtr offset, IntPtr size);
public delegate void glTexBumpParameterfvATI(uint pname, float[] param);
public delegate void glTexBumpParameterivATI(uint pname, int[] param);
public delegate void glTexCoord1bOES(int s);
public delegate void glTexCoord1bvOES(byte[] coords);
public delegate void glTexCoord1d(double s);
public delegate void glTexCoord1dv(double[] v);
public delegate void glTexCoord1f(float s);
public delegate void glTexCoord1fv(float[] v);
public delegate void glTexCoord1hNV(ushort s);
public delegate void glTexCoord1hvNV(IntPtr v);
public delegate void glTexCoord1i(int s);
public delegate void glTexCoord1iv(int[] v);
public delegate void glTexCoord1s(short s);
public delegate void glTexCoord1sv(short[] v);
/// <summary>
/// The x forms take 16.16 fixed point: 1.0 is 65536, 0.5 is 32768 and -1.0 is -65536.
/// </summary>
public delegate void glTexCoord1xOES(int s);
/// <summary>
/// The pointer addresses one 32-bit fixed-point value; the wider forms below read two, three or
/// four.
/// </summary>
public delegate void glTexCoord1xvOES(IntPtr coords);
public delegate void glTexCoord2bOES(int s, int t);
public delegate void glTexCoord2bvOES(byte[] coords);
public delegate void glTexCoord2d(double s, double t);
public delegate void glTexCoord2dv(double[] v);
public delegate void glTexCoord2f(float s, float t);
/// <summary>
/// Acts as a texcoord call, then a color call, then a vertex call, in that order; because the
/// vertex comes last, it is emitted carrying the texcoord and color given here.
/// </summary>
public delegate void glTexCoord2fColor3fVertex3fSUN(float s, float t, float r, float g, float b, float x, float y, float z);
/// <summary>
/// tc must hold 2 floats, c 3 and v 3, matching the scalar form's parameter groups.
/// </summary>
public delegate void glTexCoord2fColor3fVertex3fvSUN(float[] tc, float[] c, float[] v);
public delegate void glTexCoord2fColor4fNormal3fVertex3fSUN(float s, float t, float r, float g, float b, float a, float nx, float ny, float nz, float x, float y, float z);
public delegate void glTexCoord2fColor4fNormal3fVertex3fvSUN(float[] tc, float[] c, float[] n, float[] v);
public delegate void glTexCoord2fColor4ubVertex3fSUN(float s, float t, byte r, byte g, byte b, byte a, float x, float y, float z);
/// <summary>
/// c points to four unsigned bytes (RGBA), while tc and v are float arrays of 2 and 3.
/// </summary>
public delegate void glTexCoord2fColor4ubVertex3fvSUN(float[] tc, IntPtr c, float[] v);
public delegate void glTexCoord2fNormal3fVertex3fSUN(float s, float t, float nx, float ny, float nz, float x, float y, float z);
public delegate void glTexCoord2fNormal3fVertex3fvSUN(float[] tc, float[] n, float[] v);
public delegate void glTexCoord2fVertex3fSUN(float s, float t, float x, float y, float z);
public delegate void glTexCoord2fVertex3fvSUN(float[] tc, float[] v);
public delegate void glTexCoord2fv(float[] v);
public delegate void glTexCoord2hNV(ushort s, ushort t);
public delegate void glTexCoord2hvNV(IntPtr v);
public delegate void glTexCoord2i(int s, int t);
public delegate void glTexCoord2iv(int[] v);
public delegate void glTexCoord2s(short s, short t);
public delegate void glTexCoord2sv(short[] v);
public delegate void glTexCoord2xOES(int s, int t);
public delegate void glTexCoord2xvOES(IntPtr coords);
public delegate void glTexCoord3bOES(int s, int t, int r);
public delegate void glTexCoord3bvOES(byte[] coords);
public delegate void glTexCoord3d(double s, double t, double r);
public delegate void glTexCoord3dv(double[] v);
public delegate void glTexCoord3f(float s, float t, float r);
public delegate void glTexCoord3fv(float[] v);
public delegate void glTexCoord3hNV(ushort s, ushort t, ushort r);
public delegate void glTexCoord3hvNV(IntPtr v);
public delegate void glTexCoord3i(int s, int t, int r);
public delegate void glTexCoord3iv(int[] v);
public delegate void glTexCoord3s(short s, short t, short r);
public delegate void glTexCoord3sv(short[] v);
public delegate void glTexCoord3xOES(int s, int t, int r);
public delegate void glTexCoord3xvOES(IntPtr coords);
public delegate void glTexCoord4bOES(int s, int t, int r, int q);
public delegate void glTexCoord4bvOES(byte[] coords);
public delegate void glTexCoord4d(double s, double t, double r, double q);
public delegate void glTexCoord4dv(double[] v);
public delegate void glTexCoord4f(float s, float t, float r, float q);
/// <summary>
/// The texcoord has four components (s, t, p, q) and the vertex has four including w, so the vector
/// form reads 4, 4, 3 and 4 floats for tc, c, n and v.
/// </summary>
public delegate void glTexCoord4fColor4fNormal3fVertex4fSUN(float s, float t, float p, float q, float r, float g, float b, float a, float nx, float ny, float nz, float x, float y, float z, float w);
public delegate void glTexCoord4fColor4fNormal3fVertex4fvSUN(float[] tc, float[] c, float[] n, float[] v);
public delegate void glTexCoord4fVertex4fSUN(float s, float t, float p, float q, float x, float y, float z, float w);
public delegate void glTexCoord4fVertex4fvSUN(float[] tc, float[] v);
public delegate void glTexCoord4fv(float[] v);
public delegate void glTexCoord4hNV(ushort s, ushort t, ushort r, ushort q);
public delegate void glTexCoord4hvNV(IntPtr v);
public delegate void glTexCoord4i(int s, int t, int r, int q);
public delegate void glTexCoord4iv(int[] v);
public delegate void glTexCoord4s(short s, short t, short r, short q);
public delegate void glTexCoord4sv(short[] v);
public delegate void glTexCoord4xOES(int s, int t, int r, int q);
public delegate void glTexCoord4xvOES(IntPtr coords);
public delegate void glTexCoordFormatNV(int size, uint type, uint stride);
/// <summary>
/// Only the low bits selected by type are used; with the unsigned 2_10_10_10 packing, s sits in
/// bits 0-9, so s = 5 packs to 5.
/// </summary>
public delegate void glTexCoordP1ui(uint type, uint coords);
public delegate void glTexCoordP1uiv(uint type, uint[] coords);
public delegate void glTexCoordP2ui(uint type, uint coords);
public delegate void glTexCoordP2uiv(uint type, uint[] coords);
public delegate void glTexCoordP3ui(uint type, uint coords);
public delegate void glTexCoordP3uiv(uint type, uint[] coords);
public delegate void glTexCoordP4ui(uint type, uint coords);
public delegate void glTexCoordP4uiv(uint type, uint[] coords);
/// <summary>
/// size is the component count from 1 to 4, and stride 0 means tightly packed, so size 2 with
/// GL_FLOAT gives an 8-byte stride.
/// </summary>
public delegate void glTexCoordPointer(int size, uint type, uint stride, IntPtr pointer);
public delegate void glTexCoordPointerEXT(int size, uint type, uint stride, uint count, IntPtr pointer);
/// <summary>
/// As with the secondary-color list form, pointer addresses a list of pointers spaced ptrstride
/// bytes apart.
/// </summary>
public delegate void glTexCoordPointerListIBM(int size, uint type, int stride, IntPtr pointer, int ptrstride);
public delegate void glTexCoordPointervINTEL(int size, uint type, IntPtr pointer);
/// <summary>
/// pname selects a texture environment setting such as the combine mode; an enum passed through the
/// float form arrives as a float.
/// </summary>
public delegate void glTexEnvf(uint target, uint pname, float param);
public delegate void glTexEnvfv(uint target, uint pname, float[] _params);
public delegate void glTexEnvi(uint target, uint pname, int param);
public delegate void glTexEnviv(uint target, uint pname, int[] _params);
/// <summary>
/// The x forms use 16.16 fixed point for numeric values, so a factor of 1.0 is passed as 65536.
/// </summary>
public delegate void glTexEnvx(uint target, uint pname, int param);
public delegate void glTexEnvxOES(uint target, uint pname, int param);
public delegate void glTexEnvxv(uint target, uint pname, IntPtr _params);
public delegate void glTexEnvxvOES(uint target, uint pname, IntPtr _params);
public delegate void glTexEstimateMotionQCOM(uint _ref, uint target, uint output);
public delegate void glTexEstimateMotionRegionsQCOM(uint _ref, uint target, uint output, uint mask);
/// <summary>
/// weights holds n filter weights for the filter named by filter.
/// </summary>
public delegate void glTexFilterFuncSGIS(uint target, uint filter, uint n, float[] weights);
/// <summary>
/// coord picks the texture coordinate (s, t, r or q) whose generation mode or plane is set.
/// </summary>
public delegate void glTexGend(uint coord, uint pname, double param);
public delegate void glTexGendv(uint coord, uint pname, double[] _params);
public delegate void glTexGenf(uint coord, uint pname, float param);
public delegate void glTexGenfOES(uint coord, uint pname, float param);
public delegate void glTexGenfv(uint coord, uint pname, float[] _params);
public delegate void glTexGenfvOES(uint coord, uint pname, float[] _params);
public delegate void glTexGeni(uint coord, uint pname, int param);
public delegate void glTexGeniOES(uint coord, uint pname, int param);
public delegate void glTexGeniv(uint coord, uint pname, int[] _params);
public delegate void glTexGenivOES(uint coord, uint pname, int[] _params);
public delegate void glTexGenxOES(uint coord, uint pname, int param);
public delegate void glTexGenxvOES(uint coord, uint pname, IntPtr _params);
/// <summary>
/// level 0 is the base image; border must be 0 in core profiles. A null pixels pointer allocates
/// the level without uploading data, and with a pixel-unpack buffer bound, pixels is a byte offset
/// into it.
/// </summary>
public delegate void glTexImage1D(uint target, int level, int internalformat, uint width, int border, uint format, uint type, IntPtr pixels);
/// <summary>
/// nint and IntPtr name the same type, so mixing them across these delegates does not change the
/// native call. Rows are padded to the unpack alignment (4 by default): a 3-pixel RGB byte row of 9
/// bytes is read as 12.
/// </summary>
public delegate void glTexImage2D(uint target, int level, int internalformat, uint width, uint height, int border, uint format, uint type, nint pixels);
/// <summary>
/// fixedsamplelocations true makes every texel use identical sample positions, which the
/// multisample forms expose as a bool.
/// </summary>
public delegate void glTexImage2DMultisample(uint target, uint samples, uint internalformat, uint width, uint height, bool fixedsamplelocations);
public delegate void glTexImage2DMultisampleCoverageNV(uint target, uint coverageSamples, uint colorSamples, int internalFormat, uint width, uint height, bool fixedSampleLocations);
public delegate void glTexImage3D(uint target, int level, int internalformat, uint width, uint height, uint depth, int border, uint format, uint type, nint pixels);
public delegate void glTexImage3DEXT(uint target, int level, uint internalformat, uint width, uint height, uint depth, int border, uint format, uint type, nint pixels);
public delegate void glTexImage3DMultisample(uint target, uint samples, uint internalformat, uint width, uint height, uint depth, bool fixedsamplelocations);
public delegate void glTexImage3DMultisampleCoverageNV(uint target, uint coverageSamples, uint colorSamples, int internalFormat, uint width, uint height, uint depth, bool fixedSampleLocations);
public delegate void glTexImage3DOES(uint target, int level, uint internalformat, uint width, uint height, uint depth, int border, uint format, uint type, nint pixels);
/// <summary>
/// size4d is the extent along the fourth dimension, counted like width, height and depth.
/// </summary>
public delegate void glTexImage4DSGIS(uint target, int level, uint internalformat, uint width, uint height, uint depth, uint size4d, int border, uint format, uint type, nint pixels);
/// <summary>
/// commit true backs the region with physical pages and false releases them. Offsets and sizes must
/// be multiples of the sparse page size unless they reach the level edge: with 256 by 256 pages, a
/// 512 by 256 region at (256, 0) covers two pages.
/// </summary>
public delegate void glTexPageCommitmentARB(uint target, int level, int xoffset, int yoffset, int zoffset, uint width, uint height, uint depth, bool commit);
public delegate void glTexPageCommitmentEXT(uint target, int level, int xoffset, int yoffset, int zoffset, uint width, uint height, uint depth, bool commit);
/// <summary>
/// Pages are committed from the memory object memory at byte offset, and layer selects the array
/// layer.
/// </summary>
public delegate void glTexPageCommitmentMemNV(uint target, int layer, int level, int xoffset, int yoffset, int zoffset, uint width, uint height, uint depth, uint memory, ulong offset, bool commit);
public delegate void glTexParameterIiv(uint target, uint pname, int[] _params);
public delegate void glTexParameterIivEXT(uint target, uint pname, int[] _params);
public delegate void glTexParameterIivOES(uint target, uint pname, int[] _params);
public delegate void glTexParameterIuiv(uint target, uint pname, uint[] _params);
public delegate void glTexParameterIuivEXT(uint target, uint pname, uint[] _params);
public delegate void glTexParameterIuivOES(uint target, uint pname, uint[] _params);
/// <summary>
/// The f and i forms set the same parameters; GL converts the value to the type that pname stores.
/// </summary>
public delegate void glTexParameterf(uint target, uint pname, float param);
public delegate void glTexParameterfv(uint target, uint pname, float[] _params);
public delegate void glTexParameteri(uint target, uint pname, int param);
public delegate void glTexParameteriv(uint target, uint pname, int[] _params);
public delegate void glTexParameterx(uint target, uint pname, int param);
public delegate void glTexParameterxOES(uint target, uint pname, int param);
public delegate void glTexParameterxv(uint target, uint pname, IntPtr _params);
public delegate void glTexParameterxvOES(uint target, uint pname, IntPtr _params);
public delegate void glTexRenderbufferNV(uint target, uint renderbuffer);
/// <summary>
/// Allocates immutable storage for all levels at once; levels must be at least 1 and at most
/// floor(log2(width)) + 1. Afterwards the size cannot change, and contents are filled only through
/// sub-image calls.
/// </summary>
public delegate void glTexStorage1D(uint target, uint levels, uint internalformat, uint width);
public delegate void glTexStorage1DEXT(uint target, uint levels, uint internalformat, uint width);
/// <summary>
/// The level limit uses the larger of width and height: 256 by 128 allows at most floor(log2 256) +
/// 1 = 9 levels.
/// </summary>
public delegate void glTexStorage2D(uint target, uint levels, uint internalformat, uint width, uint height);
public delegate void glTexStorage2DEXT(uint target, uint levels, uint internalformat, uint width, uint height);
public delegate void glTexStorage2DMultisample(uint target, uint samples, uint internalformat, uint width, uint height, bool fixedsamplelocations);
public delegate void glTexStorage3D(uint target, uint levels, uint internalformat, uint width, uint height, uint depth);
public delegate void glTexStorage3DEXT(uint target, uint levels, uint internalformat, uint width, uint height, uint depth);
public delegate void glTexStorage3DMultisample(uint target, uint samples, uint internalformat, uint width, uint height, uint depth, bool fixedsamplelocations);
public delegate void glTexStorage3DMultisampleOES(uint target, uint samples, uint internalformat, uint width, uint height, uint depth, bool fixedsamplelocations);
public delegate void glTexStorageAttribs2DEXT(uint target, uint levels, uint internalformat, uint width, uint height, int[] attrib_list);
public delegate void glTexStorageAttribs3DEXT(uint target, uint levels, uint internalformat, uint width, uint height, uint depth, int[] attrib_list);
/// <summary>
/// The storage comes from memory object memory starting at byte offset rather than from a fresh
/// allocation.
/// </summary>
public delegate void glTexStorageMem1DEXT(uint target, uint levels, uint internalFormat, uint width, uint memory, ulong offset);
public delegate void glTexStorageMem2DEXT(uint target, uint levels, uint internalFormat, uint width, uint height, uint memory, ulong offset);
public delegate void glTexStorageMem2DMultisampleEXT(uint target, uint samples, uint internalFormat, uint width, uint height, bool fixedSampleLocations, uint memory, ulong offset);
public delegate void glTexStorageMem3DEXT(uint target, uint levels, uint internalFormat, uint width, uint height, uint depth, uint memory, ulong offset);
public delegate void glTexStorageMem3DMultisampleEXT(uint target, uint samples, uint internalFormat, uint width, uint height, uint depth, bool fixedSampleLocations, uint memory, ulong offset);
/// <summary>
/// layers gives the array layer count of a sparse texture, and flags controls its sparse allocation
/// behavior.
/// </summary>
public delegate void glTexStorageSparseAMD(uint target, uint internalFormat, uint width, uint height, uint depth, uint layers, uint flags);
/// <summary>
/// The region must lie inside the level: xoffset + width may not exceed the level's width.
/// </summary>
public delegate void glTexSubImage1D(uint target, int level, int xoffset, uint width, uint format, uint type, IntPtr pixels);
public delegate void glTexSubImage1DEXT(uint target, int level, int xoffset, uint width, uint format, uint type, IntPtr pixels);
/// <summary>
/// For a 64 by 64 level, xoffset 32 with width 32 fits exactly, while width 33 runs past the edge
/// and the call is rejected.
/// </summary>
public delegate void glTexSubImage2D(uint target, int level, int xoffset, int yoffset, uint width, uint height, uint format, uint type, nint pixels);
public delegate void glTexSubImage2DEXT(uint target, int level, int xoffset, int yoffset, uint width, uint height, uint format, uint type, IntPtr pixels);
public delegate void glTexSubImage3D(uint target, int level, int xoffset, int yoffset, int zoffset, uint width, uint height, uint depth, uint format, uint type, nint pixels);
public delegate void glTexSubImage3DEXT(uint target, int level, int xoffset, int yoffset, int zoffset, uint width, uint height, uint depth, uint format, uint type, nint pixels);
public delegate void glTexSubImage3DOES(uint target, int level, int xoffset, int yoffset, int zoffset, uint width, uint height, uint depth, uint format, uint type, nint pixels);
public delegate void glTexSubImage4DSGIS(uint target, int level, int xoffset, int yoffset, int zoffset, int woffset, uint width, uint height, uint depth, uint size4d, uint format, uint type, nint pixels);
public delegate void glTextureAttachMemoryNV(uint texture, uint memory, ulong offset);
/// <summary>
/// Makes texel writes from earlier draws visible to texture fetches in later draws, which rendering
/// into a texture and then sampling it needs.
/// </summary>
public delegate void glTextureBarrier();
public delegate void glTextureBarrierNV();
/// <summary>
/// Direct-state form: it names the texture object itself instead of acting on whatever is bound to
/// a target; the EXT variants also take a target.
/// </summary>
public delegate void glTextureBuffer(uint texture, uint internalformat, uint buffer);
public delegate void glTextureBufferEXT(uint texture, uint target, uint internalformat, uint buffer);
public delegate void glTextureBufferRange(uint texture, uint internalformat, uint buffer, IntPtr offset, IntPtr size);
public delegate void glTextureBufferRangeEXT(uint texture, uint target, uint internalformat, uint buffer, IntPtr offset, IntPtr size);
public delegate void glTextureColorMaskSGIS(bool red, bool green, bool blue, bool alpha);
/// <summary>
/// focalPoint indexes one focal point of layer; focalX and focalY place it, the gains set how fast
/// resolution falls off, and foveaArea sizes the full-resolution region.
/// </summary>
public delegate void glTextureFoveationParametersQCOM(uint texture, uint layer, uint focalPoint, float focalX, float focalY, float gainX, float gainY, float foveaArea);
public delegate void glTextureImage1DEXT(uint texture, uint target, int level, int internalformat, uint width, int border, uint format, uint type, IntPtr pixels);
public delegate void glTextureImage2DEXT(uint texture, uint target, int level, int internalformat, uint width, uint height, int border, uint format, uint type, nint pixels);
public delegate void glTextureImage2DMultisampleCoverageNV(uint texture, uint target, uint coverageSamples, uint colorSamples, int internalFormat, uint width, uint height, bool fixedSampleLocations);
public delegate void glTextureImage2DMultisampleNV(uint texture, uint target, uint samples, int internalFormat, uint width, uint height, bool fixedSampleLocations);
public delegate void glTextureImage3DEXT(uint texture, uint target, int level, int internalformat, uint width, uint height, uint depth, int border, uint format, uint type, nint pixels);
public delegate void glTextureImage3DMultisampleCoverageNV(uint texture, uint target, uint coverageSamples, uint colorSamples, int internalFormat, uint width, uint height, uint depth, bool fixedSampleLocations);
public delegate void glTextureImage3DMultisampleNV(uint texture, uint target, uint samples, int internalFormat, uint width, uint height, uint depth, bool fixedSampleLocations);
public delegate void glTextureLightEXT(uint pname);
public delegate void glTextureMaterialEXT(uint face, uint mode);
public delegate void glTextureNormalEXT(uint mode);
/// <summary>
/// Same page-alignment rules as the target-based commitment call, but addressed by texture name.
/// </summary>
public delegate void glTexturePageCommitmentEXT(uint texture, int level, int xoffset, int yoffset, int zoffset, uint width, uint height, uint depth, bool commit);
public delegate void glTexturePageCommitmentMemNV(uint texture, int layer, int level, int xoffset, int yoffset, int zoffset, uint width, uint height, uint depth, uint memory, ulong offset, bool commit);
public delegate void glTextureParameterIiv(uint texture, uint pname, int[] _params);
public delegate void glTextureParameterIivEXT(uint texture, uint target, uint pname, int[] _params);
public delegate void glTextureParameterIuiv(uint texture, uint pname, uint[] _params);
public delegate void glTextureParameterIuivEXT(uint texture, uint target, uint pname, uint[] _params);
public delegate void glTextureParameterf(uint texture, uint pname, float param);
public delegate void glTextureParameterfEXT(uint texture, uint target, uint pname, float param);
public delegate void glTextureParameterfv(uint texture, uint pname, float[] param);
public delegate void glTextureParameterfvEXT(uint texture, uint target, uint pname, float[] _params);
public delegate void glTextureParameteri(uint texture, uint pname, int param);
public delegate void glTextureParameteriEXT(uint texture, uint target, uint pname, int param);
public delegate void glTextureParameteriv(uint texture, uint pname, int[] param);
public delegate void glTextureParameterivEXT(uint texture, uint target, uint pname, int[] _params);
/// <summary>
/// Declares length bytes at pointer as the client memory range used for texture data.
/// </summary>
public delegate void glTextureRangeAPPLE(uint target, uint length, IntPtr pointer);
public delegate void glTextureRenderbufferEXT(uint texture, uint target, uint renderbuffer);
/// <summary>
/// Direct-state counterpart of the immutable storage call, with the same limits on levels and
/// sizes.
/// </summary>
public delegate void glTextureStorage1D(uint texture, uint levels, uint internalformat, uint width);
public delegate void glTextureStorage1DEXT(uint texture, uint target, uint levels, uint internalformat, uint width);
public delegate void glTextureStorage2D(uint texture, uint levels, uint internalformat, uint width, uint height);
public delegate void glTextureStorage2DEXT(uint texture, uint target, uint levels, uint internalformat, uint width, uint height);
public delegate void glTextureStorage2DMultisample(uint texture, uint samples, uint internalformat, uint width, uint height, bool fixedsamplelocations);
public delegate void glTextureStorage2DMultisampleEXT(uint texture, uint target, uint samples, uint internalformat, uint width, uint height, bool fixedsamplelocations);
public delegate void glTextureStorage3D(uint texture, uint levels, uint internalformat, uint width, uint height, uint depth);
public delegate void glTextureStorage3DEXT(uint texture, uint target, uint levels, uint internalformat, uint width, uint height, uint depth);
public delegate void glTextureStorage3DMultisample(uint texture, uint samples, uint internalformat, uint width, uint height, uint depth, bool fixedsamplelocations);
public delegate void glTextureStorage3DMultisampleEXT(uint texture, uint target, uint samples, uint internalformat, uint width, uint height, uint depth, bool fixedsamplelocations);
public delegate void glTextureStorageMem1DEXT(uint texture, uint levels, uint internalFormat, uint width, uint memory, ulong offset);
public delegate void glTextureStorageMem2DEXT(uint texture, uint levels, uint internalFormat, uint width, uint height, uint memory, ulong offset);
public delegate void glTextureStorageMem2DMultisampleEXT(uint texture, uint samples, uint internalFormat, uint width, uint height, bool fixedSampleLocations, uint memory, ulong offset);
public delegate void glTextureStorageMem3DEXT(uint texture, uint levels, uint internalFormat, uint width, uint height, uint depth, uint memory, ulong offset);
public delegate void glTextureStorageMem3DMultisampleEXT(uint texture, uint samples, uint internalFormat, uint width, uint height, uint depth, bool fixedSampleLocations, uint memory, ulong offset);
/// <summary>
/// Direct-state form of the sparse storage call; layers and flags mean the same as in the
/// target-based version.
/// </summary>
public delegate void glTextureStorageSparseAMD(uint texture, uint target, uint internalFormat, uint width, uint height, uint depth, uint layers, uint flags);
