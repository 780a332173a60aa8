/*
 * Exposes vertex-attribute, vertex-format, vertex-pointer and vertex-stream calls as public
 * instance methods, each a thin forwarder to a delegate that Get<T> returns for a delegate type
 * named after the method. On every call a method looks its delegate up again and keeps it in a
 * local. If the lookup gives a delegate, the method invokes it with the caller's arguments in
 * declaration order, unchanged in type and value; if it gives null, the call does nothing. No
 * method returns a value, converts an argument, or checks arrays, counts or addresses, so those
 * are left to the caller and to the delegate. The methods share no state beyond what Get<T>
 * consults, and none must be called before another.
 */
namespace IxraLio.Platforms
{
    public abstract partial class GLFunctions
    {
        /// <summary>
        /// Every method below follows this pattern. glVertexAttribI2iEXT(5, -1, 7) asks Get for the
        /// glVertexAttribI2iEXT delegate and, if one comes back, invokes it as (5, -1, 7).
        /// Otherwise it returns quietly, and because the return type is void a caller cannot tell
        /// whether the call reached anything.
        /// </summary>
        public void glVertexAttribI2iEXT(uint index, int x, int y)
        {
            // Storing the lookup in a local lets the null test and the invocation use the same
            // delegate reference instead of two separate Get calls.
            var value = Get<glVertexAttribI2iEXT>();
            // This null test is the only guard in the method. An unavailable delegate becomes a
            // no-op instead of a NullReferenceException from invoking null.
            if (value != null)
                value(index, x, y);
        }

        /// <summary>
        /// The same array reference goes to the delegate. Nothing here checks that v is non-null or
        /// holds at least two elements, so a null or short array is passed on as given.
        /// </summary>
        public void glVertexAttribI2iv(uint index, int[] v)
        {
            var value = Get<glVertexAttribI2iv>();
            if (value != null)
                value(index, v);
        }

        /// <summary>
        /// This has the same signature and forwarding as glVertexAttribI2iv but is looked up under
        /// its own delegate type. One name can give a delegate while the other gives null, and
        /// neither method falls back to the other, so a caller that wants either must try both.
        /// </summary>
        public void glVertexAttribI2ivEXT(uint index, int[] v)
        {
            var value = Get<glVertexAttribI2ivEXT>();
            if (value != null)
                value(index, v);
        }

        /// <summary>
        /// This is the unsigned counterpart of the I2i pair. Because x and y are uint, a value such
        /// as 4000000000 is forwarded intact; it would not fit the int parameters of
        /// glVertexAttribI2i.
        /// </summary>
        public void glVertexAttribI2ui(uint index, uint x, uint y)
        {
            var value = Get<glVertexAttribI2ui>();
            if (value != null)
                value(index, x, y);
        }

        public void glVertexAttribI2uiEXT(uint index, uint x, uint y)
        {
            var value = Get<glVertexAttribI2uiEXT>();
            if (value != null)
                value(index, x, y);
        }

        /// <summary>
        /// Takes uint[] rather than int[], so signed and unsigned vector data go through separate
        /// methods and separate lookups. As with the int array forms, the element count is not
        /// checked.
        /// </summary>
        public void glVertexAttribI2uiv(uint index, uint[] v)
        {
            var value = Get<glVertexAttribI2uiv>();
            if (value != null)
                value(index, v);
        }

        public void glVertexAttribI2uivEXT(uint index, uint[] v)
        {
            var value = Get<glVertexAttribI2uivEXT>();
            if (value != null)
                value(index, v);
        }

        /// <summary>
        /// Three-component form, with arguments passed as (index, x, y, z); for example (0, 1, 2,
        /// 3) reaches the delegate exactly as written.
        /// </summary>
        public void glVertexAttribI3i(uint index, int x, int y, int z)
        {
            var value = Get<glVertexAttribI3i>();
            if (value != null)
                value(index, x, y, z);
        }

        public void glVertexAttribI3iEXT(uint index, int x, int y, int z)
        {
            var value = Get<glVertexAttribI3iEXT>();
            if (value != null)
                value(index, x, y, z);
        }

        public void glVertexAttribI3iv(uint index, int[] v)
        {
            var value = Get<glVertexAttribI3iv>();
            if (value != null)
                value(index, v);
        }

        public void glVertexAttribI3ivEXT(uint index, int[] v)
        {
            var value = Get<glVertexAttribI3ivEXT>();
            if (value != null)
                value(index, v);
        }

        public void glVertexAttribI3ui(uint index, uint x, uint y, uint z)
        {
            var value = Get<glVertexAttribI3ui>();
            if (value != null)
                value(index, x, y, z);
        }

        public void glVertexAttribI3uiEXT(uint index, uint x, uint y, uint z)
        {
            var value = Get<glVertexAttribI3uiEXT>();
            if (value != null)
                value(index, x, y, z);
        }

        public void glVertexAttribI3uiv(uint index, uint[] v)
        {
            var value = Get<glVertexAttribI3uiv>();
            if (value != null)
                value(index, v);
        }

        public void glVertexAttribI3uivEXT(uint index, uint[] v)
        {
            var value = Get<glVertexAttribI3uivEXT>();
            if (value != null)
                value(index, v);
        }

        /// <summary>
        /// This form takes a managed byte[], while glVertexAttribI4ubv and glVertexAttribI4ubvEXT
        /// take an nint address, so the two byte-based variants are called with different kinds of
        /// argument.
        /// </summary>
        public void glVertexAttribI4bv(uint index, byte[] v)
        {
            var value = Get<glVertexAttribI4bv>();
            if (value != null)
                value(index, v);
        }

        public void glVertexAttribI4bvEXT(uint index, byte[] v)
        {
            var value = Get<glVertexAttribI4bvEXT>();
            if (value != null)
                value(index, v);
        }

        /// <summary>
        /// Four-component form. The w argument is always passed last, after z, as in the two- and
        /// three-component forms.
        /// </summary>
        public void glVertexAttribI4i(uint index, int x, int y, int z, int w)
        {
            var value = Get<glVertexAttribI4i>();
            if (value != null)
                value(index, x, y, z, w);
        }

        public void glVertexAttribI4iEXT(uint index, int x, int y, int z, int w)
        {
            var value = Get<glVertexAttribI4iEXT>();
            if (value != null)
                value(index, x, y, z, w);
        }

        public void glVertexAttribI4iv(uint index, int[] v)
        {
            var value = Get<glVertexAttribI4iv>();
            if (value != null)
                value(index, v);
        }

        public void glVertexAttribI4ivEXT(uint index, int[] v)
        {
            var value = Get<glVertexAttribI4ivEXT>();
            if (value != null)
                value(index, v);
        }

        /// <summary>
        /// Takes short[], and glVertexAttribI4usv below takes ushort[]. The element type alone
        /// separates these methods, and each array goes to its delegate without any widening or
        /// copying here.
        /// </summary>
        public void glVertexAttribI4sv(uint index, short[] v)
        {
            var value = Get<glVertexAttribI4sv>();
            if (value != null)
                value(index, v);
        }

        public void glVertexAttribI4svEXT(uint index, short[] v)
        {
            var value = Get<glVertexAttribI4svEXT>();
            if (value != null)
                value(index, v);
        }

        /// <summary>
        /// v is an nint, an address-sized integer rather than an array. The wrapper forwards only
        /// that number; it neither pins nor copies anything, so the caller is responsible for
        /// whatever memory the value denotes.
        /// </summary>
        public void glVertexAttribI4ubv(uint index, nint v)
        {
            var value = Get<glVertexAttribI4ubv>();
            if (value != null)
                value(index, v);
        }

        public void glVertexAttribI4ubvEXT(uint index, nint v)
        {
            var value = Get<glVertexAttribI4ubvEXT>();
            if (value != null)
                value(index, v);
        }

        /// <summary>
        /// Unsigned four-component form. The values 1, 2, 3 and 4 at index 3 are forwarded as (3,
        /// 1u, 2u, 3u, 4u) with no conversion.
        /// </summary>
        public void glVertexAttribI4ui(uint index, uint x, uint y, uint z, uint w)
        {
            var value = Get<glVertexAttribI4ui>();
            if (value != null)
                value(index, x, y, z, w);
        }

        public void glVertexAttribI4uiEXT(uint index, uint x, uint y, uint z, uint w)
        {
            var value = Get<glVertexAttribI4uiEXT>();
            if (value != null)
                value(index, x, y, z, w);
        }

        public void glVertexAttribI4uiv(uint index, uint[] v)
        {
            var value = Get<glVertexAttribI4uiv>();
            if (value != null)
                value(index, v);
        }

        public void glVertexAttribI4uivEXT(uint index, uint[] v)
        {
            var value = Get<glVertexAttribI4uivEXT>();
            if (value != null)
                value(index, v);
        }

        /// <summary>
        /// Takes ushort[]. Like the other array wrappers it passes the reference straight through,
        /// so an empty array reaches the delegate as an empty array.
        /// </summary>
        public void glVertexAttribI4usv(uint index, ushort[] v)
        {
            var value = Get<glVertexAttribI4usv>();
            if (value != null)
                value(index, v);
        }

        public void glVertexAttribI4usvEXT(uint index, ushort[] v)
        {
            var value = Get<glVertexAttribI4usvEXT>();
            if (value != null)
                value(index, v);
        }

        /// <summary>
        /// The fourth argument here is relativeoffset, while glVertexAttribIFormatNV below carries
        /// stride in that slot. Both are uint and both are forwarded fourth, so only the lookup
        /// decides how the value is read.
        /// </summary>
        public void glVertexAttribIFormat(uint attribindex, int size, uint type, uint relativeoffset)
        {
            var value = Get<glVertexAttribIFormat>();
            if (value != null)
                value(attribindex, size, type, relativeoffset);
        }

        public void glVertexAttribIFormatNV(uint index, int size, uint type, uint stride)
        {
            var value = Get<glVertexAttribIFormatNV>();
            if (value != null)
                value(index, size, type, stride);
        }

        /// <summary>
        /// pointer is forwarded as a plain integer, so zero and any other value pass unchanged. The
        /// wrapper does not tell an address apart from any other number.
        /// </summary>
        public void glVertexAttribIPointer(uint index, int size, uint type, uint stride, nint pointer)
        {
            var value = Get<glVertexAttribIPointer>();
            if (value != null)
                value(index, size, type, stride, pointer);
        }

        /// <summary>
        /// Same five arguments as glVertexAttribIPointer, looked up under the EXT delegate type;
        /// neither form falls back to the other.
        /// </summary>
        public void glVertexAttribIPointerEXT(uint index, int size, uint type, uint stride, nint pointer)
        {
            var value = Get<glVertexAttribIPointerEXT>();
            if (value != null)
                value(index, size, type, stride, pointer);
        }

        /// <summary>
        /// The L family takes double components. This one-component form forwards (index, x), so
        /// glVertexAttribL1d(2, 0.5) gives (2, 0.5).
        /// </summary>
        public void glVertexAttribL1d(uint index, double x)
        {
            var value = Get<glVertexAttribL1d>();
            if (value != null)
                value(index, x);
        }

        public void glVertexAttribL1dEXT(uint index, double x)
        {
            var value = Get<glVertexAttribL1dEXT>();
            if (value != null)
                value(index, x);
        }

        /// <summary>
        /// Array form of the one-component double call. The array is not checked for null or length
        /// before it is forwarded.
        /// </summary>
        public void glVertexAttribL1dv(uint index, double[] v)
        {
            var value = Get<glVertexAttribL1dv>();
            if (value != null)
                value(index, v);
        }

        public void glVertexAttribL1dvEXT(uint index, double[] v)
        {
            var value = Get<glVertexAttribL1dvEXT>();
            if (value != null)
                value(index, v);
        }

        /// <summary>
        /// Takes a signed long, while glVertexAttribL1ui64ARB and glVertexAttribL1ui64NV take
        /// ulong. Signed and unsigned 64-bit values therefore go through separate methods and
        /// separate lookups.
        /// </summary>
        public void glVertexAttribL1i64NV(uint index, long x)
        {
            var value = Get<glVertexAttribL1i64NV>();
            if (value != null)
                value(index, x);
        }

        public void glVertexAttribL1i64vNV(uint index, int[] v)
        {
            var value = Get<glVertexAttribL1i64vNV>();
            if (value != null)
                value(index, v);
        }

        /// <summary>
        /// There are two unsigned 64-bit single-value methods, suffixed ARB and NV, with the same
        /// parameters. Each looks up only its own delegate type.
        /// </summary>
        public void glVertexAttribL1ui64ARB(uint index, ulong x)
        {
            var value = Get<glVertexAttribL1ui64ARB>();
            if (value != null)
                value(index, x);
        }

        public void glVertexAttribL1ui64NV(uint index, ulong x)
        {
            var value = Get<glVertexAttribL1ui64NV>();
            if (value != null)
                value(index, x);
        }

        /// <summary>
        /// ulong[] array form; like glVertexAttribL1ui64vNV below, it forwards the reference
        /// without checking it.
        /// </summary>
        public void glVertexAttribL1ui64vARB(uint index, ulong[] v)
        {
            var value = Get<glVertexAttribL1ui64vARB>();
            if (value != null)
                value(index, v);
        }

        public void glVertexAttribL1ui64vNV(uint index, ulong[] v)
        {
            var value = Get<glVertexAttribL1ui64vNV>();
            if (value != null)
                value(index, v);
        }

        /// <summary>
        /// Two-component double form. The plain and EXT versions forward (index, x, y) identically
        /// and differ only in the delegate type looked up.
        /// </summary>
        public void glVertexAttribL2d(uint index, double x, double y)
        {
            var value = Get<glVertexAttribL2d>();
            if (value != null)
                value(index, x, y);
        }

        public void glVertexAttribL2dEXT(uint index, double x, double y)
        {
            var value = Get<glVertexAttribL2dEXT>();
            if (value != null)
                value(index, x, y);
        }

        public void glVertexAttribL2dv(uint index, double[] v)
        {
            var value = Get<glVertexAttribL2dv>();
            if (value != null)
                value(index, v);
        }

        public void glVertexAttribL2dvEXT(uint index, double[] v)
        {
            var value = Get<glVertexAttribL2dvEXT>();
            if (value != null)
                value(index, v);
        }

        /// <summary>
        /// Signed 64-bit two-component form. Both long values are forwarded at full width, with no
        /// narrowing in this wrapper.
        /// </summary>
        public void glVertexAttribL2i64NV(uint index, long x, long y)
        {
            var value = Get<glVertexAttribL2i64NV>();
            if (value != null)
                value(index, x, y);
        }

        public void glVertexAttribL2i64vNV(uint index, int[] v)
        {
            var value = Get<glVertexAttribL2i64vNV>();
            if (value != null)
                value(index, v);
        }

        /// <summary>
        /// Unsigned 64-bit two-component form. A value above long.MaxValue, such as
        /// 18000000000000000000, can be passed here because the parameters are ulong.
        /// </summary>
        public void glVertexAttribL2ui64NV(uint index, ulong x, ulong y)
        {
            var value = Get<glVertexAttribL2ui64NV>();
            if (value != null)
                value(index, x, y);
        }

        public void glVertexAttribL2ui64vNV(uint index, ulong[] v)
        {
            var value = Get<glVertexAttribL2ui64vNV>();
            if (value != null)
                value(index, v);
        }

        /// <summary>
        /// Three-component double form, forwarding (index, x, y, z) in order.
        /// </summary>
        public void glVertexAttribL3d(uint index, double x, double y, double z)
        {
            var value = Get<glVertexAttribL3d>();
            if (value != null)
                value(index, x, y, z);
        }

        public void glVertexAttribL3dEXT(uint index, double x, double y, double z)
        {
            var value = Get<glVertexAttribL3dEXT>();
            if (value != null)
                value(index, x, y, z);
        }

        public void glVertexAttribL3dv(uint index, double[] v)
        {
            var value = Get<glVertexAttribL3dv>();
            if (value != null)
                value(index, v);
        }

        public void glVertexAttribL3dvEXT(uint index, double[] v)
        {
            var value = Get<glVertexAttribL3dvEXT>();
            if (value != null)
                value(index, v);
        }

        /// <summary>
        /// Signed and unsigned three-component 64-bit forms follow; each passes its three values
        /// after index in declaration order.
        /// </summary>
        public void glVertexAttribL3i64NV(uint index, long x, long y, long z)
        {
            var value = Get<glVertexAttribL3i64NV>();
            if (value != null)
                value(index, x, y, z);
        }

        public void glVertexAttribL3i64vNV(uint index, int[] v)
        {
            var value = Get<glVertexAttribL3i64vNV>();
            if (value != null)
                value(index, v);
        }

        public void glVertexAttribL3ui64NV(uint index, ulong x, ulong y, ulong z)
        {
            var value = Get<glVertexAttribL3ui64NV>();
            if (value != null)
                value(index, x, y, z);
        }

        public void glVertexAttribL3ui64vNV(uint index, ulong[] v)
        {
            var value = Get<glVertexAttribL3ui64vNV>();
            if (value != null)
                value(index, v);
        }

        /// <summary>
        /// Four-component double form. The EXT twin just below takes the same five arguments and
        /// differs only in the lookup.
        /// </summary>
        public void glVertexAttribL4d(uint index, double x, double y, double z, double w)
        {
            var value = Get<glVertexAttribL4d>();
            if (value != null)
                value(index, x, y, z, w);
        }

        public void glVertexAttribL4dEXT(uint index, double x, double y, double z, double w)
        {
            var value = Get<glVertexAttribL4dEXT>();
            if (value != null)
                value(index, x, y, z, w);
        }

        public void glVertexAttribL4dv(uint index, double[] v)
        {
            var value = Get<glVertexAttribL4dv>();
            if (value != null)
                value(index, v);
        }

        public void glVertexAttribL4dvEXT(uint index, double[] v)
        {
            var value = Get<glVertexAttribL4dvEXT>();
            if (value != null)
                value(index, v);
        }

        /// <summary>
        /// Four-component signed 64-bit form; arguments go out as (index, x, y, z, w).
        /// </summary>
        public void glVertexAttribL4i64NV(uint index, long x, long y, long z, long w)
        {
            var value = Get<glVertexAttribL4i64NV>();
            if (value != null)
                value(index, x, y, z, w);
        }

        public void glVertexAttribL4i64vNV(uint index, int[] v)
        {
            var value = Get<glVertexAttribL4i64vNV>();
            if (value != null)
                value(index, v);
        }

        /// <summary>
        /// Four-component unsigned 64-bit form. The ulong[] version after it forwards its array
        /// without checking it.
        /// </summary>
        public void glVertexAttribL4ui64NV(uint index, ulong x, ulong y, ulong z, ulong w)
        {
            var value = Get<glVertexAttribL4ui64NV>();
            if (value != null)
                value(index, x, y, z, w);
        }

        public void glVertexAttribL4ui64vNV(uint index, ulong[] v)
        {
            var value = Get<glVertexAttribL4ui64vNV>();
            if (value != null)
                value(index, v);
        }

        /// <summary>
        /// Format call for the L family. It has the same parameter shape as glVertexAttribIFormat,
        /// and relativeoffset is forwarded as the fourth argument.
        /// </summary>
        public void glVertexAttribLFormat(uint attribindex, int size, uint type, uint relativeoffset)
        {
            var value = Get<glVertexAttribLFormat>();
            if (value != null)
                value(attribindex, size, type, relativeoffset);
        }

        public void glVertexAttribLFormatNV(uint index, int size, uint type, uint stride)
        {
            var value = Get<glVertexAttribLFormatNV>();
            if (value != null)
                value(index, size, type, stride);
        }

        /// <summary>
        /// Pointer call for the L family; pointer is forwarded as an nint with no pinning or range
        /// check.
        /// </summary>
        public void glVertexAttribLPointer(uint index, int size, uint type, uint stride, nint pointer)
        {
            var value = Get<glVertexAttribLPointer>();
            if (value != null)
                value(index, size, type, stride, pointer);
        }

        public void glVertexAttribLPointerEXT(uint index, int size, uint type, uint stride, nint pointer)
        {
            var value = Get<glVertexAttribLPointerEXT>();
            if (value != null)
                value(index, size, type, stride, pointer);
        }

        /// <summary>
        /// The local is named value2 because the parameter already uses the name value, and C# does
        /// not allow a local to reuse a parameter's name in the same method. The single uint value
        /// is forwarded whole, and any split into components is left to the delegate.
        /// </summary>
        public void glVertexAttribP1ui(uint index, uint type, bool normalized, uint value)
        {
            var value2 = Get<glVertexAttribP1ui>();
            if (value2 != null)
                value2(index, type, normalized, value);
        }

        /// <summary>
        /// Array form of the P1 call; the uint[] parameter named value goes to the delegate as
        /// given.
        /// </summary>
        public void glVertexAttribP1uiv(uint index, uint type, bool normalized, uint[] value)
        {
            var value2 = Get<glVertexAttribP1uiv>();
            if (value2 != null)
                value2(index, type, normalized, value);
        }

        /// <summary>
        /// The P1 to P4 single-value methods share one signature. The component count comes from
        /// which method is called, and therefore which delegate is looked up, not from the
        /// arguments.
        /// </summary>
        public void glVertexAttribP2ui(uint index, uint type, bool normalized, uint value)
        {
            var value2 = Get<glVertexAttribP2ui>();
            if (value2 != null)
                value2(index, type, normalized, value);
        }

        public void glVertexAttribP2uiv(uint index, uint type, bool normalized, uint[] value)
        {
            var value2 = Get<glVertexAttribP2uiv>();
            if (value2 != null)
                value2(index, type, normalized, value);
        }

        public void glVertexAttribP3ui(uint index, uint type, bool normalized, uint value)
        {
            var value2 = Get<glVertexAttribP3ui>();
            if (value2 != null)
                value2(index, type, normalized, value);
        }

        public void glVertexAttribP3uiv(uint index, uint type, bool normalized, uint[] value)
        {
            var value2 = Get<glVertexAttribP3uiv>();
            if (value2 != null)
                value2(index, type, normalized, value);
        }

        /// <summary>
        /// Four-component packed form. It still takes one uint value; type and normalized are
        /// forwarded just before it, in the same order as in the other P methods.
        /// </summary>
        public void glVertexAttribP4ui(uint index, uint type, bool normalized, uint value)
        {
            var value2 = Get<glVertexAttribP4ui>();
            if (value2 != null)
                value2(index, type, normalized, value);
        }

        public void glVertexAttribP4uiv(uint index, uint type, bool normalized, uint[] value)
        {
            var value2 = Get<glVertexAttribP4uiv>();
            if (value2 != null)
                value2(index, type, normalized, value);
        }

        /// <summary>
        /// Forwards an (index, pname, param) triple. pname is not checked here, so any uint value
        /// reaches the delegate.
        /// </summary>
        public void glVertexAttribParameteriAMD(uint index, uint pname, int param)
        {
            var value = Get<glVertexAttribParameteriAMD>();
            if (value != null)
                value(index, pname, param);
        }

        /// <summary>
        /// Forwards six arguments in order: (index, size, type, normalized, stride, pointer).
        /// normalized is a managed bool handed straight to the delegate.
        /// </summary>
        public void glVertexAttribPointer(uint index, int size, uint type, bool normalized, uint stride, nint pointer)
        {
            var value = Get<glVertexAttribPointer>();
            if (value != null)
                value(index, size, type, normalized, stride, pointer);
        }

        /// <summary>
        /// ARB version of glVertexAttribPointer with the same six parameters, looked up under its
        /// own delegate type.
        /// </summary>
        public void glVertexAttribPointerARB(uint index, int size, uint type, bool normalized, uint stride, nint pointer)
        {
            var value = Get<glVertexAttribPointerARB>();
            if (value != null)
                value(index, size, type, normalized, stride, pointer);
        }

        /// <summary>
        /// This pointer form has no normalized parameter. Its size parameter is named fsize and is
        /// forwarded in the second position, so it takes five arguments instead of six.
        /// </summary>
        public void glVertexAttribPointerNV(uint index, int fsize, uint type, uint stride, nint pointer)
        {
            var value = Get<glVertexAttribPointerNV>();
            if (value != null)
                value(index, fsize, type, stride, pointer);
        }

        /// <summary>
        /// count is forwarded separately from v and is not compared with v.Length. For example,
        /// count 3 with a two-element array goes to the delegate as (index, 3, v), unchanged.
        /// </summary>
        public void glVertexAttribs1dvNV(uint index, uint count, double[] v)
        {
            var value = Get<glVertexAttribs1dvNV>();
            if (value != null)
                value(index, count, v);
        }

        public void glVertexAttribs1fvNV(uint index, uint count, float[] v)
        {
            var value = Get<glVertexAttribs1fvNV>();
            if (value != null)
                value(index, count, v);
        }

        /// <summary>
        /// The hv forms name their count n and take v as an nint address rather than an array. Both
        /// are forwarded unchanged, and the wrapper does not read the memory behind v.
        /// </summary>
        public void glVertexAttribs1hvNV(uint index, uint n, nint v)
        {
            var value = Get<glVertexAttribs1hvNV>();
            if (value != null)
                value(index, n, v);
        }

        public void glVertexAttribs1svNV(uint index, uint count, short[] v)
        {
            var value = Get<glVertexAttribs1svNV>();
            if (value != null)
                value(index, count, v);
        }

        /// <summary>
        /// Two-component multi-value double form, with the same (index, count, array) shape as the
        /// one-component version above.
        /// </summary>
        public void glVertexAttribs2dvNV(uint index, uint count, double[] v)
        {
            var value = Get<glVertexAttribs2dvNV>();
            if (value != null)
                value(index, count, v);
        }

        public void glVertexAttribs2fvNV(uint index, uint count, float[] v)
        {
            var value = Get<glVertexAttribs2fvNV>();
            if (value != null)
                value(index, count, v);
        }

        public void glVertexAttribs2hvNV(uint index, uint n, nint v)
        {
            var value = Get<glVertexAttribs2hvNV>();
            if (value != null)
                value(index, n, v);
        }

        public void glVertexAttribs2svNV(uint index, uint count, short[] v)
        {
            var value = Get<glVertexAttribs2svNV>();
            if (value != null)
                value(index, count, v);
        }

        /// <summary>
        /// Three-component multi-value forms follow in double, float, address and short versions;
        /// each forwards count and its data without comparing them.
        /// </summary>
        public void glVertexAttribs3dvNV(uint index, uint count, double[] v)
        {
            var value = Get<glVertexAttribs3dvNV>();
            if (value != null)
                value(index, count, v);
        }

        public void glVertexAttribs3fvNV(uint index, uint count, float[] v)
        {
            var value = Get<glVertexAttribs3fvNV>();
            if (value != null)
                value(index, count, v);
        }

        public void glVertexAttribs3hvNV(uint index, uint n, nint v)
        {
            var value = Get<glVertexAttribs3hvNV>();
            if (value != null)
                value(index, n, v);
        }

        public void glVertexAttribs3svNV(uint index, uint count, short[] v)
        {
            var value = Get<glVertexAttribs3svNV>();
            if (value != null)
                value(index, count, v);
        }

        /// <summary>
        /// Four-component multi-value double form; count and v go out as given.
        /// </summary>
        public void glVertexAttribs4dvNV(uint index, uint count, double[] v)
        {
            var value = Get<glVertexAttribs4dvNV>();
            if (value != null)
                value(index, count, v);
        }

        public void glVertexAttribs4fvNV(uint index, uint count, float[] v)
        {
            var value = Get<glVertexAttribs4fvNV>();
            if (value != null)
                value(index, count, v);
        }

        public void glVertexAttribs4hvNV(uint index, uint n, nint v)
        {
            var value = Get<glVertexAttribs4hvNV>();
            if (value != null)
                value(index, n, v);
        }

        public void glVertexAttribs4svNV(uint index, uint count, short[] v)
        {
            var value = Get<glVertexAttribs4svNV>();
            if (value != null)
                value(index, count, v);
        }

        /// <summary>
        /// Unlike glVertexAttribI4bv, which takes a byte[], the unsigned-byte multi-value form
        /// takes its data as an nint address. It forwards the address after count.
        /// </summary>
        public void glVertexAttribs4ubvNV(uint index, uint count, nint v)
        {
            var value = Get<glVertexAttribs4ubvNV>();
            if (value != null)
                value(index, count, v);
        }

        /// <summary>
        /// Forwards (bindingindex, divisor) as given; a divisor of zero is forwarded like any other
        /// value.
        /// </summary>
        public void glVertexBindingDivisor(uint bindingindex, uint divisor)
        {
            var value = Get<glVertexBindingDivisor>();
            if (value != null)
                value(bindingindex, divisor);
        }

        /// <summary>
        /// Takes a single signed int count with no index argument. Negative values are not rejected
        /// here.
        /// </summary>
        public void glVertexBlendARB(int count)
        {
            var value = Get<glVertexBlendARB>();
            if (value != null)
                value(count);
        }

        /// <summary>
        /// The float and int versions of this call share pname and differ only in the type of
        /// param, which selects the delegate looked up.
        /// </summary>
        public void glVertexBlendEnvfATI(uint pname, float param)
        {
            var value = Get<glVertexBlendEnvfATI>();
            if (value != null)
                value(pname, param);
        }

        public void glVertexBlendEnviATI(uint pname, int param)
        {
            var value = Get<glVertexBlendEnviATI>();
            if (value != null)
                value(pname, param);
        }

        /// <summary>
        /// This format call has no attribute index; it forwards only (size, type, stride).
        /// </summary>
        public void glVertexFormatNV(int size, uint type, uint stride)
        {
            var value = Get<glVertexFormatNV>();
            if (value != null)
                value(size, type, stride);
        }

        /// <summary>
        /// Again value2 avoids clashing with the parameter named value. These P methods have no
        /// index, so they forward just (type, value).
        /// </summary>
        public void glVertexP2ui(uint type, uint value)
        {
            var value2 = Get<glVertexP2ui>();
            if (value2 != null)
                value2(type, value);
        }

        /// <summary>
        /// Array form of glVertexP2ui; the uint[] reference is forwarded without a length check.
        /// </summary>
        public void glVertexP2uiv(uint type, uint[] value)
        {
            var value2 = Get<glVertexP2uiv>();
            if (value2 != null)
                value2(type, value);
        }

        public void glVertexP3ui(uint type, uint value)
        {
            var value2 = Get<glVertexP3ui>();
            if (value2 != null)
                value2(type, value);
        }

        public void glVertexP3uiv(uint type, uint[] value)
        {
            var value2 = Get<glVertexP3uiv>();
            if (value2 != null)
                value2(type, value);
        }

        /// <summary>
        /// Four-component packed form without an index. Like glVertexP2ui and glVertexP3ui it takes
        /// one uint value, so the component count comes only from which method is called.
        /// </summary>
        public void glVertexP4ui(uint type, uint value)
        {
            var value2 = Get<glVertexP4ui>();
            if (value2 != null)
                value2(type, value);
        }

        public void glVertexP4uiv(uint type, uint[] value)
        {
            var value2 = Get<glVertexP4uiv>();
            if (value2 != null)
                value2(type, value);
        }

        /// <summary>
        /// Forwards four arguments, (size, type, stride, pointer), with pointer as a plain nint.
        /// </summary>
        public void glVertexPointer(int size, uint type, uint stride, nint pointer)
        {
            var value = Get<glVertexPointer>();
            if (value != null)
                value(size, type, stride, pointer);
        }

        /// <summary>
        /// The EXT form puts a uint count between stride and pointer, so its arguments go out as
        /// (size, type, stride, count, pointer), five in all.
        /// </summary>
        public void glVertexPointerEXT(int size, uint type, uint stride, uint count, nint pointer)
        {
            var value = Get<glVertexPointerEXT>();
            if (value != null)
                value(size, type, stride, count, pointer);
        }

        /// <summary>
        /// Here stride and ptrstride are signed ints, unlike the uint stride used elsewhere, and
        /// ptrstride follows pointer in the forwarded order (size, type, stride, pointer,
        /// ptrstride).
        /// </summary>
        public void glVertexPointerListIBM(int size, uint type, int stride, nint pointer, int ptrstride)
        {
            var value = Get<glVertexPointerListIBM>();
            if (value != null)
                value(size, type, stride, pointer, ptrstride);
        }

        /// <summary>
        /// Takes no stride; it forwards (size, type, pointer) only.
        /// </summary>
        public void glVertexPointervINTEL(int size, uint type, nint pointer)
        {
            var value = Get<glVertexPointervINTEL>();
            if (value != null)
                value(size, type, pointer);
        }

        /// <summary>
        /// The stream family puts a uint stream in the first slot where the attribute methods put
        /// index. glVertexStream1dATI(1, 2.5) forwards (1, 2.5).
        /// </summary>
        public void glVertexStream1dATI(uint stream, double x)
        {
            var value = Get<glVertexStream1dATI>();
            if (value != null)
                value(stream, x);
        }

        public void glVertexStream1dvATI(uint stream, double[] coords)
        {
            var value = Get<glVertexStream1dvATI>();
            if (value != null)
                value(stream, coords);
        }

        public void glVertexStream1fATI(uint stream, float x)
        {
            var value = Get<glVertexStream1fATI>();
            if (value != null)
                value(stream, x);
        }

        /// <summary>
        /// Float-array stream form; coords is forwarded as is, with no length or null check.
        /// </summary>
        public void glVertexStream1fvATI(uint stream, float[] coords)
        {
            var value = Get<glVertexStream1fvATI>();
            if (value != null)
                value(stream, coords);
        }

        /// <summary>
        /// Int single-value and int-array stream forms, each with the same stream-first shape.
        /// </summary>
        public void glVertexStream1iATI(uint stream, int x)
        {
            var value = Get<glVertexStream1iATI>();
            if (value != null)
                value(stream, x);
        }

        public void glVertexStream1ivATI(uint stream, int[] coords)
        {
            var value = Get<glVertexStream1ivATI>();
            if (value != null)
                value(stream, coords);
        }

        /// <summary>
        /// Short stream forms. A short x such as -32768 is forwarded without widening here.
        /// </summary>
        public void glVertexStream1sATI(uint stream, short x)
        {
            var value = Get<glVertexStream1sATI>();
            if (value != null)
                value(stream, x);
        }

        public void glVertexStream1svATI(uint stream, short[] coords)
        {
            var value = Get<glVertexStream1svATI>();
            if (value != null)
                value(stream, coords);
        }

        /// <summary>
        /// Two-component stream forms in double, float, int and short versions; each forwards
        /// (stream, x, y) or (stream, coords).
        /// </summary>
        public void glVertexStream2dATI(uint stream, double x, double y)
        {
            var value = Get<glVertexStream2dATI>();
            if (value != null)
                value(stream, x, y);
        }

        public void glVertexStream2dvATI(uint stream, double[] coords)
        {
            var value = Get<glVertexStream2dvATI>();
            if (value != null)
                value(stream, coords);
        }

        public void glVertexStream2fATI(uint stream, float x, float y)
        {
            var value = Get<glVertexStream2fATI>();
            if (value != null)
                value(stream, x, y);
        }

        public void glVertexStream2fvATI(uint stream, float[] coords)
        {
            var value = Get<glVertexStream2fvATI>();
            if (value != null)
                value(stream, coords);
        }

        public void glVertexStream2iATI(uint stream, int x, int y)
        {
            var value = Get<glVertexStream2iATI>();
            if (value != null)
                value(stream, x, y);
        }

        public void glVertexStream2ivATI(uint stream, int[] coords)
        {
            var value = Get<glVertexStream2ivATI>();
            if (value != null)
                value(stream, coords);
        }

        public void glVertexStream2sATI(uint stream, short x, short y)
        {
            var value = Get<glVertexStream2sATI>();
            if (value != null)
                value(stream, x, y);
        }

        public void glVertexStream2svATI(uint stream, short[] coords)
        {
            var value = Get<glVertexStream2svATI>();
            if (value != null)
                value(stream, coords);
        }

        /// <summary>
        /// Three-component double stream form, forwarding (stream, x, y, z).
        /// </summary>
        public void glVertexStream3dATI(uint stream, double x, double y, double z)
        {
            var value = Get<glVertexStream3dATI>();
            if (value != null)
                value(stream, x, y, z);
        }

        public void glVertexStream3dvATI(uint stream, double[] coords)
        {
            var value = Get<glVertexStream3dvATI>();
            if (value != null)
                value(stream, coords);
        }

        /// <summary>
        /// Three-component float stream forms. The array version after it passes coords unchecked,
        /// as the other stream array methods do.
        /// </summary>
        public void glVertexStream3fATI(uint stream, float x, float y, float z)
        {
            var value = Get<glVertexStream3fATI>();
            if (value != null)
                value(stream, x, y, z);
        }

        public void glVertexStream3fvATI(uint stream, float[] coords)
        {
            var value = Get<glVertexStream3fvATI>();
            if (value != null)
                value(stream, coords);
        }
    }
}
