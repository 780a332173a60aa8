/*
 * Declares delegate types whose parameters and return types mirror native OpenGL and extension
 * entry points, so that a native function address can be wrapped as a callable managed delegate.
 * There is no state and no logic here: each delegate only fixes how arguments cross into native
 * code. Scalars map to C# value types, and caller-managed memory is passed as a raw nint. Typed
 * arrays are pinned and passed as pointers for the length of one call, and StringBuilder carries
 * text. Many suffixed delegates (ARB, EXT, NV, OES and others) repeat the signature of an
 * unsuffixed one for the extension form of the same call.
 */
using System;
using System.Runtime.InteropServices;
using System.Text;

// ReSharper disable IdentifierTypo

namespace IxraLio.Platforms;

/// <summary>
/// Parameters named after C# keywords take a leading underscore here and below (_params, _string),
/// because params and string cannot be used as bare identifiers. The nint is a raw address that the
/// marshaller passes through unchanged, so the caller must keep the memory alive and unmoved until
/// the call returns.
/// </summary>
public delegate void glPointParameterxvOES(uint pname, nint _params);
public delegate void glPointSize(float size);
/// <summary>
/// The pointer is stored by the driver and read later at draw time, not during this call, so the
/// memory behind it has to stay valid and pinned for as long as that pointer state is in use.
/// </summary>
public delegate void glPointSizePointerOES(uint type, uint stride, nint pointer);
/// <summary>
/// Suffix-x variants take 16.16 fixed-point values in an int: the real value times 65536. For
/// example, a point size of 1.5 becomes 98304, and 1.0 becomes 65536.
/// </summary>
public delegate void glPointSizex(int size);
public delegate void glPointSizexOES(int size);
/// <summary>
/// The array is blittable, so the marshaller pins it and the native side writes straight into it. A
/// one-element array is enough to receive the marker, and the int return reports whether a marker
/// was available.
/// </summary>
public delegate int glPollAsyncSGIX(uint[] markerp);
public delegate int glPollInstrumentsSGIX(int[] marker_p);
public delegate void glPolygonMode(uint face, uint mode);
public delegate void glPolygonModeNV(uint face, uint mode);
/// <summary>
/// The depth offset applied is factor times the polygon's depth slope plus units times the smallest
/// resolvable depth step. For example, factor 1 and units 2 push each fragment by its slope plus
/// two depth steps.
/// </summary>
public delegate void glPolygonOffset(float factor, float units);
/// <summary>
/// Same offset as glPolygonOffset, then limited by clamp. A positive clamp caps the offset from
/// above, a negative one caps it from below, and zero leaves it unclamped.
/// </summary>
public delegate void glPolygonOffsetClamp(float factor, float units, float clamp);
public delegate void glPolygonOffsetClampEXT(float factor, float units, float clamp);
public delegate void glPolygonOffsetEXT(float factor, float bias);
public delegate void glPolygonOffsetx(int factor, int units);
public delegate void glPolygonOffsetxOES(int factor, int units);
/// <summary>
/// The mask points to a 32 by 32 bit stipple pattern, 128 bytes, which the caller must supply in
/// unmanaged or pinned memory.
/// </summary>
public delegate void glPolygonStipple(nint mask);
/// <summary>
/// Pop calls must pair with earlier push calls on the same stack in reverse order. Popping an empty
/// attribute, matrix, name or debug-group stack raises a GL stack underflow error instead of doing
/// nothing.
/// </summary>
public delegate void glPopAttrib();
public delegate void glPopClientAttrib();
public delegate void glPopDebugGroup();
public delegate void glPopDebugGroupKHR();
public delegate void glPopGroupMarkerEXT();
public delegate void glPopMatrix();
public delegate void glPopName();
/// <summary>
/// minPresentTime is a 64-bit nanosecond time, so it is ulong. The four target and fill pairs name
/// the surfaces presented together in one frame.
/// </summary>
public delegate void glPresentFrameDualFillNV(uint video_slot, ulong minPresentTime, uint beginPresentTimeId, uint presentDurationId, uint type, uint target0, uint fill0, uint target1, uint fill1, uint target2, uint fill2, uint target3, uint fill3);
public delegate void glPresentFrameKeyedNV(uint video_slot, ulong minPresentTime, uint beginPresentTimeId, uint presentDurationId, uint type, uint target0, uint fill0, uint key0, uint target1, uint fill1, uint key1);
/// <summary>
/// Eight floats give the minimum and maximum corners in clip space, x, y, z and w each, in that
/// order.
/// </summary>
public delegate void glPrimitiveBoundingBox(float minX, float minY, float minZ, float minW, float maxX, float maxY, float maxZ, float maxW);
public delegate void glPrimitiveBoundingBoxARB(float minX, float minY, float minZ, float minW, float maxX, float maxY, float maxZ, float maxW);
public delegate void glPrimitiveBoundingBoxEXT(float minX, float minY, float minZ, float minW, float maxX, float maxY, float maxZ, float maxW);
public delegate void glPrimitiveBoundingBoxOES(float minX, float minY, float minZ, float minW, float maxX, float maxY, float maxZ, float maxW);
public delegate void glPrimitiveRestartIndex(uint index);
public delegate void glPrimitiveRestartIndexNV(uint index);
public delegate void glPrimitiveRestartNV();
/// <summary>
/// textures and priorities must each hold at least n entries, and they pair by index. Priorities
/// outside the range 0 to 1 are clamped into it.
/// </summary>
public delegate void glPrioritizeTextures(uint n, uint[] textures, float[] priorities);
public delegate void glPrioritizeTexturesEXT(uint n, uint[] textures, nint priorities);
public delegate void glPrioritizeTexturesxOES(uint n, uint[] textures, nint priorities);
/// <summary>
/// binary points to length bytes of a program image in the driver-specific binaryFormat. The driver
/// may reject the image, for example after a driver change, and then the program is left unlinked.
/// </summary>
public delegate void glProgramBinary(uint program, uint binaryFormat, nint binary, uint length);
public delegate void glProgramBinaryOES(uint program, uint binaryFormat, nint binary, int length);
/// <summary>
/// count is a number of 32-bit words written starting at wordIndex in the buffer bound at
/// bindingIndex, so the array needs at least count entries.
/// </summary>
public delegate void glProgramBufferParametersIivNV(uint target, uint bindingIndex, uint wordIndex, uint count, int[] _params);
public delegate void glProgramBufferParametersIuivNV(uint target, uint bindingIndex, uint wordIndex, uint count, uint[] _params);
public delegate void glProgramBufferParametersfvNV(uint target, uint bindingIndex, uint wordIndex, uint count, float[] _params);
public delegate void glProgramEnvParameter4dARB(uint target, uint index, double x, double y, double z, double w);
/// <summary>
/// Vector forms read exactly four values from the array, in x, y, z, w order. A shorter array lets
/// native code read past its end.
/// </summary>
public delegate void glProgramEnvParameter4dvARB(uint target, uint index, double[] _params);
public delegate void glProgramEnvParameter4fARB(uint target, uint index, float x, float y, float z, float w);
public delegate void glProgramEnvParameter4fvARB(uint target, uint index, float[] _params);
public delegate void glProgramEnvParameterI4iNV(uint target, uint index, int x, int y, int z, int w);
public delegate void glProgramEnvParameterI4ivNV(uint target, uint index, int[] _params);
public delegate void glProgramEnvParameterI4uiNV(uint target, uint index, uint x, uint y, uint z, uint w);
public delegate void glProgramEnvParameterI4uivNV(uint target, uint index, uint[] _params);
/// <summary>
/// The plural form writes count consecutive four-component parameters starting at index, so the
/// array needs 4 × count values. For example, count 3 needs 12 floats.
/// </summary>
public delegate void glProgramEnvParameters4fvEXT(uint target, uint index, uint count, float[] _params);
public delegate void glProgramEnvParametersI4ivNV(uint target, uint index, uint count, int[] _params);
public delegate void glProgramEnvParametersI4uivNV(uint target, uint index, uint count, uint[] _params);
public delegate void glProgramLocalParameter4dARB(uint target, uint index, double x, double y, double z, double w);
public delegate void glProgramLocalParameter4dvARB(uint target, uint index, double[] _params);
public delegate void glProgramLocalParameter4fARB(uint target, uint index, float x, float y, float z, float w);
public delegate void glProgramLocalParameter4fvARB(uint target, uint index, float[] _params);
public delegate void glProgramLocalParameterI4iNV(uint target, uint index, int x, int y, int z, int w);
public delegate void glProgramLocalParameterI4ivNV(uint target, uint index, int[] _params);
public delegate void glProgramLocalParameterI4uiNV(uint target, uint index, uint x, uint y, uint z, uint w);
public delegate void glProgramLocalParameterI4uivNV(uint target, uint index, uint[] _params);
public delegate void glProgramLocalParameters4fvEXT(uint target, uint index, uint count, float[] _params);
public delegate void glProgramLocalParametersI4ivNV(uint target, uint index, uint count, int[] _params);
public delegate void glProgramLocalParametersI4uivNV(uint target, uint index, uint count, uint[] _params);
/// <summary>
/// name is an unmanaged byte buffer of len characters and need not end in a null byte. len must
/// match the bytes actually present.
/// </summary>
public delegate void glProgramNamedParameter4dNV(uint id, uint len, nint name, double x, double y, double z, double w);
public delegate void glProgramNamedParameter4dvNV(uint id, uint len, nint name, double[] v);
public delegate void glProgramNamedParameter4fNV(uint id, uint len, nint name, float x, float y, float z, float w);
public delegate void glProgramNamedParameter4fvNV(uint id, uint len, nint name, float[] v);
public delegate void glProgramParameter4dNV(uint target, uint index, double x, double y, double z, double w);
public delegate void glProgramParameter4dvNV(uint target, uint index, double[] v);
public delegate void glProgramParameter4fNV(uint target, uint index, float x, float y, float z, float w);
public delegate void glProgramParameter4fvNV(uint target, uint index, float[] v);
/// <summary>
/// The three entries share one signature, differing only in which core or extension entry point
/// they are bound to.
/// </summary>
public delegate void glProgramParameteri(uint program, uint pname, int value);
public delegate void glProgramParameteriARB(uint program, uint pname, int value);
public delegate void glProgramParameteriEXT(uint program, uint pname, int value);
/// <summary>
/// Like the plural EXT form, v must hold four values per parameter, so count 2 reads eight doubles
/// starting at index.
/// </summary>
public delegate void glProgramParameters4dvNV(uint target, uint index, uint count, double[] v);
public delegate void glProgramParameters4fvNV(uint target, uint index, uint count, float[] v);
public delegate void glProgramPathFragmentInputGenNV(uint program, int location, uint genMode, int components, float[] coeffs);
/// <summary>
/// _string is a raw buffer of len bytes holding program source in the given format. It is read
/// during this call, so it only has to stay valid until the call returns.
/// </summary>
public delegate void glProgramStringARB(uint target, uint format, uint len, nint _string);
public delegate void glProgramSubroutineParametersuivNV(uint target, uint count, uint[] _params);
/// <summary>
/// ProgramUniform calls name the target program directly, so they update its uniforms without first
/// making it current, unlike the plain Uniform calls.
/// </summary>
public delegate void glProgramUniform1d(uint program, int location, double v0);
public delegate void glProgramUniform1dEXT(uint program, int location, double x);
public delegate void glProgramUniform1dv(uint program, int location, uint count, double[] value);
public delegate void glProgramUniform1dvEXT(uint program, int location, uint count, double[] value);
public delegate void glProgramUniform1f(uint program, int location, float v0);
public delegate void glProgramUniform1fEXT(uint program, int location, float v0);
/// <summary>
/// count is a number of uniform elements, not floats. For vec1 forms the array needs count values,
/// and higher-dimension forms need count × components values.
/// </summary>
public delegate void glProgramUniform1fv(uint program, int location, uint count, float[] value);
public delegate void glProgramUniform1fvEXT(uint program, int location, uint count, float[] value);
public delegate void glProgramUniform1i(uint program, int location, int v0);
/// <summary>
/// The i64 and ui64 forms carry full 64-bit integers as long or ulong, so no value is split into
/// two 32-bit halves.
/// </summary>
public delegate void glProgramUniform1i64ARB(uint program, int location, long x);
public delegate void glProgramUniform1i64NV(uint program, int location, long x);
public delegate void glProgramUniform1i64vARB(uint program, int location, uint count, long[] value);
public delegate void glProgramUniform1i64vNV(uint program, int location, uint count, long[] value);
public delegate void glProgramUniform1iEXT(uint program, int location, int v0);
public delegate void glProgramUniform1iv(uint program, int location, uint count, int[] value);
public delegate void glProgramUniform1ivEXT(uint program, int location, uint count, int[] value);
public delegate void glProgramUniform1ui(uint program, int location, uint v0);
public delegate void glProgramUniform1ui64ARB(uint program, int location, ulong x);
public delegate void glProgramUniform1ui64NV(uint program, int location, ulong x);
public delegate void glProgramUniform1ui64vARB(uint program, int location, uint count, ulong[] value);
public delegate void glProgramUniform1ui64vNV(uint program, int location, uint count, ulong[] value);
public delegate void glProgramUniform1uiEXT(uint program, int location, uint v0);
public delegate void glProgramUniform1uiv(uint program, int location, uint count, uint[] value);
public delegate void glProgramUniform1uivEXT(uint program, int location, uint count, uint[] value);
public delegate void glProgramUniform2d(uint program, int location, double v0, double v1);
public delegate void glProgramUniform2dEXT(uint program, int location, double x, double y);
public delegate void glProgramUniform2dv(uint program, int location, uint count, double[] value);
public delegate void glProgramUniform2dvEXT(uint program, int location, uint count, double[] value);
public delegate void glProgramUniform2f(uint program, int location, float v0, float v1);
public delegate void glProgramUniform2fEXT(uint program, int location, float v0, float v1);
public delegate void glProgramUniform2fv(uint program, int location, uint count, float[] value);
public delegate void glProgramUniform2fvEXT(uint program, int location, uint count, float[] value);
public delegate void glProgramUniform2i(uint program, int location, int v0, int v1);
public delegate void glProgramUniform2i64ARB(uint program, int location, long x, long y);
public delegate void glProgramUniform2i64NV(uint program, int location, long x, long y);
public delegate void glProgramUniform2i64vARB(uint program, int location, uint count, long[] value);
public delegate void glProgramUniform2i64vNV(uint program, int location, uint count, long[] value);
public delegate void glProgramUniform2iEXT(uint program, int location, int v0, int v1);
public delegate void glProgramUniform2iv(uint program, int location, uint count, int[] value);
public delegate void glProgramUniform2ivEXT(uint program, int location, uint count, int[] value);
public delegate void glProgramUniform2ui(uint program, int location, uint v0, uint v1);
public delegate void glProgramUniform2ui64ARB(uint program, int location, ulong x, ulong y);
public delegate void glProgramUniform2ui64NV(uint program, int location, ulong x, ulong y);
public delegate void glProgramUniform2ui64vARB(uint program, int location, uint count, ulong[] value);
public delegate void glProgramUniform2ui64vNV(uint program, int location, uint count, ulong[] value);
public delegate void glProgramUniform2uiEXT(uint program, int location, uint v0, uint v1);
public delegate void glProgramUniform2uiv(uint program, int location, uint count, uint[] value);
public delegate void glProgramUniform2uivEXT(uint program, int location, uint count, uint[] value);
public delegate void glProgramUniform3d(uint program, int location, double v0, double v1, double v2);
public delegate void glProgramUniform3dEXT(uint program, int location, double x, double y, double z);
/// <summary>
/// For three-component vector arrays, count 2 reads six doubles as two x, y, z triples from the
/// array.
/// </summary>
public delegate void glProgramUniform3dv(uint program, int location, uint count, double[] value);
public delegate void glProgramUniform3dvEXT(uint program, int location, uint count, double[] value);
public delegate void glProgramUniform3f(uint program, int location, float v0, float v1, float v2);
public delegate void glProgramUniform3fEXT(uint program, int location, float v0, float v1, float v2);
public delegate void glProgramUniform3fv(uint program, int location, uint count, float[] value);
public delegate void glProgramUniform3fvEXT(uint program, int location, uint count, float[] value);
public delegate void glProgramUniform3i(uint program, int location, int v0, int v1, int v2);
public delegate void glProgramUniform3i64ARB(uint program, int location, long x, long y, long z);
public delegate void glProgramUniform3i64NV(uint program, int location, long x, long y, long z);
public delegate void glProgramUniform3i64vARB(uint program, int location, uint count, long[] value);
public delegate void glProgramUniform3i64vNV(uint program, int location, uint count, long[] value);
public delegate void glProgramUniform3iEXT(uint program, int location, int v0, int v1, int v2);
public delegate void glProgramUniform3iv(uint program, int location, uint count, int[] value);
public delegate void glProgramUniform3ivEXT(uint program, int location, uint count, int[] value);
public delegate void glProgramUniform3ui(uint program, int location, uint v0, uint v1, uint v2);
public delegate void glProgramUniform3ui64ARB(uint program, int location, ulong x, ulong y, ulong z);
public delegate void glProgramUniform3ui64NV(uint program, int location, ulong x, ulong y, ulong z);
public delegate void glProgramUniform3ui64vARB(uint program, int location, uint count, ulong[] value);
public delegate void glProgramUniform3ui64vNV(uint program, int location, uint count, ulong[] value);
public delegate void glProgramUniform3uiEXT(uint program, int location, uint v0, uint v1, uint v2);
public delegate void glProgramUniform3uiv(uint program, int location, uint count, uint[] value);
public delegate void glProgramUniform3uivEXT(uint program, int location, uint count, uint[] value);
public delegate void glProgramUniform4d(uint program, int location, double v0, double v1, double v2, double v3);
public delegate void glProgramUniform4dEXT(uint program, int location, double x, double y, double z, double w);
public delegate void glProgramUniform4dv(uint program, int location, uint count, double[] value);
public delegate void glProgramUniform4dvEXT(uint program, int location, uint count, double[] value);
public delegate void glProgramUniform4f(uint program, int location, float v0, float v1, float v2, float v3);
public delegate void glProgramUniform4fEXT(uint program, int location, float v0, float v1, float v2, float v3);
/// <summary>
/// For four-component forms, count 4 reads sixteen floats, four per vec4 element.
/// </summary>
public delegate void glProgramUniform4fv(uint program, int location, uint count, float[] value);
public delegate void glProgramUniform4fvEXT(uint program, int location, uint count, float[] value);
public delegate void glProgramUniform4i(uint program, int location, int v0, int v1, int v2, int v3);
public delegate void glProgramUniform4i64ARB(uint program, int location, long x, long y, long z, long w);
public delegate void glProgramUniform4i64NV(uint program, int location, long x, long y, long z, long w);
public delegate void glProgramUniform4i64vARB(uint program, int location, uint count, long[] value);
public delegate void glProgramUniform4i64vNV(uint program, int location, uint count, long[] value);
public delegate void glProgramUniform4iEXT(uint program, int location, int v0, int v1, int v2, int v3);
public delegate void glProgramUniform4iv(uint program, int location, uint count, int[] value);
public delegate void glProgramUniform4ivEXT(uint program, int location, uint count, int[] value);
public delegate void glProgramUniform4ui(uint program, int location, uint v0, uint v1, uint v2, uint v3);
public delegate void glProgramUniform4ui64ARB(uint program, int location, ulong x, ulong y, ulong z, ulong w);
public delegate void glProgramUniform4ui64NV(uint program, int location, ulong x, ulong y, ulong z, ulong w);
public delegate void glProgramUniform4ui64vARB(uint program, int location, uint count, ulong[] value);
public delegate void glProgramUniform4ui64vNV(uint program, int location, uint count, ulong[] value);
public delegate void glProgramUniform4uiEXT(uint program, int location, uint v0, uint v1, uint v2, uint v3);
public delegate void glProgramUniform4uiv(uint program, int location, uint count, uint[] value);
public delegate void glProgramUniform4uivEXT(uint program, int location, uint count, uint[] value);
/// <summary>
/// value is a 64-bit texture or image handle passed as an opaque ulong, not a texture name, so it
/// must come from a handle-creation call on the same context.
/// </summary>
public delegate void glProgramUniformHandleui64ARB(uint program, int location, ulong value);
public delegate void glProgramUniformHandleui64IMG(uint program, int location, ulong value);
public delegate void glProgramUniformHandleui64NV(uint program, int location, ulong value);
public delegate void glProgramUniformHandleui64vARB(uint program, int location, uint count, ulong[] values);
public delegate void glProgramUniformHandleui64vIMG(uint program, int location, uint count, ulong[] values);
public delegate void glProgramUniformHandleui64vNV(uint program, int location, uint count, ulong[] values);
/// <summary>
/// Matrix forms read count matrices of columns × rows values each. transpose true means the array
/// is laid out row by row instead of column by column.
/// </summary>
public delegate void glProgramUniformMatrix2dv(uint program, int location, uint count, bool transpose, double[] value);
public delegate void glProgramUniformMatrix2dvEXT(uint program, int location, uint count, bool transpose, double[] value);
public delegate void glProgramUniformMatrix2fv(uint program, int location, uint count, bool transpose, float[] value);
public delegate void glProgramUniformMatrix2fvEXT(uint program, int location, uint count, bool transpose, float[] value);
public delegate void glProgramUniformMatrix2x3dv(uint program, int location, uint count, bool transpose, double[] value);
public delegate void glProgramUniformMatrix2x3dvEXT(uint program, int location, uint count, bool transpose, double[] value);
public delegate void glProgramUniformMatrix2x3fv(uint program, int location, uint count, bool transpose, float[] value);
public delegate void glProgramUniformMatrix2x3fvEXT(uint program, int location, uint count, bool transpose, float[] value);
public delegate void glProgramUniformMatrix2x4dv(uint program, int location, uint count, bool transpose, double[] value);
public delegate void glProgramUniformMatrix2x4dvEXT(uint program, int location, uint count, bool transpose, double[] value);
public delegate void glProgramUniformMatrix2x4fv(uint program, int location, uint count, bool transpose, float[] value);
public delegate void glProgramUniformMatrix2x4fvEXT(uint program, int location, uint count, bool transpose, float[] value);
public delegate void glProgramUniformMatrix3dv(uint program, int location, uint count, bool transpose, double[] value);
public delegate void glProgramUniformMatrix3dvEXT(uint program, int location, uint count, bool transpose, double[] value);
public delegate void glProgramUniformMatrix3fv(uint program, int location, uint count, bool transpose, float[] value);
public delegate void glProgramUniformMatrix3fvEXT(uint program, int location, uint count, bool transpose, float[] value);
public delegate void glProgramUniformMatrix3x2dv(uint program, int location, uint count, bool transpose, double[] value);
public delegate void glProgramUniformMatrix3x2dvEXT(uint program, int location, uint count, bool transpose, double[] value);
public delegate void glProgramUniformMatrix3x2fv(uint program, int location, uint count, bool transpose, float[] value);
public delegate void glProgramUniformMatrix3x2fvEXT(uint program, int location, uint count, bool transpose, float[] value);
public delegate void glProgramUniformMatrix3x4dv(uint program, int location, uint count, bool transpose, double[] value);
public delegate void glProgramUniformMatrix3x4dvEXT(uint program, int location, uint count, bool transpose, double[] value);
public delegate void glProgramUniformMatrix3x4fv(uint program, int location, uint count, bool transpose, float[] value);
public delegate void glProgramUniformMatrix3x4fvEXT(uint program, int location, uint count, bool transpose, float[] value);
public delegate void glProgramUniformMatrix4dv(uint program, int location, uint count, bool transpose, double[] value);
public delegate void glProgramUniformMatrix4dvEXT(uint program, int location, uint count, bool transpose, double[] value);
public delegate void glProgramUniformMatrix4fv(uint program, int location, uint count, bool transpose, float[] value);
public delegate void glProgramUniformMatrix4fvEXT(uint program, int location, uint count, bool transpose, float[] value);
public delegate void glProgramUniformMatrix4x2dv(uint program, int location, uint count, bool transpose, double[] value);
public delegate void glProgramUniformMatrix4x2dvEXT(uint program, int location, uint count, bool transpose, double[] value);
public delegate void glProgramUniformMatrix4x2fv(uint program, int location, uint count, bool transpose, float[] value);
public delegate void glProgramUniformMatrix4x2fvEXT(uint program, int location, uint count, bool transpose, float[] value);
public delegate void glProgramUniformMatrix4x3dv(uint program, int location, uint count, bool transpose, double[] value);
public delegate void glProgramUniformMatrix4x3dvEXT(uint program, int location, uint count, bool transpose, double[] value);
/// <summary>
/// A 4x3 matrix has twelve values, so count 2 needs 24 floats, read as two consecutive matrices.
/// </summary>
public delegate void glProgramUniformMatrix4x3fv(uint program, int location, uint count, bool transpose, float[] value);
public delegate void glProgramUniformMatrix4x3fvEXT(uint program, int location, uint count, bool transpose, float[] value);
public delegate void glProgramUniformui64NV(uint program, int location, ulong value);
public delegate void glProgramUniformui64vNV(uint program, int location, uint count, ulong[] value);
public delegate void glProgramVertexLimitNV(uint target, int limit);
public delegate void glProvokingVertex(uint mode);
public delegate void glProvokingVertexEXT(uint mode);
/// <summary>
/// mask is a bitwise OR of attribute group bits. The saved groups are restored by the matching
/// glPopAttrib, so pushes and pops must balance.
/// </summary>
public delegate void glPushAttrib(uint mask);
public delegate void glPushClientAttrib(uint mask);
public delegate void glPushClientAttribDefaultEXT(uint mask);
/// <summary>
/// The StringBuilder is marshalled as a character buffer, which is ANSI by default since no charset
/// attribute is applied. length counts the characters of message, for example 5 for "Frame".
/// </summary>
public delegate void glPushDebugGroup(uint source, uint id, uint length, StringBuilder message);
public delegate void glPushDebugGroupKHR(uint source, uint id, uint length, StringBuilder message);
/// <summary>
/// marker supplies the text and length its character count. The group it opens is closed by
/// glPopGroupMarkerEXT.
/// </summary>
public delegate void glPushGroupMarkerEXT(uint length, StringBuilder marker);
public delegate void glPushMatrix();
public delegate void glPushName(uint name);
/// <summary>
/// The timestamp is recorded into query object id once earlier commands finish, and it is read back
/// later through the query result calls.
/// </summary>
public delegate void glQueryCounter(uint id, uint target);
public delegate void glQueryCounterEXT(uint id, uint target);
/// <summary>
/// mantissa points to sixteen 16.16 fixed-point matrix values that the driver writes. The exponent
/// array should also hold sixteen entries, one per element. The uint result is a status bit mask.
/// </summary>
public delegate uint glQueryMatrixxOES(nint mantissa, int[] exponent);
public delegate void glQueryObjectParameteruiAMD(uint target, uint id, uint pname, uint param);
/// <summary>
/// buffer receives up to count ints of resource data and is written in place through the pinned
/// array. The int result is how many values were written.
/// </summary>
public delegate int glQueryResourceNV(uint queryType, int tagId, uint count, int[] buffer);
public delegate void glQueryResourceTagNV(int tagId, StringBuilder tagString);
public delegate void glRasterPos2d(double x, double y);
/// <summary>
/// Array forms read 2, 3 or 4 elements, matching the digit in the name. For example, glRasterPos3dv
/// reads v[0] to v[2].
/// </summary>
public delegate void glRasterPos2dv(double[] v);
public delegate void glRasterPos2f(float x, float y);
public delegate void glRasterPos2fv(float[] v);
public delegate void glRasterPos2i(int x, int y);
public delegate void glRasterPos2iv(int[] v);
public delegate void glRasterPos2s(short x, short y);
public delegate void glRasterPos2sv(short[] v);
public delegate void glRasterPos2xOES(int x, int y);
/// <summary>
/// coords points to two 16.16 fixed-point values. For example, the position (1, 2) is stored as
/// 65536 and 131072.
/// </summary>
public delegate void glRasterPos2xvOES(nint coords);
public delegate void glRasterPos3d(double x, double y, double z);
public delegate void glRasterPos3dv(double[] v);
public delegate void glRasterPos3f(float x, float y, float z);
public delegate void glRasterPos3fv(float[] v);
public delegate void glRasterPos3i(int x, int y, int z);
public delegate void glRasterPos3iv(int[] v);
public delegate void glRasterPos3s(short x, short y, short z);
public delegate void glRasterPos3sv(short[] v);
public delegate void glRasterPos3xOES(int x, int y, int z);
public delegate void glRasterPos3xvOES(nint coords);
public delegate void glRasterPos4d(double x, double y, double z, double w);
public delegate void glRasterPos4dv(double[] v);
public delegate void glRasterPos4f(float x, float y, float z, float w);
public delegate void glRasterPos4fv(float[] v);
public delegate void glRasterPos4i(int x, int y, int z, int w);
public delegate void glRasterPos4iv(int[] v);
public delegate void glRasterPos4s(short x, short y, short z, short w);
public delegate void glRasterPos4sv(short[] v);
public delegate void glRasterPos4xOES(int x, int y, int z, int w);
public delegate void glRasterPos4xvOES(nint coords);
public delegate void glRasterSamplesEXT(uint samples, bool fixedsamplelocations);
public delegate void glReadBuffer(uint src);
public delegate void glReadBufferIndexedEXT(uint src, int index);
public delegate void glReadBufferNV(uint mode);
public delegate void glReadInstrumentsSGIX(int marker);
/// <summary>
/// pixels must point to a buffer large enough for the whole rectangle. For 640 × 480 RGBA unsigned
/// bytes that is 1,228,800 bytes. Rows are padded to the pack alignment, 4 by default, so a
/// 3-pixel-wide RGB byte row takes 12 bytes, not 9.
/// </summary>
public delegate void glReadPixels(int x, int y, uint width, uint height, uint format, uint type, nint pixels);
/// <summary>
/// bufSize is the size of data in bytes. If the rectangle would need more than that, no pixels are
/// written and an error is raised, so a short buffer cannot be overrun.
/// </summary>
public delegate void glReadnPixels(int x, int y, uint width, uint height, uint format, uint type, uint bufSize, nint data);
public delegate void glReadnPixelsARB(int x, int y, uint width, uint height, uint format, uint type, uint bufSize, nint data);
public delegate void glReadnPixelsEXT(int x, int y, uint width, uint height, uint format, uint type, uint bufSize, nint data);
public delegate void glReadnPixelsKHR(int x, int y, uint width, uint height, uint format, uint type, uint bufSize, nint data);
public delegate void glRectd(double x1, double y1, double x2, double y2);
/// <summary>
/// Each array supplies one corner as two elements, x then y, so v1 and v2 must each hold at least
/// two values.
/// </summary>
public delegate void glRectdv(double[] v1, double[] v2);
public delegate void glRectf(float x1, float y1, float x2, float y2);
public delegate void glRectfv(float[] v1, float[] v2);
public delegate void glRecti(int x1, int y1, int x2, int y2);
public delegate void glRectiv(int[] v1, int[] v2);
public delegate void glRects(short x1, short y1, short x2, short y2);
public delegate void glRectsv(short[] v1, short[] v2);
public delegate void glRectxOES(int x1, int y1, int x2, int y2);
public delegate void glRectxvOES(nint v1, nint v2);
public delegate void glReferencePlaneSGIX(double[] equation);
/// <summary>
/// The MarshalAs I1 attribute reads the native result as one byte, so any nonzero byte becomes true
/// and zero becomes false.
/// </summary>
[return: MarshalAs(UnmanagedType.I1)] public delegate bool glReleaseKeyedMutexWin32EXT(uint memory, ulong key);
public delegate void glReleaseShaderCompiler();
public delegate void glRenderGpuMaskNV(uint mask);
/// <summary>
/// The result depends on the mode being left. Leaving selection or feedback mode returns the number
/// of hit records or values written, and a negative value means the buffer overflowed.
/// </summary>
public delegate int glRenderMode(uint mode);
public delegate void glRenderbufferStorage(uint target, uint internalformat, uint width, uint height);
public delegate void glRenderbufferStorageEXT(uint target, uint internalformat, uint width, uint height);
/// <summary>
/// A samples value of 0 asks for single-sample storage. The driver may round a nonzero request up
/// to a supported count, for example 3 to 4.
/// </summary>
public delegate void glRenderbufferStorageMultisample(uint target, uint samples, uint internalformat, uint width, uint height);
public delegate void glRenderbufferStorageMultisampleANGLE(uint target, uint samples, uint internalformat, uint width, uint height);
public delegate void glRenderbufferStorageMultisampleAPPLE(uint target, uint samples, uint internalformat, uint width, uint height);
public delegate void glRenderbufferStorageMultisampleAdvancedAMD(uint target, uint samples, uint storageSamples, uint internalformat, uint width, uint height);
/// <summary>
/// Coverage and color sample counts are given separately, so coverageSamples may exceed
/// colorSamples for the same renderbuffer.
/// </summary>
public delegate void glRenderbufferStorageMultisampleCoverageNV(uint target, uint coverageSamples, uint colorSamples, uint internalformat, uint width, uint height);
public delegate void glRenderbufferStorageMultisampleEXT(uint target, uint samples, uint internalformat, uint width, uint height);
public delegate void glRenderbufferStorageMultisampleIMG(uint target, uint samples, uint internalformat, uint width, uint height);
public delegate void glRenderbufferStorageMultisampleNV(uint target, uint samples, uint internalformat, uint width, uint height);
public delegate void glRenderbufferStorageOES(uint target, uint internalformat, uint width, uint height);
/// <summary>
/// As with the other pointer-array setters, the pointer is kept by the driver and read at draw
/// time, so the memory must outlive the pointer's use.
/// </summary>
public delegate void glReplacementCodePointerSUN(uint type, uint stride, nint pointer);
public delegate void glReplacementCodeubSUN(byte code);
public delegate void glReplacementCodeubvSUN(nint code);
public delegate void glReplacementCodeuiColor3fVertex3fSUN(uint rc, float r, float g, float b, float x, float y, float z);
/// <summary>
/// The packed vector forms read one replacement code from rc, three colour floats from c and three
/// position floats from v for one vertex.
/// </summary>
public delegate void glReplacementCodeuiColor3fVertex3fvSUN(uint[] rc, float[] c, float[] v);
public delegate void glReplacementCodeuiColor4fNormal3fVertex3fSUN(uint rc, float r, float g, float b, float a, float nx, float ny, float nz, float x, float y, float z);
public delegate void glReplacementCodeuiColor4fNormal3fVertex3fvSUN(uint[] rc, float[] c, float[] n, float[] v);
public delegate void glReplacementCodeuiColor4ubVertex3fSUN(uint rc, byte r, byte g, byte b, byte a, float x, float y, float z);
/// <summary>
/// c points to four colour bytes (red, green, blue, alpha), while rc and v are pinned managed
/// arrays of one uint and three floats.
/// </summary>
public delegate void glReplacementCodeuiColor4ubVertex3fvSUN(uint[] rc, nint c, float[] v);
public delegate void glReplacementCodeuiNormal3fVertex3fSUN(uint rc, float nx, float ny, float nz, float x, float y, float z);
public delegate void glReplacementCodeuiNormal3fVertex3fvSUN(uint[] rc, float[] n, float[] v);
public delegate void glReplacementCodeuiSUN(uint code);
public delegate void glReplacementCodeuiTexCoord2fColor4fNormal3fVertex3fSUN(uint rc, float s, float t, float r, float g, float b, float a, float nx, float ny, float nz, float x, float y, float z);
/// <summary>
/// The widest packed form reads a two-float texture coordinate, four colour floats, a three-float
/// normal and a three-float position, each from its own array.
/// </summary>
public delegate void glReplacementCodeuiTexCoord2fColor4fNormal3fVertex3fvSUN(uint[] rc, float[] tc, float[] c, float[] n, float[] v);
public delegate void glReplacementCodeuiTexCoord2fNormal3fVertex3fSUN(uint rc, float s, float t, float nx, float ny, float nz, float x, float y, float z);
public delegate void glReplacementCodeuiTexCoord2fNormal3fVertex3fvSUN(uint[] rc, float[] tc, float[] n, float[] v);
public delegate void glReplacementCodeuiTexCoord2fVertex3fSUN(uint rc, float s, float t, float x, float y, float z);
public delegate void glReplacementCodeuiTexCoord2fVertex3fvSUN(uint[] rc, float[] tc, float[] v);
public delegate void glReplacementCodeuiVertex3fSUN(uint rc, float x, float y, float z);
public delegate void glReplacementCodeuiVertex3fvSUN(uint[] rc, float[] v);
public delegate void glReplacementCodeuivSUN(uint[] code);
public delegate void glReplacementCodeusSUN(ushort code);
public delegate void glReplacementCodeusvSUN(ushort[] code);
/// <summary>
/// programs must hold at least n program names, and only the first n are read.
/// </summary>
public delegate void glRequestResidentProgramsNV(uint n, uint[] programs);
public delegate void glResetHistogram(uint target);
public delegate void glResetHistogramEXT(uint target);
public delegate void glResetMemoryObjectParameterNV(uint memory, uint pname);
public delegate void glResetMinmax(uint target);
public delegate void glResetMinmaxEXT(uint target);
public delegate void glResizeBuffersMESA();
public delegate void glResolveDepthValuesNV();
public delegate void glResolveMultisampleFramebufferAPPLE();
public delegate void glResumeTransformFeedback();
public delegate void glResumeTransformFeedbackNV();
/// <summary>
/// angle is in degrees about the axis (x, y, z), which the call normalises itself.
/// </summary>
public delegate void glRotated(double angle, double x, double y, double z);
public delegate void glRotatef(float angle, float x, float y, float z);
/// <summary>
/// The fixed-point rotation encodes degrees in 16.16 format, so 90 degrees is passed as 5,898,240.
/// </summary>
public delegate void glRotatex(int angle, int x, int y, int z);
public delegate void glRotatexOES(int angle, int x, int y, int z);
/// <summary>
/// value is a coverage fraction from 0 to 1. invert true applies its complement, so value 0.25 with
/// invert true covers the other 0.75.
/// </summary>
public delegate void glSampleCoverage(float value, bool invert);
public delegate void glSampleCoverageARB(float value, bool invert);
/// <summary>
/// value uses 16.16 fixed point, so a coverage of 0.5 is passed as 32768.
/// </summary>
public delegate void glSampleCoveragex(int value, bool invert);
public delegate void glSampleCoveragexOES(int value, bool invert);
public delegate void glSampleMapATI(uint dst, uint interp, uint swizzle);
public delegate void glSampleMaskEXT(float value, bool invert);
public delegate void glSampleMaskIndexedNV(uint index, uint mask);
public delegate void glSampleMaskSGIS(float value, bool invert);
/// <summary>
/// Each mask word covers 32 samples, and maskNumber picks the word. Sample 37 is bit 5 of word 1,
/// because 37 = 32 × 1 + 5.
/// </summary>
public delegate void glSampleMaski(uint maskNumber, uint mask);
public delegate void glSamplePatternEXT(uint pattern);
public delegate void glSamplePatternSGIS(uint pattern);
/// <summary>
/// The Iiv and Iuiv forms pass integer values unconverted, which is required for border colours of
/// integer textures. The array needs as many entries as pname expects, four for a border colour.
/// </summary>
public delegate void glSamplerParameterIiv(uint sampler, uint pname, int[] param);
public delegate void glSamplerParameterIivEXT(uint sampler, uint pname, int[] param);
public delegate void glSamplerParameterIivOES(uint sampler, uint pname, int[] param);
public delegate void glSamplerParameterIuiv(uint sampler, uint pname, uint[] param);
public delegate void glSamplerParameterIuivEXT(uint sampler, uint pname, uint[] param);
public delegate void glSamplerParameterIuivOES(uint sampler, uint pname, uint[] param);
public delegate void glSamplerParameterf(uint sampler, uint pname, float param);
public delegate void glSamplerParameterfv(uint sampler, uint pname, float[] param);
public delegate void glSamplerParameteri(uint sampler, uint pname, int param);
public delegate void glSamplerParameteriv(uint sampler, uint pname, int[] param);
public delegate void glScaled(double x, double y, double z);
public delegate void glScalef(float x, float y, float z);
/// <summary>
/// Scale factors are 16.16 fixed point, so a uniform scale of 2 passes 131072 for each of x, y and
/// z.
/// </summary>
public delegate void glScalex(int x, int y, int z);
public delegate void glScalexOES(int x, int y, int z);
/// <summary>
/// The box is measured in window pixels from the lower-left corner, and fragments outside it are
/// discarded only while the scissor test is enabled.
/// </summary>
public delegate void glScissor(int x, int y, uint width, uint height);
/// <summary>
/// v holds four ints per box (x, y, width, height), so count 3 needs 12 ints. first plus count must
/// not exceed the number of viewports, or the call raises an error and sets nothing.
/// </summary>
public delegate void glScissorArrayv(uint first, uint count, int[] v);
public delegate void glScissorArrayvNV(uint first, uint count, int[] v);
public delegate void glScissorArrayvOES(uint first, uint count, int[] v);
