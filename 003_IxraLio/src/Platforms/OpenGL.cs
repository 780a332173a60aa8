/*
 * Declares one C# delegate type per OpenGL entry point, so that a native GL function can be
 * wrapped and called through a typed signature. The C types of the GL headers map onto C# types:
 * enums, names and bitfields become uint, pointer-sized sizes and offsets (GLsizeiptr, GLintptr)
 * become IntPtr or nint, 64-bit addresses and timeouts become ulong, and pointers become IntPtr,
 * managed arrays, String[] or StringBuilder. The declarations hold no state and depend on no call
 * order among themselves. GL itself requires a current context on the calling thread when a
 * wrapped function runs.
 */
using System;
using System.Runtime.CompilerServices;
using System.Text;

namespace IxraLio.Platforms
{
    /// <summary>
    /// The address is a 64-bit GPU virtual address, so ulong keeps it intact on 32-bit processes.
    /// The length is a pointer-sized IntPtr that follows the GLsizeiptr width.
    /// </summary>
    public delegate void glBufferAddressRangeNV(uint pname, uint index, ulong address, IntPtr length);
    public delegate void glBufferAttachMemoryNV(uint target, uint memory, ulong offset);
    /// <summary>
    /// size is in bytes and pointer-sized; for 1024 floats pass new IntPtr(4096). Passing
    /// IntPtr.Zero as data allocates storage without copying anything into it. usage is only a hint
    /// enum.
    /// </summary>
    public delegate void glBufferData(uint target, IntPtr size, IntPtr data, uint usage);
    /// <summary>
    /// Same parameter list as glBufferData, so one marshalling pattern serves both the core and the
    /// ARB entry point.
    /// </summary>
    public delegate void glBufferDataARB(uint target, IntPtr size, IntPtr data, uint usage);
    /// <summary>
    /// Commits or releases pages of a sparse buffer. offset and size are byte counts that the GL
    /// expects to be multiples of the sparse page size.
    /// </summary>
    public delegate void glBufferPageCommitmentARB(uint target, IntPtr offset, IntPtr size, bool commit);
    public delegate void glBufferPageCommitmentMemNV(uint target, IntPtr offset, IntPtr size, uint memory, ulong memOffset, bool commit);
    public delegate void glBufferParameteriAPPLE(uint target, uint pname, int param);
    /// <summary>
    /// Creates immutable storage whose size cannot be changed by a later call on the same buffer.
    /// flags is a bitwise OR of storage bits such as map and dynamic-storage permissions.
    /// </summary>
    public delegate void glBufferStorage(uint target, IntPtr size, IntPtr data, uint flags);
    public delegate void glBufferStorageEXT(uint target, IntPtr size, IntPtr data, uint flags);
    /// <summary>
    /// clientBuffer is an opaque native pointer handed straight through. offset and size are
    /// pointer-sized like the other buffer ranges in this file.
    /// </summary>
    public delegate void glBufferStorageExternalEXT(uint target, IntPtr offset, IntPtr size, IntPtr clientBuffer, uint flags);
    public delegate void glBufferStorageMemEXT(uint target, IntPtr size, uint memory, ulong offset);
    /// <summary>
    /// offset + size must lie within the store set by glBufferData or glBufferStorage. For example,
    /// offset 4096 with size 256 on a 4096-byte buffer raises GL_INVALID_VALUE, and nothing is
    /// written.
    /// </summary>
    public delegate void glBufferSubData(uint target, IntPtr offset, IntPtr size, IntPtr data);
    public delegate void glBufferSubDataARB(uint target, IntPtr offset, IntPtr size, IntPtr data);
    public delegate void glCallCommandListNV(uint list);
    public delegate void glCallList(uint list);
    /// <summary>
    /// lists points to n entries whose element width is chosen by type. For example, with unsigned
    /// bytes, n = 3 reads 3 bytes.
    /// </summary>
    public delegate void glCallLists(uint n, uint type, IntPtr lists);
    /// <summary>
    /// Returns a status enum rather than a bool. Only GL_FRAMEBUFFER_COMPLETE means the bound
    /// framebuffer can be drawn to, and any other value names the failing condition.
    /// </summary>
    public delegate uint glCheckFramebufferStatus(uint target);
    public delegate uint glCheckFramebufferStatusEXT(uint target);
    public delegate uint glCheckFramebufferStatusOES(uint target);
    /// <summary>
    /// The named form checks the framebuffer given by name without binding it. target only says
    /// which use (draw or read) to check it for.
    /// </summary>
    public delegate uint glCheckNamedFramebufferStatus(uint framebuffer, uint target);
    public delegate uint glCheckNamedFramebufferStatusEXT(uint framebuffer, uint target);
    public delegate void glClampColor(uint target, uint clamp);
    public delegate void glClampColorARB(uint target, uint clamp);
    /// <summary>
    /// mask is a bitwise OR of buffer bits, so one call can clear color, depth and stencil
    /// together.
    /// </summary>
    public delegate void glClear(uint mask);
    public delegate void glClearAccum(float red, float green, float blue, float alpha);
    /// <summary>
    /// The x variants take GLfixed 16.16 values in an int: 1.0 is 65536 and 0.5 is 32768.
    /// </summary>
    public delegate void glClearAccumxOES(int red, int green, int blue, int alpha);
    public delegate void glClearBufferData(uint target, uint internalformat, uint format, uint type, IntPtr data);
    public delegate void glClearBufferSubData(uint target, uint internalformat, IntPtr offset, IntPtr size, uint format, uint type, IntPtr data);
    /// <summary>
    /// Clears the depth and stencil of a combined depth-stencil attachment in one call. drawbuffer
    /// is zero for this buffer.
    /// </summary>
    public delegate void glClearBufferfi(uint buffer, int drawbuffer, float depth, int stencil);
    /// <summary>
    /// The float[] is marshalled as a pointer to its first element. A color clear reads four values
    /// from it, and a depth clear reads one, so the array must be at least that long.
    /// </summary>
    public delegate void glClearBufferfv(uint buffer, int drawbuffer, float[] value);
    public delegate void glClearBufferiv(uint buffer, int drawbuffer, int[] value);
    public delegate void glClearBufferuiv(uint buffer, int drawbuffer, uint[] value);
    /// <summary>
    /// Sets only the state used by later glClear calls; nothing is cleared here.
    /// </summary>
    public delegate void glClearColor(float red, float green, float blue, float alpha);
    public delegate void glClearColorIiEXT(int red, int green, int blue, int alpha);
    public delegate void glClearColorIuiEXT(uint red, uint green, uint blue, uint alpha);
    /// <summary>
    /// Fixed-point form: an opaque white is (65536, 65536, 65536, 65536).
    /// </summary>
    public delegate void glClearColorx(int red, int green, int blue, int alpha);
    public delegate void glClearColorxOES(int red, int green, int blue, int alpha);
    /// <summary>
    /// Double-precision depth clear value. glClearDepthf below takes a float for profiles that lack
    /// the double entry point.
    /// </summary>
    public delegate void glClearDepth(double depth);
    public delegate void glClearDepthdNV(double depth);
    public delegate void glClearDepthf(float d);
    public delegate void glClearDepthfOES(float depth);
    /// <summary>
    /// GLfixed depth, so a far-plane clear of 1.0 is passed as 65536.
    /// </summary>
    public delegate void glClearDepthx(int depth);
    public delegate void glClearDepthxOES(int depth);
    public delegate void glClearIndex(float c);
    public delegate void glClearNamedBufferData(uint buffer, uint internalformat, uint format, uint type, IntPtr data);
    public delegate void glClearNamedBufferDataEXT(uint buffer, uint internalformat, uint format, uint type, IntPtr data);
    /// <summary>
    /// offset and size select a byte range inside the buffer. format and type describe the single
    /// element in data that is repeated across that range.
    /// </summary>
    public delegate void glClearNamedBufferSubData(uint buffer, uint internalformat, IntPtr offset, IntPtr size, uint format, uint type, IntPtr data);
    public delegate void glClearNamedBufferSubDataEXT(uint buffer, uint internalformat, IntPtr offset, IntPtr size, uint format, uint type, IntPtr data);
    public delegate void glClearNamedFramebufferfi(uint framebuffer, uint buffer, int drawbuffer, float depth, int stencil);
    public delegate void glClearNamedFramebufferfv(uint framebuffer, uint buffer, int drawbuffer, float[] value);
    public delegate void glClearNamedFramebufferiv(uint framebuffer, uint buffer, int drawbuffer, int[] value);
    public delegate void glClearNamedFramebufferuiv(uint framebuffer, uint buffer, int drawbuffer, uint[] value);
    /// <summary>
    /// values holds n entries that are written starting at offset in pixel local storage.
    /// </summary>
    public delegate void glClearPixelLocalStorageuiEXT(uint offset, uint n, uint[] values);
    public delegate void glClearStencil(int s);
    public delegate void glClearTexImage(uint texture, int level, uint format, uint type, IntPtr data);
    public delegate void glClearTexImageEXT(uint texture, int level, uint format, uint type, IntPtr data);
    /// <summary>
    /// nint is the same type as IntPtr, so data is passed exactly as in glClearTexImage. The region
    /// runs from (xoffset, yoffset, zoffset) for width × height × depth texels.
    /// </summary>
    public delegate void glClearTexSubImage(uint texture, int level, int xoffset, int yoffset, int zoffset, uint width, uint height, uint depth, uint format, uint type, nint data);
    public delegate void glClearTexSubImageEXT(uint texture, int level, int xoffset, int yoffset, int zoffset, uint width, uint height, uint depth, uint format, uint type, nint data);
    public delegate void glClientActiveTexture(uint texture);
    public delegate void glClientActiveTextureARB(uint texture);
    public delegate void glClientActiveVertexStreamATI(uint stream);
    public delegate void glClientAttribDefaultEXT(uint mask);
    /// <summary>
    /// semaphoreArray and fenceValueArray are parallel arrays, and each must hold fenceObjectCount
    /// entries.
    /// </summary>
    public delegate void glClientWaitSemaphoreui64NVX(uint fenceObjectCount, uint[] semaphoreArray, ulong[] fenceValueArray);
    /// <summary>
    /// sync is the opaque GLsync pointer, and timeout is in nanoseconds. The returned enum reports
    /// whether the sync was already signaled, became signaled, timed out or failed.
    /// </summary>
    public delegate uint glClientWaitSync(IntPtr sync, uint flags, ulong timeout);
    public delegate uint glClientWaitSyncAPPLE(IntPtr sync, uint flags, ulong timeout);
    public delegate void glClipControl(uint origin, uint depth);
    public delegate void glClipControlEXT(uint origin, uint depth);
    /// <summary>
    /// equation holds the four plane coefficients (a, b, c, d); points where ax + by + cz + dw ≥ 0
    /// in eye space are kept.
    /// </summary>
    public delegate void glClipPlane(uint plane, double[] equation);
    public delegate void glClipPlanef(uint p, float[] eqn);
    public delegate void glClipPlanefIMG(uint p, float[] eqn);
    public delegate void glClipPlanefOES(uint plane, float[] equation);
    /// <summary>
    /// equation points to four GLfixed coefficients, so an array of 16.16 ints must stay pinned for
    /// the length of the call.
    /// </summary>
    public delegate void glClipPlanex(uint plane, IntPtr equation);
    public delegate void glClipPlanexIMG(uint p, IntPtr eqn);
    public delegate void glClipPlanexOES(uint plane, IntPtr equation);
    public delegate void glColor3b(int red, int green, int blue);
    /// <summary>
    /// The byte[] is read as three signed components by the native side, so values above 127 reach
    /// it as negative.
    /// </summary>
    public delegate void glColor3bv(byte[] v);
    public delegate void glColor3d(double red, double green, double blue);
    public delegate void glColor3dv(double[] v);
    public delegate void glColor3f(float red, float green, float blue);
    /// <summary>
    /// Sets a color and issues a vertex in one call, replacing a glColor3f followed by a
    /// glVertex3f.
    /// </summary>
    public delegate void glColor3fVertex3fSUN(float r, float g, float b, float x, float y, float z);
    public delegate void glColor3fVertex3fvSUN(float[] c, float[] v);
    public delegate void glColor3fv(float[] v);
    /// <summary>
    /// Each ushort carries the raw bits of a 16-bit half float, not an integer. 1.0 is 0x3C00.
    /// </summary>
    public delegate void glColor3hNV(ushort red, ushort green, ushort blue);
    public delegate void glColor3hvNV(IntPtr v);
    public delegate void glColor3i(int red, int green, int blue);
    public delegate void glColor3iv(int[] v);
    public delegate void glColor3s(short red, short green, short blue);
    public delegate void glColor3sv(short[] v);
    public delegate void glColor3ub(byte red, byte green, byte blue);
    /// <summary>
    /// v points to three unsigned bytes, read in red, green, blue order.
    /// </summary>
    public delegate void glColor3ubv(IntPtr v);
    public delegate void glColor3ui(uint red, uint green, uint blue);
    public delegate void glColor3uiv(uint[] v);
    public delegate void glColor3us(ushort red, ushort green, ushort blue);
    public delegate void glColor3usv(ushort[] v);
    public delegate void glColor3xOES(int red, int green, int blue);
    /// <summary>
    /// components points to GLfixed values in 16.16 format.
    /// </summary>
    public delegate void glColor3xvOES(IntPtr components);
    public delegate void glColor4b(int red, int green, int blue, int alpha);
    public delegate void glColor4bv(byte[] v);
    public delegate void glColor4d(double red, double green, double blue, double alpha);
    public delegate void glColor4dv(double[] v);
    public delegate void glColor4f(float red, float green, float blue, float alpha);
    /// <summary>
    /// Arguments are read in groups: four color, three normal, then three position floats.
    /// </summary>
    public delegate void glColor4fNormal3fVertex3fSUN(float r, float g, float b, float a, float nx, float ny, float nz, float x, float y, float z);
    public delegate void glColor4fNormal3fVertex3fvSUN(float[] c, float[] n, float[] v);
    public delegate void glColor4fv(float[] v);
    public delegate void glColor4hNV(ushort red, ushort green, ushort blue, ushort alpha);
    public delegate void glColor4hvNV(IntPtr v);
    public delegate void glColor4i(int red, int green, int blue, int alpha);
    public delegate void glColor4iv(int[] v);
    public delegate void glColor4s(short red, short green, short blue, short alpha);
    public delegate void glColor4sv(short[] v);
    public delegate void glColor4ub(byte red, byte green, byte blue, byte alpha);
    /// <summary>
    /// Four color bytes followed by a 2D position; the z of the vertex comes from the GL default.
    /// </summary>
    public delegate void glColor4ubVertex2fSUN(byte r, byte g, byte b, byte a, float x, float y);
    public delegate void glColor4ubVertex2fvSUN(IntPtr c, float[] v);
    public delegate void glColor4ubVertex3fSUN(byte r, byte g, byte b, byte a, float x, float y, float z);
    public delegate void glColor4ubVertex3fvSUN(IntPtr c, float[] v);
    /// <summary>
    /// v points to four unsigned bytes (RGBA), the common form for packed 32-bit vertex colors.
    /// </summary>
    public delegate void glColor4ubv(IntPtr v);
    public delegate void glColor4ui(uint red, uint green, uint blue, uint alpha);
    public delegate void glColor4uiv(uint[] v);
    public delegate void glColor4us(ushort red, ushort green, ushort blue, ushort alpha);
    public delegate void glColor4usv(ushort[] v);
    public delegate void glColor4x(int red, int green, int blue, int alpha);
    public delegate void glColor4xOES(int red, int green, int blue, int alpha);
    public delegate void glColor4xvOES(IntPtr components);
    /// <summary>
    /// stride is the byte distance between consecutive colors, and zero means tightly packed.
    /// </summary>
    public delegate void glColorFormatNV(int size, uint type, uint stride);
    /// <summary>
    /// The ATI fragment op variants differ only in how many (arg, rep, mod) triples follow dst:
    /// this one takes one triple, Op2 takes two and Op3 takes three.
    /// </summary>
    public delegate void glColorFragmentOp1ATI(uint op, uint dst, uint dstMask, uint dstMod, uint arg1, uint arg1Rep, uint arg1Mod);
    public delegate void glColorFragmentOp2ATI(uint op, uint dst, uint dstMask, uint dstMod, uint arg1, uint arg1Rep, uint arg1Mod, uint arg2, uint arg2Rep, uint arg2Mod);
    public delegate void glColorFragmentOp3ATI(uint op, uint dst, uint dstMask, uint dstMod, uint arg1, uint arg1Rep, uint arg1Mod, uint arg2, uint arg2Rep, uint arg2Mod, uint arg3, uint arg3Rep, uint arg3Mod);
    /// <summary>
    /// Each bool enables writes to one channel. Masking all four leaves the color buffer untouched
    /// by draws and clears.
    /// </summary>
    public delegate void glColorMask(bool red, bool green, bool blue, bool alpha);
    public delegate void glColorMaskIndexedEXT(uint index, bool r, bool g, bool b, bool a);
    /// <summary>
    /// The indexed forms set the mask for one draw buffer, selected by index, instead of all of
    /// them.
    /// </summary>
    public delegate void glColorMaski(uint index, bool r, bool g, bool b, bool a);
    public delegate void glColorMaskiEXT(uint index, bool r, bool g, bool b, bool a);
    public delegate void glColorMaskiOES(uint index, bool r, bool g, bool b, bool a);
    public delegate void glColorMaterial(uint face, uint mode);
    /// <summary>
    /// color holds a packed value whose layout is chosen by type. For example, with a 2-10-10-10
    /// packing, red occupies the lowest 10 bits.
    /// </summary>
    public delegate void glColorP3ui(uint type, uint color);
    public delegate void glColorP3uiv(uint type, uint[] color);
    public delegate void glColorP4ui(uint type, uint color);
    public delegate void glColorP4uiv(uint type, uint[] color);
    /// <summary>
    /// For an interleaved vertex of 3 position floats and 4 color floats, stride is 28 and the
    /// color starts at byte 12. With an array buffer bound, pointer is taken as that byte offset
    /// rather than a host address.
    /// </summary>
    public delegate void glColorPointer(int size, uint type, uint stride, IntPtr pointer);
    /// <summary>
    /// The EXT form adds count, which gives the number of colors available from pointer.
    /// </summary>
    public delegate void glColorPointerEXT(int size, uint type, uint stride, uint count, IntPtr pointer);
    /// <summary>
    /// pointer refers to a list of array pointers, and ptrstride is the byte step between entries
    /// of that list.
    /// </summary>
    public delegate void glColorPointerListIBM(int size, uint type, int stride, IntPtr pointer, int ptrstride);
    public delegate void glColorPointervINTEL(int size, uint type, IntPtr pointer);
    public delegate void glColorSubTable(uint target, uint start, uint count, uint format, uint type, IntPtr data);
    public delegate void glColorSubTableEXT(uint target, uint start, uint count, uint format, uint type, IntPtr data);
    /// <summary>
    /// width is the number of table entries, read from table using format and type.
    /// </summary>
    public delegate void glColorTable(uint target, uint internalformat, uint width, uint format, uint type, IntPtr table);
    public delegate void glColorTableEXT(uint target, uint internalFormat, uint width, uint format, uint type, IntPtr table);
    /// <summary>
    /// The parameter array is read according to pname, for example four floats for a scale or bias.
    /// </summary>
    public delegate void glColorTableParameterfv(uint target, uint pname, float[] _params);
    public delegate void glColorTableParameterfvSGI(uint target, uint pname, float[] _params);
    public delegate void glColorTableParameteriv(uint target, uint pname, int[] _params);
    public delegate void glColorTableParameterivSGI(uint target, uint pname, int[] _params);
    public delegate void glColorTableSGI(uint target, uint internalformat, uint width, uint format, uint type, IntPtr table);
    /// <summary>
    /// Routes one input variable of a combiner stage, where portion selects RGB or alpha.
    /// </summary>
    public delegate void glCombinerInputNV(uint stage, uint portion, uint variable, uint input, uint mapping, uint componentUsage);
    /// <summary>
    /// The three bools choose, for each output, between dot product and component-wise product, and
    /// between sum and mux.
    /// </summary>
    public delegate void glCombinerOutputNV(uint stage, uint portion, uint abOutput, uint cdOutput, uint sumOutput, uint scale, uint bias, bool abDotProduct, bool cdDotProduct, bool muxSum);
    public delegate void glCombinerParameterfNV(uint pname, float param);
    public delegate void glCombinerParameterfvNV(uint pname, float[] _params);
    public delegate void glCombinerParameteriNV(uint pname, int param);
    public delegate void glCombinerParameterivNV(uint pname, int[] _params);
    public delegate void glCombinerStageParameterfvNV(uint stage, uint pname, float[] _params);
    public delegate void glCommandListSegmentsNV(uint list, uint segments);
    public delegate void glCompileCommandListNV(uint list);
    /// <summary>
    /// Returns nothing, so the result of compilation has to be read back from the shader's status
    /// and info log after this call.
    /// </summary>
    public delegate void glCompileShader(uint shader);
    /// <summary>
    /// The ARB shader objects are identified by an IntPtr handle instead of a uint name.
    /// </summary>
    public delegate void glCompileShaderARB(IntPtr shaderObj);
    /// <summary>
    /// path carries count include search paths. length gives the length of each path, so the two
    /// arrays must have at least count entries.
    /// </summary>
    public delegate void glCompileShaderIncludeARB(uint shader, uint count, String[] path, int[] length);
    public delegate void glCompressedMultiTexImage1DEXT(uint texunit, uint target, int level, uint internalformat, uint width, int border, uint imageSize, IntPtr bits);
    public delegate void glCompressedMultiTexImage2DEXT(uint texunit, uint target, int level, uint internalformat, uint width, uint height, int border, uint imageSize, IntPtr bits);
    public delegate void glCompressedMultiTexImage3DEXT(uint texunit, uint target, int level, uint internalformat, uint width, uint height, uint depth, int border, uint imageSize, IntPtr bits);
    public delegate void glCompressedMultiTexSubImage1DEXT(uint texunit, uint target, int level, int xoffset, uint width, uint format, uint imageSize, IntPtr bits);
    public delegate void glCompressedMultiTexSubImage2DEXT(uint texunit, uint target, int level, int xoffset, int yoffset, uint width, uint height, uint format, uint imageSize, IntPtr bits);
    public delegate void glCompressedMultiTexSubImage3DEXT(uint texunit, uint target, int level, int xoffset, int yoffset, int zoffset, uint width, uint height, uint depth, uint format, uint imageSize, IntPtr bits);
    /// <summary>
    /// imageSize is the byte count of the compressed data. For a 256×256 DXT1 image, 64×64 blocks
    /// of 8 bytes give 32768.
    /// </summary>
    public delegate void glCompressedTexImage1D(uint target, int level, uint internalformat, uint width, int border, uint imageSize, IntPtr data);
    public delegate void glCompressedTexImage1DARB(uint target, int level, uint internalformat, uint width, int border, uint imageSize, IntPtr data);
    public delegate void glCompressedTexImage2D(uint target, int level, uint internalformat, uint width, uint height, int border, uint imageSize, IntPtr data);
    public delegate void glCompressedTexImage2DARB(uint target, int level, uint internalformat, uint width, uint height, int border, uint imageSize, IntPtr data);
    public delegate void glCompressedTexImage3D(uint target, int level, uint internalformat, uint width, uint height, uint depth, int border, uint imageSize, IntPtr data);
    public delegate void glCompressedTexImage3DARB(uint target, int level, uint internalformat, uint width, uint height, uint depth, int border, uint imageSize, IntPtr data);
    public delegate void glCompressedTexImage3DOES(uint target, int level, uint internalformat, uint width, uint height, uint depth, int border, uint imageSize, IntPtr data);
    /// <summary>
    /// The sub-image forms replace a region in place. xoffset and width have to match the
    /// compression block grid of the format.
    /// </summary>
    public delegate void glCompressedTexSubImage1D(uint target, int level, int xoffset, uint width, uint format, uint imageSize, IntPtr data);
    public delegate void glCompressedTexSubImage1DARB(uint target, int level, int xoffset, uint width, uint format, uint imageSize, IntPtr data);
    public delegate void glCompressedTexSubImage2D(uint target, int level, int xoffset, int yoffset, uint width, uint height, uint format, uint imageSize, IntPtr data);
    public delegate void glCompressedTexSubImage2DARB(uint target, int level, int xoffset, int yoffset, uint width, uint height, uint format, uint imageSize, IntPtr data);
    public delegate void glCompressedTexSubImage3D(uint target, int level, int xoffset, int yoffset, int zoffset, uint width, uint height, uint depth, uint format, uint imageSize, IntPtr data);
    public delegate void glCompressedTexSubImage3DARB(uint target, int level, int xoffset, int yoffset, int zoffset, uint width, uint height, uint depth, uint format, uint imageSize, IntPtr data);
    public delegate void glCompressedTexSubImage3DOES(uint target, int level, int xoffset, int yoffset, int zoffset, uint width, uint height, uint depth, uint format, uint imageSize, IntPtr data);
    /// <summary>
    /// The EXT direct-state forms name the texture as well as its target, so the texture need not
    /// be bound.
    /// </summary>
    public delegate void glCompressedTextureImage1DEXT(uint texture, uint target, int level, uint internalformat, uint width, int border, uint imageSize, IntPtr bits);
    public delegate void glCompressedTextureImage2DEXT(uint texture, uint target, int level, uint internalformat, uint width, uint height, int border, uint imageSize, IntPtr bits);
    public delegate void glCompressedTextureImage3DEXT(uint texture, uint target, int level, uint internalformat, uint width, uint height, uint depth, int border, uint imageSize, IntPtr bits);
    /// <summary>
    /// The core direct-state form drops the target parameter, since a texture created with
    /// glCreateTextures already knows its own target.
    /// </summary>
    public delegate void glCompressedTextureSubImage1D(uint texture, int level, int xoffset, uint width, uint format, uint imageSize, IntPtr data);
    public delegate void glCompressedTextureSubImage1DEXT(uint texture, uint target, int level, int xoffset, uint width, uint format, uint imageSize, IntPtr bits);
    public delegate void glCompressedTextureSubImage2D(uint texture, int level, int xoffset, int yoffset, uint width, uint height, uint format, uint imageSize, IntPtr data);
    public delegate void glCompressedTextureSubImage2DEXT(uint texture, uint target, int level, int xoffset, int yoffset, uint width, uint height, uint format, uint imageSize, IntPtr bits);
    public delegate void glCompressedTextureSubImage3D(uint texture, int level, int xoffset, int yoffset, int zoffset, uint width, uint height, uint depth, uint format, uint imageSize, IntPtr data);
    public delegate void glCompressedTextureSubImage3DEXT(uint texture, uint target, int level, int xoffset, int yoffset, int zoffset, uint width, uint height, uint depth, uint format, uint imageSize, IntPtr bits);
    /// <summary>
    /// Sets one conservative-rasterization parameter chosen by pname.
    /// </summary>
    public delegate void glConservativeRasterParameterfNV(uint pname, float value);
    public delegate void glConservativeRasterParameteriNV(uint pname, int param);
    /// <summary>
    /// Loads a 1D filter kernel of width entries, read from image according to format and type.
    /// </summary>
    public delegate void glConvolutionFilter1D(uint target, uint internalformat, uint width, uint format, uint type, IntPtr image);
    public delegate void glConvolutionFilter1DEXT(uint target, uint internalformat, uint width, uint format, uint type, IntPtr image);
    public delegate void glConvolutionFilter2D(uint target, uint internalformat, uint width, uint height, uint format, uint type, IntPtr image);
    public delegate void glConvolutionFilter2DEXT(uint target, uint internalformat, uint width, uint height, uint format, uint type, IntPtr image);
    /// <summary>
    /// The scalar forms set a single value, and the v forms read an array whose length depends on
    /// pname.
    /// </summary>
    public delegate void glConvolutionParameterf(uint target, uint pname, float _params);
    public delegate void glConvolutionParameterfEXT(uint target, uint pname, float _params);
    public delegate void glConvolutionParameterfv(uint target, uint pname, float[] _params);
    public delegate void glConvolutionParameterfvEXT(uint target, uint pname, float[] _params);
    public delegate void glConvolutionParameteri(uint target, uint pname, int _params);
    public delegate void glConvolutionParameteriEXT(uint target, uint pname, int _params);
    public delegate void glConvolutionParameteriv(uint target, uint pname, int[] _params);
    public delegate void glConvolutionParameterivEXT(uint target, uint pname, int[] _params);
    public delegate void glConvolutionParameterxOES(uint target, uint pname, int param);
    public delegate void glConvolutionParameterxvOES(uint target, uint pname, IntPtr _params);
    /// <summary>
    /// Offsets and size are byte counts. When the read and write targets name the same buffer, the
    /// two ranges must not overlap.
    /// </summary>
    public delegate void glCopyBufferSubData(uint readTarget, uint writeTarget, IntPtr readOffset, IntPtr writeOffset, IntPtr size);
    public delegate void glCopyBufferSubDataNV(uint readTarget, uint writeTarget, IntPtr readOffset, IntPtr writeOffset, IntPtr size);
    public delegate void glCopyColorSubTable(uint target, uint start, int x, int y, uint width);
    public delegate void glCopyColorSubTableEXT(uint target, uint start, int x, int y, uint width);
    public delegate void glCopyColorTable(uint target, uint internalformat, int x, int y, uint width);
    public delegate void glCopyColorTableSGI(uint target, uint internalformat, int x, int y, uint width);
    public delegate void glCopyConvolutionFilter1D(uint target, uint internalformat, int x, int y, uint width);
    public delegate void glCopyConvolutionFilter1DEXT(uint target, uint internalformat, int x, int y, uint width);
    public delegate void glCopyConvolutionFilter2D(uint target, uint internalformat, int x, int y, uint width, uint height);
    public delegate void glCopyConvolutionFilter2DEXT(uint target, uint internalformat, int x, int y, uint width, uint height);
    /// <summary>
    /// UInt32 and Int32 are the same types as uint and int, so this signature matches the other
    /// copy delegates. A 64×64 copy at the origin passes srcWidth 64, srcHeight 64 and srcDepth 1.
    /// </summary>
    public delegate void glCopyImageSubData(UInt32 srcName, UInt32 srcTarget, Int32 srcLevel, Int32 srcX, Int32 srcY, Int32 srcZ, UInt32 dstName, UInt32 dstTarget, Int32 dstLevel, Int32 dstX, Int32 dstY, Int32 dstZ, UInt32 srcWidth, UInt32 srcHeight, UInt32 srcDepth);
    public delegate void glCopyImageSubDataEXT(UInt32 srcName, UInt32 srcTarget, Int32 srcLevel, Int32 srcX, Int32 srcY, Int32 srcZ, UInt32 dstName, UInt32 dstTarget, Int32 dstLevel, Int32 dstX, Int32 dstY, Int32 dstZ, UInt32 srcWidth, UInt32 srcHeight, UInt32 srcDepth);
    public delegate void glCopyImageSubDataNV(UInt32 srcName, UInt32 srcTarget, Int32 srcLevel, Int32 srcX, Int32 srcY, Int32 srcZ, UInt32 dstName, UInt32 dstTarget, Int32 dstLevel, Int32 dstX, Int32 dstY, Int32 dstZ, UInt32 width, UInt32 height, UInt32 depth);
    public delegate void glCopyImageSubDataOES(UInt32 srcName, UInt32 srcTarget, Int32 srcLevel, Int32 srcX, Int32 srcY, Int32 srcZ, UInt32 dstName, UInt32 dstTarget, Int32 dstLevel, Int32 dstX, Int32 dstY, Int32 dstZ, UInt32 srcWidth, UInt32 srcHeight, UInt32 srcDepth);
    /// <summary>
    /// Copies from the current read framebuffer into a texture on the given texture unit without
    /// changing the active unit.
    /// </summary>
    public delegate void glCopyMultiTexImage1DEXT(uint texunit, uint target, int level, uint internalformat, int x, int y, uint width, int border);
    public delegate void glCopyMultiTexImage2DEXT(UInt32 texunit, UInt32 target, Int32 level, UInt32 internalformat, Int32 x, Int32 y, UInt32 width, UInt32 height, Int32 border);
    public delegate void glCopyMultiTexSubImage1DEXT(uint texunit, uint target, int level, int xoffset, int x, int y, uint width);
    public delegate void glCopyMultiTexSubImage2DEXT(UInt32 texunit, UInt32 target, Int32 level, Int32 xoffset, Int32 yoffset, Int32 x, Int32 y, UInt32 width, UInt32 height);
    public delegate void glCopyMultiTexSubImage3DEXT(UInt32 texunit, UInt32 target, Int32 level, Int32 xoffset, Int32 yoffset, Int32 zoffset, Int32 x, Int32 y, UInt32 width, UInt32 height);
    public delegate void glCopyNamedBufferSubData(uint readBuffer, uint writeBuffer, IntPtr readOffset, IntPtr writeOffset, IntPtr size);
    public delegate void glCopyPathNV(uint resultPath, uint srcPath);
    /// <summary>
    /// type chooses whether color, depth or stencil values are copied within the framebuffer.
    /// </summary>
    public delegate void glCopyPixels(int x, int y, uint width, uint height, uint type);
    public delegate void glCopyTexImage1D(uint target, int level, uint internalformat, int x, int y, uint width, int border);
    public delegate void glCopyTexImage1DEXT(uint target, int level, uint internalformat, int x, int y, uint width, int border);
    /// <summary>
    /// Defines a new texture image from a framebuffer rectangle starting at (x, y). The sub-image
    /// form below overwrites an existing image instead.
    /// </summary>
    public delegate void glCopyTexImage2D(uint target, int level, uint internalformat, int x, int y, uint width, uint height, int border);
    public delegate void glCopyTexImage2DEXT(uint target, int level, uint internalformat, int x, int y, uint width, uint height, int border);
    public delegate void glCopyTexSubImage1D(uint target, int level, int xoffset, int x, int y, uint width);
    public delegate void glCopyTexSubImage1DEXT(uint target, int level, int xoffset, int x, int y, uint width);
    public delegate void glCopyTexSubImage2D(uint target, int level, int xoffset, int yoffset, int x, int y, uint width, uint height);
    public delegate void glCopyTexSubImage2DEXT(uint target, int level, int xoffset, int yoffset, int x, int y, uint width, uint height);
    public delegate void glCopyTexSubImage3D(UInt32 target, Int32 level, Int32 xoffset, Int32 yoffset, Int32 zoffset, Int32 x, Int32 y, UInt32 width, UInt32 height);
    public delegate void glCopyTexSubImage3DEXT(UInt32 target, Int32 level, Int32 xoffset, Int32 yoffset, Int32 zoffset, Int32 x, Int32 y, UInt32 width, UInt32 height);
    public delegate void glCopyTexSubImage3DOES(UInt32 target, Int32 level, Int32 xoffset, Int32 yoffset, Int32 zoffset, Int32 x, Int32 y, UInt32 width, UInt32 height);
    public delegate void glCopyTextureImage1DEXT(uint texture, uint target, int level, uint internalformat, int x, int y, uint width, int border);
    public delegate void glCopyTextureImage2DEXT(UInt32 texture, UInt32 target, Int32 level, UInt32 internalformat, Int32 x, Int32 y, UInt32 width, UInt32 height, Int32 border);
    /// <summary>
    /// Copies sourceLevelCount mip levels, starting at sourceBaseLevel, from one texture to
    /// another.
    /// </summary>
    public delegate void glCopyTextureLevelsAPPLE(uint destinationTexture, uint sourceTexture, int sourceBaseLevel, uint sourceLevelCount);
    public delegate void glCopyTextureSubImage1D(uint texture, int level, int xoffset, int x, int y, uint width);
    public delegate void glCopyTextureSubImage1DEXT(uint texture, uint target, int level, int xoffset, int x, int y, uint width);
    public delegate void glCopyTextureSubImage2D(uint texture, int level, int xoffset, int yoffset, int x, int y, uint width, uint height);
    public delegate void glCopyTextureSubImage2DEXT(UInt32 texture, UInt32 target, Int32 level, Int32 xoffset, Int32 yoffset, Int32 x, Int32 y, UInt32 width, UInt32 height);
    public delegate void glCopyTextureSubImage3D(UInt32 texture, Int32 level, Int32 xoffset, Int32 yoffset, Int32 zoffset, Int32 x, Int32 y, UInt32 width, UInt32 height);
    public delegate void glCopyTextureSubImage3DEXT(UInt32 texture, UInt32 target, Int32 level, Int32 xoffset, Int32 yoffset, Int32 zoffset, Int32 x, Int32 y, UInt32 width, UInt32 height);
    /// <summary>
    /// paths holds numPaths names in the width given by pathNameType, each added to pathBase.
    /// transformValues supplies one transform per path, and its size per path is set by
    /// transformType.
    /// </summary>
    public delegate void glCoverFillPathInstancedNV(uint numPaths, uint pathNameType, IntPtr paths, uint pathBase, uint coverMode, uint transformType, float[] transformValues);
    public delegate void glCoverFillPathNV(uint path, uint coverMode);
    public delegate void glCoverStrokePathInstancedNV(uint numPaths, uint pathNameType, IntPtr paths, uint pathBase, uint coverMode, uint transformType, float[] transformValues);
    public delegate void glCoverStrokePathNV(uint path, uint coverMode);
    /// <summary>
    /// Enables or disables writes to the coverage buffer.
    /// </summary>
    public delegate void glCoverageMaskNV(bool mask);
    public delegate void glCoverageModulationNV(uint components);
    public delegate void glCoverageModulationTableNV(uint n, float[] v);
    public delegate void glCoverageOperationNV(uint operation);
    /// <summary>
    /// Writes n new names into buffers, so the array needs at least n slots. For example, n = 2
    /// fills buffers[0] and buffers[1].
    /// </summary>
    public delegate void glCreateBuffers(uint n, uint[] buffers);
    public delegate void glCreateCommandListsNV(uint n, uint[] lists);
    public delegate void glCreateFramebuffers(uint n, uint[] framebuffers);
    public delegate void glCreateMemoryObjectsEXT(uint n, uint[] memoryObjects);
    /// <summary>
    /// The created handle is written to the first element of queryHandle.
    /// </summary>
    public delegate void glCreatePerfQueryINTEL(uint queryId, uint[] queryHandle);
    /// <summary>
    /// Returns the new program name. Zero signals that creation failed, as zero is never a valid
    /// program name.
    /// </summary>
    public delegate uint glCreateProgram();
    /// <summary>
    /// Returns an IntPtr handle, which fits with the other ARB object delegates that take IntPtr.
    /// </summary>
    public delegate IntPtr glCreateProgramObjectARB();
    public delegate void glCreateProgramPipelines(uint n, uint[] pipelines);
    public delegate uint glCreateProgressFenceNVX();
    public delegate void glCreateQueries(uint target, uint n, uint[] ids);
    public delegate void glCreateRenderbuffers(uint n, uint[] renderbuffers);
    public delegate void glCreateSamplers(uint n, uint[] samplers);
    public delegate void glCreateSemaphoresNV(uint n, uint[] semaphores);
    /// <summary>
    /// type selects the shader stage, and the returned name is zero on failure.
    /// </summary>
    public delegate uint glCreateShader(uint type);
    public delegate IntPtr glCreateShaderObjectARB(uint shaderType);
    /// <summary>
    /// Compiles and links a single-stage program from the source text in the StringBuilder.
    /// </summary>
    public delegate uint glCreateShaderProgramEXT(uint type, StringBuilder _string);
    /// <summary>
    /// strings holds count source strings, which are concatenated in order into one shader.
    /// </summary>
    public delegate uint glCreateShaderProgramv(uint type, uint count, String[] strings);
    public delegate uint glCreateShaderProgramvEXT(uint type, uint count, String[] strings);
    public delegate void glCreateStatesNV(uint n, uint[] states);
    /// <summary>
    /// Converts a CL event into a GLsync pointer that can be passed to glClientWaitSync.
    /// </summary>
    public delegate IntPtr glCreateSyncFromCLeventARB(IntPtr context, IntPtr _event, uint flags);
    /// <summary>
    /// Unlike glGenTextures, the target is fixed at creation, so each created texture has that
    /// target from the start.
    /// </summary>
    public delegate void glCreateTextures(uint target, uint n, uint[] textures);
    public delegate void glCreateTransformFeedbacks(uint n, uint[] ids);
    public delegate void glCreateVertexArrays(uint n, uint[] arrays);
    public delegate void glCullFace(uint mode);
    public delegate void glCullParameterdvEXT(uint pname, double[] _params);
    public delegate void glCullParameterfvEXT(uint pname, float[] _params);
    /// <summary>
    /// Selects which palette matrix later matrix operations affect.
    /// </summary>
    public delegate void glCurrentPaletteMatrixARB(int index);
    public delegate void glCurrentPaletteMatrixOES(uint matrixpaletteindex);
    /// <summary>
    /// callback is a native function pointer that the GL keeps after this call returns. If it was
    /// obtained from a managed delegate, that delegate must stay reachable for as long as the
    /// callback is registered.
    /// </summary>
    public delegate void glDebugMessageCallback(IntPtr callback, IntPtr userParam);
    public delegate void glDebugMessageCallbackAMD(IntPtr callback, IntPtr userParam);
    public delegate void glDebugMessageCallbackARB(IntPtr callback, IntPtr userParam);
    public delegate void glDebugMessageCallbackKHR(IntPtr callback, IntPtr userParam);
    /// <summary>
    /// With count zero, ids is ignored and the filter applies to every message matching source,
    /// type and severity.
    /// </summary>
    public delegate void glDebugMessageControl(uint source, uint type, uint severity, uint count, uint[] ids, bool enabled);
    public delegate void glDebugMessageControlARB(uint source, uint type, uint severity, uint count, uint[] ids, bool enabled);
    public delegate void glDebugMessageControlKHR(uint source, uint type, uint severity, uint count, uint[] ids, bool enabled);
    public delegate void glDebugMessageEnableAMD(uint category, uint severity, uint count, uint[] ids, bool enabled);
    /// <summary>
    /// buf holds the message text, and length gives its character count.
    /// </summary>
    public delegate void glDebugMessageInsert(uint source, uint type, uint id, uint severity, uint length, StringBuilder buf);
    public delegate void glDebugMessageInsertAMD(uint category, uint severity, uint id, uint length, StringBuilder buf);
    public delegate void glDebugMessageInsertARB(uint source, uint type, uint id, uint severity, uint length, StringBuilder buf);
    public delegate void glDebugMessageInsertKHR(uint source, uint type, uint id, uint severity, uint length, StringBuilder buf);
    public delegate void glDeformSGIX(uint mask);
    /// <summary>
    /// The three stride/order pairs describe the control-point grid. points must hold uorder ×
    /// vorder × worder points laid out with those strides.
    /// </summary>
    public delegate void glDeformationMap3dSGIX(UInt32 target, Double u1, Double u2, Int32 ustride, Int32 uorder, Double v1, Double v2, Int32 vstride, Int32 vorder, Double w1, Double w2, Int32 wstride, Int32 worder, Double[] points);
    public delegate void glDeformationMap3fSGIX(UInt32 target, Single u1, Single u2, Int32 ustride, Int32 uorder, Single v1, Single v2, Int32 vstride, Int32 vorder, Single w1, Single w2, Int32 wstride, Int32 worder, Single[] points);
    public delegate void glDeleteAsyncMarkersSGIX(uint marker, uint range);
    /// <summary>
    /// Deletes n names read from buffers. Zero and unused names are ignored, so deleting the same
    /// buffer twice is harmless.
    /// </summary>
    public delegate void glDeleteBuffers(uint n, uint[] buffers);
    public delegate void glDeleteBuffersARB(uint n, uint[] buffers);
    public delegate void glDeleteCommandListsNV(uint n, uint[] lists);
    public delegate void glDeleteFencesAPPLE(uint n, uint[] fences);
    public delegate void glDeleteFencesNV(uint n, uint[] fences);
    public delegate void glDeleteFragmentShaderATI(uint id);
    public delegate void glDeleteFramebuffers(uint n, uint[] framebuffers);
    public delegate void glDeleteFramebuffersEXT(uint n, uint[] framebuffers);
    public delegate void glDeleteFramebuffersOES(uint n, uint[] framebuffers);
    /// <summary>
    /// Deletes range consecutive display lists starting at list. For example, list 10 with range 3
    /// removes 10, 11 and 12.
    /// </summary>
    public delegate void glDeleteLists(uint list, uint range);
    public delegate void glDeleteMemoryObjectsEXT(uint n, uint[] memoryObjects);
    /// <summary>
    /// namelen is the length of name. It is an int here, while the other lengths in this file are
    /// uint.
    /// </summary>
    public delegate void glDeleteNamedStringARB(int namelen, StringBuilder name);
    /// <summary>
    /// Returns num names, read from names, to the namespace chosen by identifier.
    /// </summary>
    public delegate void glDeleteNamesAMD(uint identifier, uint num, uint[] names);
    public delegate void glDeleteObjectARB(IntPtr obj);
    public delegate void glDeleteOcclusionQueriesNV(uint n, uint[] ids);
    /// <summary>
    /// Like glDeleteLists, this deletes a consecutive block of range path names starting at path.
    /// </summary>
    public delegate void glDeletePathsNV(uint path, uint range);
    public delegate void glDeletePerfMonitorsAMD(uint n, uint[] monitors);
    public delegate void glDeletePerfQueryINTEL(uint queryHandle);
    /// <summary>
    /// A program that is still in use is only flagged, and is freed once no context uses it. Name
    /// zero is ignored.
    /// </summary>
    public delegate void glDeleteProgram(uint program);
    public delegate void glDeleteProgramPipelines(uint n, uint[] pipelines);
    public delegate void glDeleteProgramPipelinesEXT(uint n, uint[] pipelines);
    public delegate void glDeleteProgramsARB(uint n, uint[] programs);
    public delegate void glDeleteProgramsNV(uint n, uint[] programs);
    /// <summary>
    /// Deletes n query names. An active query is ended as part of its deletion.
    /// </summary>
    public delegate void glDeleteQueries(uint n, uint[] ids);
    public delegate void glDeleteQueriesARB(uint n, uint[] ids);
}
