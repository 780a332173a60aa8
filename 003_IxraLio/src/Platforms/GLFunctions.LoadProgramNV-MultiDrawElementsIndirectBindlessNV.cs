/*
 * Exposes a block of OpenGL entry points as methods, each of which looks up the delegate of the
 * same name through Get and calls it only when Get returns a non-null delegate. Arguments pass
 * straight through unchanged, so the native function receives exactly what the caller supplied.
 * The void methods do nothing at all when no delegate is available, so a caller cannot tell a
 * skipped call from a made one. Every method that returns nint throws NotSupportedException
 * instead. That way an unavailable entry point is never confused with a zero pointer coming back
 * from the driver.
 */
using System;

namespace IxraLio.Platforms
{
	public abstract partial class GLFunctions
	{
		/// <summary>
		/// Loads a program given as raw bytes through program, with len giving how many bytes the
		/// native side reads from that address; the memory must stay valid for the call.
		/// </summary>
		public void glLoadProgramNV(uint target, uint id, uint len, nint program)
		{
			// The delegate is read once into a local, so the null test and the invocation act on
			// the same instance even if Get could return something different on a later call.
			glLoadProgramNV f = Get<glLoadProgramNV>();
			// When f is null this returns silently, so code that depends on the program being
			// loaded must check availability another way.
			if (f != null) { f(target, id, len, program); }
		}
		/// <summary>
		/// The transpose forms take the 16 matrix values in row-major order, while glMultMatrixd
		/// and the plain load take column-major, so the same array gives different matrices.
		/// </summary>
		public void glLoadTransposeMatrixd(double[] m)
		{
			glLoadTransposeMatrixd f = Get<glLoadTransposeMatrixd>();
			if (f != null) { f(m); }
		}
		public void glLoadTransposeMatrixdARB(double[] m)
		{
			glLoadTransposeMatrixdARB f = Get<glLoadTransposeMatrixdARB>();
			if (f != null) { f(m); }
		}
		public void glLoadTransposeMatrixf(float[] m)
		{
			glLoadTransposeMatrixf f = Get<glLoadTransposeMatrixf>();
			if (f != null) { f(m); }
		}
		public void glLoadTransposeMatrixfARB(float[] m)
		{
			glLoadTransposeMatrixfARB f = Get<glLoadTransposeMatrixfARB>();
			if (f != null) { f(m); }
		}
		/// <summary>
		/// Fixed-point variants take the matrix as a raw address rather than a managed array, so
		/// the caller owns that memory and must keep it valid for the call.
		/// </summary>
		public void glLoadTransposeMatrixxOES(nint m)
		{
			glLoadTransposeMatrixxOES f = Get<glLoadTransposeMatrixxOES>();
			if (f != null) { f(m); }
		}
		/// <summary>
		/// Locks count vertices starting at index first, for example first 10 and count 5 covers
		/// vertices 10 through 14.
		/// </summary>
		public void glLockArraysEXT(int first, uint count)
		{
			glLockArraysEXT f = Get<glLockArraysEXT>();
			if (f != null) { f(first, count); }
		}
		public void glLogicOp(uint opcode)
		{
			glLogicOp f = Get<glLogicOp>();
			if (f != null) { f(opcode); }
		}
		/// <summary>
		/// Buffer residency here is toggled by pairs of calls, resident then non-resident, and a
		/// missing delegate makes either half a silent no-op, which can leave the pair unbalanced.
		/// </summary>
		public void glMakeBufferNonResidentNV(uint target)
		{
			glMakeBufferNonResidentNV f = Get<glMakeBufferNonResidentNV>();
			if (f != null) { f(target); }
		}
		public void glMakeBufferResidentNV(uint target, uint access)
		{
			glMakeBufferResidentNV f = Get<glMakeBufferResidentNV>();
			if (f != null) { f(target, access); }
		}
		/// <summary>
		/// Image and texture handles are 64-bit values, hence ulong; the ARB and NV forms are
		/// looked up separately, so one may be available while the other is not.
		/// </summary>
		public void glMakeImageHandleNonResidentARB(ulong handle)
		{
			glMakeImageHandleNonResidentARB f = Get<glMakeImageHandleNonResidentARB>();
			if (f != null) { f(handle); }
		}
		public void glMakeImageHandleNonResidentNV(ulong handle)
		{
			glMakeImageHandleNonResidentNV f = Get<glMakeImageHandleNonResidentNV>();
			if (f != null) { f(handle); }
		}
		public void glMakeImageHandleResidentARB(ulong handle, uint access)
		{
			glMakeImageHandleResidentARB f = Get<glMakeImageHandleResidentARB>();
			if (f != null) { f(handle, access); }
		}
		public void glMakeImageHandleResidentNV(ulong handle, uint access)
		{
			glMakeImageHandleResidentNV f = Get<glMakeImageHandleResidentNV>();
			if (f != null) { f(handle, access); }
		}
		public void glMakeNamedBufferNonResidentNV(uint buffer)
		{
			glMakeNamedBufferNonResidentNV f = Get<glMakeNamedBufferNonResidentNV>();
			if (f != null) { f(buffer); }
		}
		public void glMakeNamedBufferResidentNV(uint buffer, uint access)
		{
			glMakeNamedBufferResidentNV f = Get<glMakeNamedBufferResidentNV>();
			if (f != null) { f(buffer, access); }
		}
		public void glMakeTextureHandleNonResidentARB(ulong handle)
		{
			glMakeTextureHandleNonResidentARB f = Get<glMakeTextureHandleNonResidentARB>();
			if (f != null) { f(handle); }
		}
		public void glMakeTextureHandleNonResidentNV(ulong handle)
		{
			glMakeTextureHandleNonResidentNV f = Get<glMakeTextureHandleNonResidentNV>();
			if (f != null) { f(handle); }
		}
		public void glMakeTextureHandleResidentARB(ulong handle)
		{
			glMakeTextureHandleResidentARB f = Get<glMakeTextureHandleResidentARB>();
			if (f != null) { f(handle); }
		}
		public void glMakeTextureHandleResidentNV(ulong handle)
		{
			glMakeTextureHandleResidentNV f = Get<glMakeTextureHandleResidentNV>();
			if (f != null) { f(handle); }
		}
		/// <summary>
		/// For glMap1d, points must hold at least (order - 1) * stride plus the component count
		/// values, for example order 4 and stride 3 with three components needs 12 doubles.
		/// </summary>
		public void glMap1d(uint target, double u1, double u2, int stride, int order, double[] points)
		{
			glMap1d f = Get<glMap1d>();
			if (f != null) { f(target, u1, u2, stride, order, points); }
		}
		public void glMap1f(uint target, float u1, float u2, int stride, int order, float[] points)
		{
			glMap1f f = Get<glMap1f>();
			if (f != null) { f(target, u1, u2, stride, order, points); }
		}
		/// <summary>
		/// Unlike glMap1d, the fixed-point form here takes points as a single int rather than an
		/// array, and it is forwarded unchanged.
		/// </summary>
		public void glMap1xOES(uint target, int u1, int u2, int stride, int order, int points)
		{
			glMap1xOES f = Get<glMap1xOES>();
			if (f != null) { f(target, u1, u2, stride, order, points); }
		}
		/// <summary>
		/// Two-dimensional maps need about uorder * vorder control points; with uorder 4, vorder 4,
		/// vstride 3 and ustride 12 that is 48 doubles in points.
		/// </summary>
		public void glMap2d(uint target, double u1, double u2, int ustride, int uorder, double v1, double v2, int vstride, int vorder, double[] points)
		{
			glMap2d f = Get<glMap2d>();
			if (f != null) { f(target, u1, u2, ustride, uorder, v1, v2, vstride, vorder, points); }
		}
		public void glMap2f(uint target, float u1, float u2, int ustride, int uorder, float v1, float v2, int vstride, int vorder, float[] points)
		{
			glMap2f f = Get<glMap2f>();
			if (f != null) { f(target, u1, u2, ustride, uorder, v1, v2, vstride, vorder, points); }
		}
		public void glMap2xOES(uint target, int u1, int u2, int ustride, int uorder, int v1, int v2, int vstride, int vorder, int points)
		{
			glMap2xOES f = Get<glMap2xOES>();
			if (f != null) { f(target, u1, u2, ustride, uorder, v1, v2, vstride, vorder, points); }
		}
		/// <summary>
		/// Returns the address of the mapped buffer storage, which stays usable only until the
		/// buffer is unmapped.
		/// </summary>
		public nint glMapBuffer(uint target, uint access)
		{
			glMapBuffer f = Get<glMapBuffer>();
			// A zero result here comes from the native call itself, meaning mapping failed, and is
			// distinct from the unavailable case below.
			if (f != null) { return f(target, access); }
			// Throwing rather than returning zero keeps callers from writing through a null
			// address when the entry point cannot be resolved.
			throw new NotSupportedException();
		}
		public nint glMapBufferARB(uint target, uint access)
		{
			glMapBufferARB f = Get<glMapBufferARB>();
			if (f != null) { return f(target, access); }
			throw new NotSupportedException();
		}
		public nint glMapBufferOES(uint target, uint access)
		{
			glMapBufferOES f = Get<glMapBufferOES>();
			if (f != null) { return f(target, access); }
			throw new NotSupportedException();
		}
		/// <summary>
		/// Offset and length are byte counts passed as nint so they match the native pointer size;
		/// offset 256 with length 1024 maps bytes 256 through 1279.
		/// </summary>
		public nint glMapBufferRange(uint target, nint offset, nint length, uint access)
		{
			glMapBufferRange f = Get<glMapBufferRange>();
			if (f != null) { return f(target, offset, length, access); }
			throw new NotSupportedException();
		}
		public nint glMapBufferRangeEXT(uint target, nint offset, nint length, uint access)
		{
			glMapBufferRangeEXT f = Get<glMapBufferRangeEXT>();
			if (f != null) { return f(target, offset, length, access); }
			throw new NotSupportedException();
		}
		/// <summary>
		/// The packed flag is forwarded as a managed bool and points as a raw address; the stride
		/// and order values describe how the native side walks that memory.
		/// </summary>
		public void glMapControlPointsNV(uint target, uint index, uint type, uint ustride, uint vstride, int uorder, int vorder, bool packed, nint points)
		{
			glMapControlPointsNV f = Get<glMapControlPointsNV>();
			if (f != null) { f(target, index, type, ustride, vstride, uorder, vorder, packed, points); }
		}
		/// <summary>
		/// Sets up an evaluation grid of un steps from u1 to u2, for example un 4 from 0 to 1 gives
		/// grid values 0, 0.25, 0.5, 0.75 and 1.
		/// </summary>
		public void glMapGrid1d(int un, double u1, double u2)
		{
			glMapGrid1d f = Get<glMapGrid1d>();
			if (f != null) { f(un, u1, u2); }
		}
		public void glMapGrid1f(int un, float u1, float u2)
		{
			glMapGrid1f f = Get<glMapGrid1f>();
			if (f != null) { f(un, u1, u2); }
		}
		public void glMapGrid1xOES(int n, int u1, int u2)
		{
			glMapGrid1xOES f = Get<glMapGrid1xOES>();
			if (f != null) { f(n, u1, u2); }
		}
		public void glMapGrid2d(int un, double u1, double u2, int vn, double v1, double v2)
		{
			glMapGrid2d f = Get<glMapGrid2d>();
			if (f != null) { f(un, u1, u2, vn, v1, v2); }
		}
		public void glMapGrid2f(int un, float u1, float u2, int vn, float v1, float v2)
		{
			glMapGrid2f f = Get<glMapGrid2f>();
			if (f != null) { f(un, u1, u2, vn, v1, v2); }
		}
		/// <summary>
		/// This fixed-point grid form takes a single count n and no separate count for the second
		/// axis, matching its parameter list rather than glMapGrid2d.
		/// </summary>
		public void glMapGrid2xOES(int n, int u1, int u2, int v1, int v2)
		{
			glMapGrid2xOES f = Get<glMapGrid2xOES>();
			if (f != null) { f(n, u1, u2, v1, v2); }
		}
		/// <summary>
		/// Named-buffer forms take a buffer name instead of a binding target, so nothing needs to
		/// be bound first; like glMapBuffer they throw when unavailable.
		/// </summary>
		public nint glMapNamedBuffer(uint buffer, uint access)
		{
			glMapNamedBuffer f = Get<glMapNamedBuffer>();
			if (f != null) { return f(buffer, access); }
			throw new NotSupportedException();
		}
		public nint glMapNamedBufferEXT(uint buffer, uint access)
		{
			glMapNamedBufferEXT f = Get<glMapNamedBufferEXT>();
			if (f != null) { return f(buffer, access); }
			throw new NotSupportedException();
		}
		public nint glMapNamedBufferRange(uint buffer, nint offset, nint length, uint access)
		{
			glMapNamedBufferRange f = Get<glMapNamedBufferRange>();
			if (f != null) { return f(buffer, offset, length, access); }
			throw new NotSupportedException();
		}
		public nint glMapNamedBufferRangeEXT(uint buffer, nint offset, nint length, uint access)
		{
			glMapNamedBufferRangeEXT f = Get<glMapNamedBufferRangeEXT>();
			if (f != null) { return f(buffer, offset, length, access); }
			throw new NotSupportedException();
		}
		/// <summary>
		/// Also returns a mapped address and throws NotSupportedException when the delegate is
		/// null, following the same rule as the other mapping calls.
		/// </summary>
		public nint glMapObjectBufferATI(uint buffer)
		{
			glMapObjectBufferATI f = Get<glMapObjectBufferATI>();
			if (f != null) { return f(buffer); }
			throw new NotSupportedException();
		}
		public void glMapParameterfvNV(uint target, uint pname, float[] _params)
		{
			glMapParameterfvNV f = Get<glMapParameterfvNV>();
			if (f != null) { f(target, pname, _params); }
		}
		public void glMapParameterivNV(uint target, uint pname, int[] _params)
		{
			glMapParameterivNV f = Get<glMapParameterivNV>();
			if (f != null) { f(target, pname, _params); }
		}
		/// <summary>
		/// Stride is passed as an array so the native call can write the row pitch into it, and
		/// layout is a raw address that receives output as well.
		/// </summary>
		public nint glMapTexture2DINTEL(uint texture, int level, uint access, int[] stride, nint layout)
		{
			glMapTexture2DINTEL f = Get<glMapTexture2DINTEL>();
			if (f != null) { return f(texture, level, access, stride, layout); }
			throw new NotSupportedException();
		}
		/// <summary>
		/// The APPLE attribute maps add an attribute index and size in front of the usual map
		/// arguments; the points array sizing rule matches glMap1d.
		/// </summary>
		public void glMapVertexAttrib1dAPPLE(uint index, uint size, double u1, double u2, int stride, int order, double[] points)
		{
			glMapVertexAttrib1dAPPLE f = Get<glMapVertexAttrib1dAPPLE>();
			if (f != null) { f(index, size, u1, u2, stride, order, points); }
		}
		public void glMapVertexAttrib1fAPPLE(uint index, uint size, float u1, float u2, int stride, int order, float[] points)
		{
			glMapVertexAttrib1fAPPLE f = Get<glMapVertexAttrib1fAPPLE>();
			if (f != null) { f(index, size, u1, u2, stride, order, points); }
		}
		public void glMapVertexAttrib2dAPPLE(uint index, uint size, double u1, double u2, int ustride, int uorder, double v1, double v2, int vstride, int vorder, double[] points)
		{
			glMapVertexAttrib2dAPPLE f = Get<glMapVertexAttrib2dAPPLE>();
			if (f != null) { f(index, size, u1, u2, ustride, uorder, v1, v2, vstride, vorder, points); }
		}
		public void glMapVertexAttrib2fAPPLE(uint index, uint size, float u1, float u2, int ustride, int uorder, float v1, float v2, int vstride, int vorder, float[] points)
		{
			glMapVertexAttrib2fAPPLE f = Get<glMapVertexAttrib2fAPPLE>();
			if (f != null) { f(index, size, u1, u2, ustride, uorder, v1, v2, vstride, vorder, points); }
		}
		/// <summary>
		/// The scalar material forms set one value, while the vector forms pass an array whose
		/// needed length depends on pname, for example four floats for a colour.
		/// </summary>
		public void glMaterialf(uint face, uint pname, float param)
		{
			glMaterialf f = Get<glMaterialf>();
			if (f != null) { f(face, pname, param); }
		}
		public void glMaterialfv(uint face, uint pname, float[] _params)
		{
			glMaterialfv f = Get<glMaterialfv>();
			if (f != null) { f(face, pname, _params); }
		}
		public void glMateriali(uint face, uint pname, int param)
		{
			glMateriali f = Get<glMateriali>();
			if (f != null) { f(face, pname, param); }
		}
		public void glMaterialiv(uint face, uint pname, int[] _params)
		{
			glMaterialiv f = Get<glMaterialiv>();
			if (f != null) { f(face, pname, _params); }
		}
		/// <summary>
		/// The x forms take fixed-point integers; glMaterialx and glMaterialxOES are separate
		/// lookups even though their signatures match.
		/// </summary>
		public void glMaterialx(uint face, uint pname, int param)
		{
			glMaterialx f = Get<glMaterialx>();
			if (f != null) { f(face, pname, param); }
		}
		public void glMaterialxOES(uint face, uint pname, int param)
		{
			glMaterialxOES f = Get<glMaterialxOES>();
			if (f != null) { f(face, pname, param); }
		}
		/// <summary>
		/// Here the vector is a raw address, not a managed array, so the caller must pin or
		/// allocate the memory and keep it alive for the call.
		/// </summary>
		public void glMaterialxv(uint face, uint pname, nint param)
		{
			glMaterialxv f = Get<glMaterialxv>();
			if (f != null) { f(face, pname, param); }
		}
		public void glMaterialxvOES(uint face, uint pname, nint param)
		{
			glMaterialxvOES f = Get<glMaterialxvOES>();
			if (f != null) { f(face, pname, param); }
		}
		/// <summary>
		/// Direct-state forms name the matrix stack in mode, so they do not depend on the current
		/// glMatrixMode setting.
		/// </summary>
		public void glMatrixFrustumEXT(uint mode, double left, double right, double bottom, double top, double zNear, double zFar)
		{
			glMatrixFrustumEXT f = Get<glMatrixFrustumEXT>();
			if (f != null) { f(mode, left, right, bottom, top, zNear, zFar); }
		}
		/// <summary>
		/// The pointer argument is forwarded as an address or offset; whichever the native side
		/// expects, it is not checked or converted here.
		/// </summary>
		public void glMatrixIndexPointerARB(int size, uint type, uint stride, nint pointer)
		{
			glMatrixIndexPointerARB f = Get<glMatrixIndexPointerARB>();
			if (f != null) { f(size, type, stride, pointer); }
		}
		public void glMatrixIndexPointerOES(int size, uint type, uint stride, nint pointer)
		{
			glMatrixIndexPointerOES f = Get<glMatrixIndexPointerOES>();
			if (f != null) { f(size, type, stride, pointer); }
		}
		/// <summary>
		/// Index arrays of three widths are offered: ubv takes a raw address, while uiv and usv
		/// take managed uint and ushort arrays of at least size entries.
		/// </summary>
		public void glMatrixIndexubvARB(int size, nint indices)
		{
			glMatrixIndexubvARB f = Get<glMatrixIndexubvARB>();
			if (f != null) { f(size, indices); }
		}
		public void glMatrixIndexuivARB(int size, uint[] indices)
		{
			glMatrixIndexuivARB f = Get<glMatrixIndexuivARB>();
			if (f != null) { f(size, indices); }
		}
		public void glMatrixIndexusvARB(int size, ushort[] indices)
		{
			glMatrixIndexusvARB f = Get<glMatrixIndexusvARB>();
			if (f != null) { f(size, indices); }
		}
		/// <summary>
		/// A 3x2 matrix load reads six floats from m and a 3x3 load reads nine, so shorter arrays
		/// leave the native side reading past the data.
		/// </summary>
		public void glMatrixLoad3x2fNV(uint matrixMode, float[] m)
		{
			glMatrixLoad3x2fNV f = Get<glMatrixLoad3x2fNV>();
			if (f != null) { f(matrixMode, m); }
		}
		public void glMatrixLoad3x3fNV(uint matrixMode, float[] m)
		{
			glMatrixLoad3x3fNV f = Get<glMatrixLoad3x3fNV>();
			if (f != null) { f(matrixMode, m); }
		}
		public void glMatrixLoadIdentityEXT(uint mode)
		{
			glMatrixLoadIdentityEXT f = Get<glMatrixLoadIdentityEXT>();
			if (f != null) { f(mode); }
		}
		public void glMatrixLoadTranspose3x3fNV(uint matrixMode, float[] m)
		{
			glMatrixLoadTranspose3x3fNV f = Get<glMatrixLoadTranspose3x3fNV>();
			if (f != null) { f(matrixMode, m); }
		}
		public void glMatrixLoadTransposedEXT(uint mode, double[] m)
		{
			glMatrixLoadTransposedEXT f = Get<glMatrixLoadTransposedEXT>();
			if (f != null) { f(mode, m); }
		}
		public void glMatrixLoadTransposefEXT(uint mode, float[] m)
		{
			glMatrixLoadTransposefEXT f = Get<glMatrixLoadTransposefEXT>();
			if (f != null) { f(mode, m); }
		}
		public void glMatrixLoaddEXT(uint mode, double[] m)
		{
			glMatrixLoaddEXT f = Get<glMatrixLoaddEXT>();
			if (f != null) { f(mode, m); }
		}
		public void glMatrixLoadfEXT(uint mode, float[] m)
		{
			glMatrixLoadfEXT f = Get<glMatrixLoadfEXT>();
			if (f != null) { f(mode, m); }
		}
		/// <summary>
		/// Selects which stack the non-direct matrix calls such as glMultMatrixd act on, so it must
		/// come before them; a null delegate leaves the previous mode in place.
		/// </summary>
		public void glMatrixMode(uint mode)
		{
			glMatrixMode f = Get<glMatrixMode>();
			if (f != null) { f(mode); }
		}
		public void glMatrixMult3x2fNV(uint matrixMode, float[] m)
		{
			glMatrixMult3x2fNV f = Get<glMatrixMult3x2fNV>();
			if (f != null) { f(matrixMode, m); }
		}
		public void glMatrixMult3x3fNV(uint matrixMode, float[] m)
		{
			glMatrixMult3x3fNV f = Get<glMatrixMult3x3fNV>();
			if (f != null) { f(matrixMode, m); }
		}
		public void glMatrixMultTranspose3x3fNV(uint matrixMode, float[] m)
		{
			glMatrixMultTranspose3x3fNV f = Get<glMatrixMultTranspose3x3fNV>();
			if (f != null) { f(matrixMode, m); }
		}
		public void glMatrixMultTransposedEXT(uint mode, double[] m)
		{
			glMatrixMultTransposedEXT f = Get<glMatrixMultTransposedEXT>();
			if (f != null) { f(mode, m); }
		}
		public void glMatrixMultTransposefEXT(uint mode, float[] m)
		{
			glMatrixMultTransposefEXT f = Get<glMatrixMultTransposefEXT>();
			if (f != null) { f(mode, m); }
		}
		public void glMatrixMultdEXT(uint mode, double[] m)
		{
			glMatrixMultdEXT f = Get<glMatrixMultdEXT>();
			if (f != null) { f(mode, m); }
		}
		public void glMatrixMultfEXT(uint mode, float[] m)
		{
			glMatrixMultfEXT f = Get<glMatrixMultfEXT>();
			if (f != null) { f(mode, m); }
		}
		public void glMatrixOrthoEXT(uint mode, double left, double right, double bottom, double top, double zNear, double zFar)
		{
			glMatrixOrthoEXT f = Get<glMatrixOrthoEXT>();
			if (f != null) { f(mode, left, right, bottom, top, zNear, zFar); }
		}
		/// <summary>
		/// Pushes and pops on a named stack must balance; since each call is skipped independently
		/// when unavailable, a push can succeed while its pop does nothing.
		/// </summary>
		public void glMatrixPopEXT(uint mode)
		{
			glMatrixPopEXT f = Get<glMatrixPopEXT>();
			if (f != null) { f(mode); }
		}
		public void glMatrixPushEXT(uint mode)
		{
			glMatrixPushEXT f = Get<glMatrixPushEXT>();
			if (f != null) { f(mode); }
		}
		public void glMatrixRotatedEXT(uint mode, double angle, double x, double y, double z)
		{
			glMatrixRotatedEXT f = Get<glMatrixRotatedEXT>();
			if (f != null) { f(mode, angle, x, y, z); }
		}
		public void glMatrixRotatefEXT(uint mode, float angle, float x, float y, float z)
		{
			glMatrixRotatefEXT f = Get<glMatrixRotatefEXT>();
			if (f != null) { f(mode, angle, x, y, z); }
		}
		public void glMatrixScaledEXT(uint mode, double x, double y, double z)
		{
			glMatrixScaledEXT f = Get<glMatrixScaledEXT>();
			if (f != null) { f(mode, x, y, z); }
		}
		public void glMatrixScalefEXT(uint mode, float x, float y, float z)
		{
			glMatrixScalefEXT f = Get<glMatrixScalefEXT>();
			if (f != null) { f(mode, x, y, z); }
		}
		public void glMatrixTranslatedEXT(uint mode, double x, double y, double z)
		{
			glMatrixTranslatedEXT f = Get<glMatrixTranslatedEXT>();
			if (f != null) { f(mode, x, y, z); }
		}
		public void glMatrixTranslatefEXT(uint mode, float x, float y, float z)
		{
			glMatrixTranslatefEXT f = Get<glMatrixTranslatefEXT>();
			if (f != null) { f(mode, x, y, z); }
		}
		/// <summary>
		/// The ARB and KHR forms resolve separately; a count of zero asks the driver not to use
		/// extra compiler threads.
		/// </summary>
		public void glMaxShaderCompilerThreadsARB(uint count)
		{
			glMaxShaderCompilerThreadsARB f = Get<glMaxShaderCompilerThreadsARB>();
			if (f != null) { f(count); }
		}
		public void glMaxShaderCompilerThreadsKHR(uint count)
		{
			glMaxShaderCompilerThreadsKHR f = Get<glMaxShaderCompilerThreadsKHR>();
			if (f != null) { f(count); }
		}
		/// <summary>
		/// Barriers is a bit mask of barrier kinds, and the call must come between the writes and
		/// the later reads it orders, or the reads may see stale data.
		/// </summary>
		public void glMemoryBarrier(uint barriers)
		{
			glMemoryBarrier f = Get<glMemoryBarrier>();
			if (f != null) { f(barriers); }
		}
		public void glMemoryBarrierByRegion(uint barriers)
		{
			glMemoryBarrierByRegion f = Get<glMemoryBarrierByRegion>();
			if (f != null) { f(barriers); }
		}
		public void glMemoryBarrierEXT(uint barriers)
		{
			glMemoryBarrierEXT f = Get<glMemoryBarrierEXT>();
			if (f != null) { f(barriers); }
		}
		public void glMemoryObjectParameterivEXT(uint memoryObject, uint pname, int[] _params)
		{
			glMemoryObjectParameterivEXT f = Get<glMemoryObjectParameterivEXT>();
			if (f != null) { f(memoryObject, pname, _params); }
		}
		/// <summary>
		/// The value is a fraction of samples to shade; 0.5 with eight samples per pixel asks for
		/// at least four shaded samples.
		/// </summary>
		public void glMinSampleShading(float value)
		{
			glMinSampleShading f = Get<glMinSampleShading>();
			if (f != null) { f(value); }
		}
		public void glMinSampleShadingARB(float value)
		{
			glMinSampleShadingARB f = Get<glMinSampleShadingARB>();
			if (f != null) { f(value); }
		}
		public void glMinSampleShadingOES(float value)
		{
			glMinSampleShadingOES f = Get<glMinSampleShadingOES>();
			if (f != null) { f(value); }
		}
		/// <summary>
		/// With sink true the pixels are consumed by the minmax step and not passed on, so later
		/// pixel operations receive nothing.
		/// </summary>
		public void glMinmax(uint target, uint internalformat, bool sink)
		{
			glMinmax f = Get<glMinmax>();
			if (f != null) { f(target, internalformat, sink); }
		}
		public void glMinmaxEXT(uint target, uint internalformat, bool sink)
		{
			glMinmaxEXT f = Get<glMinmaxEXT>();
			if (f != null) { f(target, internalformat, sink); }
		}
		/// <summary>
		/// Multiplies the current matrix by 16 values in column-major order; the transpose forms
		/// further down expect row-major order instead.
		/// </summary>
		public void glMultMatrixd(double[] m)
		{
			glMultMatrixd f = Get<glMultMatrixd>();
			if (f != null) { f(m); }
		}
		public void glMultMatrixf(float[] m)
		{
			glMultMatrixf f = Get<glMultMatrixf>();
			if (f != null) { f(m); }
		}
		public void glMultMatrixx(nint m)
		{
			glMultMatrixx f = Get<glMultMatrixx>();
			if (f != null) { f(m); }
		}
		public void glMultMatrixxOES(nint m)
		{
			glMultMatrixxOES f = Get<glMultMatrixxOES>();
			if (f != null) { f(m); }
		}
		public void glMultTransposeMatrixd(double[] m)
		{
			glMultTransposeMatrixd f = Get<glMultTransposeMatrixd>();
			if (f != null) { f(m); }
		}
		public void glMultTransposeMatrixdARB(double[] m)
		{
			glMultTransposeMatrixdARB f = Get<glMultTransposeMatrixdARB>();
			if (f != null) { f(m); }
		}
		public void glMultTransposeMatrixf(float[] m)
		{
			glMultTransposeMatrixf f = Get<glMultTransposeMatrixf>();
			if (f != null) { f(m); }
		}
		public void glMultTransposeMatrixfARB(float[] m)
		{
			glMultTransposeMatrixfARB f = Get<glMultTransposeMatrixfARB>();
			if (f != null) { f(m); }
		}
		public void glMultTransposeMatrixxOES(nint m)
		{
			glMultTransposeMatrixxOES f = Get<glMultTransposeMatrixxOES>();
			if (f != null) { f(m); }
		}
		/// <summary>
		/// first and count each need at least drawcount entries; drawcount 2 with first {0, 6} and
		/// count {6, 3} draws vertices 0 to 5 and then 6 to 8.
		/// </summary>
		public void glMultiDrawArrays(uint mode, int[] first, uint[] count, uint drawcount)
		{
			glMultiDrawArrays f = Get<glMultiDrawArrays>();
			if (f != null) { f(mode, first, count, drawcount); }
		}
		public void glMultiDrawArraysEXT(uint mode, int[] first, uint[] count, uint primcount)
		{
			glMultiDrawArraysEXT f = Get<glMultiDrawArraysEXT>();
			if (f != null) { f(mode, first, count, primcount); }
		}
		/// <summary>
		/// Indirect draws read commands from buffer memory at indirect; a stride of zero means the
		/// commands are packed tightly at 16 bytes each.
		/// </summary>
		public void glMultiDrawArraysIndirect(uint mode, nint indirect, uint drawcount, uint stride)
		{
			glMultiDrawArraysIndirect f = Get<glMultiDrawArraysIndirect>();
			if (f != null) { f(mode, indirect, drawcount, stride); }
		}
		public void glMultiDrawArraysIndirectAMD(uint mode, nint indirect, uint primcount, uint stride)
		{
			glMultiDrawArraysIndirectAMD f = Get<glMultiDrawArraysIndirectAMD>();
			if (f != null) { f(mode, indirect, primcount, stride); }
		}
		/// <summary>
		/// The bindless NV forms read drawCount commands, each followed by vertexBufferCount buffer
		/// addresses, so the stride must cover that larger record.
		/// </summary>
		public void glMultiDrawArraysIndirectBindlessCountNV(uint mode, nint indirect, uint drawCount, uint maxDrawCount, uint stride, int vertexBufferCount)
		{
			glMultiDrawArraysIndirectBindlessCountNV f = Get<glMultiDrawArraysIndirectBindlessCountNV>();
			if (f != null) { f(mode, indirect, drawCount, maxDrawCount, stride, vertexBufferCount); }
		}
		public void glMultiDrawArraysIndirectBindlessNV(uint mode, nint indirect, uint drawCount, uint stride, int vertexBufferCount)
		{
			glMultiDrawArraysIndirectBindlessNV f = Get<glMultiDrawArraysIndirectBindlessNV>();
			if (f != null) { f(mode, indirect, drawCount, stride, vertexBufferCount); }
		}
		/// <summary>
		/// In the Count forms drawcount is a byte offset into a parameter buffer, not a number; the
		/// draw count is read from there and capped at maxdrawcount.
		/// </summary>
		public void glMultiDrawArraysIndirectCount(uint mode, nint indirect, nint drawcount, uint maxdrawcount, uint stride)
		{
			glMultiDrawArraysIndirectCount f = Get<glMultiDrawArraysIndirectCount>();
			if (f != null) { f(mode, indirect, drawcount, maxdrawcount, stride); }
		}
		public void glMultiDrawArraysIndirectCountARB(uint mode, nint indirect, nint drawcount, uint maxdrawcount, uint stride)
		{
			glMultiDrawArraysIndirectCountARB f = Get<glMultiDrawArraysIndirectCountARB>();
			if (f != null) { f(mode, indirect, drawcount, maxdrawcount, stride); }
		}
		public void glMultiDrawArraysIndirectEXT(uint mode, nint indirect, uint drawcount, uint stride)
		{
			glMultiDrawArraysIndirectEXT f = Get<glMultiDrawArraysIndirectEXT>();
			if (f != null) { f(mode, indirect, drawcount, stride); }
		}
		public void glMultiDrawElementArrayAPPLE(uint mode, int[] first, uint[] count, uint primcount)
		{
			glMultiDrawElementArrayAPPLE f = Get<glMultiDrawElementArrayAPPLE>();
			if (f != null) { f(mode, first, count, primcount); }
		}
		/// <summary>
		/// count holds one entry per draw and indices is a raw address of per-draw index locations,
		/// both expected to cover drawcount entries.
		/// </summary>
		public void glMultiDrawElements(uint mode, uint[] count, uint type, nint indices, uint drawcount)
		{
			glMultiDrawElements f = Get<glMultiDrawElements>();
			if (f != null) { f(mode, count, type, indices, drawcount); }
		}
		/// <summary>
		/// basevertex[i] is added to every index of draw i, so index 2 with basevertex 100 fetches
		/// vertex 102.
		/// </summary>
		public void glMultiDrawElementsBaseVertex(uint mode, uint[] count, uint type, nint indices, uint drawcount, int[] basevertex)
		{
			glMultiDrawElementsBaseVertex f = Get<glMultiDrawElementsBaseVertex>();
			if (f != null) { f(mode, count, type, indices, drawcount, basevertex); }
		}
		public void glMultiDrawElementsBaseVertexEXT(uint mode, uint[] count, uint type, nint indices, uint drawcount, int[] basevertex)
		{
			glMultiDrawElementsBaseVertexEXT f = Get<glMultiDrawElementsBaseVertexEXT>();
			if (f != null) { f(mode, count, type, indices, drawcount, basevertex); }
		}
		public void glMultiDrawElementsEXT(uint mode, uint[] count, uint type, nint indices, uint primcount)
		{
			glMultiDrawElementsEXT f = Get<glMultiDrawElementsEXT>();
			if (f != null) { f(mode, count, type, indices, primcount); }
		}
		/// <summary>
		/// Element indirect commands are five uints, 20 bytes, when stride is zero; type gives the
		/// index width for all draws.
		/// </summary>
		public void glMultiDrawElementsIndirect(uint mode, uint type, nint indirect, uint drawcount, uint stride)
		{
			glMultiDrawElementsIndirect f = Get<glMultiDrawElementsIndirect>();
			if (f != null) { f(mode, type, indirect, drawcount, stride); }
		}
		public void glMultiDrawElementsIndirectAMD(uint mode, uint type, nint indirect, uint primcount, uint stride)
		{
			glMultiDrawElementsIndirectAMD f = Get<glMultiDrawElementsIndirectAMD>();
			if (f != null) { f(mode, type, indirect, primcount, stride); }
		}
		/// <summary>
		/// Adds maxDrawCount as an upper bound on how many commands are read, alongside the
		/// vertexBufferCount addresses per command.
		/// </summary>
		public void glMultiDrawElementsIndirectBindlessCountNV(uint mode, uint type, nint indirect, uint drawCount, uint maxDrawCount, uint stride, int vertexBufferCount)
		{
			glMultiDrawElementsIndirectBindlessCountNV f = Get<glMultiDrawElementsIndirectBindlessCountNV>();
			if (f != null) { f(mode, type, indirect, drawCount, maxDrawCount, stride, vertexBufferCount); }
		}
		/// <summary>
		/// Same record layout as the Count form above, but drawCount is used directly with no cap
		/// from a separate maximum.
		/// </summary>
		public void glMultiDrawElementsIndirectBindlessNV(uint mode, uint type, nint indirect, uint drawCount, uint stride, int vertexBufferCount)
		{
			glMultiDrawElementsIndirectBindlessNV f = Get<glMultiDrawElementsIndirectBindlessNV>();
			if (f != null) { f(mode, type, indirect, drawCount, stride, vertexBufferCount); }
		}
	}
}
