/*
 * Declares delegate types for native OpenGL entry points, glMemoryBarrierByRegion through
 * glPointParameterxv, each one translating a C prototype into C# types. In these signatures,
 * enums, names, counts and bitfields become uint, raw pointers and pointer-sized offsets or sizes
 * become nint, typed input or output vectors become managed arrays, and text becomes
 * StringBuilder. The types hold no state and do not depend on each other, so they can be used in
 * any order. A delegate only gives a native function pointer a callable shape, and whatever the
 * OpenGL call needs still applies to calls made through it.
 */
using System;
using System.Runtime.InteropServices;

namespace IxraLio.Platforms
{
    /// <summary>
    /// barriers is a bitfield, so several barrier bits can be combined with bitwise OR into one
    /// call.
    /// </summary>
    public delegate void glMemoryBarrierByRegion(uint barriers);
    public delegate void glMemoryBarrierEXT(uint barriers);
    /// <summary>
    /// Parameters named params, ref and string get a leading underscore in this file because those
    /// words are C# keywords and cannot be used as plain identifiers.
    /// </summary>
    public delegate void glMemoryObjectParameterivEXT(uint memoryObject, uint pname, int[] _params);
    /// <summary>
    /// value is the fraction of samples shaded per fragment, limited to the range 0 to 1. For
    /// example, 0.5 on an 8-sample target asks for at least 4 separately shaded samples per pixel.
    /// </summary>
    public delegate void glMinSampleShading(float value);
    public delegate void glMinSampleShadingARB(float value);
    public delegate void glMinSampleShadingOES(float value);
    /// <summary>
    /// When sink is true, the minmax stage records pixel values but passes no pixels on down the
    /// pipeline.
    /// </summary>
    public delegate void glMinmax(uint target, uint internalformat, bool sink);
    public delegate void glMinmaxEXT(uint target, uint internalformat, bool sink);
    /// <summary>
    /// m must hold 16 values in column-major order, so a translation sits in elements 12, 13 and
    /// 14.
    /// </summary>
    public delegate void glMultMatrixd(double[] m);
    public delegate void glMultMatrixf(float[] m);
    /// <summary>
    /// The x variants take a pointer to 16 GLfixed values in 16.16 fixed point, where 1.0 is 65536.
    /// </summary>
    public delegate void glMultMatrixx(nint m);
    public delegate void glMultMatrixxOES(nint m);
    /// <summary>
    /// The transpose variants read the 16 values row-major, so a translation moves to elements 3, 7
    /// and 11 compared with the plain glMultMatrixd layout.
    /// </summary>
    public delegate void glMultTransposeMatrixd(double[] m);
    public delegate void glMultTransposeMatrixdARB(double[] m);
    public delegate void glMultTransposeMatrixf(float[] m);
    public delegate void glMultTransposeMatrixfARB(float[] m);
    public delegate void glMultTransposeMatrixxOES(nint m);
    /// <summary>
    /// first and count each need drawcount entries, and draw i uses first[i] and count[i]. For
    /// example, drawcount 3 with first {0, 4, 8} and count {4, 4, 4} draws vertices 0–3, 4–7 and
    /// 8–11 in a single call.
    /// </summary>
    public delegate void glMultiDrawArrays(uint mode, int[] first, uint[] count, uint drawcount);
    public delegate void glMultiDrawArraysEXT(uint mode, int[] first, uint[] count, uint primcount);
    /// <summary>
    /// indirect is a byte offset into the bound draw-indirect buffer when one is bound. Each
    /// command is four uints, 16 bytes, and stride 0 means the commands are packed tightly at that
    /// size.
    /// </summary>
    public delegate void glMultiDrawArraysIndirect(uint mode, nint indirect, uint drawcount, uint stride);
    public delegate void glMultiDrawArraysIndirectAMD(uint mode, nint indirect, uint primcount, uint stride);
    /// <summary>
    /// vertexBufferCount gives the number of buffer address entries that come with each command, so
    /// stride has to cover those entries as well as the command itself.
    /// </summary>
    public delegate void glMultiDrawArraysIndirectBindlessCountNV(uint mode, nint indirect, uint drawCount, uint maxDrawCount, uint stride, int vertexBufferCount);
    public delegate void glMultiDrawArraysIndirectBindlessNV(uint mode, nint indirect, uint drawCount, uint stride, int vertexBufferCount);
    /// <summary>
    /// drawcount here is a byte offset into the bound parameter buffer, not a count. The number of
    /// draws comes from the value stored there, limited to maxdrawcount.
    /// </summary>
    public delegate void glMultiDrawArraysIndirectCount(uint mode, nint indirect, nint drawcount, uint maxdrawcount, uint stride);
    public delegate void glMultiDrawArraysIndirectCountARB(uint mode, nint indirect, nint drawcount, uint maxdrawcount, uint stride);
    public delegate void glMultiDrawArraysIndirectEXT(uint mode, nint indirect, uint drawcount, uint stride);
    public delegate void glMultiDrawElementArrayAPPLE(uint mode, int[] first, uint[] count, uint primcount);
    /// <summary>
    /// indices points to drawcount pointers or offsets, one for each draw, and each one is paired
    /// with the matching entry in count.
    /// </summary>
    public delegate void glMultiDrawElements(uint mode, uint[] count, uint type, nint indices, uint drawcount);
    /// <summary>
    /// basevertex[i] is added to every index that draw i fetches. For example, base 100 turns index
    /// 5 into vertex 105.
    /// </summary>
    public delegate void glMultiDrawElementsBaseVertex(uint mode, uint[] count, uint type, nint indices, uint drawcount, int[] basevertex);
    public delegate void glMultiDrawElementsBaseVertexEXT(uint mode, uint[] count, uint type, nint indices, uint drawcount, int[] basevertex);
    public delegate void glMultiDrawElementsEXT(uint mode, uint[] count, uint type, nint indices, uint primcount);
    /// <summary>
    /// Element commands are five uints, 20 bytes, which is what stride 0 means for this call.
    /// </summary>
    public delegate void glMultiDrawElementsIndirect(uint mode, uint type, nint indirect, uint drawcount, uint stride);
    public delegate void glMultiDrawElementsIndirectAMD(uint mode, uint type, nint indirect, uint primcount, uint stride);
    public delegate void glMultiDrawElementsIndirectBindlessCountNV(uint mode, uint type, nint indirect, uint drawCount, uint maxDrawCount, uint stride, int vertexBufferCount);
    public delegate void glMultiDrawElementsIndirectBindlessNV(uint mode, uint type, nint indirect, uint drawCount, uint stride, int vertexBufferCount);
    public delegate void glMultiDrawElementsIndirectCount(uint mode, uint type, nint indirect, nint drawcount, uint maxdrawcount, uint stride);
    public delegate void glMultiDrawElementsIndirectCountARB(uint mode, uint type, nint indirect, nint drawcount, uint maxdrawcount, uint stride);
    public delegate void glMultiDrawElementsIndirectEXT(uint mode, uint type, nint indirect, uint drawcount, uint stride);
    /// <summary>
    /// Each mesh-task command holds two uints, a task count and a first task, so the commands are 8
    /// bytes apart when packed tightly.
    /// </summary>
    public delegate void glMultiDrawMeshTasksIndirectCountNV(nint indirect, nint drawcount, uint maxdrawcount, uint stride);
    public delegate void glMultiDrawMeshTasksIndirectNV(nint indirect, uint drawcount, uint stride);
    /// <summary>
    /// start and end bound the index values that every draw in this call may use.
    /// </summary>
    public delegate void glMultiDrawRangeElementArrayAPPLE(uint mode, uint start, uint end, int[] first, uint[] count, uint primcount);
    /// <summary>
    /// mode is a pointer to one mode per draw, with modestride bytes between entries.
    /// </summary>
    public delegate void glMultiModeDrawArraysIBM(nint mode, int[] first, uint[] count, uint primcount, int modestride);
    public delegate void glMultiModeDrawElementsIBM(nint mode, uint[] count, uint type, nint indices, uint primcount, int modestride);
    /// <summary>
    /// texunit is a texture-unit enum, such as the first texture unit enum plus 2 for unit 2, and
    /// not a bare index.
    /// </summary>
    public delegate void glMultiTexBufferEXT(uint texunit, uint target, uint internalformat, uint buffer);
    public delegate void glMultiTexCoord1bOES(uint texture, int s);
    public delegate void glMultiTexCoord1bvOES(uint texture, byte[] coords);
    /// <summary>
    /// Components left out default to t = 0, r = 0 and q = 1, so giving only s = 0.5 sets (0.5, 0,
    /// 0, 1).
    /// </summary>
    public delegate void glMultiTexCoord1d(uint target, double s);
    public delegate void glMultiTexCoord1dARB(uint target, double s);
    /// <summary>
    /// The v arrays must hold at least as many elements as the digit in the name: one here, four
    /// for the 4dv variants.
    /// </summary>
    public delegate void glMultiTexCoord1dv(uint target, double[] v);
    public delegate void glMultiTexCoord1dvARB(uint target, double[] v);
    public delegate void glMultiTexCoord1f(uint target, float s);
    public delegate void glMultiTexCoord1fARB(uint target, float s);
    public delegate void glMultiTexCoord1fv(uint target, float[] v);
    public delegate void glMultiTexCoord1fvARB(uint target, float[] v);
    /// <summary>
    /// The h variants carry IEEE half-float bit patterns in a ushort, so 1.0 is passed as 0x3C00
    /// and not as 1.
    /// </summary>
    public delegate void glMultiTexCoord1hNV(uint target, ushort s);
    public delegate void glMultiTexCoord1hvNV(uint target, nint v);
    public delegate void glMultiTexCoord1i(uint target, int s);
    public delegate void glMultiTexCoord1iARB(uint target, int s);
    public delegate void glMultiTexCoord1iv(uint target, int[] v);
    public delegate void glMultiTexCoord1ivARB(uint target, int[] v);
    public delegate void glMultiTexCoord1s(uint target, short s);
    public delegate void glMultiTexCoord1sARB(uint target, short s);
    public delegate void glMultiTexCoord1sv(uint target, short[] v);
    public delegate void glMultiTexCoord1svARB(uint target, short[] v);
    /// <summary>
    /// Integers in the x variants are 16.16 fixed-point values, so 1.5 is passed as 98304.
    /// </summary>
    public delegate void glMultiTexCoord1xOES(uint texture, int s);
    public delegate void glMultiTexCoord1xvOES(uint texture, nint coords);
    public delegate void glMultiTexCoord2bOES(uint texture, int s, int t);
    public delegate void glMultiTexCoord2bvOES(uint texture, byte[] coords);
    public delegate void glMultiTexCoord2d(uint target, double s, double t);
    public delegate void glMultiTexCoord2dARB(uint target, double s, double t);
    public delegate void glMultiTexCoord2dv(uint target, double[] v);
    public delegate void glMultiTexCoord2dvARB(uint target, double[] v);
    public delegate void glMultiTexCoord2f(uint target, float s, float t);
    public delegate void glMultiTexCoord2fARB(uint target, float s, float t);
    public delegate void glMultiTexCoord2fv(uint target, float[] v);
    public delegate void glMultiTexCoord2fvARB(uint target, float[] v);
    public delegate void glMultiTexCoord2hNV(uint target, ushort s, ushort t);
    public delegate void glMultiTexCoord2hvNV(uint target, nint v);
    public delegate void glMultiTexCoord2i(uint target, int s, int t);
    public delegate void glMultiTexCoord2iARB(uint target, int s, int t);
    public delegate void glMultiTexCoord2iv(uint target, int[] v);
    public delegate void glMultiTexCoord2ivARB(uint target, int[] v);
    public delegate void glMultiTexCoord2s(uint target, short s, short t);
    public delegate void glMultiTexCoord2sARB(uint target, short s, short t);
    public delegate void glMultiTexCoord2sv(uint target, short[] v);
    public delegate void glMultiTexCoord2svARB(uint target, short[] v);
    public delegate void glMultiTexCoord2xOES(uint texture, int s, int t);
    public delegate void glMultiTexCoord2xvOES(uint texture, nint coords);
    public delegate void glMultiTexCoord3bOES(uint texture, int s, int t, int r);
    public delegate void glMultiTexCoord3bvOES(uint texture, byte[] coords);
    public delegate void glMultiTexCoord3d(uint target, double s, double t, double r);
    public delegate void glMultiTexCoord3dARB(uint target, double s, double t, double r);
    public delegate void glMultiTexCoord3dv(uint target, double[] v);
    public delegate void glMultiTexCoord3dvARB(uint target, double[] v);
    public delegate void glMultiTexCoord3f(uint target, float s, float t, float r);
    public delegate void glMultiTexCoord3fARB(uint target, float s, float t, float r);
    public delegate void glMultiTexCoord3fv(uint target, float[] v);
    public delegate void glMultiTexCoord3fvARB(uint target, float[] v);
    public delegate void glMultiTexCoord3hNV(uint target, ushort s, ushort t, ushort r);
    public delegate void glMultiTexCoord3hvNV(uint target, nint v);
    public delegate void glMultiTexCoord3i(uint target, int s, int t, int r);
    public delegate void glMultiTexCoord3iARB(uint target, int s, int t, int r);
    public delegate void glMultiTexCoord3iv(uint target, int[] v);
    public delegate void glMultiTexCoord3ivARB(uint target, int[] v);
    public delegate void glMultiTexCoord3s(uint target, short s, short t, short r);
    public delegate void glMultiTexCoord3sARB(uint target, short s, short t, short r);
    public delegate void glMultiTexCoord3sv(uint target, short[] v);
    public delegate void glMultiTexCoord3svARB(uint target, short[] v);
    public delegate void glMultiTexCoord3xOES(uint texture, int s, int t, int r);
    public delegate void glMultiTexCoord3xvOES(uint texture, nint coords);
    public delegate void glMultiTexCoord4bOES(uint texture, int s, int t, int r, int q);
    public delegate void glMultiTexCoord4bvOES(uint texture, byte[] coords);
    public delegate void glMultiTexCoord4d(uint target, double s, double t, double r, double q);
    public delegate void glMultiTexCoord4dARB(uint target, double s, double t, double r, double q);
    public delegate void glMultiTexCoord4dv(uint target, double[] v);
    public delegate void glMultiTexCoord4dvARB(uint target, double[] v);
    public delegate void glMultiTexCoord4f(uint target, float s, float t, float r, float q);
    public delegate void glMultiTexCoord4fARB(uint target, float s, float t, float r, float q);
    public delegate void glMultiTexCoord4fv(uint target, float[] v);
    public delegate void glMultiTexCoord4fvARB(uint target, float[] v);
    public delegate void glMultiTexCoord4hNV(uint target, ushort s, ushort t, ushort r, ushort q);
    public delegate void glMultiTexCoord4hvNV(uint target, nint v);
    public delegate void glMultiTexCoord4i(uint target, int s, int t, int r, int q);
    public delegate void glMultiTexCoord4iARB(uint target, int s, int t, int r, int q);
    public delegate void glMultiTexCoord4iv(uint target, int[] v);
    public delegate void glMultiTexCoord4ivARB(uint target, int[] v);
    public delegate void glMultiTexCoord4s(uint target, short s, short t, short r, short q);
    public delegate void glMultiTexCoord4sARB(uint target, short s, short t, short r, short q);
    public delegate void glMultiTexCoord4sv(uint target, short[] v);
    public delegate void glMultiTexCoord4svARB(uint target, short[] v);
    /// <summary>
    /// The q component is given explicitly here, unlike in the shorter variants where it defaults
    /// to 1.
    /// </summary>
    public delegate void glMultiTexCoord4x(uint texture, int s, int t, int r, int q);
    public delegate void glMultiTexCoord4xOES(uint texture, int s, int t, int r, int q);
    public delegate void glMultiTexCoord4xvOES(uint texture, nint coords);
    /// <summary>
    /// The P variants pack all components into one uint, and type selects the packing layout, such
    /// as a 2_10_10_10 format.
    /// </summary>
    public delegate void glMultiTexCoordP1ui(uint texture, uint type, uint coords);
    public delegate void glMultiTexCoordP1uiv(uint texture, uint type, uint[] coords);
    public delegate void glMultiTexCoordP2ui(uint texture, uint type, uint coords);
    public delegate void glMultiTexCoordP2uiv(uint texture, uint type, uint[] coords);
    public delegate void glMultiTexCoordP3ui(uint texture, uint type, uint coords);
    public delegate void glMultiTexCoordP3uiv(uint texture, uint type, uint[] coords);
    public delegate void glMultiTexCoordP4ui(uint texture, uint type, uint coords);
    public delegate void glMultiTexCoordP4uiv(uint texture, uint type, uint[] coords);
    /// <summary>
    /// stride 0 means packed tightly. pointer is a client address, or a byte offset into a bound
    /// array buffer.
    /// </summary>
    public delegate void glMultiTexCoordPointerEXT(uint texunit, int size, uint type, uint stride, nint pointer);
    /// <summary>
    /// These EXT calls name the texture unit directly, so the caller does not have to change the
    /// active texture unit first.
    /// </summary>
    public delegate void glMultiTexEnvfEXT(uint texunit, uint target, uint pname, float param);
    public delegate void glMultiTexEnvfvEXT(uint texunit, uint target, uint pname, float[] _params);
    public delegate void glMultiTexEnviEXT(uint texunit, uint target, uint pname, int param);
    public delegate void glMultiTexEnvivEXT(uint texunit, uint target, uint pname, int[] _params);
    /// <summary>
    /// coord selects which texture coordinate (s, t, r or q) the generation setting applies to.
    /// </summary>
    public delegate void glMultiTexGendEXT(uint texunit, uint coord, uint pname, double param);
    public delegate void glMultiTexGendvEXT(uint texunit, uint coord, uint pname, double[] _params);
    public delegate void glMultiTexGenfEXT(uint texunit, uint coord, uint pname, float param);
    public delegate void glMultiTexGenfvEXT(uint texunit, uint coord, uint pname, float[] _params);
    public delegate void glMultiTexGeniEXT(uint texunit, uint coord, uint pname, int param);
    public delegate void glMultiTexGenivEXT(uint texunit, uint coord, uint pname, int[] _params);
    /// <summary>
    /// pixels is a client pointer or an offset into a bound unpack buffer. For example, a 256×256
    /// image with four unsigned-byte channels must supply 262144 bytes.
    /// </summary>
    public delegate void glMultiTexImage1DEXT(uint texunit, uint target, int level, int internalformat, uint width, int border, uint format, uint type, nint pixels);
    public delegate void glMultiTexImage2DEXT(uint texunit, uint target, int level, int internalformat, uint width, uint height, int border, uint format, uint type, nint pixels);
    public delegate void glMultiTexImage3DEXT(uint texunit, uint target, int level, int internalformat, uint width, uint height, uint depth, int border, uint format, uint type, nint pixels);
    /// <summary>
    /// The Iiv and Iuiv forms keep integer values as integers and do not convert them, unlike the
    /// iv form.
    /// </summary>
    public delegate void glMultiTexParameterIivEXT(uint texunit, uint target, uint pname, int[] _params);
    public delegate void glMultiTexParameterIuivEXT(uint texunit, uint target, uint pname, uint[] _params);
    public delegate void glMultiTexParameterfEXT(uint texunit, uint target, uint pname, float param);
    public delegate void glMultiTexParameterfvEXT(uint texunit, uint target, uint pname, float[] _params);
    public delegate void glMultiTexParameteriEXT(uint texunit, uint target, uint pname, int param);
    public delegate void glMultiTexParameterivEXT(uint texunit, uint target, uint pname, int[] _params);
    public delegate void glMultiTexRenderbufferEXT(uint texunit, uint target, uint renderbuffer);
    /// <summary>
    /// The offsets and sizes define a region that must lie inside the existing mip level. Data
    /// outside that region is left unchanged.
    /// </summary>
    public delegate void glMultiTexSubImage1DEXT(uint texunit, uint target, int level, int xoffset, uint width, uint format, uint type, nint pixels);
    public delegate void glMultiTexSubImage2DEXT(uint texunit, uint target, int level, int xoffset, int yoffset, uint width, uint height, uint format, uint type, nint pixels);
    public delegate void glMultiTexSubImage3DEXT(uint texunit, uint target, int level, int xoffset, int yoffset, int zoffset, uint width, uint height, uint depth, uint format, uint type, nint pixels);
    /// <summary>
    /// Waits across all GPUs in the multicast group before later commands run.
    /// </summary>
    public delegate void glMulticastBarrierNV();
    /// <summary>
    /// The source and destination rectangles are given by their corner coordinates. mask selects
    /// which buffers are copied and filter sets how scaled copies are sampled.
    /// </summary>
    public delegate void glMulticastBlitFramebufferNV(uint srcGpu, uint dstGpu, int srcX0, int srcY0, int srcX1, int srcY1, int dstX0, int dstY0, int dstX1, int dstY1, uint mask, uint filter);
    /// <summary>
    /// gpuMask has one bit per GPU, so 0b101 writes the same data to GPUs 0 and 2.
    /// </summary>
    public delegate void glMulticastBufferSubDataNV(uint gpuMask, uint buffer, nint offset, nint size, nint data);
    public delegate void glMulticastCopyBufferSubDataNV(uint readGpu, uint writeGpuMask, uint readBuffer, uint writeBuffer, nint readOffset, nint writeOffset, nint size);
    /// <summary>
    /// One source GPU is read and the region is written to every GPU set in dstGpuMask.
    /// </summary>
    public delegate void glMulticastCopyImageSubDataNV(uint srcGpu, uint dstGpuMask, uint srcName, uint srcTarget, int srcLevel, int srcX, int srcY, int srcZ, uint dstName, uint dstTarget, int dstLevel, int dstX, int dstY, int dstZ, uint srcWidth, uint srcHeight, uint srcDepth);
    public delegate void glMulticastFramebufferSampleLocationsfvNV(uint gpu, uint framebuffer, uint start, uint count, float[] v);
    /// <summary>
    /// The array form writes results back into _params. Blittable arrays are pinned during the
    /// call, so the values the callee stores there are visible to the caller afterward.
    /// </summary>
    public delegate void glMulticastGetQueryObjecti64vNV(uint gpu, uint id, uint pname, long[] _params);
    public delegate void glMulticastGetQueryObjectivNV(uint gpu, uint id, uint pname, int[] _params);
    public delegate void glMulticastGetQueryObjectui64vNV(uint gpu, uint id, uint pname, ulong[] _params);
    public delegate void glMulticastGetQueryObjectuivNV(uint gpu, uint id, uint pname, uint[] _params);
    /// <summary>
    /// v holds four ints per scissor box (x, y, width, height), so count 2 needs 8 ints.
    /// </summary>
    public delegate void glMulticastScissorArrayvNVX(uint gpu, uint first, uint count, int[] v);
    public delegate void glMulticastViewportArrayvNVX(uint gpu, uint first, uint count, float[] v);
    public delegate void glMulticastViewportPositionWScaleNVX(uint gpu, uint index, float xcoeff, float ycoeff);
    /// <summary>
    /// GPUs in waitGpuMask hold back until signalGpu has reached this point.
    /// </summary>
    public delegate void glMulticastWaitSyncNV(uint signalGpu, uint waitGpuMask);
    /// <summary>
    /// Binds a memory object at a byte offset into the buffer as the buffer's storage.
    /// </summary>
    public delegate void glNamedBufferAttachMemoryNV(uint buffer, uint memory, ulong offset);
    /// <summary>
    /// size is in bytes and data may be zero to allocate without initializing. usage is a hint
    /// about how the buffer will be used, not a limit.
    /// </summary>
    public delegate void glNamedBufferData(uint buffer, nint size, nint data, uint usage);
    public delegate void glNamedBufferDataEXT(uint buffer, nint size, nint data, uint usage);
    /// <summary>
    /// offset and size are expected to be multiples of the sparse page size, and commit chooses
    /// between committing and releasing those pages.
    /// </summary>
    public delegate void glNamedBufferPageCommitmentARB(uint buffer, nint offset, nint size, bool commit);
    public delegate void glNamedBufferPageCommitmentEXT(uint buffer, nint offset, nint size, bool commit);
    public delegate void glNamedBufferPageCommitmentMemNV(uint buffer, nint offset, nint size, uint memory, ulong memOffset, bool commit);
    /// <summary>
    /// Storage made this way is immutable in size, and flags fixes which kinds of access are
    /// allowed later.
    /// </summary>
    public delegate void glNamedBufferStorage(uint buffer, nint size, nint data, uint flags);
    public delegate void glNamedBufferStorageEXT(uint buffer, nint size, nint data, uint flags);
    /// <summary>
    /// clientBuffer points to memory supplied from outside GL that the buffer is backed by.
    /// </summary>
    public delegate void glNamedBufferStorageExternalEXT(uint buffer, nint offset, nint size, nint clientBuffer, uint flags);
    public delegate void glNamedBufferStorageMemEXT(uint buffer, nint size, uint memory, ulong offset);
    /// <summary>
    /// offset + size must fit inside the buffer's current storage. For example, a 64-byte buffer
    /// accepts offset 48 with size 16, but not with size 17.
    /// </summary>
    public delegate void glNamedBufferSubData(uint buffer, nint offset, nint size, nint data);
    public delegate void glNamedBufferSubDataEXT(uint buffer, nint offset, nint size, nint data);
    public delegate void glNamedCopyBufferSubDataEXT(uint readBuffer, uint writeBuffer, nint readOffset, nint writeOffset, nint size);
    public delegate void glNamedFramebufferDrawBuffer(uint framebuffer, uint buf);
    /// <summary>
    /// bufs points to n draw-buffer enums. Output i of the fragment shader goes to the i-th entry.
    /// </summary>
    public delegate void glNamedFramebufferDrawBuffers(uint framebuffer, uint n, nint bufs);
    public delegate void glNamedFramebufferParameteri(uint framebuffer, uint pname, int param);
    public delegate void glNamedFramebufferParameteriEXT(uint framebuffer, uint pname, int param);
    public delegate void glNamedFramebufferReadBuffer(uint framebuffer, uint src);
    public delegate void glNamedFramebufferRenderbuffer(uint framebuffer, uint attachment, uint renderbuffertarget, uint renderbuffer);
    public delegate void glNamedFramebufferRenderbufferEXT(uint framebuffer, uint attachment, uint renderbuffertarget, uint renderbuffer);
    /// <summary>
    /// v holds an x, y pair for each location, so count 4 needs 8 floats starting at sample index
    /// start.
    /// </summary>
    public delegate void glNamedFramebufferSampleLocationsfvARB(uint framebuffer, uint start, uint count, float[] v);
    public delegate void glNamedFramebufferSampleLocationsfvNV(uint framebuffer, uint start, uint count, float[] v);
    /// <summary>
    /// Sets numsamples positions for the pixel given by pixelindex, two floats per sample.
    /// </summary>
    public delegate void glNamedFramebufferSamplePositionsfvAMD(uint framebuffer, uint numsamples, uint pixelindex, float[] values);
    /// <summary>
    /// level picks the mip level to attach. For layered textures this form attaches all layers.
    /// </summary>
    public delegate void glNamedFramebufferTexture(uint framebuffer, uint attachment, uint texture, int level);
    public delegate void glNamedFramebufferTexture1DEXT(uint framebuffer, uint attachment, uint textarget, uint texture, int level);
    public delegate void glNamedFramebufferTexture2DEXT(uint framebuffer, uint attachment, uint textarget, uint texture, int level);
    /// <summary>
    /// zoffset picks the slice of the 3D texture to attach.
    /// </summary>
    public delegate void glNamedFramebufferTexture3DEXT(uint framebuffer, uint attachment, uint textarget, uint texture, int level, int zoffset);
    public delegate void glNamedFramebufferTextureEXT(uint framebuffer, uint attachment, uint texture, int level);
    public delegate void glNamedFramebufferTextureFaceEXT(uint framebuffer, uint attachment, uint texture, int level, uint face);
    public delegate void glNamedFramebufferTextureLayer(uint framebuffer, uint attachment, uint texture, int level, int layer);
    public delegate void glNamedFramebufferTextureLayerEXT(uint framebuffer, uint attachment, uint texture, int level, int layer);
    /// <summary>
    /// Sets one four-component local parameter slot of the program at index.
    /// </summary>
    public delegate void glNamedProgramLocalParameter4dEXT(uint program, uint target, uint index, double x, double y, double z, double w);
    public delegate void glNamedProgramLocalParameter4dvEXT(uint program, uint target, uint index, double[] _params);
    public delegate void glNamedProgramLocalParameter4fEXT(uint program, uint target, uint index, float x, float y, float z, float w);
    public delegate void glNamedProgramLocalParameter4fvEXT(uint program, uint target, uint index, float[] _params);
    public delegate void glNamedProgramLocalParameterI4iEXT(uint program, uint target, uint index, int x, int y, int z, int w);
    public delegate void glNamedProgramLocalParameterI4ivEXT(uint program, uint target, uint index, int[] _params);
    public delegate void glNamedProgramLocalParameterI4uiEXT(uint program, uint target, uint index, uint x, uint y, uint z, uint w);
    public delegate void glNamedProgramLocalParameterI4uivEXT(uint program, uint target, uint index, uint[] _params);
    /// <summary>
    /// count slots starting at index are written, four values each, so count 3 needs 12 floats for
    /// slots index through index + 2.
    /// </summary>
    public delegate void glNamedProgramLocalParameters4fvEXT(uint program, uint target, uint index, uint count, float[] _params);
    public delegate void glNamedProgramLocalParametersI4ivEXT(uint program, uint target, uint index, uint count, int[] _params);
    public delegate void glNamedProgramLocalParametersI4uivEXT(uint program, uint target, uint index, uint count, uint[] _params);
    /// <summary>
    /// len is the byte length of the program text at _string. The text is not read up to a
    /// terminator.
    /// </summary>
    public delegate void glNamedProgramStringEXT(uint program, uint target, uint format, uint len, nint _string);
    /// <summary>
    /// The renderbuffer's storage is replaced by the new format and size, and its old contents are
    /// dropped.
    /// </summary>
    public delegate void glNamedRenderbufferStorage(uint renderbuffer, uint internalformat, uint width, uint height);
    public delegate void glNamedRenderbufferStorageEXT(uint renderbuffer, uint internalformat, uint width, uint height);
    public delegate void glNamedRenderbufferStorageMultisample(uint renderbuffer, uint samples, uint internalformat, uint width, uint height);
    public delegate void glNamedRenderbufferStorageMultisampleAdvancedAMD(uint renderbuffer, uint samples, uint storageSamples, uint internalformat, uint width, uint height);
    /// <summary>
    /// Coverage samples and color samples are set separately, so coverageSamples can be larger than
    /// colorSamples.
    /// </summary>
    public delegate void glNamedRenderbufferStorageMultisampleCoverageEXT(uint renderbuffer, uint coverageSamples, uint colorSamples, uint internalformat, uint width, uint height);
    public delegate void glNamedRenderbufferStorageMultisampleEXT(uint renderbuffer, uint samples, uint internalformat, uint width, uint height);
    /// <summary>
    /// The StringBuilder arguments are marshalled as character buffers. A negative length asks for
    /// the string to be read up to its null terminator.
    /// </summary>
    public delegate void glNamedStringARB(uint type, int namelen, System.Text.StringBuilder name, int stringlen, System.Text.StringBuilder _string);
    /// <summary>
    /// Every call to this must be closed with a matching list end before another list is started.
    /// mode chooses whether commands are only compiled or also executed.
    /// </summary>
    public delegate void glNewList(uint list, uint mode);
    /// <summary>
    /// Returns the name of the new object buffer, filled from pointer with size bytes.
    /// </summary>
    public delegate uint glNewObjectBufferATI(uint size, nint pointer, uint usage);
    /// <summary>
    /// The three components set the current normal used by vertices that come after.
    /// </summary>
    public delegate void glNormal3b(int nx, int ny, int nz);
    public delegate void glNormal3bv(byte[] v);
    public delegate void glNormal3d(double nx, double ny, double nz);
    public delegate void glNormal3dv(double[] v);
    public delegate void glNormal3f(float nx, float ny, float nz);
    /// <summary>
    /// Sets the normal, then issues the vertex with it, in a single call.
    /// </summary>
    public delegate void glNormal3fVertex3fSUN(float nx, float ny, float nz, float x, float y, float z);
    public delegate void glNormal3fVertex3fvSUN(float[] n, float[] v);
    public delegate void glNormal3fv(float[] v);
    public delegate void glNormal3hNV(ushort nx, ushort ny, ushort nz);
    public delegate void glNormal3hvNV(nint v);
    public delegate void glNormal3i(int nx, int ny, int nz);
    public delegate void glNormal3iv(int[] v);
    public delegate void glNormal3s(short nx, short ny, short nz);
    public delegate void glNormal3sv(short[] v);
    /// <summary>
    /// Components are 16.16 fixed point, so a unit normal along z is (0, 0, 65536).
    /// </summary>
    public delegate void glNormal3x(int nx, int ny, int nz);
    public delegate void glNormal3xOES(int nx, int ny, int nz);
    public delegate void glNormal3xvOES(nint coords);
    /// <summary>
    /// Declares the format of the normal array's data without giving an address.
    /// </summary>
    public delegate void glNormalFormatNV(uint type, uint stride);
    /// <summary>
    /// coords packs all three components into one uint in the layout that type names.
    /// </summary>
    public delegate void glNormalP3ui(uint type, uint coords);
    public delegate void glNormalP3uiv(uint type, uint[] coords);
    /// <summary>
    /// stride 0 means packed tightly. With float normals, that makes each normal 12 bytes after the
    /// one before it.
    /// </summary>
    public delegate void glNormalPointer(uint type, uint stride, nint pointer);
    public delegate void glNormalPointerEXT(uint type, uint stride, uint count, nint pointer);
    /// <summary>
    /// pointer refers to a list of array pointers that are ptrstride apart.
    /// </summary>
    public delegate void glNormalPointerListIBM(uint type, int stride, nint pointer, int ptrstride);
    public delegate void glNormalPointervINTEL(uint type, nint pointer);
    /// <summary>
    /// stream selects which vertex stream receives the normal, rather than the current normal.
    /// </summary>
    public delegate void glNormalStream3bATI(uint stream, int nx, int ny, int nz);
    public delegate void glNormalStream3bvATI(uint stream, byte[] coords);
    public delegate void glNormalStream3dATI(uint stream, double nx, double ny, double nz);
    public delegate void glNormalStream3dvATI(uint stream, double[] coords);
    public delegate void glNormalStream3fATI(uint stream, float nx, float ny, float nz);
    public delegate void glNormalStream3fvATI(uint stream, float[] coords);
    public delegate void glNormalStream3iATI(uint stream, int nx, int ny, int nz);
    public delegate void glNormalStream3ivATI(uint stream, int[] coords);
    public delegate void glNormalStream3sATI(uint stream, short nx, short ny, short nz);
    public delegate void glNormalStream3svATI(uint stream, short[] coords);
    /// <summary>
    /// identifier gives the kind of object and name gives its GL name. The label text is marshalled
    /// from the StringBuilder.
    /// </summary>
    public delegate void glObjectLabel(uint identifier, uint name, uint length, System.Text.StringBuilder label);
    public delegate void glObjectLabelKHR(uint identifier, uint name, uint length, System.Text.StringBuilder label);
    /// <summary>
    /// ptr identifies an object by pointer, such as a sync object, and not by a uint name.
    /// </summary>
    public delegate void glObjectPtrLabel(nint ptr, uint length, System.Text.StringBuilder label);
    public delegate void glObjectPtrLabelKHR(nint ptr, uint length, System.Text.StringBuilder label);
    /// <summary>
    /// The uint result reports the state the object ended up in after the call.
    /// </summary>
    public delegate uint glObjectPurgeableAPPLE(uint objectType, uint name, uint option);
    public delegate uint glObjectUnpurgeableAPPLE(uint objectType, uint name, uint option);
    /// <summary>
    /// The box maps to clip space. With left 0 and right 800, x = 0 becomes −1 and x = 800 becomes
    /// +1.
    /// </summary>
    public delegate void glOrtho(double left, double right, double bottom, double top, double zNear, double zFar);
    public delegate void glOrthof(float l, float r, float b, float t, float n, float f);
    public delegate void glOrthofOES(float l, float r, float b, float t, float n, float f);
    /// <summary>
    /// The six bounds are given as 16.16 fixed-point ints.
    /// </summary>
    public delegate void glOrthox(int l, int r, int b, int t, int n, int f);
    public delegate void glOrthoxOES(int l, int r, int b, int t, int n, int f);
    /// <summary>
    /// pname selects which setting the value applies to.
    /// </summary>
    public delegate void glPNTrianglesfATI(uint pname, float param);
    public delegate void glPNTrianglesiATI(uint pname, int param);
    /// <summary>
    /// swizzle chooses how the source coordinate's components are routed into dst.
    /// </summary>
    public delegate void glPassTexCoordATI(uint dst, uint coord, uint swizzle);
    /// <summary>
    /// Puts token into the feedback buffer as a marker and draws nothing.
    /// </summary>
    public delegate void glPassThrough(float token);
    public delegate void glPassThroughxOES(int token);
    /// <summary>
    /// The default outer tessellation levels take four floats and the inner levels take two.
    /// </summary>
    public delegate void glPatchParameterfv(uint pname, float[] values);
    /// <summary>
    /// With the patch-vertex-count setting, 3 makes each patch take three vertices, which suits
    /// triangle patches.
    /// </summary>
    public delegate void glPatchParameteri(uint pname, int value);
    public delegate void glPatchParameteriEXT(uint pname, int value);
    public delegate void glPatchParameteriOES(uint pname, int value);
    /// <summary>
    /// coeffs gives the generation coefficients, and how many it needs depends on genMode and
    /// colorFormat.
    /// </summary>
    public delegate void glPathColorGenNV(uint color, uint genMode, uint colorFormat, float[] coeffs);
    /// <summary>
    /// commands points to numCommands command bytes, and coords to numCoords values whose type is
    /// given by coordType.
    /// </summary>
    public delegate void glPathCommandsNV(uint path, uint numCommands, nint commands, uint numCoords, uint coordType, nint coords);
    public delegate void glPathCoordsNV(uint path, uint numCoords, uint coordType, nint coords);
    public delegate void glPathCoverDepthFuncNV(uint func);
    /// <summary>
    /// dashArray holds dashCount alternating dash and gap lengths.
    /// </summary>
    public delegate void glPathDashArrayNV(uint path, uint dashCount, float[] dashArray);
    public delegate void glPathFogGenNV(uint genMode);
    /// <summary>
    /// The uint result is a status code saying whether the font glyphs could be loaded, not a path
    /// name.
    /// </summary>
    public delegate uint glPathGlyphIndexArrayNV(uint firstPathName, uint fontTarget, nint fontName, uint fontStyle, uint firstGlyphIndex, uint numGlyphs, uint pathParameterTemplate, float emScale);
    public delegate uint glPathGlyphIndexRangeNV(uint fontTarget, nint fontName, uint fontStyle, uint pathParameterTemplate, float emScale, uint[] baseAndCount);
    public delegate void glPathGlyphRangeNV(uint firstPathName, uint fontTarget, nint fontName, uint fontStyle, uint firstGlyph, uint numGlyphs, uint handleMissingGlyphs, uint pathParameterTemplate, float emScale);
    public delegate void glPathGlyphsNV(uint firstPathName, uint fontTarget, nint fontName, uint fontStyle, uint numGlyphs, uint type, nint charcodes, uint handleMissingGlyphs, uint pathParameterTemplate, float emScale);
    public delegate uint glPathMemoryGlyphIndexArrayNV(uint firstPathName, uint fontTarget, nint fontSize, nint fontData, uint faceIndex, uint firstGlyphIndex, uint numGlyphs, uint pathParameterTemplate, float emScale);
    public delegate void glPathParameterfNV(uint path, uint pname, float value);
    public delegate void glPathParameterfvNV(uint path, uint pname, float[] value);
    public delegate void glPathParameteriNV(uint path, uint pname, int value);
    public delegate void glPathParameterivNV(uint path, uint pname, int[] value);
    public delegate void glPathStencilDepthOffsetNV(float factor, float units);
    /// <summary>
    /// _ref is the reference value compared against stencil values through mask.
    /// </summary>
    public delegate void glPathStencilFuncNV(uint func, int _ref, uint mask);
    public delegate void glPathStringNV(uint path, uint format, uint length, nint pathString);
    /// <summary>
    /// commandsToDelete commands are removed starting at commandStart, and numCommands new commands
    /// are inserted there.
    /// </summary>
    public delegate void glPathSubCommandsNV(uint path, uint commandStart, uint commandsToDelete, uint numCommands, nint commands, uint numCoords, uint coordType, nint coords);
    public delegate void glPathSubCoordsNV(uint path, uint coordStart, uint numCoords, uint coordType, nint coords);
    public delegate void glPathTexGenNV(uint texCoordSet, uint genMode, int components, float[] coeffs);
    /// <summary>
    /// Pausing keeps the transform-feedback state so a later resume goes on from the same output
    /// position.
    /// </summary>
    public delegate void glPauseTransformFeedback();
    public delegate void glPauseTransformFeedbackNV();
    public delegate void glPixelDataRangeNV(uint target, uint length, nint pointer);
    /// <summary>
    /// values must hold mapsize entries. For example, a full 8-bit lookup needs mapsize 256.
    /// </summary>
    public delegate void glPixelMapfv(uint map, uint mapsize, float[] values);
    public delegate void glPixelMapuiv(uint map, uint mapsize, uint[] values);
    public delegate void glPixelMapusv(uint map, uint mapsize, ushort[] values);
    public delegate void glPixelMapx(uint map, int size, nint values);
    public delegate void glPixelStoref(uint pname, float param);
    /// <summary>
    /// With an unpack alignment of 4, a 3-pixel RGB row of 9 bytes is padded to 12. Alignment 1
    /// removes the padding.
    /// </summary>
    public delegate void glPixelStorei(uint pname, int param);
    public delegate void glPixelStorex(uint pname, int param);
    public delegate void glPixelTexGenParameterfSGIS(uint pname, float param);
    public delegate void glPixelTexGenParameterfvSGIS(uint pname, float[] _params);
    public delegate void glPixelTexGenParameteriSGIS(uint pname, int param);
    public delegate void glPixelTexGenParameterivSGIS(uint pname, int[] _params);
    public delegate void glPixelTexGenSGIX(uint mode);
    /// <summary>
    /// For example, a red scale of 0.5 halves the red component during pixel transfers.
    /// </summary>
    public delegate void glPixelTransferf(uint pname, float param);
    public delegate void glPixelTransferi(uint pname, int param);
    public delegate void glPixelTransferxOES(uint pname, int param);
    public delegate void glPixelTransformParameterfEXT(uint target, uint pname, float param);
    public delegate void glPixelTransformParameterfvEXT(uint target, uint pname, float[] _params);
    public delegate void glPixelTransformParameteriEXT(uint target, uint pname, int param);
    public delegate void glPixelTransformParameterivEXT(uint target, uint pname, int[] _params);
    /// <summary>
    /// A factor of 2 draws each pixel as a 2×2 block, and negative factors mirror the image.
    /// </summary>
    public delegate void glPixelZoom(float xfactor, float yfactor);
    public delegate void glPixelZoomxOES(int xfactor, int yfactor);
    /// <summary>
    /// MarshalAs I1 reads the return value as a one-byte boolean, which is the size GLboolean has.
    /// x, y, tangentX and tangentY each receive one output value.
    /// </summary>
    [return: MarshalAs(UnmanagedType.I1)] public delegate bool glPointAlongPathNV(uint path, uint startSegment, uint numSegments, float distance, float[] x, float[] y, float[] tangentX, float[] tangentY);
    /// <summary>
    /// pname selects the point setting, such as a size limit, that receives the value.
    /// </summary>
    public delegate void glPointParameterf(uint pname, float param);
    public delegate void glPointParameterfARB(uint pname, float param);
    public delegate void glPointParameterfEXT(uint pname, float param);
    public delegate void glPointParameterfSGIS(uint pname, float param);
    /// <summary>
    /// The distance-attenuation setting reads three floats: constant, linear and quadratic.
    /// </summary>
    public delegate void glPointParameterfv(uint pname, float[] _params);
    public delegate void glPointParameterfvARB(uint pname, float[] _params);
    public delegate void glPointParameterfvEXT(uint pname, float[] _params);
    public delegate void glPointParameterfvSGIS(uint pname, float[] _params);
    public delegate void glPointParameteri(uint pname, int param);
    public delegate void glPointParameteriNV(uint pname, int param);
    public delegate void glPointParameteriv(uint pname, int[] _params);
    public delegate void glPointParameterivNV(uint pname, int[] _params);
    public delegate void glPointParameterx(uint pname, int param);
    public delegate void glPointParameterxOES(uint pname, int param);
    /// <summary>
    /// _params is a raw pointer to fixed-point values, so the caller must keep that memory valid
    /// for the whole call.
    /// </summary>
    public delegate void glPointParameterxv(uint pname, nint _params);
}
