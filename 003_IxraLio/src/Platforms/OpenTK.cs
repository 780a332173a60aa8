/*
 * Declares managed delegate types whose signatures match OpenGL core and extension entry points,
 * in alphabetical order. No type here holds state or calls another. Each is a shape that a native
 * function pointer can be wrapped as. Calls then marshal C# arguments into native ones: uint and
 * int for enums, object names, counts and sizes, nint for raw addresses and pointer-sized offsets,
 * and managed arrays as a pointer to their first element. Core, ARB, EXT, NV, OES and other
 * suffixed names often share one signature, but each names a separate exported function and needs
 * its own resolved pointer. The InteropServices import serves the MarshalAs attributes on the
 * delegates that return bool.
 */
using System.Runtime.InteropServices;

namespace IxraLio.Platforms;

/// <summary>
/// Overwrites a span of texels in one mip level of a texture that is addressed by name rather than
/// by binding. The caller must keep the memory at pixels valid for the call. When a buffer is bound
/// to the pixel unpack target, OpenGL reads pixels as a byte offset into that buffer instead. For
/// example, xoffset 4 with width 8 replaces texels 4 through 11 of the level.
/// </summary>
public  delegate void  glTextureSubImage1D(uint texture, int level, int xoffset, uint width, uint format, uint type, nint pixels);
/// <summary>
/// Same operation as the non-suffixed form, except that the texture target is passed explicitly
/// alongside the texture name.
/// </summary>
public  delegate void  glTextureSubImage1DEXT(uint texture, uint target, int level, int xoffset, uint width, uint format, uint type, nint pixels);
/// <summary>
/// format and type describe the source memory, and each row is padded to the unpack alignment,
/// which defaults to 4. For example, width 10 with RGB unsigned bytes gives 30 bytes of data per
/// row, but rows are read 32 bytes apart. A region with yoffset 16 and height 8 replaces rows 16
/// through 23.
/// </summary>
public  delegate void  glTextureSubImage2D(uint texture, int level, int xoffset, int yoffset, uint width, uint height, uint format, uint type, nint pixels);
public  delegate void  glTextureSubImage2DEXT(uint texture, uint target, int level, int xoffset, int yoffset, uint width, uint height, uint format, uint type, nint pixels);
/// <summary>
/// For array textures, zoffset selects the first layer and depth the number of layers replaced. For
/// 3D textures they select slices instead.
/// </summary>
public  delegate void  glTextureSubImage3D(uint texture, int level, int xoffset, int yoffset, int zoffset, uint width, uint height, uint depth, uint format, uint type, nint pixels);
public  delegate void  glTextureSubImage3DEXT(uint texture, uint target, int level, int xoffset, int yoffset, int zoffset, uint width, uint height, uint depth, uint format, uint type, nint pixels);
/// <summary>
/// Creates texture as a view that shares storage with origtexture and reinterprets its format. The
/// view covers levels minlevel through minlevel+numlevels-1 and the layers counted the same way.
/// For example, minlevel 2 with numlevels 3 exposes source levels 2, 3 and 4 as the view's levels
/// 0, 1 and 2.
/// </summary>
public  delegate void  glTextureView(uint texture, uint target, uint origtexture, uint internalformat, uint minlevel, uint numlevels, uint minlayer, uint numlayers);
public  delegate void  glTextureViewEXT(uint texture, uint target, uint origtexture, uint internalformat, uint minlevel, uint numlevels, uint minlayer, uint numlayers);
public  delegate void  glTextureViewOES(uint texture, uint target, uint origtexture, uint internalformat, uint minlevel, uint numlevels, uint minlayer, uint numlayers);
/// <summary>
/// Makes four consecutive program parameter registers starting at address follow the chosen matrix
/// after the given transform, so later matrix changes show up without another call.
/// </summary>
public  delegate void  glTrackMatrixNV(uint target, uint address, uint matrix, uint transform);
/// <summary>
/// The attribs array is passed as a raw pointer, and its length is never checked against count. It
/// must hold every entry that count implies.
/// </summary>
public  delegate void  glTransformFeedbackAttribsNV(uint count, int[] attribs, uint bufferMode);
/// <summary>
/// Binds the whole of buffer to capture slot index of transform feedback object xfb, rather than to
/// the global binding.
/// </summary>
public  delegate void  glTransformFeedbackBufferBase(uint xfb, uint index, uint buffer);
/// <summary>
/// Binds only bytes offset to offset+size-1. For example, offset 256 with size 1024 captures into
/// bytes 256 through 1279. OpenGL requires both values to be multiples of 4.
/// </summary>
public  delegate void  glTransformFeedbackBufferRange(uint xfb, uint index, uint buffer, nint offset, nint size);
public  delegate void  glTransformFeedbackStreamAttribsNV(uint count, int[] attribs, uint nbuffers, int[] bufstreams, uint bufferMode);
/// <summary>
/// Each string in varyings is converted to a native null-terminated string for the call. The
/// recorded list takes effect only at the program's next link, so this call must come before
/// linking. count should equal the number of names passed.
/// </summary>
public  delegate void  glTransformFeedbackVaryings(uint program, uint count, string[] varyings, uint bufferMode);
public  delegate void  glTransformFeedbackVaryingsEXT(uint program, uint count, string[] varyings, uint bufferMode);
/// <summary>
/// Takes varying locations in place of names, so unlike the core form it does not depend on a later
/// link.
/// </summary>
public  delegate void  glTransformFeedbackVaryingsNV(uint program, uint count, int[] locations, uint bufferMode);
public  delegate void  glTransformPathNV(uint resultPath, uint srcPath, uint transformType, float[] transformValues);
/// <summary>
/// Multiplies the current matrix of the active matrix stack by a translation, so it composes with
/// earlier transforms instead of replacing them.
/// </summary>
public  delegate void  glTranslated(double x, double y, double z);
public  delegate void  glTranslatef(float x, float y, float z);
/// <summary>
/// Arguments are 16.16 fixed-point values, so 65536 means 1.0 and 98304 means 1.5.
/// </summary>
public  delegate void  glTranslatex(int x, int y, int z);
public  delegate void  glTranslatexOES(int x, int y, int z);
/// <summary>
/// Every glUniform form writes to the program currently installed by glUseProgram, so that call
/// must come first. A location of -1 is silently ignored, which leaves a missing uniform as a no-op
/// rather than an error.
/// </summary>
public  delegate void  glUniform1d(int location, double x);
/// <summary>
/// value must hold at least count doubles, because the array reaches native code as a bare pointer.
/// </summary>
public  delegate void  glUniform1dv(int location, uint count, double[] value);
public  delegate void  glUniform1f(int location, float v0);
public  delegate void  glUniform1fARB(int location, float v0);
public  delegate void  glUniform1fv(int location, uint count, float[] value);
public  delegate void  glUniform1fvARB(int location, uint count, float[] value);
/// <summary>
/// For sampler uniforms the value is a texture unit index. For example, 2 makes the sampler read
/// from whatever texture is bound on unit 2.
/// </summary>
public  delegate void  glUniform1i(int location, int v0);
/// <summary>
/// Sets 64-bit integer uniforms. The ARB and NV names are separate entry points with the same
/// shape.
/// </summary>
public  delegate void  glUniform1i64ARB(int location, long x);
public  delegate void  glUniform1i64NV(int location, long x);
public  delegate void  glUniform1i64vARB(int location, uint count, long[] value);
public  delegate void  glUniform1i64vNV(int location, uint count, long[] value);
public  delegate void  glUniform1iARB(int location, int v0);
public  delegate void  glUniform1iv(int location, uint count, int[] value);
public  delegate void  glUniform1ivARB(int location, uint count, int[] value);
public  delegate void  glUniform1ui(int location, uint v0);
public  delegate void  glUniform1ui64ARB(int location, ulong x);
public  delegate void  glUniform1ui64NV(int location, ulong x);
public  delegate void  glUniform1ui64vARB(int location, uint count, ulong[] value);
public  delegate void  glUniform1ui64vNV(int location, uint count, ulong[] value);
public  delegate void  glUniform1uiEXT(int location, uint v0);
public  delegate void  glUniform1uiv(int location, uint count, uint[] value);
public  delegate void  glUniform1uivEXT(int location, uint count, uint[] value);
public  delegate void  glUniform2d(int location, double x, double y);
public  delegate void  glUniform2dv(int location, uint count, double[] value);
public  delegate void  glUniform2f(int location, float v0, float v1);
public  delegate void  glUniform2fARB(int location, float v0, float v1);
/// <summary>
/// The vector forms read count times the component count from value. For example, glUniform2fv with
/// count 3 needs at least 6 floats.
/// </summary>
public  delegate void  glUniform2fv(int location, uint count, float[] value);
public  delegate void  glUniform2fvARB(int location, uint count, float[] value);
public  delegate void  glUniform2i(int location, int v0, int v1);
public  delegate void  glUniform2i64ARB(int location, long x, long y);
public  delegate void  glUniform2i64NV(int location, long x, long y);
public  delegate void  glUniform2i64vARB(int location, uint count, long[] value);
public  delegate void  glUniform2i64vNV(int location, uint count, long[] value);
public  delegate void  glUniform2iARB(int location, int v0, int v1);
public  delegate void  glUniform2iv(int location, uint count, int[] value);
public  delegate void  glUniform2ivARB(int location, uint count, int[] value);
public  delegate void  glUniform2ui(int location, uint v0, uint v1);
public  delegate void  glUniform2ui64ARB(int location, ulong x, ulong y);
public  delegate void  glUniform2ui64NV(int location, ulong x, ulong y);
public  delegate void  glUniform2ui64vARB(int location, uint count, ulong[] value);
public  delegate void  glUniform2ui64vNV(int location, uint count, ulong[] value);
public  delegate void  glUniform2uiEXT(int location, uint v0, uint v1);
public  delegate void  glUniform2uiv(int location, uint count, uint[] value);
public  delegate void  glUniform2uivEXT(int location, uint count, uint[] value);
public  delegate void  glUniform3d(int location, double x, double y, double z);
public  delegate void  glUniform3dv(int location, uint count, double[] value);
public  delegate void  glUniform3f(int location, float v0, float v1, float v2);
public  delegate void  glUniform3fARB(int location, float v0, float v1, float v2);
/// <summary>
/// With count 2, value must supply 6 floats, filling two consecutive vec3 array elements starting
/// at location.
/// </summary>
public  delegate void  glUniform3fv(int location, uint count, float[] value);
public  delegate void  glUniform3fvARB(int location, uint count, float[] value);
public  delegate void  glUniform3i(int location, int v0, int v1, int v2);
public  delegate void  glUniform3i64ARB(int location, long x, long y, long z);
public  delegate void  glUniform3i64NV(int location, long x, long y, long z);
public  delegate void  glUniform3i64vARB(int location, uint count, long[] value);
public  delegate void  glUniform3i64vNV(int location, uint count, long[] value);
public  delegate void  glUniform3iARB(int location, int v0, int v1, int v2);
public  delegate void  glUniform3iv(int location, uint count, int[] value);
public  delegate void  glUniform3ivARB(int location, uint count, int[] value);
public  delegate void  glUniform3ui(int location, uint v0, uint v1, uint v2);
public  delegate void  glUniform3ui64ARB(int location, ulong x, ulong y, ulong z);
public  delegate void  glUniform3ui64NV(int location, ulong x, ulong y, ulong z);
public  delegate void  glUniform3ui64vARB(int location, uint count, ulong[] value);
public  delegate void  glUniform3ui64vNV(int location, uint count, ulong[] value);
public  delegate void  glUniform3uiEXT(int location, uint v0, uint v1, uint v2);
public  delegate void  glUniform3uiv(int location, uint count, uint[] value);
public  delegate void  glUniform3uivEXT(int location, uint count, uint[] value);
public  delegate void  glUniform4d(int location, double x, double y, double z, double w);
public  delegate void  glUniform4dv(int location, uint count, double[] value);
public  delegate void  glUniform4f(int location, float v0, float v1, float v2, float v3);
public  delegate void  glUniform4fARB(int location, float v0, float v1, float v2, float v3);
/// <summary>
/// With count 1, value must hold 4 floats. Larger counts fill later array elements in order.
/// </summary>
public  delegate void  glUniform4fv(int location, uint count, float[] value);
public  delegate void  glUniform4fvARB(int location, uint count, float[] value);
public  delegate void  glUniform4i(int location, int v0, int v1, int v2, int v3);
public  delegate void  glUniform4i64ARB(int location, long x, long y, long z, long w);
public  delegate void  glUniform4i64NV(int location, long x, long y, long z, long w);
public  delegate void  glUniform4i64vARB(int location, uint count, long[] value);
public  delegate void  glUniform4i64vNV(int location, uint count, long[] value);
public  delegate void  glUniform4iARB(int location, int v0, int v1, int v2, int v3);
public  delegate void  glUniform4iv(int location, uint count, int[] value);
public  delegate void  glUniform4ivARB(int location, uint count, int[] value);
public  delegate void  glUniform4ui(int location, uint v0, uint v1, uint v2, uint v3);
public  delegate void  glUniform4ui64ARB(int location, ulong x, ulong y, ulong z, ulong w);
public  delegate void  glUniform4ui64NV(int location, ulong x, ulong y, ulong z, ulong w);
public  delegate void  glUniform4ui64vARB(int location, uint count, ulong[] value);
public  delegate void  glUniform4ui64vNV(int location, uint count, ulong[] value);
public  delegate void  glUniform4uiEXT(int location, uint v0, uint v1, uint v2, uint v3);
public  delegate void  glUniform4uiv(int location, uint count, uint[] value);
public  delegate void  glUniform4uivEXT(int location, uint count, uint[] value);
/// <summary>
/// Connects the program's uniform block at uniformBlockIndex to the indexed binding point
/// uniformBlockBinding. A buffer bound at that point then supplies the block's data.
/// </summary>
public  delegate void  glUniformBlockBinding(uint program, uint uniformBlockIndex, uint uniformBlockBinding);
/// <summary>
/// Attaches buffer as the storage backing the bindable uniform at location in program.
/// </summary>
public  delegate void  glUniformBufferEXT(uint program, int location, uint buffer);
/// <summary>
/// Sets a sampler or image uniform from a 64-bit handle instead of a texture unit index.
/// </summary>
public  delegate void  glUniformHandleui64ARB(int location, ulong value);
public  delegate void  glUniformHandleui64IMG(int location, ulong value);
public  delegate void  glUniformHandleui64NV(int location, ulong value);
public  delegate void  glUniformHandleui64vARB(int location, uint count, ulong[] value);
public  delegate void  glUniformHandleui64vIMG(int location, uint count, ulong[] value);
public  delegate void  glUniformHandleui64vNV(int location, uint count, ulong[] value);
public  delegate void  glUniformMatrix2dv(int location, uint count, bool transpose, double[] value);
/// <summary>
/// Each 2x2 matrix takes 4 values, so count 3 needs 12 floats. With transpose false the values are
/// read column by column.
/// </summary>
public  delegate void  glUniformMatrix2fv(int location, uint count, bool transpose, float[] value);
public  delegate void  glUniformMatrix2fvARB(int location, uint count, bool transpose, float[] value);
public  delegate void  glUniformMatrix2x3dv(int location, uint count, bool transpose, double[] value);
/// <summary>
/// The name gives columns then rows, so a 2x3 matrix has 6 values. Count 2 therefore needs 12
/// floats.
/// </summary>
public  delegate void  glUniformMatrix2x3fv(int location, uint count, bool transpose, float[] value);
public  delegate void  glUniformMatrix2x3fvNV(int location, uint count, bool transpose, float[] value);
public  delegate void  glUniformMatrix2x4dv(int location, uint count, bool transpose, double[] value);
public  delegate void  glUniformMatrix2x4fv(int location, uint count, bool transpose, float[] value);
public  delegate void  glUniformMatrix2x4fvNV(int location, uint count, bool transpose, float[] value);
public  delegate void  glUniformMatrix3dv(int location, uint count, bool transpose, double[] value);
public  delegate void  glUniformMatrix3fv(int location, uint count, bool transpose, float[] value);
public  delegate void  glUniformMatrix3fvARB(int location, uint count, bool transpose, float[] value);
public  delegate void  glUniformMatrix3x2dv(int location, uint count, bool transpose, double[] value);
public  delegate void  glUniformMatrix3x2fv(int location, uint count, bool transpose, float[] value);
public  delegate void  glUniformMatrix3x2fvNV(int location, uint count, bool transpose, float[] value);
public  delegate void  glUniformMatrix3x4dv(int location, uint count, bool transpose, double[] value);
public  delegate void  glUniformMatrix3x4fv(int location, uint count, bool transpose, float[] value);
public  delegate void  glUniformMatrix3x4fvNV(int location, uint count, bool transpose, float[] value);
public  delegate void  glUniformMatrix4dv(int location, uint count, bool transpose, double[] value);
/// <summary>
/// Count 2 needs 32 floats. Passing transpose true lets row-major data be uploaded without
/// reordering it first.
/// </summary>
public  delegate void  glUniformMatrix4fv(int location, uint count, bool transpose, float[] value);
public  delegate void  glUniformMatrix4fvARB(int location, uint count, bool transpose, float[] value);
public  delegate void  glUniformMatrix4x2dv(int location, uint count, bool transpose, double[] value);
/// <summary>
/// A 4x2 matrix has four columns of two rows, which is 8 values per matrix.
/// </summary>
public  delegate void  glUniformMatrix4x2fv(int location, uint count, bool transpose, float[] value);
public  delegate void  glUniformMatrix4x2fvNV(int location, uint count, bool transpose, float[] value);
public  delegate void  glUniformMatrix4x3dv(int location, uint count, bool transpose, double[] value);
public  delegate void  glUniformMatrix4x3fv(int location, uint count, bool transpose, float[] value);
public  delegate void  glUniformMatrix4x3fvNV(int location, uint count, bool transpose, float[] value);
/// <summary>
/// indices must list a subroutine index for every active subroutine uniform location of the given
/// shader stage, and count must equal that number. This state is reset by glUseProgram, so it must
/// be set again after each program switch.
/// </summary>
public  delegate void  glUniformSubroutinesuiv(uint shadertype, uint count, uint[] indices);
public  delegate void  glUniformui64NV(int location, ulong value);
public  delegate void  glUniformui64vNV(int location, uint count, ulong[] value);
/// <summary>
/// Releases the vertex array range locked by the matching lock call, after which array contents may
/// change again.
/// </summary>
public  delegate void  glUnlockArraysEXT();
/// <summary>
/// The native return is a one-byte boolean, and I1 marshals that single byte into bool. A false
/// result means the buffer's contents were corrupted while it was mapped, and the data must be
/// uploaded again.
/// </summary>
[return: MarshalAs(UnmanagedType.I1)] public  delegate bool  glUnmapBuffer(uint target);
[return: MarshalAs(UnmanagedType.I1)] public  delegate bool  glUnmapBufferARB(uint target);
[return: MarshalAs(UnmanagedType.I1)] public  delegate bool  glUnmapBufferOES(uint target);
/// <summary>
/// Unmaps by buffer name rather than by the buffer bound to a target. It has the same one-byte
/// result handling as glUnmapBuffer.
/// </summary>
[return: MarshalAs(UnmanagedType.I1)] public  delegate bool  glUnmapNamedBuffer(uint buffer);
[return: MarshalAs(UnmanagedType.I1)] public  delegate bool  glUnmapNamedBufferEXT(uint buffer);
public  delegate void  glUnmapObjectBufferATI(uint buffer);
/// <summary>
/// Ends a CPU mapping of the given texture level, so the texture can be used by the GPU again.
/// </summary>
public  delegate void  glUnmapTexture2DINTEL(uint texture, int level);
/// <summary>
/// Writes size bytes from pointer into the object buffer at offset. preserve selects whether the
/// rest of the buffer's contents are kept.
/// </summary>
public  delegate void  glUpdateObjectBufferATI(uint buffer, uint offset, uint size, nint pointer, uint preserve);
public  delegate void  glUploadGpuMaskNVX(uint mask);
/// <summary>
/// Program 0 uninstalls the current program. Uniform calls made after this one target the newly
/// installed program.
/// </summary>
public  delegate void  glUseProgram(uint program);
/// <summary>
/// Takes the program object as a pointer-sized handle, unlike the uint names used by the core
/// functions.
/// </summary>
public  delegate void  glUseProgramObjectARB(nint programObj);
/// <summary>
/// stages is a bitfield, so one call can attach several shader stages of program to the pipeline at
/// once.
/// </summary>
public  delegate void  glUseProgramStages(uint pipeline, uint stages, uint program);
public  delegate void  glUseProgramStagesEXT(uint pipeline, uint stages, uint program);
public  delegate void  glUseShaderProgramEXT(uint type, uint program);
/// <summary>
/// Tears down the interop state that glVDPAUInitNV set up, so it belongs after every registered
/// surface is released.
/// </summary>
public  delegate void  glVDPAUFiniNV();
public  delegate void  glVDPAUGetSurfaceivNV(nint surface, uint pname, uint count, uint[] length, int[] values);
/// <summary>
/// Must run before any other VDPAU call. It receives the video device and its procedure-lookup
/// function as raw addresses.
/// </summary>
public  delegate void  glVDPAUInitNV(nint vdpDevice, nint getProcAddress);
[return: MarshalAs(UnmanagedType.I1)] public  delegate bool  glVDPAUIsSurfaceNV(nint surface);
/// <summary>
/// surfaces points to an array of numSurfaces handles returned by the register calls. While mapped,
/// OpenGL may use the textures and VDPAU must not touch them.
/// </summary>
public  delegate void  glVDPAUMapSurfacesNV(uint numSurfaces, nint surfaces);
/// <summary>
/// Returns an opaque surface handle as nint. The textureNames array must hold numTextureNames
/// names, and the handle feeds the access, map, unmap and unregister calls.
/// </summary>
public  delegate nint  glVDPAURegisterOutputSurfaceNV(nint vdpSurface, uint target, uint numTextureNames, uint[] textureNames);
public  delegate nint  glVDPAURegisterVideoSurfaceNV(nint vdpSurface, uint target, uint numTextureNames, uint[] textureNames);
public  delegate nint  glVDPAURegisterVideoSurfaceWithPictureStructureNV(nint vdpSurface, uint target, uint numTextureNames, uint[] textureNames, bool isFrameStructure);
/// <summary>
/// Declares read, write or read-write access for a surface. It is set while the surface is
/// unmapped, before mapping.
/// </summary>
public  delegate void  glVDPAUSurfaceAccessNV(nint surface, uint access);
/// <summary>
/// Returns the surfaces to VDPAU. It must pair with the earlier map call on the same handles before
/// VDPAU uses them or they are unregistered.
/// </summary>
public  delegate void  glVDPAUUnmapSurfacesNV(uint numSurface, nint surfaces);
public  delegate void  glVDPAUUnregisterSurfaceNV(nint surface);
/// <summary>
/// Checks whether program can run under the current state. The outcome is read back through the
/// program's validate status query, not returned here.
/// </summary>
public  delegate void  glValidateProgram(uint program);
public  delegate void  glValidateProgramARB(nint programObj);
/// <summary>
/// Validates a separable program pipeline. Its result is likewise read back through a query.
/// </summary>
public  delegate void  glValidateProgramPipeline(uint pipeline);
public  delegate void  glValidateProgramPipelineEXT(uint pipeline);
public  delegate void  glVariantArrayObjectATI(uint id, uint type, uint stride, uint buffer, uint offset);
/// <summary>
/// addr is a raw address that the caller must keep valid while the variant array may be read.
/// </summary>
public  delegate void  glVariantPointerEXT(uint id, uint type, uint stride, nint addr);
public  delegate void  glVariantbvEXT(uint id, byte[] addr);
public  delegate void  glVariantdvEXT(uint id, double[] addr);
public  delegate void  glVariantfvEXT(uint id, float[] addr);
public  delegate void  glVariantivEXT(uint id, int[] addr);
public  delegate void  glVariantsvEXT(uint id, short[] addr);
public  delegate void  glVariantubvEXT(uint id, nint addr);
public  delegate void  glVariantuivEXT(uint id, uint[] addr);
public  delegate void  glVariantusvEXT(uint id, ushort[] addr);
public  delegate void  glVertex2bOES(int x, int y);
public  delegate void  glVertex2bvOES(byte[] coords);
/// <summary>
/// Immediate-mode vertex submission, meaningful only between begin and end calls. The two-component
/// forms set z to 0 and w to 1.
/// </summary>
public  delegate void  glVertex2d(double x, double y);
/// <summary>
/// v must hold at least 2 doubles, and native code reads no length from the array.
/// </summary>
public  delegate void  glVertex2dv(double[] v);
public  delegate void  glVertex2f(float x, float y);
public  delegate void  glVertex2fv(float[] v);
/// <summary>
/// Each ushort carries raw IEEE half-float bits, not an integer value. For example, 0x3C00 encodes
/// 1.0.
/// </summary>
public  delegate void  glVertex2hNV(ushort x, ushort y);
public  delegate void  glVertex2hvNV(nint v);
public  delegate void  glVertex2i(int x, int y);
public  delegate void  glVertex2iv(int[] v);
public  delegate void  glVertex2s(short x, short y);
public  delegate void  glVertex2sv(short[] v);
public  delegate void  glVertex2xOES(int x);
/// <summary>
/// coords points to 16.16 fixed-point values, so 65536 in memory stands for 1.0.
/// </summary>
public  delegate void  glVertex2xvOES(nint coords);
public  delegate void  glVertex3bOES(int x, int y, int z);
public  delegate void  glVertex3bvOES(byte[] coords);
/// <summary>
/// The three-component forms supply x, y and z, and w becomes 1.
/// </summary>
public  delegate void  glVertex3d(double x, double y, double z);
public  delegate void  glVertex3dv(double[] v);
public  delegate void  glVertex3f(float x, float y, float z);
public  delegate void  glVertex3fv(float[] v);
public  delegate void  glVertex3hNV(ushort x, ushort y, ushort z);
public  delegate void  glVertex3hvNV(nint v);
public  delegate void  glVertex3i(int x, int y, int z);
public  delegate void  glVertex3iv(int[] v);
public  delegate void  glVertex3s(short x, short y, short z);
public  delegate void  glVertex3sv(short[] v);
public  delegate void  glVertex3xOES(int x, int y);
public  delegate void  glVertex3xvOES(nint coords);
public  delegate void  glVertex4bOES(int x, int y, int z, int w);
public  delegate void  glVertex4bvOES(byte[] coords);
public  delegate void  glVertex4d(double x, double y, double z, double w);
public  delegate void  glVertex4dv(double[] v);
public  delegate void  glVertex4f(float x, float y, float z, float w);
public  delegate void  glVertex4fv(float[] v);
/// <summary>
/// The half-float bits are passed unconverted, one ushort per component, just as in the two- and
/// three-component forms.
/// </summary>
public  delegate void  glVertex4hNV(ushort x, ushort y, ushort z, ushort w);
public  delegate void  glVertex4hvNV(nint v);
public  delegate void  glVertex4i(int x, int y, int z, int w);
public  delegate void  glVertex4iv(int[] v);
public  delegate void  glVertex4s(short x, short y, short z, short w);
public  delegate void  glVertex4sv(short[] v);
public  delegate void  glVertex4xOES(int x, int y, int z);
public  delegate void  glVertex4xvOES(nint coords);
/// <summary>
/// Selects which buffer binding slot feeds attribute attribindex of vertex array vaobj. Several
/// attributes can share one binding.
/// </summary>
public  delegate void  glVertexArrayAttribBinding(uint vaobj, uint attribindex, uint bindingindex);
/// <summary>
/// relativeoffset is added to the binding's buffer offset. For example, binding offset 16 with
/// relativeoffset 12 reads the attribute from byte 28 of each vertex record.
/// </summary>
public  delegate void  glVertexArrayAttribFormat(uint vaobj, uint attribindex, int size, uint type, bool normalized, uint relativeoffset);
/// <summary>
/// Integer formats reach the shader as integers and are never converted to floating point.
/// </summary>
public  delegate void  glVertexArrayAttribIFormat(uint vaobj, uint attribindex, int size, uint type, uint relativeoffset);
/// <summary>
/// The L formats feed 64-bit double shader inputs without conversion.
/// </summary>
public  delegate void  glVertexArrayAttribLFormat(uint vaobj, uint attribindex, int size, uint type, uint relativeoffset);
public  delegate void  glVertexArrayBindVertexBufferEXT(uint vaobj, uint bindingindex, uint buffer, nint offset, uint stride);
/// <summary>
/// Divisor 0 advances the binding every vertex. Divisor 2 advances it once every two instances.
/// </summary>
public  delegate void  glVertexArrayBindingDivisor(uint vaobj, uint bindingindex, uint divisor);
public  delegate void  glVertexArrayColorOffsetEXT(uint vaobj, uint buffer, int size, uint type, uint stride, nint offset);
public  delegate void  glVertexArrayEdgeFlagOffsetEXT(uint vaobj, uint buffer, uint stride, nint offset);
/// <summary>
/// Makes buffer the index source for indexed draws issued with vaobj bound.
/// </summary>
public  delegate void  glVertexArrayElementBuffer(uint vaobj, uint buffer);
public  delegate void  glVertexArrayFogCoordOffsetEXT(uint vaobj, uint buffer, uint type, uint stride, nint offset);
public  delegate void  glVertexArrayIndexOffsetEXT(uint vaobj, uint buffer, uint type, uint stride, nint offset);
public  delegate void  glVertexArrayMultiTexCoordOffsetEXT(uint vaobj, uint buffer, uint texunit, int size, uint type, uint stride, nint offset);
public  delegate void  glVertexArrayNormalOffsetEXT(uint vaobj, uint buffer, uint type, uint stride, nint offset);
/// <summary>
/// Sets a vertex array range parameter. It acts on global state rather than on a named vertex
/// array.
/// </summary>
public  delegate void  glVertexArrayParameteriAPPLE(uint pname, int param);
/// <summary>
/// pointer must stay valid and unchanged while the range is in use, because OpenGL may read it
/// asynchronously.
/// </summary>
public  delegate void  glVertexArrayRangeAPPLE(uint length, nint pointer);
public  delegate void  glVertexArrayRangeNV(uint length, nint pointer);
public  delegate void  glVertexArraySecondaryColorOffsetEXT(uint vaobj, uint buffer, int size, uint type, uint stride, nint offset);
public  delegate void  glVertexArrayTexCoordOffsetEXT(uint vaobj, uint buffer, int size, uint type, uint stride, nint offset);
public  delegate void  glVertexArrayVertexAttribBindingEXT(uint vaobj, uint attribindex, uint bindingindex);
public  delegate void  glVertexArrayVertexAttribDivisorEXT(uint vaobj, uint index, uint divisor);
public  delegate void  glVertexArrayVertexAttribFormatEXT(uint vaobj, uint attribindex, int size, uint type, bool normalized, uint relativeoffset);
public  delegate void  glVertexArrayVertexAttribIFormatEXT(uint vaobj, uint attribindex, int size, uint type, uint relativeoffset);
public  delegate void  glVertexArrayVertexAttribIOffsetEXT(uint vaobj, uint buffer, uint index, int size, uint type, uint stride, nint offset);
public  delegate void  glVertexArrayVertexAttribLFormatEXT(uint vaobj, uint attribindex, int size, uint type, uint relativeoffset);
public  delegate void  glVertexArrayVertexAttribLOffsetEXT(uint vaobj, uint buffer, uint index, int size, uint type, uint stride, nint offset);
/// <summary>
/// Sets stride, offset, format and source buffer for one attribute of vaobj in a single call,
/// rather than through separate format and binding calls.
/// </summary>
public  delegate void  glVertexArrayVertexAttribOffsetEXT(uint vaobj, uint buffer, uint index, int size, uint type, bool normalized, uint stride, nint offset);
public  delegate void  glVertexArrayVertexBindingDivisorEXT(uint vaobj, uint bindingindex, uint divisor);
/// <summary>
/// offset is the byte position of vertex 0 and stride the byte distance between vertices. For
/// example, offset 64 with stride 20 puts vertex 3 at byte 124.
/// </summary>
public  delegate void  glVertexArrayVertexBuffer(uint vaobj, uint bindingindex, uint buffer, nint offset, uint stride);
/// <summary>
/// buffers and strides must each hold count entries. offsets is a raw pointer to count
/// pointer-sized values that the caller keeps valid for the call.
/// </summary>
public  delegate void  glVertexArrayVertexBuffers(uint vaobj, uint first, uint count, uint[] buffers, nint offsets, uint[] strides);
public  delegate void  glVertexArrayVertexOffsetEXT(uint vaobj, uint buffer, int size, uint type, uint stride, nint offset);
/// <summary>
/// Components that are not supplied default to 0 for y and z and 1 for w, so this form yields (x,
/// 0, 0, 1).
/// </summary>
public  delegate void  glVertexAttrib1d(uint index, double x);
public  delegate void  glVertexAttrib1dARB(uint index, double x);
public  delegate void  glVertexAttrib1dNV(uint index, double x);
public  delegate void  glVertexAttrib1dv(uint index, double[] v);
public  delegate void  glVertexAttrib1dvARB(uint index, double[] v);
public  delegate void  glVertexAttrib1dvNV(uint index, double[] v);
public  delegate void  glVertexAttrib1f(uint index, float x);
public  delegate void  glVertexAttrib1fARB(uint index, float x);
public  delegate void  glVertexAttrib1fNV(uint index, float x);
public  delegate void  glVertexAttrib1fv(uint index, float[] v);
public  delegate void  glVertexAttrib1fvARB(uint index, float[] v);
public  delegate void  glVertexAttrib1fvNV(uint index, float[] v);
/// <summary>
/// x holds raw half-float bits, which are widened to float when the attribute is read.
/// </summary>
public  delegate void  glVertexAttrib1hNV(uint index, ushort x);
public  delegate void  glVertexAttrib1hvNV(uint index, nint v);
public  delegate void  glVertexAttrib1s(uint index, short x);
public  delegate void  glVertexAttrib1sARB(uint index, short x);
public  delegate void  glVertexAttrib1sNV(uint index, short x);
public  delegate void  glVertexAttrib1sv(uint index, short[] v);
public  delegate void  glVertexAttrib1svARB(uint index, short[] v);
public  delegate void  glVertexAttrib1svNV(uint index, short[] v);
public  delegate void  glVertexAttrib2d(uint index, double x, double y);
public  delegate void  glVertexAttrib2dARB(uint index, double x, double y);
public  delegate void  glVertexAttrib2dNV(uint index, double x, double y);
public  delegate void  glVertexAttrib2dv(uint index, double[] v);
public  delegate void  glVertexAttrib2dvARB(uint index, double[] v);
public  delegate void  glVertexAttrib2dvNV(uint index, double[] v);
public  delegate void  glVertexAttrib2f(uint index, float x, float y);
public  delegate void  glVertexAttrib2fARB(uint index, float x, float y);
public  delegate void  glVertexAttrib2fNV(uint index, float x, float y);
public  delegate void  glVertexAttrib2fv(uint index, float[] v);
public  delegate void  glVertexAttrib2fvARB(uint index, float[] v);
public  delegate void  glVertexAttrib2fvNV(uint index, float[] v);
public  delegate void  glVertexAttrib2hNV(uint index, ushort x, ushort y);
public  delegate void  glVertexAttrib2hvNV(uint index, nint v);
public  delegate void  glVertexAttrib2s(uint index, short x, short y);
public  delegate void  glVertexAttrib2sARB(uint index, short x, short y);
public  delegate void  glVertexAttrib2sNV(uint index, short x, short y);
public  delegate void  glVertexAttrib2sv(uint index, short[] v);
public  delegate void  glVertexAttrib2svARB(uint index, short[] v);
public  delegate void  glVertexAttrib2svNV(uint index, short[] v);
public  delegate void  glVertexAttrib3d(uint index, double x, double y, double z);
public  delegate void  glVertexAttrib3dARB(uint index, double x, double y, double z);
public  delegate void  glVertexAttrib3dNV(uint index, double x, double y, double z);
public  delegate void  glVertexAttrib3dv(uint index, double[] v);
public  delegate void  glVertexAttrib3dvARB(uint index, double[] v);
public  delegate void  glVertexAttrib3dvNV(uint index, double[] v);
public  delegate void  glVertexAttrib3f(uint index, float x, float y, float z);
public  delegate void  glVertexAttrib3fARB(uint index, float x, float y, float z);
public  delegate void  glVertexAttrib3fNV(uint index, float x, float y, float z);
public  delegate void  glVertexAttrib3fv(uint index, float[] v);
public  delegate void  glVertexAttrib3fvARB(uint index, float[] v);
public  delegate void  glVertexAttrib3fvNV(uint index, float[] v);
public  delegate void  glVertexAttrib3hNV(uint index, ushort x, ushort y, ushort z);
public  delegate void  glVertexAttrib3hvNV(uint index, nint v);
public  delegate void  glVertexAttrib3s(uint index, short x, short y, short z);
public  delegate void  glVertexAttrib3sARB(uint index, short x, short y, short z);
public  delegate void  glVertexAttrib3sNV(uint index, short x, short y, short z);
public  delegate void  glVertexAttrib3sv(uint index, short[] v);
public  delegate void  glVertexAttrib3svARB(uint index, short[] v);
public  delegate void  glVertexAttrib3svNV(uint index, short[] v);
/// <summary>
/// Values are normalized signed bytes, but the C# type is unsigned, so the bits are reinterpreted.
/// For example, 200 arrives as -56 and becomes -56/127, about -0.44. v must hold 4 entries.
/// </summary>
public  delegate void  glVertexAttrib4Nbv(uint index, byte[] v);
public  delegate void  glVertexAttrib4NbvARB(uint index, byte[] v);
public  delegate void  glVertexAttrib4Niv(uint index, int[] v);
public  delegate void  glVertexAttrib4NivARB(uint index, int[] v);
public  delegate void  glVertexAttrib4Nsv(uint index, short[] v);
public  delegate void  glVertexAttrib4NsvARB(uint index, short[] v);
/// <summary>
/// Unsigned normalized values are divided by 255, so 255 gives 1.0 and 51 gives 0.2.
/// </summary>
public  delegate void  glVertexAttrib4Nub(uint index, byte x, byte y, byte z, byte w);
public  delegate void  glVertexAttrib4NubARB(uint index, byte x, byte y, byte z, byte w);
/// <summary>
/// v is a raw address of four unsigned bytes, which are normalized as in glVertexAttrib4Nub.
/// </summary>
public  delegate void  glVertexAttrib4Nubv(uint index, nint v);
public  delegate void  glVertexAttrib4NubvARB(uint index, nint v);
public  delegate void  glVertexAttrib4Nuiv(uint index, uint[] v);
public  delegate void  glVertexAttrib4NuivARB(uint index, uint[] v);
public  delegate void  glVertexAttrib4Nusv(uint index, ushort[] v);
public  delegate void  glVertexAttrib4NusvARB(uint index, ushort[] v);
/// <summary>
/// Without N, byte values are converted to float without scaling, so 5 becomes 5.0. Bits above 127
/// are still read as negative.
/// </summary>
public  delegate void  glVertexAttrib4bv(uint index, byte[] v);
public  delegate void  glVertexAttrib4bvARB(uint index, byte[] v);
public  delegate void  glVertexAttrib4d(uint index, double x, double y, double z, double w);
public  delegate void  glVertexAttrib4dARB(uint index, double x, double y, double z, double w);
public  delegate void  glVertexAttrib4dNV(uint index, double x, double y, double z, double w);
public  delegate void  glVertexAttrib4dv(uint index, double[] v);
public  delegate void  glVertexAttrib4dvARB(uint index, double[] v);
public  delegate void  glVertexAttrib4dvNV(uint index, double[] v);
public  delegate void  glVertexAttrib4f(uint index, float x, float y, float z, float w);
public  delegate void  glVertexAttrib4fARB(uint index, float x, float y, float z, float w);
public  delegate void  glVertexAttrib4fNV(uint index, float x, float y, float z, float w);
public  delegate void  glVertexAttrib4fv(uint index, float[] v);
public  delegate void  glVertexAttrib4fvARB(uint index, float[] v);
public  delegate void  glVertexAttrib4fvNV(uint index, float[] v);
/// <summary>
/// Each argument is a raw half-float bit pattern for one of the four components.
/// </summary>
public  delegate void  glVertexAttrib4hNV(uint index, ushort x, ushort y, ushort z, ushort w);
public  delegate void  glVertexAttrib4hvNV(uint index, nint v);
public  delegate void  glVertexAttrib4iv(uint index, int[] v);
public  delegate void  glVertexAttrib4ivARB(uint index, int[] v);
public  delegate void  glVertexAttrib4s(uint index, short x, short y, short z, short w);
public  delegate void  glVertexAttrib4sARB(uint index, short x, short y, short z, short w);
public  delegate void  glVertexAttrib4sNV(uint index, short x, short y, short z, short w);
public  delegate void  glVertexAttrib4sv(uint index, short[] v);
public  delegate void  glVertexAttrib4svARB(uint index, short[] v);
public  delegate void  glVertexAttrib4svNV(uint index, short[] v);
/// <summary>
/// The four bytes are normalized to 0 to 1 in the same way as the 4Nub forms.
/// </summary>
public  delegate void  glVertexAttrib4ubNV(uint index, byte x, byte y, byte z, byte w);
public  delegate void  glVertexAttrib4ubv(uint index, nint v);
public  delegate void  glVertexAttrib4ubvARB(uint index, nint v);
public  delegate void  glVertexAttrib4ubvNV(uint index, nint v);
public  delegate void  glVertexAttrib4uiv(uint index, uint[] v);
public  delegate void  glVertexAttrib4uivARB(uint index, uint[] v);
public  delegate void  glVertexAttrib4usv(uint index, ushort[] v);
public  delegate void  glVertexAttrib4usvARB(uint index, ushort[] v);
public  delegate void  glVertexAttribArrayObjectATI(uint index, int size, uint type, bool normalized, uint stride, uint buffer, uint offset);
/// <summary>
/// Acts on the currently bound vertex array object, unlike glVertexArrayAttribBinding, which takes
/// the array by name.
/// </summary>
public  delegate void  glVertexAttribBinding(uint attribindex, uint bindingindex);
/// <summary>
/// Sets the instancing rate for one attribute on the bound vertex array. The suffixed variants
/// below take the same arguments.
/// </summary>
public  delegate void  glVertexAttribDivisor(uint index, uint divisor);
public  delegate void  glVertexAttribDivisorANGLE(uint index, uint divisor);
public  delegate void  glVertexAttribDivisorARB(uint index, uint divisor);
public  delegate void  glVertexAttribDivisorEXT(uint index, uint divisor);
public  delegate void  glVertexAttribDivisorNV(uint index, uint divisor);
/// <summary>
/// relativeoffset is measured from the start of each vertex record of the attribute's binding, as
/// in the named-array form.
/// </summary>
public  delegate void  glVertexAttribFormat(uint attribindex, int size, uint type, bool normalized, uint relativeoffset);
/// <summary>
/// This form takes a stride where the core form takes a relative offset.
/// </summary>
public  delegate void  glVertexAttribFormatNV(uint index, int size, uint type, bool normalized, uint stride);
public  delegate void  glVertexAttribI1i(uint index, int x);
public  delegate void  glVertexAttribI1iEXT(uint index, int x);
public  delegate void  glVertexAttribI1iv(uint index, int[] v);
public  delegate void  glVertexAttribI1ivEXT(uint index, int[] v);
public  delegate void  glVertexAttribI1ui(uint index, uint x);
public  delegate void  glVertexAttribI1uiEXT(uint index, uint x);
public  delegate void  glVertexAttribI1uiv(uint index, uint[] v);
public  delegate void  glVertexAttribI1uivEXT(uint index, uint[] v);
public  delegate void  glVertexAttribI2i(uint index, int x, int y);
public  delegate void  glVertexAttribI2iEXT(uint index, int x, int y);
public  delegate void  glVertexAttribI2iv(uint index, int[] v);
public  delegate void  glVertexAttribI2ivEXT(uint index, int[] v);
public  delegate void  glVertexAttribI2ui(uint index, uint x, uint y);
public  delegate void  glVertexAttribI2uiEXT(uint index, uint x, uint y);
public  delegate void  glVertexAttribI2uiv(uint index, uint[] v);
public  delegate void  glVertexAttribI2uivEXT(uint index, uint[] v);
public  delegate void  glVertexAttribI3i(uint index, int x, int y, int z);
public  delegate void  glVertexAttribI3iEXT(uint index, int x, int y, int z);
public  delegate void  glVertexAttribI3iv(uint index, int[] v);
public  delegate void  glVertexAttribI3ivEXT(uint index, int[] v);
public  delegate void  glVertexAttribI3ui(uint index, uint x, uint y, uint z);
public  delegate void  glVertexAttribI3uiEXT(uint index, uint x, uint y, uint z);
public  delegate void  glVertexAttribI3uiv(uint index, uint[] v);
public  delegate void  glVertexAttribI3uivEXT(uint index, uint[] v);
/// <summary>
/// The signed-byte bits are reinterpreted as in glVertexAttrib4Nbv, but they are not normalized.
/// For example, 200 reaches the shader as the integer -56.
/// </summary>
public  delegate void  glVertexAttribI4bv(uint index, byte[] v);
public  delegate void  glVertexAttribI4bvEXT(uint index, byte[] v);
