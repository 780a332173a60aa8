/*
 * Forwards OpenGL vertex-array and vertex-attribute calls to native entry points held as
 * delegates. Each public method asks Get for the delegate type that shares its name, keeps the
 * result in a local, and invokes it with the arguments unchanged only when that result is
 * non-null. When the lookup yields null, the call returns without effect or error, so callers get
 * no signal that an entry point is absent. These wrappers keep no state of their own beyond what
 * Get consults, and none of them calls another or needs another called first. Suffixed variants
 * use their own lookups, with no fallback between them.
 */
using System;

namespace IxraLio.Platforms
{
    public abstract partial class GLFunctions
    {
        /// <summary>
        /// Direct-state-access form: vaobj names the vertex array object to change instead of
        /// acting on the currently bound one. In OpenGL a divisor of 0 makes the attribute advance
        /// per vertex, while a divisor of 3 makes it advance once every three instances.
        /// </summary>
        public void glVertexArrayVertexAttribDivisorEXT(uint vaobj, uint index, uint divisor)
        {
            // Holding the lookup result in ff means the null test and the invocation act on one
            // delegate instance rather than asking Get twice.
            var ff = Get<glVertexArrayVertexAttribDivisorEXT>();
            // When the entry point is unavailable nothing happens and no exception or log comes
            // from here, so a caller that needs the call to take effect must check availability
            // some other way.
            if (ff != null) ff(vaobj, index, divisor);
        }
        /// <summary>
        /// In OpenGL, relativeoffset is the byte offset of this attribute inside one vertex,
        /// measured from the base of its binding. For example, a position of three floats at 0
        /// followed by a normal would give the normal a relativeoffset of 12.
        /// </summary>
        public void glVertexArrayVertexAttribFormatEXT(uint vaobj, uint attribindex, int size, uint type, bool normalized, uint relativeoffset)
        {
            var ff = Get<glVertexArrayVertexAttribFormatEXT>();
            if (ff != null) ff(vaobj, attribindex, size, type, normalized, relativeoffset);
        }
        public void glVertexArrayVertexAttribIFormatEXT(uint vaobj, uint attribindex, int size, uint type, uint relativeoffset)
        {
            var ff = Get<glVertexArrayVertexAttribIFormatEXT>();
            if (ff != null) ff(vaobj, attribindex, size, type, relativeoffset);
        }
        /// <summary>
        /// Unlike the Format calls, the Offset forms combine buffer, stride and starting offset in
        /// one call. The offset travels as nint, so it holds a pointer-sized byte offset into the
        /// buffer.
        /// </summary>
        public void glVertexArrayVertexAttribIOffsetEXT(uint vaobj, uint buffer, uint index, int size, uint type, uint stride, nint offset)
        {
            var ff = Get<glVertexArrayVertexAttribIOffsetEXT>();
            if (ff != null) ff(vaobj, buffer, index, size, type, stride, offset);
        }
        public void glVertexArrayVertexAttribLFormatEXT(uint vaobj, uint attribindex, int size, uint type, uint relativeoffset)
        {
            var ff = Get<glVertexArrayVertexAttribLFormatEXT>();
            if (ff != null) ff(vaobj, attribindex, size, type, relativeoffset);
        }
        public void glVertexArrayVertexAttribLOffsetEXT(uint vaobj, uint buffer, uint index, int size, uint type, uint stride, nint offset)
        {
            var ff = Get<glVertexArrayVertexAttribLOffsetEXT>();
            if (ff != null) ff(vaobj, buffer, index, size, type, stride, offset);
        }
        /// <summary>
        /// Of the Offset forms here, only this one carries a normalized flag. It sits between type
        /// and stride, and the delegate receives the arguments in that same order.
        /// </summary>
        public void glVertexArrayVertexAttribOffsetEXT(uint vaobj, uint buffer, uint index, int size, uint type, bool normalized, uint stride, nint offset)
        {
            var ff = Get<glVertexArrayVertexAttribOffsetEXT>();
            if (ff != null) ff(vaobj, buffer, index, size, type, normalized, stride, offset);
        }
        /// <summary>
        /// The divisor here is set on a binding index, so in OpenGL it applies to every attribute
        /// attached to that binding. The attribute-level glVertexArrayVertexAttribDivisorEXT above
        /// targets a single attribute index instead.
        /// </summary>
        public void glVertexArrayVertexBindingDivisorEXT(uint vaobj, uint bindingindex, uint divisor)
        {
            var ff = Get<glVertexArrayVertexBindingDivisorEXT>();
            if (ff != null) ff(vaobj, bindingindex, divisor);
        }
        /// <summary>
        /// Stride is the byte distance between consecutive vertices. For example, interleaved
        /// three-float positions and three-float normals give 6 × 4 = 24.
        /// </summary>
        public void glVertexArrayVertexBuffer(uint vaobj, uint bindingindex, uint buffer, nint offset, uint stride)
        {
            var ff = Get<glVertexArrayVertexBuffer>();
            if (ff != null) ff(vaobj, bindingindex, buffer, offset, stride);
        }
        /// <summary>
        /// first and count select a run of binding points: first 2 with count 3 covers bindings 2,
        /// 3 and 4. In that case buffers and strides each supply three entries, while offsets is
        /// forwarded as a single nint value.
        /// </summary>
        public void glVertexArrayVertexBuffers(uint vaobj, uint first, uint count, uint[] buffers, nint offsets, uint[] strides)
        {
            var ff = Get<glVertexArrayVertexBuffers>();
            if (ff != null) ff(vaobj, first, count, buffers, offsets, strides);
        }
        /// <summary>
        /// There is no attribute index parameter, because this call sets the conventional vertex
        /// position array of the given object.
        /// </summary>
        public void glVertexArrayVertexOffsetEXT(uint vaobj, uint buffer, int size, uint type, uint stride, nint offset)
        {
            var ff = Get<glVertexArrayVertexOffsetEXT>();
            if (ff != null) ff(vaobj, buffer, size, type, stride, offset);
        }
        /// <summary>
        /// Start of the one-component constant-value family. In OpenGL these set the value an
        /// attribute takes when no array is enabled for it.
        /// </summary>
        public void glVertexAttrib1d(uint index, double x)
        {
            var ff = Get<glVertexAttrib1d>();
            if (ff != null) ff(index, x);
        }
        /// <summary>
        /// The ARB and NV variants are separate lookups with separate delegate types. If only one
        /// of them is available, the others remain silent no-ops.
        /// </summary>
        public void glVertexAttrib1dARB(uint index, double x)
        {
            var ff = Get<glVertexAttrib1dARB>();
            if (ff != null) ff(index, x);
        }
        public void glVertexAttrib1dNV(uint index, double x)
        {
            var ff = Get<glVertexAttrib1dNV>();
            if (ff != null) ff(index, x);
        }
        /// <summary>
        /// Array forms pass v through without checking its length. OpenGL reads as many elements as
        /// the digit in the name, one here, so a shorter array is the caller's responsibility.
        /// </summary>
        public void glVertexAttrib1dv(uint index, double[] v)
        {
            var ff = Get<glVertexAttrib1dv>();
            if (ff != null) ff(index, v);
        }
        public void glVertexAttrib1dvARB(uint index, double[] v)
        {
            var ff = Get<glVertexAttrib1dvARB>();
            if (ff != null) ff(index, v);
        }
        public void glVertexAttrib1dvNV(uint index, double[] v)
        {
            var ff = Get<glVertexAttrib1dvNV>();
            if (ff != null) ff(index, v);
        }
        public void glVertexAttrib1f(uint index, float x)
        {
            var ff = Get<glVertexAttrib1f>();
            if (ff != null) ff(index, x);
        }
        public void glVertexAttrib1fARB(uint index, float x)
        {
            var ff = Get<glVertexAttrib1fARB>();
            if (ff != null) ff(index, x);
        }
        public void glVertexAttrib1fNV(uint index, float x)
        {
            var ff = Get<glVertexAttrib1fNV>();
            if (ff != null) ff(index, x);
        }
        public void glVertexAttrib1fv(uint index, float[] v)
        {
            var ff = Get<glVertexAttrib1fv>();
            if (ff != null) ff(index, v);
        }
        public void glVertexAttrib1fvARB(uint index, float[] v)
        {
            var ff = Get<glVertexAttrib1fvARB>();
            if (ff != null) ff(index, v);
        }
        public void glVertexAttrib1fvNV(uint index, float[] v)
        {
            var ff = Get<glVertexAttrib1fvNV>();
            if (ff != null) ff(index, v);
        }
        /// <summary>
        /// The ushort carries the raw 16-bit half-float bit pattern, not an integer value. A plain
        /// cast of 1.0f to ushort gives 1, which as half bits is a tiny subnormal, not 1.0, so
        /// values must be encoded to half precision first.
        /// </summary>
        public void glVertexAttrib1hNV(uint index, ushort x)
        {
            var ff = Get<glVertexAttrib1hNV>();
            if (ff != null) ff(index, x);
        }
        /// <summary>
        /// The hv form takes an address instead of an array. The memory it points at must hold at
        /// least one 16-bit value and stay valid, for example pinned, for the duration of the call.
        /// </summary>
        public void glVertexAttrib1hvNV(uint index, nint v)
        {
            var ff = Get<glVertexAttrib1hvNV>();
            if (ff != null) ff(index, v);
        }
        /// <summary>
        /// The non-normalized short forms convert to float without scaling in OpenGL, so passing
        /// 100 yields 100.0 in the shader.
        /// </summary>
        public void glVertexAttrib1s(uint index, short x)
        {
            var ff = Get<glVertexAttrib1s>();
            if (ff != null) ff(index, x);
        }
        public void glVertexAttrib1sARB(uint index, short x)
        {
            var ff = Get<glVertexAttrib1sARB>();
            if (ff != null) ff(index, x);
        }
        public void glVertexAttrib1sNV(uint index, short x)
        {
            var ff = Get<glVertexAttrib1sNV>();
            if (ff != null) ff(index, x);
        }
        public void glVertexAttrib1sv(uint index, short[] v)
        {
            var ff = Get<glVertexAttrib1sv>();
            if (ff != null) ff(index, v);
        }
        public void glVertexAttrib1svARB(uint index, short[] v)
        {
            var ff = Get<glVertexAttrib1svARB>();
            if (ff != null) ff(index, v);
        }
        public void glVertexAttrib1svNV(uint index, short[] v)
        {
            var ff = Get<glVertexAttrib1svNV>();
            if (ff != null) ff(index, v);
        }
        /// <summary>
        /// Two-component family. In OpenGL the unspecified components default to z = 0 and w = 1,
        /// so glVertexAttrib2f(0, 0.5f, 0.25f) sets attribute 0 to (0.5, 0.25, 0, 1).
        /// </summary>
        public void glVertexAttrib2d(uint index, double x, double y)
        {
            var ff = Get<glVertexAttrib2d>();
            if (ff != null) ff(index, x, y);
        }
        public void glVertexAttrib2dARB(uint index, double x, double y)
        {
            var ff = Get<glVertexAttrib2dARB>();
            if (ff != null) ff(index, x, y);
        }
        public void glVertexAttrib2dNV(uint index, double x, double y)
        {
            var ff = Get<glVertexAttrib2dNV>();
            if (ff != null) ff(index, x, y);
        }
        /// <summary>
        /// The two-component array forms are read as two elements, so v needs at least a length of
        /// 2.
        /// </summary>
        public void glVertexAttrib2dv(uint index, double[] v)
        {
            var ff = Get<glVertexAttrib2dv>();
            if (ff != null) ff(index, v);
        }
        public void glVertexAttrib2dvARB(uint index, double[] v)
        {
            var ff = Get<glVertexAttrib2dvARB>();
            if (ff != null) ff(index, v);
        }
        public void glVertexAttrib2dvNV(uint index, double[] v)
        {
            var ff = Get<glVertexAttrib2dvNV>();
            if (ff != null) ff(index, v);
        }
        public void glVertexAttrib2f(uint index, float x, float y)
        {
            var ff = Get<glVertexAttrib2f>();
            if (ff != null) ff(index, x, y);
        }
        public void glVertexAttrib2fARB(uint index, float x, float y)
        {
            var ff = Get<glVertexAttrib2fARB>();
            if (ff != null) ff(index, x, y);
        }
        public void glVertexAttrib2fNV(uint index, float x, float y)
        {
            var ff = Get<glVertexAttrib2fNV>();
            if (ff != null) ff(index, x, y);
        }
        public void glVertexAttrib2fv(uint index, float[] v)
        {
            var ff = Get<glVertexAttrib2fv>();
            if (ff != null) ff(index, v);
        }
        public void glVertexAttrib2fvARB(uint index, float[] v)
        {
            var ff = Get<glVertexAttrib2fvARB>();
            if (ff != null) ff(index, v);
        }
        public void glVertexAttrib2fvNV(uint index, float[] v)
        {
            var ff = Get<glVertexAttrib2fvNV>();
            if (ff != null) ff(index, v);
        }
        /// <summary>
        /// Two half-float bit patterns, each encoded as in glVertexAttrib1hNV, with the same z and
        /// w defaults as the other two-component calls.
        /// </summary>
        public void glVertexAttrib2hNV(uint index, ushort x, ushort y)
        {
            var ff = Get<glVertexAttrib2hNV>();
            if (ff != null) ff(index, x, y);
        }
        /// <summary>
        /// Pointer form that must reference at least two consecutive 16-bit half values.
        /// </summary>
        public void glVertexAttrib2hvNV(uint index, nint v)
        {
            var ff = Get<glVertexAttrib2hvNV>();
            if (ff != null) ff(index, v);
        }
        public void glVertexAttrib2s(uint index, short x, short y)
        {
            var ff = Get<glVertexAttrib2s>();
            if (ff != null) ff(index, x, y);
        }
        public void glVertexAttrib2sARB(uint index, short x, short y)
        {
            var ff = Get<glVertexAttrib2sARB>();
            if (ff != null) ff(index, x, y);
        }
        public void glVertexAttrib2sNV(uint index, short x, short y)
        {
            var ff = Get<glVertexAttrib2sNV>();
            if (ff != null) ff(index, x, y);
        }
        public void glVertexAttrib2sv(uint index, short[] v)
        {
            var ff = Get<glVertexAttrib2sv>();
            if (ff != null) ff(index, v);
        }
        public void glVertexAttrib2svARB(uint index, short[] v)
        {
            var ff = Get<glVertexAttrib2svARB>();
            if (ff != null) ff(index, v);
        }
        public void glVertexAttrib2svNV(uint index, short[] v)
        {
            var ff = Get<glVertexAttrib2svNV>();
            if (ff != null) ff(index, v);
        }
        /// <summary>
        /// Three-component family: only w is left unspecified, and OpenGL defaults it to 1.
        /// </summary>
        public void glVertexAttrib3d(uint index, double x, double y, double z)
        {
            var ff = Get<glVertexAttrib3d>();
            if (ff != null) ff(index, x, y, z);
        }
        public void glVertexAttrib3dARB(uint index, double x, double y, double z)
        {
            var ff = Get<glVertexAttrib3dARB>();
            if (ff != null) ff(index, x, y, z);
        }
        public void glVertexAttrib3dNV(uint index, double x, double y, double z)
        {
            var ff = Get<glVertexAttrib3dNV>();
            if (ff != null) ff(index, x, y, z);
        }
        /// <summary>
        /// Three-component array forms read three elements from v.
        /// </summary>
        public void glVertexAttrib3dv(uint index, double[] v)
        {
            var ff = Get<glVertexAttrib3dv>();
            if (ff != null) ff(index, v);
        }
        public void glVertexAttrib3dvARB(uint index, double[] v)
        {
            var ff = Get<glVertexAttrib3dvARB>();
            if (ff != null) ff(index, v);
        }
        public void glVertexAttrib3dvNV(uint index, double[] v)
        {
            var ff = Get<glVertexAttrib3dvNV>();
            if (ff != null) ff(index, v);
        }
        public void glVertexAttrib3f(uint index, float x, float y, float z)
        {
            var ff = Get<glVertexAttrib3f>();
            if (ff != null) ff(index, x, y, z);
        }
        public void glVertexAttrib3fARB(uint index, float x, float y, float z)
        {
            var ff = Get<glVertexAttrib3fARB>();
            if (ff != null) ff(index, x, y, z);
        }
        public void glVertexAttrib3fNV(uint index, float x, float y, float z)
        {
            var ff = Get<glVertexAttrib3fNV>();
            if (ff != null) ff(index, x, y, z);
        }
        public void glVertexAttrib3fv(uint index, float[] v)
        {
            var ff = Get<glVertexAttrib3fv>();
            if (ff != null) ff(index, v);
        }
        public void glVertexAttrib3fvARB(uint index, float[] v)
        {
            var ff = Get<glVertexAttrib3fvARB>();
            if (ff != null) ff(index, v);
        }
        public void glVertexAttrib3fvNV(uint index, float[] v)
        {
            var ff = Get<glVertexAttrib3fvNV>();
            if (ff != null) ff(index, v);
        }
        public void glVertexAttrib3hNV(uint index, ushort x, ushort y, ushort z)
        {
            var ff = Get<glVertexAttrib3hNV>();
            if (ff != null) ff(index, x, y, z);
        }
        /// <summary>
        /// The caller must keep three half values readable at this address for the duration of the
        /// call.
        /// </summary>
        public void glVertexAttrib3hvNV(uint index, nint v)
        {
            var ff = Get<glVertexAttrib3hvNV>();
            if (ff != null) ff(index, v);
        }
        public void glVertexAttrib3s(uint index, short x, short y, short z)
        {
            var ff = Get<glVertexAttrib3s>();
            if (ff != null) ff(index, x, y, z);
        }
        public void glVertexAttrib3sARB(uint index, short x, short y, short z)
        {
            var ff = Get<glVertexAttrib3sARB>();
            if (ff != null) ff(index, x, y, z);
        }
        public void glVertexAttrib3sNV(uint index, short x, short y, short z)
        {
            var ff = Get<glVertexAttrib3sNV>();
            if (ff != null) ff(index, x, y, z);
        }
        public void glVertexAttrib3sv(uint index, short[] v)
        {
            var ff = Get<glVertexAttrib3sv>();
            if (ff != null) ff(index, v);
        }
        public void glVertexAttrib3svARB(uint index, short[] v)
        {
            var ff = Get<glVertexAttrib3svARB>();
            if (ff != null) ff(index, v);
        }
        public void glVertexAttrib3svNV(uint index, short[] v)
        {
            var ff = Get<glVertexAttrib3svNV>();
            if (ff != null) ff(index, v);
        }
        /// <summary>
        /// The N in these names marks normalized input: OpenGL maps the integer range onto a fixed
        /// float range instead of converting values directly. The Nbv form is read as four bytes
        /// from v.
        /// </summary>
        public void glVertexAttrib4Nbv(uint index, byte[] v)
        {
            var ff = Get<glVertexAttrib4Nbv>();
            if (ff != null) ff(index, v);
        }
        public void glVertexAttrib4NbvARB(uint index, byte[] v)
        {
            var ff = Get<glVertexAttrib4NbvARB>();
            if (ff != null) ff(index, v);
        }
        /// <summary>
        /// For normalized int input, OpenGL maps int.MaxValue to 1.0, so small integers become very
        /// small floats.
        /// </summary>
        public void glVertexAttrib4Niv(uint index, int[] v)
        {
            var ff = Get<glVertexAttrib4Niv>();
            if (ff != null) ff(index, v);
        }
        public void glVertexAttrib4NivARB(uint index, int[] v)
        {
            var ff = Get<glVertexAttrib4NivARB>();
            if (ff != null) ff(index, v);
        }
        public void glVertexAttrib4Nsv(uint index, short[] v)
        {
            var ff = Get<glVertexAttrib4Nsv>();
            if (ff != null) ff(index, v);
        }
        public void glVertexAttrib4NsvARB(uint index, short[] v)
        {
            var ff = Get<glVertexAttrib4NsvARB>();
            if (ff != null) ff(index, v);
        }
        /// <summary>
        /// Normalized unsigned bytes map 0 to 0.0 and 255 to 1.0. For example, 128 becomes 128 /
        /// 255 ≈ 0.502, which makes this a common way to pass packed colors.
        /// </summary>
        public void glVertexAttrib4Nub(uint index, byte x, byte y, byte z, byte w)
        {
            var ff = Get<glVertexAttrib4Nub>();
            if (ff != null) ff(index, x, y, z, w);
        }
        public void glVertexAttrib4NubARB(uint index, byte x, byte y, byte z, byte w)
        {
            var ff = Get<glVertexAttrib4NubARB>();
            if (ff != null) ff(index, x, y, z, w);
        }
        /// <summary>
        /// Same normalization as glVertexAttrib4Nub, but the four bytes are read from the given
        /// address, which must point at at least four readable bytes.
        /// </summary>
        public void glVertexAttrib4Nubv(uint index, nint v)
        {
            var ff = Get<glVertexAttrib4Nubv>();
            if (ff != null) ff(index, v);
        }
        public void glVertexAttrib4NubvARB(uint index, nint v)
        {
            var ff = Get<glVertexAttrib4NubvARB>();
            if (ff != null) ff(index, v);
        }
        /// <summary>
        /// Normalized unsigned ints map uint.MaxValue to 1.0 and 0 to 0.0.
        /// </summary>
        public void glVertexAttrib4Nuiv(uint index, uint[] v)
        {
            var ff = Get<glVertexAttrib4Nuiv>();
            if (ff != null) ff(index, v);
        }
        public void glVertexAttrib4NuivARB(uint index, uint[] v)
        {
            var ff = Get<glVertexAttrib4NuivARB>();
            if (ff != null) ff(index, v);
        }
        public void glVertexAttrib4Nusv(uint index, ushort[] v)
        {
            var ff = Get<glVertexAttrib4Nusv>();
            if (ff != null) ff(index, v);
        }
        public void glVertexAttrib4NusvARB(uint index, ushort[] v)
        {
            var ff = Get<glVertexAttrib4NusvARB>();
            if (ff != null) ff(index, v);
        }
        /// <summary>
        /// Without N, byte components are converted to float unscaled, so 5 becomes 5.0 rather than
        /// 5 / 127. Four elements are read.
        /// </summary>
        public void glVertexAttrib4bv(uint index, byte[] v)
        {
            var ff = Get<glVertexAttrib4bv>();
            if (ff != null) ff(index, v);
        }
        public void glVertexAttrib4bvARB(uint index, byte[] v)
        {
            var ff = Get<glVertexAttrib4bvARB>();
            if (ff != null) ff(index, v);
        }
        /// <summary>
        /// All four components are given explicitly, so no default values are filled in. The double
        /// values are forwarded as-is to the delegate.
        /// </summary>
        public void glVertexAttrib4d(uint index, double x, double y, double z, double w)
        {
            var ff = Get<glVertexAttrib4d>();
            if (ff != null) ff(index, x, y, z, w);
        }
        public void glVertexAttrib4dARB(uint index, double x, double y, double z, double w)
        {
            var ff = Get<glVertexAttrib4dARB>();
            if (ff != null) ff(index, x, y, z, w);
        }
        public void glVertexAttrib4dNV(uint index, double x, double y, double z, double w)
        {
            var ff = Get<glVertexAttrib4dNV>();
            if (ff != null) ff(index, x, y, z, w);
        }
        /// <summary>
        /// Four-component double arrays need at least four elements. This holds for the ARB and NV
        /// forms that follow as well.
        /// </summary>
        public void glVertexAttrib4dv(uint index, double[] v)
        {
            var ff = Get<glVertexAttrib4dv>();
            if (ff != null) ff(index, v);
        }
        public void glVertexAttrib4dvARB(uint index, double[] v)
        {
            var ff = Get<glVertexAttrib4dvARB>();
            if (ff != null) ff(index, v);
        }
        public void glVertexAttrib4dvNV(uint index, double[] v)
        {
            var ff = Get<glVertexAttrib4dvNV>();
            if (ff != null) ff(index, v);
        }
        public void glVertexAttrib4f(uint index, float x, float y, float z, float w)
        {
            var ff = Get<glVertexAttrib4f>();
            if (ff != null) ff(index, x, y, z, w);
        }
        public void glVertexAttrib4fARB(uint index, float x, float y, float z, float w)
        {
            var ff = Get<glVertexAttrib4fARB>();
            if (ff != null) ff(index, x, y, z, w);
        }
        public void glVertexAttrib4fNV(uint index, float x, float y, float z, float w)
        {
            var ff = Get<glVertexAttrib4fNV>();
            if (ff != null) ff(index, x, y, z, w);
        }
        public void glVertexAttrib4fv(uint index, float[] v)
        {
            var ff = Get<glVertexAttrib4fv>();
            if (ff != null) ff(index, v);
        }
        public void glVertexAttrib4fvARB(uint index, float[] v)
        {
            var ff = Get<glVertexAttrib4fvARB>();
            if (ff != null) ff(index, v);
        }
        public void glVertexAttrib4fvNV(uint index, float[] v)
        {
            var ff = Get<glVertexAttrib4fvNV>();
            if (ff != null) ff(index, v);
        }
        /// <summary>
        /// Four raw half-float bit patterns; the same half-precision encoding rule as
        /// glVertexAttrib1hNV applies.
        /// </summary>
        public void glVertexAttrib4hNV(uint index, ushort x, ushort y, ushort z, ushort w)
        {
            var ff = Get<glVertexAttrib4hNV>();
            if (ff != null) ff(index, x, y, z, w);
        }
        public void glVertexAttrib4hvNV(uint index, nint v)
        {
            var ff = Get<glVertexAttrib4hvNV>();
            if (ff != null) ff(index, v);
        }
        /// <summary>
        /// The non-normalized int array form converts each of the four values directly, so 7
        /// becomes 7.0.
        /// </summary>
        public void glVertexAttrib4iv(uint index, int[] v)
        {
            var ff = Get<glVertexAttrib4iv>();
            if (ff != null) ff(index, v);
        }
        public void glVertexAttrib4ivARB(uint index, int[] v)
        {
            var ff = Get<glVertexAttrib4ivARB>();
            if (ff != null) ff(index, v);
        }
        public void glVertexAttrib4s(uint index, short x, short y, short z, short w)
        {
            var ff = Get<glVertexAttrib4s>();
            if (ff != null) ff(index, x, y, z, w);
        }
        public void glVertexAttrib4sARB(uint index, short x, short y, short z, short w)
        {
            var ff = Get<glVertexAttrib4sARB>();
            if (ff != null) ff(index, x, y, z, w);
        }
        public void glVertexAttrib4sNV(uint index, short x, short y, short z, short w)
        {
            var ff = Get<glVertexAttrib4sNV>();
            if (ff != null) ff(index, x, y, z, w);
        }
        public void glVertexAttrib4sv(uint index, short[] v)
        {
            var ff = Get<glVertexAttrib4sv>();
            if (ff != null) ff(index, v);
        }
        public void glVertexAttrib4svARB(uint index, short[] v)
        {
            var ff = Get<glVertexAttrib4svARB>();
            if (ff != null) ff(index, v);
        }
        public void glVertexAttrib4svNV(uint index, short[] v)
        {
            var ff = Get<glVertexAttrib4svNV>();
            if (ff != null) ff(index, v);
        }
        /// <summary>
        /// NV byte form with its own lookup; its availability does not depend on glVertexAttrib4Nub
        /// or glVertexAttrib4NubARB.
        /// </summary>
        public void glVertexAttrib4ubNV(uint index, byte x, byte y, byte z, byte w)
        {
            var ff = Get<glVertexAttrib4ubNV>();
            if (ff != null) ff(index, x, y, z, w);
        }
        /// <summary>
        /// The three ubv forms take a native address rather than a byte[]. Each is looked up
        /// separately, and the memory must hold four bytes for the call.
        /// </summary>
        public void glVertexAttrib4ubv(uint index, nint v)
        {
            var ff = Get<glVertexAttrib4ubv>();
            if (ff != null) ff(index, v);
        }
        public void glVertexAttrib4ubvARB(uint index, nint v)
        {
            var ff = Get<glVertexAttrib4ubvARB>();
            if (ff != null) ff(index, v);
        }
        public void glVertexAttrib4ubvNV(uint index, nint v)
        {
            var ff = Get<glVertexAttrib4ubvNV>();
            if (ff != null) ff(index, v);
        }
        /// <summary>
        /// The unsigned forms without N are converted unscaled, so uint 7 becomes 7.0.
        /// </summary>
        public void glVertexAttrib4uiv(uint index, uint[] v)
        {
            var ff = Get<glVertexAttrib4uiv>();
            if (ff != null) ff(index, v);
        }
        public void glVertexAttrib4uivARB(uint index, uint[] v)
        {
            var ff = Get<glVertexAttrib4uivARB>();
            if (ff != null) ff(index, v);
        }
        public void glVertexAttrib4usv(uint index, ushort[] v)
        {
            var ff = Get<glVertexAttrib4usv>();
            if (ff != null) ff(index, v);
        }
        public void glVertexAttrib4usvARB(uint index, ushort[] v)
        {
            var ff = Get<glVertexAttrib4usvARB>();
            if (ff != null) ff(index, v);
        }
        /// <summary>
        /// Here buffer and offset are both uint, so the offset cannot exceed uint.MaxValue, unlike
        /// the nint offsets used by the Offset calls above.
        /// </summary>
        public void glVertexAttribArrayObjectATI(uint index, int size, uint type, bool normalized, uint stride, uint buffer, uint offset)
        {
            var ff = Get<glVertexAttribArrayObjectATI>();
            if (ff != null) ff(index, size, type, normalized, stride, buffer, offset);
        }
        /// <summary>
        /// Links an attribute slot to a binding point on the currently bound vertex array object.
        /// In a typical separate-format setup this is combined with glVertexAttribFormat and a
        /// buffer bound to the binding point, but nothing here enforces an order between them.
        /// </summary>
        public void glVertexAttribBinding(uint attribindex, uint bindingindex)
        {
            var ff = Get<glVertexAttribBinding>();
            if (ff != null) ff(attribindex, bindingindex);
        }
        /// <summary>
        /// Five divisor lookups follow, one per suffix, and the caller chooses which to use. If,
        /// say, the ANGLE entry point is absent, that call does nothing even when the core entry
        /// point exists.
        /// </summary>
        public void glVertexAttribDivisor(uint index, uint divisor)
        {
            var ff = Get<glVertexAttribDivisor>();
            if (ff != null) ff(index, divisor);
        }
        public void glVertexAttribDivisorANGLE(uint index, uint divisor)
        {
            var ff = Get<glVertexAttribDivisorANGLE>();
            if (ff != null) ff(index, divisor);
        }
        public void glVertexAttribDivisorARB(uint index, uint divisor)
        {
            var ff = Get<glVertexAttribDivisorARB>();
            if (ff != null) ff(index, divisor);
        }
        public void glVertexAttribDivisorEXT(uint index, uint divisor)
        {
            var ff = Get<glVertexAttribDivisorEXT>();
            if (ff != null) ff(index, divisor);
        }
        public void glVertexAttribDivisorNV(uint index, uint divisor)
        {
            var ff = Get<glVertexAttribDivisorNV>();
            if (ff != null) ff(index, divisor);
        }
        /// <summary>
        /// Non-DSA counterpart of glVertexArrayVertexAttribFormatEXT: it changes the currently
        /// bound vertex array object instead of one named by vaobj.
        /// </summary>
        public void glVertexAttribFormat(uint attribindex, int size, uint type, bool normalized, uint relativeoffset)
        {
            var ff = Get<glVertexAttribFormat>();
            if (ff != null) ff(attribindex, size, type, normalized, relativeoffset);
        }
        /// <summary>
        /// Although the shape matches glVertexAttribFormat, the last argument is a stride, not a
        /// relative offset, and it is forwarded as such.
        /// </summary>
        public void glVertexAttribFormatNV(uint index, int size, uint type, bool normalized, uint stride)
        {
            var ff = Get<glVertexAttribFormatNV>();
            if (ff != null) ff(index, size, type, normalized, stride);
        }
        /// <summary>
        /// Integer constant attribute: the value stays an integer, so -7 reaches the shader as -7
        /// instead of being converted to a float.
        /// </summary>
        public void glVertexAttribI1i(uint index, int x)
        {
            var ff = Get<glVertexAttribI1i>();
            if (ff != null) ff(index, x);
        }
        public void glVertexAttribI1iEXT(uint index, int x)
        {
            var ff = Get<glVertexAttribI1iEXT>();
            if (ff != null) ff(index, x);
        }
        /// <summary>
        /// The I1 array forms read a single element from v, so an empty array gives GL nothing
        /// valid to read.
        /// </summary>
        public void glVertexAttribI1iv(uint index, int[] v)
        {
            var ff = Get<glVertexAttribI1iv>();
            if (ff != null) ff(index, v);
        }
        public void glVertexAttribI1ivEXT(uint index, int[] v)
        {
            var ff = Get<glVertexAttribI1ivEXT>();
            if (ff != null) ff(index, v);
        }
        /// <summary>
        /// Unsigned integer constant; the full uint range, up to uint.MaxValue, passes through
        /// unchanged.
        /// </summary>
        public void glVertexAttribI1ui(uint index, uint x)
        {
            var ff = Get<glVertexAttribI1ui>();
            if (ff != null) ff(index, x);
        }
        public void glVertexAttribI1uiEXT(uint index, uint x)
        {
            var ff = Get<glVertexAttribI1uiEXT>();
            if (ff != null) ff(index, x);
        }
        public void glVertexAttribI1uiv(uint index, uint[] v)
        {
            var ff = Get<glVertexAttribI1uiv>();
            if (ff != null) ff(index, v);
        }
        public void glVertexAttribI1uivEXT(uint index, uint[] v)
        {
            var ff = Get<glVertexAttribI1uivEXT>();
            if (ff != null) ff(index, v);
        }
        /// <summary>
        /// For example, glVertexAttribI2i(3, 5, -1) forwards 3, 5 and -1 unchanged to the delegate.
        /// In OpenGL the remaining two components default to 0 and 1.
        /// </summary>
        public void glVertexAttribI2i(uint index, int x, int y)
        {
            var ff = Get<glVertexAttribI2i>();
            if (ff != null) ff(index, x, y);
        }
    }
}
