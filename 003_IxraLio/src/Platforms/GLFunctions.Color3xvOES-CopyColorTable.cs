/*
 * Exposes a block of OpenGL entry points, from the fixed-point color calls through the color-table
 * copy calls, as instance methods of the partial GLFunctions class. Every method follows the same
 * path: it asks Get for a delegate of the type that shares its name, and if one comes back it
 * forwards its arguments unchanged and in the same order. If Get returns null, the method returns
 * without doing anything and without reporting it. The methods keep no state of their own and do
 * not call one another. Any order between calls is the one the OpenGL API itself expects, such as
 * having a current context.
 */
using System;

namespace IxraLio.Platforms;

public abstract partial class GLFunctions
{
    /// <summary>
    /// The components pointer should address three fixed-point values (16.16, so 65536 stands for
    /// 1.0) and must stay valid for the call; the wrapper neither reads nor checks it.
    /// </summary>
    public void glColor3xvOES(IntPtr components)
    {
        // The delegate is looked up again on every call rather than held in a field, so this
        // method keeps no cached state of its own.
        glColor3xvOES func = Get<glColor3xvOES>();
        // This null check turns a missing entry point into a silent no-op instead of a
        // NullReferenceException; callers cannot tell whether the color was actually set.
        if (func != null)
        {
            func(components);
        }
    }

    /// <summary>
    /// The four ints are passed straight through; how they reach the native call is decided by the
    /// glColor4b delegate type, not here.
    /// </summary>
    public void glColor4b(int red, int green, int blue, int alpha)
    {
        glColor4b func = Get<glColor4b>();
        if (func != null)
        {
            func(red, green, blue, alpha);
        }
    }

    /// <summary>
    /// The managed array is handed over as is; no length check is made, so an array with fewer than
    /// four elements reaches the native side unchecked.
    /// </summary>
    public void glColor4bv(byte[] v)
    {
        glColor4bv func = Get<glColor4bv>();
        if (func != null)
        {
            func(v);
        }
    }

    /// <summary>
    /// Double components are forwarded without any range check or clamping in this wrapper.
    /// </summary>
    public void glColor4d(double red, double green, double blue, double alpha)
    {
        glColor4d func = Get<glColor4d>();
        if (func != null)
        {
            func(red, green, blue, alpha);
        }
    }

    /// <summary>
    /// The array is expected to hold red, green, blue and alpha in that order; its length is not
    /// checked.
    /// </summary>
    public void glColor4dv(double[] v)
    {
        glColor4dv func = Get<glColor4dv>();
        if (func != null)
        {
            func(v);
        }
    }

    /// <summary>
    /// This is the plain float form; conventional colors lie in 0.0 to 1.0, but the wrapper passes
    /// whatever values it receives.
    /// </summary>
    public void glColor4f(float red, float green, float blue, float alpha)
    {
        glColor4f func = Get<glColor4f>();
        if (func != null)
        {
            func(red, green, blue, alpha);
        }
    }

    /// <summary>
    /// The ten floats combine a color, a normal and a vertex in one call, and must stay in the
    /// order r, g, b, a, nx, ny, nz, x, y, z to match the delegate.
    /// </summary>
    public void glColor4fNormal3fVertex3fSUN(float r, float g, float b, float a, float nx, float ny, float nz, float x,
        float y, float z)
    {
        glColor4fNormal3fVertex3fSUN func = Get<glColor4fNormal3fVertex3fSUN>();
        if (func != null)
        {
            func(r, g, b, a, nx, ny, nz, x, y, z);
        }
    }

    /// <summary>
    /// Three separate arrays carry color (four values), normal (three) and position (three); none
    /// of their lengths is checked before forwarding.
    /// </summary>
    public void glColor4fNormal3fVertex3fvSUN(float[] c, float[] n, float[] v)
    {
        glColor4fNormal3fVertex3fvSUN func = Get<glColor4fNormal3fVertex3fvSUN>();
        if (func != null)
        {
            func(c, n, v);
        }
    }

    public void glColor4fv(float[] v)
    {
        glColor4fv func = Get<glColor4fv>();
        if (func != null)
        {
            func(v);
        }
    }

    /// <summary>
    /// Each ushort holds the raw bits of a half-precision float, not an integer intensity; for
    /// example the bit pattern for 1.0 in IEEE half precision is 15360.
    /// </summary>
    public void glColor4hNV(ushort red, ushort green, ushort blue, ushort alpha)
    {
        glColor4hNV func = Get<glColor4hNV>();
        if (func != null)
        {
            func(red, green, blue, alpha);
        }
    }

    /// <summary>
    /// The pointer should address four half-float values owned by the caller and kept alive for the
    /// duration of the call.
    /// </summary>
    public void glColor4hvNV(IntPtr v)
    {
        glColor4hvNV func = Get<glColor4hvNV>();
        if (func != null)
        {
            func(v);
        }
    }

    /// <summary>
    /// Integer components are forwarded as given; any conversion to a normalized color happens on
    /// the native side.
    /// </summary>
    public void glColor4i(int red, int green, int blue, int alpha)
    {
        glColor4i func = Get<glColor4i>();
        if (func != null)
        {
            func(red, green, blue, alpha);
        }
    }

    /// <summary>
    /// The int array supplies the four components in RGBA order.
    /// </summary>
    public void glColor4iv(int[] v)
    {
        glColor4iv func = Get<glColor4iv>();
        if (func != null)
        {
            func(v);
        }
    }

    /// <summary>
    /// Short components are forwarded unchanged, with no scaling in managed code.
    /// </summary>
    public void glColor4s(short red, short green, short blue, short alpha)
    {
        glColor4s func = Get<glColor4s>();
        if (func != null)
        {
            func(red, green, blue, alpha);
        }
    }

    /// <summary>
    /// The array should hold four shorts; it is passed as is.
    /// </summary>
    public void glColor4sv(short[] v)
    {
        glColor4sv func = Get<glColor4sv>();
        if (func != null)
        {
            func(v);
        }
    }

    /// <summary>
    /// With unsigned-byte colors, OpenGL maps 0..255 onto 0.0..1.0, so 255 gives 1.0 and 128 gives
    /// 128/255, about 0.502.
    /// </summary>
    public void glColor4ub(byte red, byte green, byte blue, byte alpha)
    {
        glColor4ub func = Get<glColor4ub>();
        if (func != null)
        {
            func(red, green, blue, alpha);
        }
    }

    /// <summary>
    /// Sets a byte color and a 2D vertex in a single call; x and y follow the four color bytes.
    /// </summary>
    public void glColor4ubVertex2fSUN(byte r, byte g, byte b, byte a, float x, float y)
    {
        glColor4ubVertex2fSUN func = Get<glColor4ubVertex2fSUN>();
        if (func != null)
        {
            func(r, g, b, a, x, y);
        }
    }

    /// <summary>
    /// A raw pointer (four color bytes, caller-owned) is combined here with a managed float array
    /// for the two vertex coordinates.
    /// </summary>
    public void glColor4ubVertex2fvSUN(IntPtr c, float[] v)
    {
        glColor4ubVertex2fvSUN func = Get<glColor4ubVertex2fvSUN>();
        if (func != null)
        {
            func(c, v);
        }
    }

    /// <summary>
    /// Like the 2D form, but with a z coordinate after x and y.
    /// </summary>
    public void glColor4ubVertex3fSUN(byte r, byte g, byte b, byte a, float x, float y, float z)
    {
        glColor4ubVertex3fSUN func = Get<glColor4ubVertex3fSUN>();
        if (func != null)
        {
            func(r, g, b, a, x, y, z);
        }
    }

    /// <summary>
    /// The color comes as an unmanaged pointer and the position as a float array of three values.
    /// </summary>
    public void glColor4ubVertex3fvSUN(IntPtr c, float[] v)
    {
        glColor4ubVertex3fvSUN func = Get<glColor4ubVertex3fvSUN>();
        if (func != null)
        {
            func(c, v);
        }
    }

    /// <summary>
    /// The pointer should reference four consecutive unsigned bytes in RGBA order.
    /// </summary>
    public void glColor4ubv(IntPtr v)
    {
        glColor4ubv func = Get<glColor4ubv>();
        if (func != null)
        {
            func(v);
        }
    }

    /// <summary>
    /// Unsigned int components are forwarded unchanged.
    /// </summary>
    public void glColor4ui(uint red, uint green, uint blue, uint alpha)
    {
        glColor4ui func = Get<glColor4ui>();
        if (func != null)
        {
            func(red, green, blue, alpha);
        }
    }

    /// <summary>
    /// The uint array supplies RGBA in order, with no length check.
    /// </summary>
    public void glColor4uiv(uint[] v)
    {
        glColor4uiv func = Get<glColor4uiv>();
        if (func != null)
        {
            func(v);
        }
    }

    /// <summary>
    /// Unsigned short components are forwarded unchanged.
    /// </summary>
    public void glColor4us(ushort red, ushort green, ushort blue, ushort alpha)
    {
        glColor4us func = Get<glColor4us>();
        if (func != null)
        {
            func(red, green, blue, alpha);
        }
    }

    /// <summary>
    /// The ushort array supplies RGBA in order.
    /// </summary>
    public void glColor4usv(ushort[] v)
    {
        glColor4usv func = Get<glColor4usv>();
        if (func != null)
        {
            func(v);
        }
    }

    /// <summary>
    /// The arguments are 16.16 fixed-point values, so 32768 stands for 0.5 and 65536 for 1.0.
    /// </summary>
    public void glColor4x(int red, int green, int blue, int alpha)
    {
        glColor4x func = Get<glColor4x>();
        if (func != null)
        {
            func(red, green, blue, alpha);
        }
    }

    /// <summary>
    /// This has the same signature and fixed-point meaning as glColor4x; which one does any work
    /// depends on which delegate Get can supply.
    /// </summary>
    public void glColor4xOES(int red, int green, int blue, int alpha)
    {
        glColor4xOES func = Get<glColor4xOES>();
        if (func != null)
        {
            func(red, green, blue, alpha);
        }
    }

    /// <summary>
    /// The pointer should address four fixed-point components.
    /// </summary>
    public void glColor4xvOES(IntPtr components)
    {
        glColor4xvOES func = Get<glColor4xvOES>();
        if (func != null)
        {
            func(components);
        }
    }

    /// <summary>
    /// Describes the layout of color data (component count, component type and byte stride) for a
    /// vertex format, without supplying any data.
    /// </summary>
    public void glColorFormatNV(int size, uint type, uint stride)
    {
        glColorFormatNV func = Get<glColorFormatNV>();
        if (func != null)
        {
            func(size, type, stride);
        }
    }

    /// <summary>
    /// The arguments form one destination group (dst, dstMask, dstMod) and one argument triple of
    /// value, replicate mode and modifier.
    /// </summary>
    public void glColorFragmentOp1ATI(uint op, uint dst, uint dstMask, uint dstMod, uint arg1, uint arg1Rep, uint arg1Mod)
    {
        glColorFragmentOp1ATI func = Get<glColorFragmentOp1ATI>();
        if (func != null)
        {
            func(op, dst, dstMask, dstMod, arg1, arg1Rep, arg1Mod);
        }
    }

    /// <summary>
    /// This adds a second argument triple to the one-argument form, and the argument order has to
    /// match the delegate exactly.
    /// </summary>
    public void glColorFragmentOp2ATI(uint op, uint dst, uint dstMask, uint dstMod, uint arg1, uint arg1Rep, uint arg1Mod,
        uint arg2, uint arg2Rep, uint arg2Mod)
    {
        glColorFragmentOp2ATI func = Get<glColorFragmentOp2ATI>();
        if (func != null)
        {
            func(op, dst, dstMask, dstMod, arg1, arg1Rep, arg1Mod, arg2, arg2Rep, arg2Mod);
        }
    }

    /// <summary>
    /// The three-argument form has three triples after the destination group, thirteen parameters
    /// in all, forwarded positionally.
    /// </summary>
    public void glColorFragmentOp3ATI(uint op, uint dst, uint dstMask, uint dstMod, uint arg1, uint arg1Rep, uint arg1Mod,
        uint arg2, uint arg2Rep, uint arg2Mod, uint arg3, uint arg3Rep, uint arg3Mod)
    {
        glColorFragmentOp3ATI func = Get<glColorFragmentOp3ATI>();
        if (func != null)
        {
            func(op, dst, dstMask, dstMod, arg1, arg1Rep, arg1Mod, arg2, arg2Rep, arg2Mod, arg3, arg3Rep, arg3Mod);
        }
    }

    /// <summary>
    /// A false channel stops writes to that color component; for example (true, true, true, false)
    /// keeps the destination alpha as it is while RGB is drawn.
    /// </summary>
    public void glColorMask(bool red, bool green, bool blue, bool alpha)
    {
        glColorMask func = Get<glColorMask>();
        if (func != null)
        {
            func(red, green, blue, alpha);
        }
    }

    /// <summary>
    /// This is the per-draw-buffer form of the color mask, and index selects the buffer.
    /// </summary>
    public void glColorMaskIndexedEXT(uint index, bool r, bool g, bool b, bool a)
    {
        glColorMaskIndexedEXT func = Get<glColorMaskIndexedEXT>();
        if (func != null)
        {
            func(index, r, g, b, a);
        }
    }

    /// <summary>
    /// The same indexed mask with the same signature; the plain, EXT and OES variants differ only
    /// in which delegate Get resolves.
    /// </summary>
    public void glColorMaski(uint index, bool r, bool g, bool b, bool a)
    {
        glColorMaski func = Get<glColorMaski>();
        if (func != null)
        {
            func(index, r, g, b, a);
        }
    }

    /// <summary>
    /// This has the same parameters as glColorMaski and is forwarded the same way.
    /// </summary>
    public void glColorMaskiEXT(uint index, bool r, bool g, bool b, bool a)
    {
        glColorMaskiEXT func = Get<glColorMaskiEXT>();
        if (func != null)
        {
            func(index, r, g, b, a);
        }
    }

    /// <summary>
    /// This has the same parameters as glColorMaski and is forwarded the same way.
    /// </summary>
    public void glColorMaskiOES(uint index, bool r, bool g, bool b, bool a)
    {
        glColorMaskiOES func = Get<glColorMaskiOES>();
        if (func != null)
        {
            func(index, r, g, b, a);
        }
    }

    /// <summary>
    /// Face and mode are enum values passed straight through; no validation is done here.
    /// </summary>
    public void glColorMaterial(uint face, uint mode)
    {
        glColorMaterial func = Get<glColorMaterial>();
        if (func != null)
        {
            func(face, mode);
        }
    }

    /// <summary>
    /// A single uint carries all three components packed, and type tells the native side how the
    /// bits are laid out.
    /// </summary>
    public void glColorP3ui(uint type, uint color)
    {
        glColorP3ui func = Get<glColorP3ui>();
        if (func != null)
        {
            func(type, color);
        }
    }

    /// <summary>
    /// The packed value is read from the first array element on the native side; the array is not
    /// inspected here.
    /// </summary>
    public void glColorP3uiv(uint type, uint[] color)
    {
        glColorP3uiv func = Get<glColorP3uiv>();
        if (func != null)
        {
            func(type, color);
        }
    }

    /// <summary>
    /// This is the packed four-component form; the type argument again describes the bit layout.
    /// </summary>
    public void glColorP4ui(uint type, uint color)
    {
        glColorP4ui func = Get<glColorP4ui>();
        if (func != null)
        {
            func(type, color);
        }
    }

    /// <summary>
    /// This is the array form of the packed four-component color.
    /// </summary>
    public void glColorP4uiv(uint type, uint[] color)
    {
        glColorP4uiv func = Get<glColorP4uiv>();
        if (func != null)
        {
            func(type, color);
        }
    }

    /// <summary>
    /// The pointer is either client memory or an offset into a bound buffer; OpenGL keeps it for
    /// later draws, so client memory must outlive those draws, not just this call.
    /// </summary>
    public void glColorPointer(int size, uint type, uint stride, IntPtr pointer)
    {
        glColorPointer func = Get<glColorPointer>();
        if (func != null)
        {
            func(size, type, stride, pointer);
        }
    }

    /// <summary>
    /// This variant adds an element count between stride and pointer, and the argument order must
    /// be kept.
    /// </summary>
    public void glColorPointerEXT(int size, uint type, uint stride, uint count, IntPtr pointer)
    {
        glColorPointerEXT func = Get<glColorPointerEXT>();
        if (func != null)
        {
            func(size, type, stride, count, pointer);
        }
    }

    /// <summary>
    /// In this form the pointer refers to a list of pointers, and ptrstride is the step between
    /// list entries; stride is signed here, unlike glColorPointer.
    /// </summary>
    public void glColorPointerListIBM(int size, uint type, int stride, IntPtr pointer, int ptrstride)
    {
        glColorPointerListIBM func = Get<glColorPointerListIBM>();
        if (func != null)
        {
            func(size, type, stride, pointer, ptrstride);
        }
    }

    /// <summary>
    /// There are no stride or count parameters; the pointer argument carries the array location
    /// alone.
    /// </summary>
    public void glColorPointervINTEL(int size, uint type, IntPtr pointer)
    {
        glColorPointervINTEL func = Get<glColorPointervINTEL>();
        if (func != null)
        {
            func(size, type, pointer);
        }
    }

    /// <summary>
    /// Replaces count entries of an existing table starting at start, reading them from data in the
    /// given format and type.
    /// </summary>
    public void glColorSubTable(uint target, uint start, uint count, uint format, uint type, IntPtr data)
    {
        glColorSubTable func = Get<glColorSubTable>();
        if (func != null)
        {
            func(target, start, count, format, type, data);
        }
    }

    /// <summary>
    /// This has the same arguments as glColorSubTable and is forwarded identically.
    /// </summary>
    public void glColorSubTableEXT(uint target, uint start, uint count, uint format, uint type, IntPtr data)
    {
        glColorSubTableEXT func = Get<glColorSubTableEXT>();
        if (func != null)
        {
            func(target, start, count, format, type, data);
        }
    }

    /// <summary>
    /// Defines a whole table of width entries; table points to the source data, which is read
    /// during the call.
    /// </summary>
    public void glColorTable(uint target, uint internalformat, uint width, uint format, uint type, IntPtr table)
    {
        glColorTable func = Get<glColorTable>();
        if (func != null)
        {
            func(target, internalformat, width, format, type, table);
        }
    }

    /// <summary>
    /// This has the same arguments as glColorTable; only the parameter name spelling differs.
    /// </summary>
    public void glColorTableEXT(uint target, uint internalFormat, uint width, uint format, uint type, IntPtr table)
    {
        glColorTableEXT func = Get<glColorTableEXT>();
        if (func != null)
        {
            func(target, internalFormat, width, format, type, table);
        }
    }

    /// <summary>
    /// The float array is passed to the native call, and how many elements it needs depends on
    /// pname.
    /// </summary>
    public void glColorTableParameterfv(uint target, uint pname, float[] _params)
    {
        glColorTableParameterfv func = Get<glColorTableParameterfv>();
        if (func != null)
        {
            func(target, pname, _params);
        }
    }

    /// <summary>
    /// This is the SGI-named float form, with identical forwarding.
    /// </summary>
    public void glColorTableParameterfvSGI(uint target, uint pname, float[] _params)
    {
        glColorTableParameterfvSGI func = Get<glColorTableParameterfvSGI>();
        if (func != null)
        {
            func(target, pname, _params);
        }
    }

    /// <summary>
    /// This is the integer counterpart of the float parameter call.
    /// </summary>
    public void glColorTableParameteriv(uint target, uint pname, int[] _params)
    {
        glColorTableParameteriv func = Get<glColorTableParameteriv>();
        if (func != null)
        {
            func(target, pname, _params);
        }
    }

    /// <summary>
    /// This is the SGI-named integer form.
    /// </summary>
    public void glColorTableParameterivSGI(uint target, uint pname, int[] _params)
    {
        glColorTableParameterivSGI func = Get<glColorTableParameterivSGI>();
        if (func != null)
        {
            func(target, pname, _params);
        }
    }

    /// <summary>
    /// This has the same argument list and order as glColorTable.
    /// </summary>
    public void glColorTableSGI(uint target, uint internalformat, uint width, uint format, uint type, IntPtr table)
    {
        glColorTableSGI func = Get<glColorTableSGI>();
        if (func != null)
        {
            func(target, internalformat, width, format, type, table);
        }
    }

    /// <summary>
    /// The six enum values select the stage, portion, variable, input, mapping and component usage
    /// of one register combiner input.
    /// </summary>
    public void glCombinerInputNV(uint stage, uint portion, uint variable, uint input, uint mapping, uint componentUsage)
    {
        glCombinerInputNV func = Get<glCombinerInputNV>();
        if (func != null)
        {
            func(stage, portion, variable, input, mapping, componentUsage);
        }
    }

    /// <summary>
    /// Three output targets are followed by scale and bias, then three flags; the bools are
    /// forwarded as given by the delegate's marshalling.
    /// </summary>
    public void glCombinerOutputNV(uint stage, uint portion, uint abOutput, uint cdOutput, uint sumOutput, uint scale,
        uint bias, bool abDotProduct, bool cdDotProduct, bool muxSum)
    {
        glCombinerOutputNV func = Get<glCombinerOutputNV>();
        if (func != null)
        {
            func(stage, portion, abOutput, cdOutput, sumOutput, scale, bias, abDotProduct, cdDotProduct, muxSum);
        }
    }

    /// <summary>
    /// This sets a single float combiner parameter.
    /// </summary>
    public void glCombinerParameterfNV(uint pname, float param)
    {
        glCombinerParameterfNV func = Get<glCombinerParameterfNV>();
        if (func != null)
        {
            func(pname, param);
        }
    }

    /// <summary>
    /// This is the array form, where the expected length depends on pname.
    /// </summary>
    public void glCombinerParameterfvNV(uint pname, float[] _params)
    {
        glCombinerParameterfvNV func = Get<glCombinerParameterfvNV>();
        if (func != null)
        {
            func(pname, _params);
        }
    }

    /// <summary>
    /// This is the integer form of the single-value setter.
    /// </summary>
    public void glCombinerParameteriNV(uint pname, int param)
    {
        glCombinerParameteriNV func = Get<glCombinerParameteriNV>();
        if (func != null)
        {
            func(pname, param);
        }
    }

    /// <summary>
    /// This is the integer array form.
    /// </summary>
    public void glCombinerParameterivNV(uint pname, int[] _params)
    {
        glCombinerParameterivNV func = Get<glCombinerParameterivNV>();
        if (func != null)
        {
            func(pname, _params);
        }
    }

    /// <summary>
    /// Unlike the other combiner setters, this one targets a specific stage as well as a parameter
    /// name.
    /// </summary>
    public void glCombinerStageParameterfvNV(uint stage, uint pname, float[] _params)
    {
        glCombinerStageParameterfvNV func = Get<glCombinerStageParameterfvNV>();
        if (func != null)
        {
            func(stage, pname, _params);
        }
    }

    /// <summary>
    /// Sets the number of segments for a command list object, which is identified by the list id.
    /// </summary>
    public void glCommandListSegmentsNV(uint list, uint segments)
    {
        glCommandListSegmentsNV func = Get<glCommandListSegmentsNV>();
        if (func != null)
        {
            func(list, segments);
        }
    }

    /// <summary>
    /// The list is passed by id only; this wrapper returns nothing and gives no sign of success.
    /// </summary>
    public void glCompileCommandListNV(uint list)
    {
        glCompileCommandListNV func = Get<glCompileCommandListNV>();
        if (func != null)
        {
            func(list);
        }
    }

    /// <summary>
    /// Compile status has to be queried with separate calls; this method returns nothing, and it
    /// does nothing at all if the entry point is missing.
    /// </summary>
    public void glCompileShader(uint shader)
    {
        glCompileShader func = Get<glCompileShader>();
        if (func != null)
        {
            func(shader);
        }
    }

    /// <summary>
    /// In this older form the shader object is identified by a pointer-sized handle rather than a
    /// uint name.
    /// </summary>
    public void glCompileShaderARB(IntPtr shaderObj)
    {
        glCompileShaderARB func = Get<glCompileShaderARB>();
        if (func != null)
        {
            func(shaderObj);
        }
    }

    /// <summary>
    /// count is forwarded separately from the arrays and is not checked against path.Length or
    /// length.Length here.
    /// </summary>
    public void glCompileShaderIncludeARB(uint shader, uint count, string[] path, int[] length)
    {
        glCompileShaderIncludeARB func = Get<glCompileShaderIncludeARB>();
        if (func != null)
        {
            func(shader, count, path, length);
        }
    }

    /// <summary>
    /// imageSize is the byte count of the compressed data at bits; the caller must compute it for
    /// the format, since nothing is derived here.
    /// </summary>
    public void glCompressedMultiTexImage1DEXT(uint texunit, uint target, int level, uint internalformat, uint width,
        int border, uint imageSize, IntPtr bits)
    {
        glCompressedMultiTexImage1DEXT func = Get<glCompressedMultiTexImage1DEXT>();
        if (func != null)
        {
            func(texunit, target, level, internalformat, width, border, imageSize, bits);
        }
    }

    /// <summary>
    /// texunit selects the texture unit directly, so this call does not depend on which unit is
    /// active.
    /// </summary>
    public void glCompressedMultiTexImage2DEXT(uint texunit, uint target, int level, uint internalformat, uint width,
        uint height, int border, uint imageSize, IntPtr bits)
    {
        glCompressedMultiTexImage2DEXT func = Get<glCompressedMultiTexImage2DEXT>();
        if (func != null)
        {
            func(texunit, target, level, internalformat, width, height, border, imageSize, bits);
        }
    }

    /// <summary>
    /// The 3D form adds depth before border; the argument order must match the delegate.
    /// </summary>
    public void glCompressedMultiTexImage3DEXT(uint texunit, uint target, int level, uint internalformat, uint width,
        uint height, uint depth, int border, uint imageSize, IntPtr bits)
    {
        glCompressedMultiTexImage3DEXT func = Get<glCompressedMultiTexImage3DEXT>();
        if (func != null)
        {
            func(texunit, target, level, internalformat, width, height, depth, border, imageSize, bits);
        }
    }

    /// <summary>
    /// Updates a region of an existing compressed 1D image; format should match the image's
    /// compressed format.
    /// </summary>
    public void glCompressedMultiTexSubImage1DEXT(uint texunit, uint target, int level, int xoffset, uint width,
        uint format, uint imageSize, IntPtr bits)
    {
        glCompressedMultiTexSubImage1DEXT func = Get<glCompressedMultiTexSubImage1DEXT>();
        if (func != null)
        {
            func(texunit, target, level, xoffset, width, format, imageSize, bits);
        }
    }

    /// <summary>
    /// The 2D region is given by xoffset, yoffset, width and height.
    /// </summary>
    public void glCompressedMultiTexSubImage2DEXT(uint texunit, uint target, int level, int xoffset, int yoffset,
        uint width, uint height, uint format, uint imageSize, IntPtr bits)
    {
        glCompressedMultiTexSubImage2DEXT func = Get<glCompressedMultiTexSubImage2DEXT>();
        if (func != null)
        {
            func(texunit, target, level, xoffset, yoffset, width, height, format, imageSize, bits);
        }
    }

    /// <summary>
    /// The 3D region adds zoffset and depth; all twelve arguments are forwarded in order.
    /// </summary>
    public void glCompressedMultiTexSubImage3DEXT(uint texunit, uint target, int level, int xoffset, int yoffset,
        int zoffset, uint width, uint height, uint depth, uint format, uint imageSize, IntPtr bits)
    {
        glCompressedMultiTexSubImage3DEXT func = Get<glCompressedMultiTexSubImage3DEXT>();
        if (func != null)
        {
            func(texunit, target, level, xoffset, yoffset, zoffset, width, height, depth, format, imageSize, bits);
        }
    }

    /// <summary>
    /// This is the core 1D compressed upload; data must hold imageSize bytes.
    /// </summary>
    public void glCompressedTexImage1D(uint target, int level, uint internalformat, uint width, int border, uint imageSize,
        IntPtr data)
    {
        glCompressedTexImage1D func = Get<glCompressedTexImage1D>();
        if (func != null)
        {
            func(target, level, internalformat, width, border, imageSize, data);
        }
    }

    /// <summary>
    /// This is the ARB-named form with an identical signature.
    /// </summary>
    public void glCompressedTexImage1DARB(uint target, int level, uint internalformat, uint width, int border,
        uint imageSize, IntPtr data)
    {
        glCompressedTexImage1DARB func = Get<glCompressedTexImage1DARB>();
        if (func != null)
        {
            func(target, level, internalformat, width, border, imageSize, data);
        }
    }

    /// <summary>
    /// border is a signed int and is passed through unchanged.
    /// </summary>
    public void glCompressedTexImage2D(uint target, int level, uint internalformat, uint width, uint height, int border,
        uint imageSize, IntPtr data)
    {
        glCompressedTexImage2D func = Get<glCompressedTexImage2D>();
        if (func != null)
        {
            func(target, level, internalformat, width, height, border, imageSize, data);
        }
    }

    /// <summary>
    /// This is identical in shape to glCompressedTexImage2D.
    /// </summary>
    public void glCompressedTexImage2DARB(uint target, int level, uint internalformat, uint width, uint height, int border,
        uint imageSize, IntPtr data)
    {
        glCompressedTexImage2DARB func = Get<glCompressedTexImage2DARB>();
        if (func != null)
        {
            func(target, level, internalformat, width, height, border, imageSize, data);
        }
    }

    /// <summary>
    /// This is the 3D upload, with depth between height and border.
    /// </summary>
    public void glCompressedTexImage3D(uint target, int level, uint internalformat, uint width, uint height, uint depth,
        int border, uint imageSize, IntPtr data)
    {
        glCompressedTexImage3D func = Get<glCompressedTexImage3D>();
        if (func != null)
        {
            func(target, level, internalformat, width, height, depth, border, imageSize, data);
        }
    }

    /// <summary>
    /// This is the ARB-named 3D form.
    /// </summary>
    public void glCompressedTexImage3DARB(uint target, int level, uint internalformat, uint width, uint height, uint depth,
        int border, uint imageSize, IntPtr data)
    {
        glCompressedTexImage3DARB func = Get<glCompressedTexImage3DARB>();
        if (func != null)
        {
            func(target, level, internalformat, width, height, depth, border, imageSize, data);
        }
    }

    /// <summary>
    /// This is the OES-named 3D form with the same arguments.
    /// </summary>
    public void glCompressedTexImage3DOES(uint target, int level, uint internalformat, uint width, uint height, uint depth,
        int border, uint imageSize, IntPtr data)
    {
        glCompressedTexImage3DOES func = Get<glCompressedTexImage3DOES>();
        if (func != null)
        {
            func(target, level, internalformat, width, height, depth, border, imageSize, data);
        }
    }

    /// <summary>
    /// This is the core 1D sub-region update.
    /// </summary>
    public void glCompressedTexSubImage1D(uint target, int level, int xoffset, uint width, uint format, uint imageSize,
        IntPtr data)
    {
        glCompressedTexSubImage1D func = Get<glCompressedTexSubImage1D>();
        if (func != null)
        {
            func(target, level, xoffset, width, format, imageSize, data);
        }
    }

    /// <summary>
    /// This is the ARB-named 1D sub-region update.
    /// </summary>
    public void glCompressedTexSubImage1DARB(uint target, int level, int xoffset, uint width, uint format, uint imageSize,
        IntPtr data)
    {
        glCompressedTexSubImage1DARB func = Get<glCompressedTexSubImage1DARB>();
        if (func != null)
        {
            func(target, level, xoffset, width, format, imageSize, data);
        }
    }

    /// <summary>
    /// This is the core 2D sub-region update.
    /// </summary>
    public void glCompressedTexSubImage2D(uint target, int level, int xoffset, int yoffset, uint width, uint height,
        uint format, uint imageSize, IntPtr data)
    {
        glCompressedTexSubImage2D func = Get<glCompressedTexSubImage2D>();
        if (func != null)
        {
            func(target, level, xoffset, yoffset, width, height, format, imageSize, data);
        }
    }

    /// <summary>
    /// This is the ARB-named 2D sub-region update.
    /// </summary>
    public void glCompressedTexSubImage2DARB(uint target, int level, int xoffset, int yoffset, uint width, uint height,
        uint format, uint imageSize, IntPtr data)
    {
        glCompressedTexSubImage2DARB func = Get<glCompressedTexSubImage2DARB>();
        if (func != null)
        {
            func(target, level, xoffset, yoffset, width, height, format, imageSize, data);
        }
    }

    /// <summary>
    /// This is the core 3D sub-region update.
    /// </summary>
    public void glCompressedTexSubImage3D(uint target, int level, int xoffset, int yoffset, int zoffset, uint width,
        uint height, uint depth, uint format, uint imageSize, IntPtr data)
    {
        glCompressedTexSubImage3D func = Get<glCompressedTexSubImage3D>();
        if (func != null)
        {
            func(target, level, xoffset, yoffset, zoffset, width, height, depth, format, imageSize, data);
        }
    }

    /// <summary>
    /// This is the ARB-named 3D sub-region update.
    /// </summary>
    public void glCompressedTexSubImage3DARB(uint target, int level, int xoffset, int yoffset, int zoffset, uint width,
        uint height, uint depth, uint format, uint imageSize, IntPtr data)
    {
        glCompressedTexSubImage3DARB func = Get<glCompressedTexSubImage3DARB>();
        if (func != null)
        {
            func(target, level, xoffset, yoffset, zoffset, width, height, depth, format, imageSize, data);
        }
    }

    /// <summary>
    /// This is the OES-named 3D sub-region update.
    /// </summary>
    public void glCompressedTexSubImage3DOES(uint target, int level, int xoffset, int yoffset, int zoffset, uint width,
        uint height, uint depth, uint format, uint imageSize, IntPtr data)
    {
        glCompressedTexSubImage3DOES func = Get<glCompressedTexSubImage3DOES>();
        if (func != null)
        {
            func(target, level, xoffset, yoffset, zoffset, width, height, depth, format, imageSize, data);
        }
    }

    /// <summary>
    /// The texture argument names the object directly, so the binding of target does not have to be
    /// changed first.
    /// </summary>
    public void glCompressedTextureImage1DEXT(uint texture, uint target, int level, uint internalformat, uint width,
        int border, uint imageSize, IntPtr bits)
    {
        glCompressedTextureImage1DEXT func = Get<glCompressedTextureImage1DEXT>();
        if (func != null)
        {
            func(texture, target, level, internalformat, width, border, imageSize, bits);
        }
    }

    /// <summary>
    /// This is the direct texture form of the 2D compressed upload.
    /// </summary>
    public void glCompressedTextureImage2DEXT(uint texture, uint target, int level, uint internalformat, uint width,
        uint height, int border, uint imageSize, IntPtr bits)
    {
        glCompressedTextureImage2DEXT func = Get<glCompressedTextureImage2DEXT>();
        if (func != null)
        {
            func(texture, target, level, internalformat, width, height, border, imageSize, bits);
        }
    }

    /// <summary>
    /// This is the direct texture form of the 3D compressed upload.
    /// </summary>
    public void glCompressedTextureImage3DEXT(uint texture, uint target, int level, uint internalformat, uint width,
        uint height, uint depth, int border, uint imageSize, IntPtr bits)
    {
        glCompressedTextureImage3DEXT func = Get<glCompressedTextureImage3DEXT>();
        if (func != null)
        {
            func(texture, target, level, internalformat, width, height, depth, border, imageSize, bits);
        }
    }

    /// <summary>
    /// The core direct form takes the texture name but no target.
    /// </summary>
    public void glCompressedTextureSubImage1D(uint texture, int level, int xoffset, uint width, uint format, uint imageSize,
        IntPtr data)
    {
        glCompressedTextureSubImage1D func = Get<glCompressedTextureSubImage1D>();
        if (func != null)
        {
            func(texture, level, xoffset, width, format, imageSize, data);
        }
    }

    /// <summary>
    /// The EXT direct form keeps a target argument after texture, unlike the core form above it.
    /// </summary>
    public void glCompressedTextureSubImage1DEXT(uint texture, uint target, int level, int xoffset, uint width,
        uint format, uint imageSize, IntPtr bits)
    {
        glCompressedTextureSubImage1DEXT func = Get<glCompressedTextureSubImage1DEXT>();
        if (func != null)
        {
            func(texture, target, level, xoffset, width, format, imageSize, bits);
        }
    }

    /// <summary>
    /// This is the core direct 2D sub-region update without a target.
    /// </summary>
    public void glCompressedTextureSubImage2D(uint texture, int level, int xoffset, int yoffset, uint width, uint height,
        uint format, uint imageSize, IntPtr data)
    {
        glCompressedTextureSubImage2D func = Get<glCompressedTextureSubImage2D>();
        if (func != null)
        {
            func(texture, level, xoffset, yoffset, width, height, format, imageSize, data);
        }
    }

    /// <summary>
    /// This is the EXT direct 2D sub-region update with a target.
    /// </summary>
    public void glCompressedTextureSubImage2DEXT(uint texture, uint target, int level, int xoffset, int yoffset, uint width,
        uint height, uint format, uint imageSize, IntPtr bits)
    {
        glCompressedTextureSubImage2DEXT func = Get<glCompressedTextureSubImage2DEXT>();
        if (func != null)
        {
            func(texture, target, level, xoffset, yoffset, width, height, format, imageSize, bits);
        }
    }

    /// <summary>
    /// This is the core direct 3D sub-region update.
    /// </summary>
    public void glCompressedTextureSubImage3D(uint texture, int level, int xoffset, int yoffset, int zoffset, uint width,
        uint height, uint depth, uint format, uint imageSize, IntPtr data)
    {
        glCompressedTextureSubImage3D func = Get<glCompressedTextureSubImage3D>();
        if (func != null)
        {
            func(texture, level, xoffset, yoffset, zoffset, width, height, depth, format, imageSize, data);
        }
    }

    /// <summary>
    /// This is the EXT direct 3D form, which takes twelve arguments including target.
    /// </summary>
    public void glCompressedTextureSubImage3DEXT(uint texture, uint target, int level, int xoffset, int yoffset, int zoffset,
        uint width, uint height, uint depth, uint format,
        uint imageSize, IntPtr bits)
    {
        glCompressedTextureSubImage3DEXT func = Get<glCompressedTextureSubImage3DEXT>();
        if (func != null)
        {
            func(texture, target, level, xoffset, yoffset, zoffset, width, height, depth, format, imageSize, bits);
        }
    }

    /// <summary>
    /// Sets one float parameter for conservative rasterization.
    /// </summary>
    public void glConservativeRasterParameterfNV(uint pname, float value)
    {
        glConservativeRasterParameterfNV func = Get<glConservativeRasterParameterfNV>();
        if (func != null)
        {
            func(pname, value);
        }
    }

    /// <summary>
    /// This is the integer form of the same setter.
    /// </summary>
    public void glConservativeRasterParameteriNV(uint pname, int param)
    {
        glConservativeRasterParameteriNV func = Get<glConservativeRasterParameteriNV>();
        if (func != null)
        {
            func(pname, param);
        }
    }

    /// <summary>
    /// Defines a 1D filter of width entries from image, using the format and type given.
    /// </summary>
    public void glConvolutionFilter1D(uint target, uint internalformat, uint width, uint format, uint type, IntPtr image)
    {
        glConvolutionFilter1D func = Get<glConvolutionFilter1D>();
        if (func != null)
        {
            func(target, internalformat, width, format, type, image);
        }
    }

    /// <summary>
    /// This has the same arguments as glConvolutionFilter1D.
    /// </summary>
    public void glConvolutionFilter1DEXT(uint target, uint internalformat, uint width, uint format, uint type, IntPtr image)
    {
        glConvolutionFilter1DEXT func = Get<glConvolutionFilter1DEXT>();
        if (func != null)
        {
            func(target, internalformat, width, format, type, image);
        }
    }

    /// <summary>
    /// The 2D filter adds height, and image must cover width times height entries.
    /// </summary>
    public void glConvolutionFilter2D(uint target, uint internalformat, uint width, uint height, uint format, uint type,
        IntPtr image)
    {
        glConvolutionFilter2D func = Get<glConvolutionFilter2D>();
        if (func != null)
        {
            func(target, internalformat, width, height, format, type, image);
        }
    }

    /// <summary>
    /// This is identical in shape to glConvolutionFilter2D.
    /// </summary>
    public void glConvolutionFilter2DEXT(uint target, uint internalformat, uint width, uint height, uint format, uint type,
        IntPtr image)
    {
        glConvolutionFilter2DEXT func = Get<glConvolutionFilter2DEXT>();
        if (func != null)
        {
            func(target, internalformat, width, height, format, type, image);
        }
    }

    /// <summary>
    /// The single float is forwarded even though the parameter is named _params.
    /// </summary>
    public void glConvolutionParameterf(uint target, uint pname, float _params)
    {
        glConvolutionParameterf func = Get<glConvolutionParameterf>();
        if (func != null)
        {
            func(target, pname, _params);
        }
    }

    /// <summary>
    /// This is the EXT form of the single float setter.
    /// </summary>
    public void glConvolutionParameterfEXT(uint target, uint pname, float _params)
    {
        glConvolutionParameterfEXT func = Get<glConvolutionParameterfEXT>();
        if (func != null)
        {
            func(target, pname, _params);
        }
    }

    /// <summary>
    /// The float array length needed depends on pname and is not checked here.
    /// </summary>
    public void glConvolutionParameterfv(uint target, uint pname, float[] _params)
    {
        glConvolutionParameterfv func = Get<glConvolutionParameterfv>();
        if (func != null)
        {
            func(target, pname, _params);
        }
    }

    /// <summary>
    /// This is the EXT float array form.
    /// </summary>
    public void glConvolutionParameterfvEXT(uint target, uint pname, float[] _params)
    {
        glConvolutionParameterfvEXT func = Get<glConvolutionParameterfvEXT>();
        if (func != null)
        {
            func(target, pname, _params);
        }
    }

    /// <summary>
    /// This is the single integer setter.
    /// </summary>
    public void glConvolutionParameteri(uint target, uint pname, int _params)
    {
        glConvolutionParameteri func = Get<glConvolutionParameteri>();
        if (func != null)
        {
            func(target, pname, _params);
        }
    }

    /// <summary>
    /// This is the EXT single integer setter.
    /// </summary>
    public void glConvolutionParameteriEXT(uint target, uint pname, int _params)
    {
        glConvolutionParameteriEXT func = Get<glConvolutionParameteriEXT>();
        if (func != null)
        {
            func(target, pname, _params);
        }
    }

    /// <summary>
    /// This is the integer array setter.
    /// </summary>
    public void glConvolutionParameteriv(uint target, uint pname, int[] _params)
    {
        glConvolutionParameteriv func = Get<glConvolutionParameteriv>();
        if (func != null)
        {
            func(target, pname, _params);
        }
    }

    /// <summary>
    /// This is the EXT integer array setter.
    /// </summary>
    public void glConvolutionParameterivEXT(uint target, uint pname, int[] _params)
    {
        glConvolutionParameterivEXT func = Get<glConvolutionParameterivEXT>();
        if (func != null)
        {
            func(target, pname, _params);
        }
    }

    /// <summary>
    /// param is a 16.16 fixed-point value, so 65536 means 1.0.
    /// </summary>
    public void glConvolutionParameterxOES(uint target, uint pname, int param)
    {
        glConvolutionParameterxOES func = Get<glConvolutionParameterxOES>();
        if (func != null)
        {
            func(target, pname, param);
        }
    }

    /// <summary>
    /// The pointer should address fixed-point values, and how many depends on pname.
    /// </summary>
    public void glConvolutionParameterxvOES(uint target, uint pname, IntPtr _params)
    {
        glConvolutionParameterxvOES func = Get<glConvolutionParameterxvOES>();
        if (func != null)
        {
            func(target, pname, _params);
        }
    }

    /// <summary>
    /// Offsets and size are IntPtr so they have the width of the native pointer-sized types; for
    /// example new IntPtr(256) copies 256 bytes.
    /// </summary>
    public void glCopyBufferSubData(uint readTarget, uint writeTarget, IntPtr readOffset, IntPtr writeOffset,
        IntPtr size)
    {
        glCopyBufferSubData func = Get<glCopyBufferSubData>();
        if (func != null)
        {
            func(readTarget, writeTarget, readOffset, writeOffset, size);
        }
    }

    /// <summary>
    /// This has the same parameters and order as glCopyBufferSubData.
    /// </summary>
    public void glCopyBufferSubDataNV(uint readTarget, uint writeTarget, IntPtr readOffset, IntPtr writeOffset, IntPtr size)
    {
        glCopyBufferSubDataNV func = Get<glCopyBufferSubDataNV>();
        if (func != null)
        {
            func(readTarget, writeTarget, readOffset, writeOffset, size);
        }
    }

    /// <summary>
    /// Reads width pixels from the framebuffer starting at x, y and writes them into the table from
    /// entry start onward.
    /// </summary>
    public void glCopyColorSubTable(uint target, uint start, int x, int y, uint width)
    {
        glCopyColorSubTable func = Get<glCopyColorSubTable>();
        if (func != null)
        {
            func(target, start, x, y, width);
        }
    }

    /// <summary>
    /// This has the same arguments as glCopyColorSubTable.
    /// </summary>
    public void glCopyColorSubTableEXT(uint target, uint start, int x, int y, uint width)
    {
        glCopyColorSubTableEXT func = Get<glCopyColorSubTableEXT>();
        if (func != null)
        {
            func(target, start, x, y, width);
        }
    }

    /// <summary>
    /// Builds a whole table from width framebuffer pixels starting at x, y, stored with the given
    /// internal format.
    /// </summary>
    public void glCopyColorTable(uint target, uint internalformat, int x, int y, uint width)
    {
        glCopyColorTable func = Get<glCopyColorTable>();
        if (func != null)
        {
            func(target, internalformat, x, y, width);
        }
    }
}
