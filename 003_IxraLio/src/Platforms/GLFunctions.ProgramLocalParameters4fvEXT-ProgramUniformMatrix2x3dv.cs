/*
 * Exposes one public wrapper per OpenGL entry point for program parameters and program-object
 * uniforms, as part of the shared GLFunctions class. Each wrapper asks the generic Get method for
 * a delegate whose type carries the entry point's name. If that delegate is non-null, the wrapper
 * forwards the arguments unchanged and in the same order; if it is null, the call is skipped
 * without any signal. No wrapper returns a value, so a caller cannot tell from the call alone
 * whether the driver function ran. Nothing is stored here between calls: Get is invoked anew
 * inside each call, and any loading or caching belongs to Get. Core, ARB, EXT, NV and IMG variants
 * sit side by side, and the caller picks which one to call.
 */
namespace IxraLio.Platforms;

/// <summary>
/// OpenGL 函数加载和管理
/// </summary>
public abstract partial class GLFunctions
{
    /// <summary>
    /// Sets count consecutive four-component local parameters of the program bound to target,
    /// starting at index. Under the OpenGL rules _params must hold at least 4 × count floats, so
    /// count 3 needs 12 values. This wrapper does not compare the array length with count; keeping
    /// them consistent is the caller's job.
    /// </summary>
    public void glProgramLocalParameters4fvEXT(uint target, uint index, uint count, float[] _params)
    {
        // Get is keyed by the delegate type alone, so the type argument here decides which entry
        // point runs. A new wrapper written on this pattern needs its own matching delegate type,
        // not just a renamed method.
        glProgramLocalParameters4fvEXT d = Get<glProgramLocalParameters4fvEXT>();
        // When the entry point is unavailable, Get yields null here. The guard turns the call into
        // a no-op instead of a NullReferenceException, and nothing is logged or returned to report
        // the skip.
        if (d != null)
            d(target, index, count, _params);
    }
    /// <summary>
    /// Signed-integer form of the local-parameter upload: count groups of four ints starting at
    /// index, so _params needs 4 × count entries, for example 8 for count 2.
    /// </summary>
    public void glProgramLocalParametersI4ivNV(uint target, uint index, uint count, int[] _params)
    {
        glProgramLocalParametersI4ivNV d = Get<glProgramLocalParametersI4ivNV>();
        // The same null guard as above applies; a context without this entry point simply leaves
        // the parameters unchanged.
        if (d != null)
            d(target, index, count, _params);
    }
    /// <summary>
    /// Unsigned counterpart of the wrapper above; _params is read as 4 × count uints, starting at
    /// parameter index.
    /// </summary>
    public void glProgramLocalParametersI4uivNV(uint target, uint index, uint count, uint[] _params)
    {
        glProgramLocalParametersI4uivNV d = Get<glProgramLocalParametersI4uivNV>();
        if (d != null)
            d(target, index, count, _params);
    }
    /// <summary>
    /// Sets a named parameter of the program id from four doubles. name is an unmanaged pointer to
    /// len bytes of the parameter name; the caller owns that memory and must keep it valid until
    /// the call returns.
    /// </summary>
    public void glProgramNamedParameter4dNV(uint id, uint len, IntPtr name, double x, double y, double z, double w)
    {
        glProgramNamedParameter4dNV d = Get<glProgramNamedParameter4dNV>();
        if (d != null)
            d(id, len, name, x, y, z, w);
    }
    /// <summary>
    /// Vector form of the named-parameter call: v supplies x, y, z and w in that order, so it needs
    /// at least four entries.
    /// </summary>
    public void glProgramNamedParameter4dvNV(uint id, uint len, IntPtr name, double[] v)
    {
        glProgramNamedParameter4dvNV d = Get<glProgramNamedParameter4dvNV>();
        if (d != null)
            d(id, len, name, v);
    }
    /// <summary>
    /// Single-precision version of the four-value named-parameter setter; the len and name rules
    /// are the same as for the double form.
    /// </summary>
    public void glProgramNamedParameter4fNV(uint id, uint len, IntPtr name, float x, float y, float z, float w)
    {
        glProgramNamedParameter4fNV d = Get<glProgramNamedParameter4fNV>();
        if (d != null)
            d(id, len, name, x, y, z, w);
    }
    /// <summary>
    /// v is read as four floats. This wrapper leaves checking that length to the caller, just as it
    /// leaves the name pointer to the caller.
    /// </summary>
    public void glProgramNamedParameter4fvNV(uint id, uint len, IntPtr name, float[] v)
    {
        glProgramNamedParameter4fvNV d = Get<glProgramNamedParameter4fvNV>();
        if (d != null)
            d(id, len, name, v);
    }
    /// <summary>
    /// Writes one four-component parameter at index for the program bound to target, taking the
    /// components as separate doubles.
    /// </summary>
    public void glProgramParameter4dNV(uint target, uint index, double x, double y, double z, double w)
    {
        glProgramParameter4dNV d = Get<glProgramParameter4dNV>();
        if (d != null)
            d(target, index, x, y, z, w);
    }
    /// <summary>
    /// Same as the separate-argument form, but reads x, y, z and w from v, which must hold four
    /// doubles.
    /// </summary>
    public void glProgramParameter4dvNV(uint target, uint index, double[] v)
    {
        glProgramParameter4dvNV d = Get<glProgramParameter4dvNV>();
        if (d != null)
            d(target, index, v);
    }
    /// <summary>
    /// Float overload of the single four-component parameter setter; the index and target rules
    /// match the double form.
    /// </summary>
    public void glProgramParameter4fNV(uint target, uint index, float x, float y, float z, float w)
    {
        glProgramParameter4fNV d = Get<glProgramParameter4fNV>();
        if (d != null)
            d(target, index, x, y, z, w);
    }
    /// <summary>
    /// v must hold four floats, taken in x, y, z, w order.
    /// </summary>
    public void glProgramParameter4fvNV(uint target, uint index, float[] v)
    {
        glProgramParameter4fvNV d = Get<glProgramParameter4fvNV>();
        if (d != null)
            d(target, index, v);
    }
    /// <summary>
    /// Sets one integer-valued parameter pname on the program object. In OpenGL this is how, for
    /// example, a program is marked separable or as binary-retrievable before it is linked.
    /// </summary>
    public void glProgramParameteri(uint program, uint pname, int value)
    {
        glProgramParameteri d = Get<glProgramParameteri>();
        if (d != null)
            d(program, pname, value);
    }
    /// <summary>
    /// ARB-named variant with the same arguments. Which variant exists depends on the context. A
    /// missing one is skipped silently, so a caller that wants a fallback must check for it and
    /// choose the variant itself.
    /// </summary>
    public void glProgramParameteriARB(uint program, uint pname, int value)
    {
        glProgramParameteriARB d = Get<glProgramParameteriARB>();
        if (d != null)
            d(program, pname, value);
    }
    /// <summary>
    /// EXT-named variant of the same setter; it is routed through Get and the null guard in the
    /// same way.
    /// </summary>
    public void glProgramParameteriEXT(uint program, uint pname, int value)
    {
        glProgramParameteriEXT d = Get<glProgramParameteriEXT>();
        if (d != null)
            d(program, pname, value);
    }
    /// <summary>
    /// Uploads count four-component parameters starting at index, so v needs 4 × count doubles.
    /// With count 0 the call still goes to the driver, but there is nothing to write.
    /// </summary>
    public void glProgramParameters4dvNV(uint target, uint index, uint count, double[] v)
    {
        glProgramParameters4dvNV d = Get<glProgramParameters4dvNV>();
        if (d != null)
            d(target, index, count, v);
    }
    /// <summary>
    /// Float version of the batched upload; count 2 reads 8 floats from v.
    /// </summary>
    public void glProgramParameters4fvNV(uint target, uint index, uint count, float[] v)
    {
        glProgramParameters4fvNV d = Get<glProgramParameters4fvNV>();
        if (d != null)
            d(target, index, count, v);
    }
    /// <summary>
    /// Sets how the fragment input at location of program is generated for path rendering. coeffs
    /// holds the generation coefficients, and the number it needs depends on genMode and components
    /// under the extension's rules.
    /// </summary>
    public void glProgramPathFragmentInputGenNV(uint program, int location, uint genMode, int components, float[] coeffs)
    {
        glProgramPathFragmentInputGenNV d = Get<glProgramPathFragmentInputGenNV>();
        if (d != null)
            d(program, location, genMode, components, coeffs);
    }
    /// <summary>
    /// Loads program source for target. _string points to len bytes of text in the encoding named
    /// by format, and that memory must stay valid until the call returns.
    /// </summary>
    public void glProgramStringARB(uint target, uint format, uint len, IntPtr _string)
    {
        glProgramStringARB d = Get<glProgramStringARB>();
        if (d != null)
            d(target, format, len, _string);
    }
    /// <summary>
    /// Writes count subroutine parameters for target from _params, which must hold at least count
    /// entries.
    /// </summary>
    public void glProgramSubroutineParametersuivNV(uint target, uint count, uint[] _params)
    {
        glProgramSubroutineParametersuivNV d = Get<glProgramSubroutineParametersuivNV>();
        if (d != null)
            d(target, count, _params);
    }
    /// <summary>
    /// Start of the program-uniform family. These set a uniform of the given program directly,
    /// without making it current first. Under OpenGL a location of -1 is ignored by the driver, so
    /// an unresolved uniform produces no error.
    /// </summary>
    public void glProgramUniform1d(uint program, int location, double v0)
    {
        // As in the other wrappers, the delegate is fetched inside this call rather than held in a
        // field here.
        glProgramUniform1d d = Get<glProgramUniform1d>();
        if (d != null)
            d(program, location, v0);
    }
    /// <summary>
    /// EXT-named single-double setter with the same effect; only the entry point returned by Get
    /// differs.
    /// </summary>
    public void glProgramUniform1dEXT(uint program, int location, double x)
    {
        glProgramUniform1dEXT d = Get<glProgramUniform1dEXT>();
        if (d != null)
            d(program, location, x);
    }
    /// <summary>
    /// Array form of the double uniform: count elements are written from value, so count 4 on a
    /// double[4] uniform fills all four elements from value[0] to value[3].
    /// </summary>
    public void glProgramUniform1dv(uint program, int location, uint count, double[] value)
    {
        glProgramUniform1dv d = Get<glProgramUniform1dv>();
        if (d != null)
            d(program, location, count, value);
    }
    /// <summary>
    /// EXT variant of the double array setter; value needs count entries.
    /// </summary>
    public void glProgramUniform1dvEXT(uint program, int location, uint count, double[] value)
    {
        glProgramUniform1dvEXT d = Get<glProgramUniform1dvEXT>();
        if (d != null)
            d(program, location, count, value);
    }
    /// <summary>
    /// Sets a single float uniform of program at location.
    /// </summary>
    public void glProgramUniform1f(uint program, int location, float v0)
    {
        glProgramUniform1f d = Get<glProgramUniform1f>();
        if (d != null)
            d(program, location, v0);
    }
    /// <summary>
    /// EXT variant of the single float setter.
    /// </summary>
    public void glProgramUniform1fEXT(uint program, int location, float v0)
    {
        glProgramUniform1fEXT d = Get<glProgramUniform1fEXT>();
        if (d != null)
            d(program, location, v0);
    }
    /// <summary>
    /// Array form for floats: value needs at least count entries, one per uniform array element.
    /// </summary>
    public void glProgramUniform1fv(uint program, int location, uint count, float[] value)
    {
        glProgramUniform1fv d = Get<glProgramUniform1fv>();
        if (d != null)
            d(program, location, count, value);
    }
    /// <summary>
    /// EXT-named float array setter with identical arguments.
    /// </summary>
    public void glProgramUniform1fvEXT(uint program, int location, uint count, float[] value)
    {
        glProgramUniform1fvEXT d = Get<glProgramUniform1fvEXT>();
        if (d != null)
            d(program, location, count, value);
    }
    /// <summary>
    /// Sets a single signed int uniform. Under OpenGL this is also the call used to assign a
    /// sampler uniform its texture unit.
    /// </summary>
    public void glProgramUniform1i(uint program, int location, int v0)
    {
        glProgramUniform1i d = Get<glProgramUniform1i>();
        if (d != null)
            d(program, location, v0);
    }
    /// <summary>
    /// 64-bit signed integer uniform. The ARB and NV wrappers take the same arguments and differ
    /// only in which entry point Get returns.
    /// </summary>
    public void glProgramUniform1i64ARB(uint program, int location, long x)
    {
        glProgramUniform1i64ARB d = Get<glProgramUniform1i64ARB>();
        if (d != null)
            d(program, location, x);
    }
    /// <summary>
    /// NV-named form of the single 64-bit signed setter.
    /// </summary>
    public void glProgramUniform1i64NV(uint program, int location, long x)
    {
        glProgramUniform1i64NV d = Get<glProgramUniform1i64NV>();
        if (d != null)
            d(program, location, x);
    }
    /// <summary>
    /// value needs count longs, one per array element.
    /// </summary>
    public void glProgramUniform1i64vARB(uint program, int location, uint count, long[] value)
    {
        glProgramUniform1i64vARB d = Get<glProgramUniform1i64vARB>();
        if (d != null)
            d(program, location, count, value);
    }
    public void glProgramUniform1i64vNV(uint program, int location, uint count, long[] value)
    {
        glProgramUniform1i64vNV d = Get<glProgramUniform1i64vNV>();
        if (d != null)
            d(program, location, count, value);
    }
    /// <summary>
    /// EXT variant of the single int setter.
    /// </summary>
    public void glProgramUniform1iEXT(uint program, int location, int v0)
    {
        glProgramUniform1iEXT d = Get<glProgramUniform1iEXT>();
        if (d != null)
            d(program, location, v0);
    }
    /// <summary>
    /// int array setter; count elements are read from value.
    /// </summary>
    public void glProgramUniform1iv(uint program, int location, uint count, int[] value)
    {
        glProgramUniform1iv d = Get<glProgramUniform1iv>();
        if (d != null)
            d(program, location, count, value);
    }
    public void glProgramUniform1ivEXT(uint program, int location, uint count, int[] value)
    {
        glProgramUniform1ivEXT d = Get<glProgramUniform1ivEXT>();
        if (d != null)
            d(program, location, count, value);
    }
    /// <summary>
    /// Sets a single unsigned int uniform.
    /// </summary>
    public void glProgramUniform1ui(uint program, int location, uint v0)
    {
        glProgramUniform1ui d = Get<glProgramUniform1ui>();
        if (d != null)
            d(program, location, v0);
    }
    /// <summary>
    /// 64-bit unsigned uniform. The ARB and NV forms take the same arguments, as with the signed
    /// ones.
    /// </summary>
    public void glProgramUniform1ui64ARB(uint program, int location, ulong x)
    {
        glProgramUniform1ui64ARB d = Get<glProgramUniform1ui64ARB>();
        if (d != null)
            d(program, location, x);
    }
    public void glProgramUniform1ui64NV(uint program, int location, ulong x)
    {
        glProgramUniform1ui64NV d = Get<glProgramUniform1ui64NV>();
        if (d != null)
            d(program, location, x);
    }
    /// <summary>
    /// value needs count ulongs.
    /// </summary>
    public void glProgramUniform1ui64vARB(uint program, int location, uint count, ulong[] value)
    {
        glProgramUniform1ui64vARB d = Get<glProgramUniform1ui64vARB>();
        if (d != null)
            d(program, location, count, value);
    }
    public void glProgramUniform1ui64vNV(uint program, int location, uint count, ulong[] value)
    {
        glProgramUniform1ui64vNV d = Get<glProgramUniform1ui64vNV>();
        if (d != null)
            d(program, location, count, value);
    }
    public void glProgramUniform1uiEXT(uint program, int location, uint v0)
    {
        glProgramUniform1uiEXT d = Get<glProgramUniform1uiEXT>();
        if (d != null)
            d(program, location, v0);
    }
    /// <summary>
    /// Unsigned array setter; value needs count entries.
    /// </summary>
    public void glProgramUniform1uiv(uint program, int location, uint count, uint[] value)
    {
        glProgramUniform1uiv d = Get<glProgramUniform1uiv>();
        if (d != null)
            d(program, location, count, value);
    }
    public void glProgramUniform1uivEXT(uint program, int location, uint count, uint[] value)
    {
        glProgramUniform1uivEXT d = Get<glProgramUniform1uivEXT>();
        if (d != null)
            d(program, location, count, value);
    }
    /// <summary>
    /// Two-component double vector: v0 and v1 fill the x and y components.
    /// </summary>
    public void glProgramUniform2d(uint program, int location, double v0, double v1)
    {
        glProgramUniform2d d = Get<glProgramUniform2d>();
        if (d != null)
            d(program, location, v0, v1);
    }
    /// <summary>
    /// EXT form of the two-double setter; x and y map to v0 and v1 of the core form.
    /// </summary>
    public void glProgramUniform2dEXT(uint program, int location, double x, double y)
    {
        glProgramUniform2dEXT d = Get<glProgramUniform2dEXT>();
        if (d != null)
            d(program, location, x, y);
    }
    /// <summary>
    /// Two components per element, so value needs 2 × count doubles; count 3 reads 6 values, taken
    /// as pairs (0,1), (2,3), (4,5).
    /// </summary>
    public void glProgramUniform2dv(uint program, int location, uint count, double[] value)
    {
        glProgramUniform2dv d = Get<glProgramUniform2dv>();
        if (d != null)
            d(program, location, count, value);
    }
    public void glProgramUniform2dvEXT(uint program, int location, uint count, double[] value)
    {
        glProgramUniform2dvEXT d = Get<glProgramUniform2dvEXT>();
        if (d != null)
            d(program, location, count, value);
    }
    /// <summary>
    /// Two-component float vector setter.
    /// </summary>
    public void glProgramUniform2f(uint program, int location, float v0, float v1)
    {
        glProgramUniform2f d = Get<glProgramUniform2f>();
        if (d != null)
            d(program, location, v0, v1);
    }
    public void glProgramUniform2fEXT(uint program, int location, float v0, float v1)
    {
        glProgramUniform2fEXT d = Get<glProgramUniform2fEXT>();
        if (d != null)
            d(program, location, v0, v1);
    }
    /// <summary>
    /// value needs 2 × count floats laid out pair by pair.
    /// </summary>
    public void glProgramUniform2fv(uint program, int location, uint count, float[] value)
    {
        glProgramUniform2fv d = Get<glProgramUniform2fv>();
        if (d != null)
            d(program, location, count, value);
    }
    public void glProgramUniform2fvEXT(uint program, int location, uint count, float[] value)
    {
        glProgramUniform2fvEXT d = Get<glProgramUniform2fvEXT>();
        if (d != null)
            d(program, location, count, value);
    }
    /// <summary>
    /// Two-component signed int vector.
    /// </summary>
    public void glProgramUniform2i(uint program, int location, int v0, int v1)
    {
        glProgramUniform2i d = Get<glProgramUniform2i>();
        if (d != null)
            d(program, location, v0, v1);
    }
    public void glProgramUniform2i64ARB(uint program, int location, long x, long y)
    {
        glProgramUniform2i64ARB d = Get<glProgramUniform2i64ARB>();
        if (d != null)
            d(program, location, x, y);
    }
    public void glProgramUniform2i64NV(uint program, int location, long x, long y)
    {
        glProgramUniform2i64NV d = Get<glProgramUniform2i64NV>();
        if (d != null)
            d(program, location, x, y);
    }
    /// <summary>
    /// 64-bit signed pairs: value needs 2 × count longs.
    /// </summary>
    public void glProgramUniform2i64vARB(uint program, int location, uint count, long[] value)
    {
        glProgramUniform2i64vARB d = Get<glProgramUniform2i64vARB>();
        if (d != null)
            d(program, location, count, value);
    }
    public void glProgramUniform2i64vNV(uint program, int location, uint count, long[] value)
    {
        glProgramUniform2i64vNV d = Get<glProgramUniform2i64vNV>();
        if (d != null)
            d(program, location, count, value);
    }
    public void glProgramUniform2iEXT(uint program, int location, int v0, int v1)
    {
        glProgramUniform2iEXT d = Get<glProgramUniform2iEXT>();
        if (d != null)
            d(program, location, v0, v1);
    }
    /// <summary>
    /// int pairs: value needs 2 × count entries.
    /// </summary>
    public void glProgramUniform2iv(uint program, int location, uint count, int[] value)
    {
        glProgramUniform2iv d = Get<glProgramUniform2iv>();
        if (d != null)
            d(program, location, count, value);
    }
    public void glProgramUniform2ivEXT(uint program, int location, uint count, int[] value)
    {
        glProgramUniform2ivEXT d = Get<glProgramUniform2ivEXT>();
        if (d != null)
            d(program, location, count, value);
    }
    /// <summary>
    /// Two-component unsigned vector.
    /// </summary>
    public void glProgramUniform2ui(uint program, int location, uint v0, uint v1)
    {
        glProgramUniform2ui d = Get<glProgramUniform2ui>();
        if (d != null)
            d(program, location, v0, v1);
    }
    public void glProgramUniform2ui64ARB(uint program, int location, ulong x, ulong y)
    {
        glProgramUniform2ui64ARB d = Get<glProgramUniform2ui64ARB>();
        if (d != null)
            d(program, location, x, y);
    }
    public void glProgramUniform2ui64NV(uint program, int location, ulong x, ulong y)
    {
        glProgramUniform2ui64NV d = Get<glProgramUniform2ui64NV>();
        if (d != null)
            d(program, location, x, y);
    }
    /// <summary>
    /// value needs 2 × count ulongs.
    /// </summary>
    public void glProgramUniform2ui64vARB(uint program, int location, uint count, ulong[] value)
    {
        glProgramUniform2ui64vARB d = Get<glProgramUniform2ui64vARB>();
        if (d != null)
            d(program, location, count, value);
    }
    public void glProgramUniform2ui64vNV(uint program, int location, uint count, ulong[] value)
    {
        glProgramUniform2ui64vNV d = Get<glProgramUniform2ui64vNV>();
        if (d != null)
            d(program, location, count, value);
    }
    public void glProgramUniform2uiEXT(uint program, int location, uint v0, uint v1)
    {
        glProgramUniform2uiEXT d = Get<glProgramUniform2uiEXT>();
        if (d != null)
            d(program, location, v0, v1);
    }
    /// <summary>
    /// uint pairs: count 2 reads 4 values.
    /// </summary>
    public void glProgramUniform2uiv(uint program, int location, uint count, uint[] value)
    {
        glProgramUniform2uiv d = Get<glProgramUniform2uiv>();
        if (d != null)
            d(program, location, count, value);
    }
    public void glProgramUniform2uivEXT(uint program, int location, uint count, uint[] value)
    {
        glProgramUniform2uivEXT d = Get<glProgramUniform2uivEXT>();
        if (d != null)
            d(program, location, count, value);
    }
    /// <summary>
    /// Three-component double vector from v0, v1 and v2.
    /// </summary>
    public void glProgramUniform3d(uint program, int location, double v0, double v1, double v2)
    {
        glProgramUniform3d d = Get<glProgramUniform3d>();
        if (d != null)
            d(program, location, v0, v1, v2);
    }
    public void glProgramUniform3dEXT(uint program, int location, double x, double y, double z)
    {
        glProgramUniform3dEXT d = Get<glProgramUniform3dEXT>();
        if (d != null)
            d(program, location, x, y, z);
    }
    /// <summary>
    /// Three values per element, so count 2 reads 6 doubles: (0,1,2) for the first element and
    /// (3,4,5) for the second.
    /// </summary>
    public void glProgramUniform3dv(uint program, int location, uint count, double[] value)
    {
        glProgramUniform3dv d = Get<glProgramUniform3dv>();
        if (d != null)
            d(program, location, count, value);
    }
    public void glProgramUniform3dvEXT(uint program, int location, uint count, double[] value)
    {
        glProgramUniform3dvEXT d = Get<glProgramUniform3dvEXT>();
        if (d != null)
            d(program, location, count, value);
    }
    /// <summary>
    /// Three-component float vector setter.
    /// </summary>
    public void glProgramUniform3f(uint program, int location, float v0, float v1, float v2)
    {
        glProgramUniform3f d = Get<glProgramUniform3f>();
        if (d != null)
            d(program, location, v0, v1, v2);
    }
    public void glProgramUniform3fEXT(uint program, int location, float v0, float v1, float v2)
    {
        glProgramUniform3fEXT d = Get<glProgramUniform3fEXT>();
        if (d != null)
            d(program, location, v0, v1, v2);
    }
    /// <summary>
    /// value needs 3 × count floats.
    /// </summary>
    public void glProgramUniform3fv(uint program, int location, uint count, float[] value)
    {
        glProgramUniform3fv d = Get<glProgramUniform3fv>();
        if (d != null)
            d(program, location, count, value);
    }
    public void glProgramUniform3fvEXT(uint program, int location, uint count, float[] value)
    {
        glProgramUniform3fvEXT d = Get<glProgramUniform3fvEXT>();
        if (d != null)
            d(program, location, count, value);
    }
    /// <summary>
    /// Three-component signed int vector.
    /// </summary>
    public void glProgramUniform3i(uint program, int location, int v0, int v1, int v2)
    {
        glProgramUniform3i d = Get<glProgramUniform3i>();
        if (d != null)
            d(program, location, v0, v1, v2);
    }
    public void glProgramUniform3i64ARB(uint program, int location, long x, long y, long z)
    {
        glProgramUniform3i64ARB d = Get<glProgramUniform3i64ARB>();
        if (d != null)
            d(program, location, x, y, z);
    }
    public void glProgramUniform3i64NV(uint program, int location, long x, long y, long z)
    {
        glProgramUniform3i64NV d = Get<glProgramUniform3i64NV>();
        if (d != null)
            d(program, location, x, y, z);
    }
    /// <summary>
    /// 64-bit signed triples: value needs 3 × count longs.
    /// </summary>
    public void glProgramUniform3i64vARB(uint program, int location, uint count, long[] value)
    {
        glProgramUniform3i64vARB d = Get<glProgramUniform3i64vARB>();
        if (d != null)
            d(program, location, count, value);
    }
    public void glProgramUniform3i64vNV(uint program, int location, uint count, long[] value)
    {
        glProgramUniform3i64vNV d = Get<glProgramUniform3i64vNV>();
        if (d != null)
            d(program, location, count, value);
    }
    public void glProgramUniform3iEXT(uint program, int location, int v0, int v1, int v2)
    {
        glProgramUniform3iEXT d = Get<glProgramUniform3iEXT>();
        if (d != null)
            d(program, location, v0, v1, v2);
    }
    /// <summary>
    /// int triples: value needs 3 × count entries.
    /// </summary>
    public void glProgramUniform3iv(uint program, int location, uint count, int[] value)
    {
        glProgramUniform3iv d = Get<glProgramUniform3iv>();
        if (d != null)
            d(program, location, count, value);
    }
    public void glProgramUniform3ivEXT(uint program, int location, uint count, int[] value)
    {
        glProgramUniform3ivEXT d = Get<glProgramUniform3ivEXT>();
        if (d != null)
            d(program, location, count, value);
    }
    /// <summary>
    /// Three-component unsigned vector.
    /// </summary>
    public void glProgramUniform3ui(uint program, int location, uint v0, uint v1, uint v2)
    {
        glProgramUniform3ui d = Get<glProgramUniform3ui>();
        if (d != null)
            d(program, location, v0, v1, v2);
    }
    public void glProgramUniform3ui64ARB(uint program, int location, ulong x, ulong y, ulong z)
    {
        glProgramUniform3ui64ARB d = Get<glProgramUniform3ui64ARB>();
        if (d != null)
            d(program, location, x, y, z);
    }
    public void glProgramUniform3ui64NV(uint program, int location, ulong x, ulong y, ulong z)
    {
        glProgramUniform3ui64NV d = Get<glProgramUniform3ui64NV>();
        if (d != null)
            d(program, location, x, y, z);
    }
    /// <summary>
    /// value needs 3 × count ulongs.
    /// </summary>
    public void glProgramUniform3ui64vARB(uint program, int location, uint count, ulong[] value)
    {
        glProgramUniform3ui64vARB d = Get<glProgramUniform3ui64vARB>();
        if (d != null)
            d(program, location, count, value);
    }
    public void glProgramUniform3ui64vNV(uint program, int location, uint count, ulong[] value)
    {
        glProgramUniform3ui64vNV d = Get<glProgramUniform3ui64vNV>();
        if (d != null)
            d(program, location, count, value);
    }
    public void glProgramUniform3uiEXT(uint program, int location, uint v0, uint v1, uint v2)
    {
        glProgramUniform3uiEXT d = Get<glProgramUniform3uiEXT>();
        if (d != null)
            d(program, location, v0, v1, v2);
    }
    /// <summary>
    /// uint triples: count 1 reads exactly 3 values.
    /// </summary>
    public void glProgramUniform3uiv(uint program, int location, uint count, uint[] value)
    {
        glProgramUniform3uiv d = Get<glProgramUniform3uiv>();
        if (d != null)
            d(program, location, count, value);
    }
    public void glProgramUniform3uivEXT(uint program, int location, uint count, uint[] value)
    {
        glProgramUniform3uivEXT d = Get<glProgramUniform3uivEXT>();
        if (d != null)
            d(program, location, count, value);
    }
    /// <summary>
    /// Four-component double vector from v0 through v3.
    /// </summary>
    public void glProgramUniform4d(uint program, int location, double v0, double v1, double v2, double v3)
    {
        glProgramUniform4d d = Get<glProgramUniform4d>();
        if (d != null)
            d(program, location, v0, v1, v2, v3);
    }
    public void glProgramUniform4dEXT(uint program, int location, double x, double y, double z, double w)
    {
        glProgramUniform4dEXT d = Get<glProgramUniform4dEXT>();
        if (d != null)
            d(program, location, x, y, z, w);
    }
    /// <summary>
    /// Four values per element, so count 2 reads 8 doubles.
    /// </summary>
    public void glProgramUniform4dv(uint program, int location, uint count, double[] value)
    {
        glProgramUniform4dv d = Get<glProgramUniform4dv>();
        if (d != null)
            d(program, location, count, value);
    }
    public void glProgramUniform4dvEXT(uint program, int location, uint count, double[] value)
    {
        glProgramUniform4dvEXT d = Get<glProgramUniform4dvEXT>();
        if (d != null)
            d(program, location, count, value);
    }
    /// <summary>
    /// Four-component float vector, the usual form for colors and homogeneous positions.
    /// </summary>
    public void glProgramUniform4f(uint program, int location, float v0, float v1, float v2, float v3)
    {
        glProgramUniform4f d = Get<glProgramUniform4f>();
        if (d != null)
            d(program, location, v0, v1, v2, v3);
    }
    public void glProgramUniform4fEXT(uint program, int location, float v0, float v1, float v2, float v3)
    {
        glProgramUniform4fEXT d = Get<glProgramUniform4fEXT>();
        if (d != null)
            d(program, location, v0, v1, v2, v3);
    }
    /// <summary>
    /// value needs 4 × count floats; count 3 reads 12.
    /// </summary>
    public void glProgramUniform4fv(uint program, int location, uint count, float[] value)
    {
        glProgramUniform4fv d = Get<glProgramUniform4fv>();
        if (d != null)
            d(program, location, count, value);
    }
    public void glProgramUniform4fvEXT(uint program, int location, uint count, float[] value)
    {
        glProgramUniform4fvEXT d = Get<glProgramUniform4fvEXT>();
        if (d != null)
            d(program, location, count, value);
    }
    /// <summary>
    /// Four-component signed int vector.
    /// </summary>
    public void glProgramUniform4i(uint program, int location, int v0, int v1, int v2, int v3)
    {
        glProgramUniform4i d = Get<glProgramUniform4i>();
        if (d != null)
            d(program, location, v0, v1, v2, v3);
    }
    public void glProgramUniform4i64ARB(uint program, int location, long x, long y, long z, long w)
    {
        glProgramUniform4i64ARB d = Get<glProgramUniform4i64ARB>();
        if (d != null)
            d(program, location, x, y, z, w);
    }
    public void glProgramUniform4i64NV(uint program, int location, long x, long y, long z, long w)
    {
        glProgramUniform4i64NV d = Get<glProgramUniform4i64NV>();
        if (d != null)
            d(program, location, x, y, z, w);
    }
    /// <summary>
    /// 64-bit signed quadruples: value needs 4 × count longs.
    /// </summary>
    public void glProgramUniform4i64vARB(uint program, int location, uint count, long[] value)
    {
        glProgramUniform4i64vARB d = Get<glProgramUniform4i64vARB>();
        if (d != null)
            d(program, location, count, value);
    }
    public void glProgramUniform4i64vNV(uint program, int location, uint count, long[] value)
    {
        glProgramUniform4i64vNV d = Get<glProgramUniform4i64vNV>();
        if (d != null)
            d(program, location, count, value);
    }
    public void glProgramUniform4iEXT(uint program, int location, int v0, int v1, int v2, int v3)
    {
        glProgramUniform4iEXT d = Get<glProgramUniform4iEXT>();
        if (d != null)
            d(program, location, v0, v1, v2, v3);
    }
    /// <summary>
    /// int quadruples: value needs 4 × count entries.
    /// </summary>
    public void glProgramUniform4iv(uint program, int location, uint count, int[] value)
    {
        glProgramUniform4iv d = Get<glProgramUniform4iv>();
        if (d != null)
            d(program, location, count, value);
    }
    public void glProgramUniform4ivEXT(uint program, int location, uint count, int[] value)
    {
        glProgramUniform4ivEXT d = Get<glProgramUniform4ivEXT>();
        if (d != null)
            d(program, location, count, value);
    }
    /// <summary>
    /// Four-component unsigned vector.
    /// </summary>
    public void glProgramUniform4ui(uint program, int location, uint v0, uint v1, uint v2, uint v3)
    {
        glProgramUniform4ui d = Get<glProgramUniform4ui>();
        if (d != null)
            d(program, location, v0, v1, v2, v3);
    }
    public void glProgramUniform4ui64ARB(uint program, int location, ulong x, ulong y, ulong z, ulong w)
    {
        glProgramUniform4ui64ARB d = Get<glProgramUniform4ui64ARB>();
        if (d != null)
            d(program, location, x, y, z, w);
    }
    public void glProgramUniform4ui64NV(uint program, int location, ulong x, ulong y, ulong z, ulong w)
    {
        glProgramUniform4ui64NV d = Get<glProgramUniform4ui64NV>();
        if (d != null)
            d(program, location, x, y, z, w);
    }
    /// <summary>
    /// value needs 4 × count ulongs.
    /// </summary>
    public void glProgramUniform4ui64vARB(uint program, int location, uint count, ulong[] value)
    {
        glProgramUniform4ui64vARB d = Get<glProgramUniform4ui64vARB>();
        if (d != null)
            d(program, location, count, value);
    }
    public void glProgramUniform4ui64vNV(uint program, int location, uint count, ulong[] value)
    {
        glProgramUniform4ui64vNV d = Get<glProgramUniform4ui64vNV>();
        if (d != null)
            d(program, location, count, value);
    }
    public void glProgramUniform4uiEXT(uint program, int location, uint v0, uint v1, uint v2, uint v3)
    {
        glProgramUniform4uiEXT d = Get<glProgramUniform4uiEXT>();
        if (d != null)
            d(program, location, v0, v1, v2, v3);
    }
    /// <summary>
    /// uint quadruples: count 2 reads 8 values.
    /// </summary>
    public void glProgramUniform4uiv(uint program, int location, uint count, uint[] value)
    {
        glProgramUniform4uiv d = Get<glProgramUniform4uiv>();
        if (d != null)
            d(program, location, count, value);
    }
    public void glProgramUniform4uivEXT(uint program, int location, uint count, uint[] value)
    {
        glProgramUniform4uivEXT d = Get<glProgramUniform4uivEXT>();
        if (d != null)
            d(program, location, count, value);
    }
    /// <summary>
    /// Stores a 64-bit texture or image handle in a sampler or image uniform of program. The value
    /// is passed through as an opaque ulong, not as a texture unit.
    /// </summary>
    public void glProgramUniformHandleui64ARB(uint program, int location, ulong value)
    {
        glProgramUniformHandleui64ARB d = Get<glProgramUniformHandleui64ARB>();
        if (d != null)
            d(program, location, value);
    }
    /// <summary>
    /// IMG-named variant of the handle setter with the same arguments.
    /// </summary>
    public void glProgramUniformHandleui64IMG(uint program, int location, ulong value)
    {
        glProgramUniformHandleui64IMG d = Get<glProgramUniformHandleui64IMG>();
        if (d != null)
            d(program, location, value);
    }
    /// <summary>
    /// NV-named variant of the handle setter.
    /// </summary>
    public void glProgramUniformHandleui64NV(uint program, int location, ulong value)
    {
        glProgramUniformHandleui64NV d = Get<glProgramUniformHandleui64NV>();
        if (d != null)
            d(program, location, value);
    }
    /// <summary>
    /// values holds count handles, one per element of a sampler or image uniform array.
    /// </summary>
    public void glProgramUniformHandleui64vARB(uint program, int location, uint count, ulong[] values)
    {
        glProgramUniformHandleui64vARB d = Get<glProgramUniformHandleui64vARB>();
        if (d != null)
            d(program, location, count, values);
    }
    public void glProgramUniformHandleui64vIMG(uint program, int location, uint count, ulong[] values)
    {
        glProgramUniformHandleui64vIMG d = Get<glProgramUniformHandleui64vIMG>();
        if (d != null)
            d(program, location, count, values);
    }
    public void glProgramUniformHandleui64vNV(uint program, int location, uint count, ulong[] values)
    {
        glProgramUniformHandleui64vNV d = Get<glProgramUniformHandleui64vNV>();
        if (d != null)
            d(program, location, count, values);
    }
    /// <summary>
    /// 2×2 double matrices: each matrix takes four values, so count 2 reads 8 doubles. With
    /// transpose false the input is column-major; with true it is row-major.
    /// </summary>
    public void glProgramUniformMatrix2dv(uint program, int location, uint count, bool transpose, double[] value)
    {
        glProgramUniformMatrix2dv d = Get<glProgramUniformMatrix2dv>();
        if (d != null)
            d(program, location, count, transpose, value);
    }
    /// <summary>
    /// EXT variant of the 2×2 double matrix setter; the count and transpose rules are the same.
    /// </summary>
    public void glProgramUniformMatrix2dvEXT(uint program, int location, uint count, bool transpose, double[] value)
    {
        glProgramUniformMatrix2dvEXT d = Get<glProgramUniformMatrix2dvEXT>();
        if (d != null)
            d(program, location, count, transpose, value);
    }
    /// <summary>
    /// Float 2×2 matrices, four floats per matrix; for example, count 1 with transpose false reads
    /// the columns (value[0], value[1]) and (value[2], value[3]).
    /// </summary>
    public void glProgramUniformMatrix2fv(uint program, int location, uint count, bool transpose, float[] value)
    {
        glProgramUniformMatrix2fv d = Get<glProgramUniformMatrix2fv>();
        if (d != null)
            d(program, location, count, transpose, value);
    }
    /// <summary>
    /// EXT variant of the float 2×2 matrix setter.
    /// </summary>
    public void glProgramUniformMatrix2fvEXT(uint program, int location, uint count, bool transpose, float[] value)
    {
        glProgramUniformMatrix2fvEXT d = Get<glProgramUniformMatrix2fvEXT>();
        if (d != null)
            d(program, location, count, transpose, value);
    }
    /// <summary>
    /// 2×3 double matrices, which in OpenGL naming have two columns and three rows, so each takes
    /// six values. With count 1 and transpose false, the columns are (value[0], value[1], value[2])
    /// and (value[3], value[4], value[5]).
    /// </summary>
    public void glProgramUniformMatrix2x3dv(uint program, int location, uint count, bool transpose, double[] value)
    {
        glProgramUniformMatrix2x3dv d = Get<glProgramUniformMatrix2x3dv>();
        // As everywhere in this class, a null delegate means the uniform keeps its previous value
        // and the caller is not told.
        if (d != null)
            d(program, location, count, transpose, value);
    }
}
