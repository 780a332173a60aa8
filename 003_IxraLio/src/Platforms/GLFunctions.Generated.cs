/*
 * Exposes a long run of OpenGL entry points as ordinary instance methods, covering texture
 * storage, sub-image uploads, texture views, transform feedback, translation and shader uniforms.
 * Every method follows the same two-step pattern: it asks the class's generic Get<T> for a
 * delegate of the matching type, then invokes it with its own arguments, unchanged and in the same
 * order. When Get<T> yields null the call does nothing, with no exception and no error value,
 * because every method returns void. No state is kept here; each call looks its delegate up again,
 * so results depend only on what Get<T> returns at that moment.
 */
using System;

namespace IxraLio.Platforms;

public abstract partial class GLFunctions
{
    /// <summary>
    /// The pattern used by every wrapper in this class starts here. The delegate type shares the
    /// method's name, so Get&lt;glTextureRangeAPPLE&gt; picks the matching entry point. The address
    /// in pointer is passed through as a raw native integer, so the caller must keep that memory
    /// valid for as long as GL may use it.
    /// </summary>
    public void glTextureRangeAPPLE(uint target, uint length, nint pointer)
    {
        // Reading the result of Get<T> into a local once means the null test and the call below
        // see the same delegate, and Get<T> runs only once per call.
        glTextureRangeAPPLE? fn = Get<glTextureRangeAPPLE>();
        // The null-conditional call turns an unresolved entry point into a silent no-op. A caller
        // that needs to know whether the call happened has to check availability elsewhere,
        // because this method cannot report it.
        fn?.Invoke(target, length, pointer);
    }
    /// <summary>
    /// Arguments are forwarded as given. The wrapper does not check that texture, target or
    /// renderbuffer name existing objects; any GL error is left for GL to record.
    /// </summary>
    public void glTextureRenderbufferEXT(uint texture, uint target, uint renderbuffer)
    {
        glTextureRenderbufferEXT? fn = Get<glTextureRenderbufferEXT>();
        fn?.Invoke(texture, target, renderbuffer);
    }
    /// <summary>
    /// Allocates immutable storage for a one-dimensional texture. Under the OpenGL rules, levels
    /// may not exceed floor(log2(width)) + 1. For a width of 256 that gives 8 + 1 = 9, so levels 1
    /// through 9 are valid.
    /// </summary>
    public void glTextureStorage1D(uint texture, uint levels, uint internalformat, uint width)
    {
        glTextureStorage1D? fn = Get<glTextureStorage1D>();
        fn?.Invoke(texture, levels, internalformat, width);
    }
    /// <summary>
    /// The suffixed variant takes an extra target argument before levels. The wrapper only forwards
    /// it and does not derive it from the texture, so the caller supplies it.
    /// </summary>
    public void glTextureStorage1DEXT(uint texture, uint target, uint levels, uint internalformat, uint width)
    {
        glTextureStorage1DEXT? fn = Get<glTextureStorage1DEXT>();
        fn?.Invoke(texture, target, levels, internalformat, width);
    }
    /// <summary>
    /// The level limit uses the larger dimension. Width 1024 and height 512 give floor(log2(1024))
    /// + 1 = 11 levels at most; asking for 12 would be rejected by GL, not by this method.
    /// </summary>
    public void glTextureStorage2D(uint texture, uint levels, uint internalformat, uint width, uint height)
    {
        glTextureStorage2D? fn = Get<glTextureStorage2D>();
        fn?.Invoke(texture, levels, internalformat, width, height);
    }
    public void glTextureStorage2DEXT(uint texture, uint target, uint levels, uint internalformat, uint width, uint height)
    {
        glTextureStorage2DEXT? fn = Get<glTextureStorage2DEXT>();
        fn?.Invoke(texture, target, levels, internalformat, width, height);
    }
    /// <summary>
    /// Multisample storage has no mip levels, so samples replaces levels. The bool is handed to the
    /// delegate as a C# bool, and any conversion to the native boolean type is the delegate's
    /// concern.
    /// </summary>
    public void glTextureStorage2DMultisample(uint texture, uint samples, uint internalformat, uint width, uint height, bool fixedsamplelocations)
    {
        glTextureStorage2DMultisample? fn = Get<glTextureStorage2DMultisample>();
        fn?.Invoke(texture, samples, internalformat, width, height, fixedsamplelocations);
    }
    public void glTextureStorage2DMultisampleEXT(uint texture, uint target, uint samples, uint internalformat, uint width, uint height, bool fixedsamplelocations)
    {
        glTextureStorage2DMultisampleEXT? fn = Get<glTextureStorage2DMultisampleEXT>();
        fn?.Invoke(texture, target, samples, internalformat, width, height, fixedsamplelocations);
    }
    /// <summary>
    /// Depth joins the level limit in 3D storage. A 64x64x128 texture allows floor(log2(128)) + 1 =
    /// 8 levels.
    /// </summary>
    public void glTextureStorage3D(uint texture, uint levels, uint internalformat, uint width, uint height, uint depth)
    {
        glTextureStorage3D? fn = Get<glTextureStorage3D>();
        fn?.Invoke(texture, levels, internalformat, width, height, depth);
    }
    public void glTextureStorage3DEXT(uint texture, uint target, uint levels, uint internalformat, uint width, uint height, uint depth)
    {
        glTextureStorage3DEXT? fn = Get<glTextureStorage3DEXT>();
        fn?.Invoke(texture, target, levels, internalformat, width, height, depth);
    }
    /// <summary>
    /// Same argument order as the 2D multisample form, with depth inserted before
    /// fixedsamplelocations.
    /// </summary>
    public void glTextureStorage3DMultisample(uint texture, uint samples, uint internalformat, uint width, uint height, uint depth, bool fixedsamplelocations)
    {
        glTextureStorage3DMultisample? fn = Get<glTextureStorage3DMultisample>();
        fn?.Invoke(texture, samples, internalformat, width, height, depth, fixedsamplelocations);
    }
    public void glTextureStorage3DMultisampleEXT(uint texture, uint target, uint samples, uint internalformat, uint width, uint height, uint depth, bool fixedsamplelocations)
    {
        glTextureStorage3DMultisampleEXT? fn = Get<glTextureStorage3DMultisampleEXT>();
        fn?.Invoke(texture, target, samples, internalformat, width, height, depth, fixedsamplelocations);
    }
    /// <summary>
    /// The Mem variants bind storage to an external memory object. The offset is a ulong and
    /// reaches the delegate at full 64-bit width, so byte offsets above 4 GiB are not narrowed
    /// here.
    /// </summary>
    public void glTextureStorageMem1DEXT(uint texture, uint levels, uint internalFormat, uint width, uint memory, ulong offset)
    {
        glTextureStorageMem1DEXT? fn = Get<glTextureStorageMem1DEXT>();
        fn?.Invoke(texture, levels, internalFormat, width, memory, offset);
    }
    /// <summary>
    /// Same as the 1D memory form, with height added. The memory name and offset pass through
    /// untouched.
    /// </summary>
    public void glTextureStorageMem2DEXT(uint texture, uint levels, uint internalFormat, uint width, uint height, uint memory, ulong offset)
    {
        glTextureStorageMem2DEXT? fn = Get<glTextureStorageMem2DEXT>();
        fn?.Invoke(texture, levels, internalFormat, width, height, memory, offset);
    }
    /// <summary>
    /// Here fixedSampleLocations comes before memory and offset, unlike the plain multisample
    /// storage calls where the bool is last. Callers porting arguments between the two must keep
    /// this order.
    /// </summary>
    public void glTextureStorageMem2DMultisampleEXT(uint texture, uint samples, uint internalFormat, uint width, uint height, bool fixedSampleLocations, uint memory, ulong offset)
    {
        glTextureStorageMem2DMultisampleEXT? fn = Get<glTextureStorageMem2DMultisampleEXT>();
        fn?.Invoke(texture, samples, internalFormat, width, height, fixedSampleLocations, memory, offset);
    }
    public void glTextureStorageMem3DEXT(uint texture, uint levels, uint internalFormat, uint width, uint height, uint depth, uint memory, ulong offset)
    {
        glTextureStorageMem3DEXT? fn = Get<glTextureStorageMem3DEXT>();
        fn?.Invoke(texture, levels, internalFormat, width, height, depth, memory, offset);
    }
    /// <summary>
    /// Combines the 3D and multisample memory forms. There are nine arguments, and the offset is
    /// still the final 64-bit value.
    /// </summary>
    public void glTextureStorageMem3DMultisampleEXT(uint texture, uint samples, uint internalFormat, uint width, uint height, uint depth, bool fixedSampleLocations, uint memory, ulong offset)
    {
        glTextureStorageMem3DMultisampleEXT? fn = Get<glTextureStorageMem3DMultisampleEXT>();
        fn?.Invoke(texture, samples, internalFormat, width, height, depth, fixedSampleLocations, memory, offset);
    }
    /// <summary>
    /// The flags value is a bitfield passed as one uint. The wrapper does not inspect or combine
    /// bits; the caller builds the mask.
    /// </summary>
    public void glTextureStorageSparseAMD(uint texture, uint target, uint internalFormat, uint width, uint height, uint depth, uint layers, uint flags)
    {
        glTextureStorageSparseAMD? fn = Get<glTextureStorageSparseAMD>();
        fn?.Invoke(texture, target, internalFormat, width, height, depth, layers, flags);
    }
    /// <summary>
    /// Offsets and level are signed int while sizes are uint, mirroring the GL signature. A
    /// negative offset reaches GL unchanged and is judged there. The pixels value is either a
    /// client address or, when a pixel unpack buffer is bound, a byte offset into that buffer.
    /// </summary>
    public void glTextureSubImage1D(uint texture, int level, int xoffset, uint width, uint format, uint type, nint pixels)
    {
        glTextureSubImage1D? fn = Get<glTextureSubImage1D>();
        fn?.Invoke(texture, level, xoffset, width, format, type, pixels);
    }
    /// <summary>
    /// The suffixed form adds target after texture; everything else matches the core 1D upload.
    /// </summary>
    public void glTextureSubImage1DEXT(uint texture, uint target, int level, int xoffset, uint width, uint format, uint type, nint pixels)
    {
        glTextureSubImage1DEXT? fn = Get<glTextureSubImage1DEXT>();
        fn?.Invoke(texture, target, level, xoffset, width, format, type, pixels);
    }
    /// <summary>
    /// Bytes read from pixels depend on size, format and type. A 16x16 RGBA upload with unsigned
    /// bytes reads 16 * 16 * 4 = 1024 bytes, and its 64-byte rows need no padding under the default
    /// unpack alignment of 4.
    /// </summary>
    public void glTextureSubImage2D(uint texture, int level, int xoffset, int yoffset, uint width, uint height, uint format, uint type, nint pixels)
    {
        glTextureSubImage2D? fn = Get<glTextureSubImage2D>();
        fn?.Invoke(texture, level, xoffset, yoffset, width, height, format, type, pixels);
    }
    /// <summary>
    /// Identical to the core 2D upload except for the extra target argument.
    /// </summary>
    public void glTextureSubImage2DEXT(uint texture, uint target, int level, int xoffset, int yoffset, uint width, uint height, uint format, uint type, nint pixels)
    {
        glTextureSubImage2DEXT? fn = Get<glTextureSubImage2DEXT>();
        fn?.Invoke(texture, target, level, xoffset, yoffset, width, height, format, type, pixels);
    }
    /// <summary>
    /// A 3D upload reads width * height * depth texels. An 8x8x4 region of single-byte texels is
    /// 256 bytes, before any row alignment padding.
    /// </summary>
    public void glTextureSubImage3D(uint texture, int level, int xoffset, int yoffset, int zoffset, uint width, uint height, uint depth, uint format, uint type, nint pixels)
    {
        glTextureSubImage3D? fn = Get<glTextureSubImage3D>();
        fn?.Invoke(texture, level, xoffset, yoffset, zoffset, width, height, depth, format, type, pixels);
    }
    /// <summary>
    /// Twelve arguments, target second; the rest follow the core 3D order.
    /// </summary>
    public void glTextureSubImage3DEXT(uint texture, uint target, int level, int xoffset, int yoffset, int zoffset, uint width, uint height, uint depth, uint format, uint type, nint pixels)
    {
        glTextureSubImage3DEXT? fn = Get<glTextureSubImage3DEXT>();
        fn?.Invoke(texture, target, level, xoffset, yoffset, zoffset, width, height, depth, format, type, pixels);
    }
    /// <summary>
    /// Creates a view sharing another texture's storage, starting at minlevel and minlayer. Each
    /// view variant resolves only its own delegate, so if this entry point is absent the call does
    /// nothing and does not fall back to the suffixed forms below.
    /// </summary>
    public void glTextureView(uint texture, uint target, uint origtexture, uint internalformat, uint minlevel, uint numlevels, uint minlayer, uint numlayers)
    {
        glTextureView? fn = Get<glTextureView>();
        fn?.Invoke(texture, target, origtexture, internalformat, minlevel, numlevels, minlayer, numlayers);
    }
    /// <summary>
    /// Same signature as the core view call but looked up under its own delegate type. The choice
    /// of variant is entirely the caller's.
    /// </summary>
    public void glTextureViewEXT(uint texture, uint target, uint origtexture, uint internalformat, uint minlevel, uint numlevels, uint minlayer, uint numlayers)
    {
        glTextureViewEXT? fn = Get<glTextureViewEXT>();
        fn?.Invoke(texture, target, origtexture, internalformat, minlevel, numlevels, minlayer, numlayers);
    }
    /// <summary>
    /// A third independent lookup with the same parameters. Availability of one view variant says
    /// nothing about the others.
    /// </summary>
    public void glTextureViewOES(uint texture, uint target, uint origtexture, uint internalformat, uint minlevel, uint numlevels, uint minlayer, uint numlayers)
    {
        glTextureViewOES? fn = Get<glTextureViewOES>();
        fn?.Invoke(texture, target, origtexture, internalformat, minlevel, numlevels, minlayer, numlayers);
    }
    /// <summary>
    /// Four enum-like uints forwarded unchanged; no validation or mapping happens in the wrapper.
    /// </summary>
    public void glTrackMatrixNV(uint target, uint address, uint matrix, uint transform)
    {
        glTrackMatrixNV? fn = Get<glTrackMatrixNV>();
        fn?.Invoke(target, address, matrix, transform);
    }
    /// <summary>
    /// The count is forwarded as given, not taken from attribs.Length, so the caller must keep the
    /// two consistent. The array reference itself is handed to the delegate unchanged.
    /// </summary>
    public void glTransformFeedbackAttribsNV(uint count, int[] attribs, uint bufferMode)
    {
        glTransformFeedbackAttribsNV? fn = Get<glTransformFeedbackAttribsNV>();
        fn?.Invoke(count, attribs, bufferMode);
    }
    /// <summary>
    /// Binds a whole buffer to one indexed binding point of a transform feedback object named by
    /// xfb. It does not use the currently bound transform feedback object.
    /// </summary>
    public void glTransformFeedbackBufferBase(uint xfb, uint index, uint buffer)
    {
        glTransformFeedbackBufferBase? fn = Get<glTransformFeedbackBufferBase>();
        fn?.Invoke(xfb, index, buffer);
    }
    /// <summary>
    /// Offset and size are nint, matching GL's pointer-sized integer types. In a 64-bit process
    /// they carry 64-bit byte values without truncation.
    /// </summary>
    public void glTransformFeedbackBufferRange(uint xfb, uint index, uint buffer, nint offset, nint size)
    {
        glTransformFeedbackBufferRange? fn = Get<glTransformFeedbackBufferRange>();
        fn?.Invoke(xfb, index, buffer, offset, size);
    }
    /// <summary>
    /// Two arrays travel with two separate counts, count and nbuffers. Neither is checked against
    /// its array's length here.
    /// </summary>
    public void glTransformFeedbackStreamAttribsNV(uint count, int[] attribs, uint nbuffers, int[] bufstreams, uint bufferMode)
    {
        glTransformFeedbackStreamAttribsNV? fn = Get<glTransformFeedbackStreamAttribsNV>();
        fn?.Invoke(count, attribs, nbuffers, bufstreams, bufferMode);
    }
    /// <summary>
    /// Records which shader outputs are captured; GL only applies it at the next link of program.
    /// The count should equal the number of names read from varyings, and bufferMode selects
    /// interleaved or separate capture.
    /// </summary>
    public void glTransformFeedbackVaryings(uint program, uint count, string[] varyings, uint bufferMode)
    {
        glTransformFeedbackVaryings? fn = Get<glTransformFeedbackVaryings>();
        fn?.Invoke(program, count, varyings, bufferMode);
    }
    /// <summary>
    /// Same parameters as the core call, resolved through its own delegate type.
    /// </summary>
    public void glTransformFeedbackVaryingsEXT(uint program, uint count, string[] varyings, uint bufferMode)
    {
        glTransformFeedbackVaryingsEXT? fn = Get<glTransformFeedbackVaryingsEXT>();
        fn?.Invoke(program, count, varyings, bufferMode);
    }
    /// <summary>
    /// This variant identifies captured outputs by integer locations instead of names, so the
    /// caller must already have those locations.
    /// </summary>
    public void glTransformFeedbackVaryingsNV(uint program, uint count, int[] locations, uint bufferMode)
    {
        glTransformFeedbackVaryingsNV? fn = Get<glTransformFeedbackVaryingsNV>();
        fn?.Invoke(program, count, locations, bufferMode);
    }
    /// <summary>
    /// How many floats GL reads from transformValues depends on transformType. The wrapper does not
    /// inspect either, so the array must be long enough for the chosen type.
    /// </summary>
    public void glTransformPathNV(uint resultPath, uint srcPath, uint transformType, float[] transformValues)
    {
        glTransformPathNV? fn = Get<glTransformPathNV>();
        fn?.Invoke(resultPath, srcPath, transformType, transformValues);
    }
    /// <summary>
    /// Double-precision form of the translation; it multiplies the current matrix of the
    /// fixed-function stack rather than setting it.
    /// </summary>
    public void glTranslated(double x, double y, double z)
    {
        glTranslated? fn = Get<glTranslated>();
        fn?.Invoke(x, y, z);
    }
    /// <summary>
    /// Single-precision form with the same effect. The caller picks the precision by choosing the
    /// method.
    /// </summary>
    public void glTranslatef(float x, float y, float z)
    {
        glTranslatef? fn = Get<glTranslatef>();
        fn?.Invoke(x, y, z);
    }
    /// <summary>
    /// The x form takes 16.16 fixed-point integers. A translation of 1.5 is passed as 1.5 * 65536 =
    /// 98304, and -2 as -131072.
    /// </summary>
    public void glTranslatex(int x, int y, int z)
    {
        glTranslatex? fn = Get<glTranslatex>();
        fn?.Invoke(x, y, z);
    }
    /// <summary>
    /// Same fixed-point encoding as the unsuffixed form, looked up under its own name.
    /// </summary>
    public void glTranslatexOES(int x, int y, int z)
    {
        glTranslatexOES? fn = Get<glTranslatexOES>();
        fn?.Invoke(x, y, z);
    }
    /// <summary>
    /// Uniform setters act on the program currently in use. A location of -1 is accepted by GL and
    /// silently ignored, so passing an unfound location neither throws here nor changes anything.
    /// </summary>
    public void glUniform1d(int location, double x)
    {
        glUniform1d? fn = Get<glUniform1d>();
        fn?.Invoke(location, x);
    }
    /// <summary>
    /// For vector forms count is the number of elements, not scalars. With glUniform1dv and count
    /// 4, GL reads 4 doubles, so value must hold at least that many.
    /// </summary>
    public void glUniform1dv(int location, uint count, double[] value)
    {
        glUniform1dv? fn = Get<glUniform1dv>();
        fn?.Invoke(location, count, value);
    }
    /// <summary>
    /// Sets a single float uniform. Setting a uniform of a different type is rejected by GL, not
    /// checked here.
    /// </summary>
    public void glUniform1f(int location, float v0)
    {
        glUniform1f? fn = Get<glUniform1f>();
        fn?.Invoke(location, v0);
    }
    public void glUniform1fARB(int location, float v0)
    {
        glUniform1fARB? fn = Get<glUniform1fARB>();
        fn?.Invoke(location, v0);
    }
    /// <summary>
    /// For a scalar array uniform, count 3 writes elements 0, 1 and 2 starting at location.
    /// </summary>
    public void glUniform1fv(int location, uint count, float[] value)
    {
        glUniform1fv? fn = Get<glUniform1fv>();
        fn?.Invoke(location, count, value);
    }
    public void glUniform1fvARB(int location, uint count, float[] value)
    {
        glUniform1fvARB? fn = Get<glUniform1fvARB>();
        fn?.Invoke(location, count, value);
    }
    /// <summary>
    /// Integer uniforms also set sampler bindings, for example 0 to select texture unit 0.
    /// </summary>
    public void glUniform1i(int location, int v0)
    {
        glUniform1i? fn = Get<glUniform1i>();
        fn?.Invoke(location, v0);
    }
    /// <summary>
    /// The value is a full 64-bit long, forwarded without narrowing.
    /// </summary>
    public void glUniform1i64ARB(int location, long x)
    {
        glUniform1i64ARB? fn = Get<glUniform1i64ARB>();
        fn?.Invoke(location, x);
    }
    public void glUniform1i64NV(int location, long x)
    {
        glUniform1i64NV? fn = Get<glUniform1i64NV>();
        fn?.Invoke(location, x);
    }
    /// <summary>
    /// Each element is one 64-bit integer, so count 2 reads 16 bytes of values.
    /// </summary>
    public void glUniform1i64vARB(int location, uint count, long[] value)
    {
        glUniform1i64vARB? fn = Get<glUniform1i64vARB>();
        fn?.Invoke(location, count, value);
    }
    public void glUniform1i64vNV(int location, uint count, long[] value)
    {
        glUniform1i64vNV? fn = Get<glUniform1i64vNV>();
        fn?.Invoke(location, count, value);
    }
    public void glUniform1iARB(int location, int v0)
    {
        glUniform1iARB? fn = Get<glUniform1iARB>();
        fn?.Invoke(location, v0);
    }
    public void glUniform1iv(int location, uint count, int[] value)
    {
        glUniform1iv? fn = Get<glUniform1iv>();
        fn?.Invoke(location, count, value);
    }
    public void glUniform1ivARB(int location, uint count, int[] value)
    {
        glUniform1ivARB? fn = Get<glUniform1ivARB>();
        fn?.Invoke(location, count, value);
    }
    /// <summary>
    /// Unsigned form. A uint above int.MaxValue, such as 3000000000, passes intact and is not
    /// reinterpreted as negative here.
    /// </summary>
    public void glUniform1ui(int location, uint v0)
    {
        glUniform1ui? fn = Get<glUniform1ui>();
        fn?.Invoke(location, v0);
    }
    /// <summary>
    /// 64-bit unsigned value forwarded as given.
    /// </summary>
    public void glUniform1ui64ARB(int location, ulong x)
    {
        glUniform1ui64ARB? fn = Get<glUniform1ui64ARB>();
        fn?.Invoke(location, x);
    }
    public void glUniform1ui64NV(int location, ulong x)
    {
        glUniform1ui64NV? fn = Get<glUniform1ui64NV>();
        fn?.Invoke(location, x);
    }
    public void glUniform1ui64vARB(int location, uint count, ulong[] value)
    {
        glUniform1ui64vARB? fn = Get<glUniform1ui64vARB>();
        fn?.Invoke(location, count, value);
    }
    public void glUniform1ui64vNV(int location, uint count, ulong[] value)
    {
        glUniform1ui64vNV? fn = Get<glUniform1ui64vNV>();
        fn?.Invoke(location, count, value);
    }
    public void glUniform1uiEXT(int location, uint v0)
    {
        glUniform1uiEXT? fn = Get<glUniform1uiEXT>();
        fn?.Invoke(location, v0);
    }
    /// <summary>
    /// Reads count unsigned values from value.
    /// </summary>
    public void glUniform1uiv(int location, uint count, uint[] value)
    {
        glUniform1uiv? fn = Get<glUniform1uiv>();
        fn?.Invoke(location, count, value);
    }
    public void glUniform1uivEXT(int location, uint count, uint[] value)
    {
        glUniform1uivEXT? fn = Get<glUniform1uivEXT>();
        fn?.Invoke(location, count, value);
    }
    /// <summary>
    /// Two-component double uniform; x and y map to the vector's first and second components.
    /// </summary>
    public void glUniform2d(int location, double x, double y)
    {
        glUniform2d? fn = Get<glUniform2d>();
        fn?.Invoke(location, x, y);
    }
    /// <summary>
    /// For two-component arrays GL reads 2 * count values. With count 3 that is 6 doubles.
    /// </summary>
    public void glUniform2dv(int location, uint count, double[] value)
    {
        glUniform2dv? fn = Get<glUniform2dv>();
        fn?.Invoke(location, count, value);
    }
    public void glUniform2f(int location, float v0, float v1)
    {
        glUniform2f? fn = Get<glUniform2f>();
        fn?.Invoke(location, v0, v1);
    }
    public void glUniform2fARB(int location, float v0, float v1)
    {
        glUniform2fARB? fn = Get<glUniform2fARB>();
        fn?.Invoke(location, v0, v1);
    }
    /// <summary>
    /// Same rule with floats: count 3 means 6 floats, taken as pairs in order.
    /// </summary>
    public void glUniform2fv(int location, uint count, float[] value)
    {
        glUniform2fv? fn = Get<glUniform2fv>();
        fn?.Invoke(location, count, value);
    }
    public void glUniform2fvARB(int location, uint count, float[] value)
    {
        glUniform2fvARB? fn = Get<glUniform2fvARB>();
        fn?.Invoke(location, count, value);
    }
    /// <summary>
    /// Two integer components forwarded as separate arguments.
    /// </summary>
    public void glUniform2i(int location, int v0, int v1)
    {
        glUniform2i? fn = Get<glUniform2i>();
        fn?.Invoke(location, v0, v1);
    }
    public void glUniform2i64ARB(int location, long x, long y)
    {
        glUniform2i64ARB? fn = Get<glUniform2i64ARB>();
        fn?.Invoke(location, x, y);
    }
    public void glUniform2i64NV(int location, long x, long y)
    {
        glUniform2i64NV? fn = Get<glUniform2i64NV>();
        fn?.Invoke(location, x, y);
    }
    public void glUniform2i64vARB(int location, uint count, long[] value)
    {
        glUniform2i64vARB? fn = Get<glUniform2i64vARB>();
        fn?.Invoke(location, count, value);
    }
    public void glUniform2i64vNV(int location, uint count, long[] value)
    {
        glUniform2i64vNV? fn = Get<glUniform2i64vNV>();
        fn?.Invoke(location, count, value);
    }
    public void glUniform2iARB(int location, int v0, int v1)
    {
        glUniform2iARB? fn = Get<glUniform2iARB>();
        fn?.Invoke(location, v0, v1);
    }
    /// <summary>
    /// Reads 2 * count ints; count 2 needs 4 ints.
    /// </summary>
    public void glUniform2iv(int location, uint count, int[] value)
    {
        glUniform2iv? fn = Get<glUniform2iv>();
        fn?.Invoke(location, count, value);
    }
    public void glUniform2ivARB(int location, uint count, int[] value)
    {
        glUniform2ivARB? fn = Get<glUniform2ivARB>();
        fn?.Invoke(location, count, value);
    }
    public void glUniform2ui(int location, uint v0, uint v1)
    {
        glUniform2ui? fn = Get<glUniform2ui>();
        fn?.Invoke(location, v0, v1);
    }
    public void glUniform2ui64ARB(int location, ulong x, ulong y)
    {
        glUniform2ui64ARB? fn = Get<glUniform2ui64ARB>();
        fn?.Invoke(location, x, y);
    }
    public void glUniform2ui64NV(int location, ulong x, ulong y)
    {
        glUniform2ui64NV? fn = Get<glUniform2ui64NV>();
        fn?.Invoke(location, x, y);
    }
    public void glUniform2ui64vARB(int location, uint count, ulong[] value)
    {
        glUniform2ui64vARB? fn = Get<glUniform2ui64vARB>();
        fn?.Invoke(location, count, value);
    }
    public void glUniform2ui64vNV(int location, uint count, ulong[] value)
    {
        glUniform2ui64vNV? fn = Get<glUniform2ui64vNV>();
        fn?.Invoke(location, count, value);
    }
    public void glUniform2uiEXT(int location, uint v0, uint v1)
    {
        glUniform2uiEXT? fn = Get<glUniform2uiEXT>();
        fn?.Invoke(location, v0, v1);
    }
    public void glUniform2uiv(int location, uint count, uint[] value)
    {
        glUniform2uiv? fn = Get<glUniform2uiv>();
        fn?.Invoke(location, count, value);
    }
    public void glUniform2uivEXT(int location, uint count, uint[] value)
    {
        glUniform2uivEXT? fn = Get<glUniform2uivEXT>();
        fn?.Invoke(location, count, value);
    }
    /// <summary>
    /// Three-component double uniform, passed as three scalars.
    /// </summary>
    public void glUniform3d(int location, double x, double y, double z)
    {
        glUniform3d? fn = Get<glUniform3d>();
        fn?.Invoke(location, x, y, z);
    }
    public void glUniform3dv(int location, uint count, double[] value)
    {
        glUniform3dv? fn = Get<glUniform3dv>();
        fn?.Invoke(location, count, value);
    }
    /// <summary>
    /// Sets a vec3 uniform such as a colour or direction from three separate floats.
    /// </summary>
    public void glUniform3f(int location, float v0, float v1, float v2)
    {
        glUniform3f? fn = Get<glUniform3f>();
        fn?.Invoke(location, v0, v1, v2);
    }
    public void glUniform3fARB(int location, float v0, float v1, float v2)
    {
        glUniform3fARB? fn = Get<glUniform3fARB>();
        fn?.Invoke(location, v0, v1, v2);
    }
    /// <summary>
    /// For vec3 arrays GL reads 3 * count values. With count 2, value must hold at least 6 floats.
    /// </summary>
    public void glUniform3fv(int location, uint count, float[] value)
    {
        glUniform3fv? fn = Get<glUniform3fv>();
        fn?.Invoke(location, count, value);
    }
    public void glUniform3fvARB(int location, uint count, float[] value)
    {
        glUniform3fvARB? fn = Get<glUniform3fvARB>();
        fn?.Invoke(location, count, value);
    }
    public void glUniform3i(int location, int v0, int v1, int v2)
    {
        glUniform3i? fn = Get<glUniform3i>();
        fn?.Invoke(location, v0, v1, v2);
    }
    public void glUniform3i64ARB(int location, long x, long y, long z)
    {
        glUniform3i64ARB? fn = Get<glUniform3i64ARB>();
        fn?.Invoke(location, x, y, z);
    }
    public void glUniform3i64NV(int location, long x, long y, long z)
    {
        glUniform3i64NV? fn = Get<glUniform3i64NV>();
        fn?.Invoke(location, x, y, z);
    }
    public void glUniform3i64vARB(int location, uint count, long[] value)
    {
        glUniform3i64vARB? fn = Get<glUniform3i64vARB>();
        fn?.Invoke(location, count, value);
    }
    public void glUniform3i64vNV(int location, uint count, long[] value)
    {
        glUniform3i64vNV? fn = Get<glUniform3i64vNV>();
        fn?.Invoke(location, count, value);
    }
    public void glUniform3iARB(int location, int v0, int v1, int v2)
    {
        glUniform3iARB? fn = Get<glUniform3iARB>();
        fn?.Invoke(location, v0, v1, v2);
    }
    /// <summary>
    /// Reads 3 * count ints; count 4 needs 12.
    /// </summary>
    public void glUniform3iv(int location, uint count, int[] value)
    {
        glUniform3iv? fn = Get<glUniform3iv>();
        fn?.Invoke(location, count, value);
    }
    public void glUniform3ivARB(int location, uint count, int[] value)
    {
        glUniform3ivARB? fn = Get<glUniform3ivARB>();
        fn?.Invoke(location, count, value);
    }
    /// <summary>
    /// Three unsigned components, forwarded unchanged.
    /// </summary>
    public void glUniform3ui(int location, uint v0, uint v1, uint v2)
    {
        glUniform3ui? fn = Get<glUniform3ui>();
        fn?.Invoke(location, v0, v1, v2);
    }
    public void glUniform3ui64ARB(int location, ulong x, ulong y, ulong z)
    {
        glUniform3ui64ARB? fn = Get<glUniform3ui64ARB>();
        fn?.Invoke(location, x, y, z);
    }
    public void glUniform3ui64NV(int location, ulong x, ulong y, ulong z)
    {
        glUniform3ui64NV? fn = Get<glUniform3ui64NV>();
        fn?.Invoke(location, x, y, z);
    }
    public void glUniform3ui64vARB(int location, uint count, ulong[] value)
    {
        glUniform3ui64vARB? fn = Get<glUniform3ui64vARB>();
        fn?.Invoke(location, count, value);
    }
    public void glUniform3ui64vNV(int location, uint count, ulong[] value)
    {
        glUniform3ui64vNV? fn = Get<glUniform3ui64vNV>();
        fn?.Invoke(location, count, value);
    }
    public void glUniform3uiEXT(int location, uint v0, uint v1, uint v2)
    {
        glUniform3uiEXT? fn = Get<glUniform3uiEXT>();
        fn?.Invoke(location, v0, v1, v2);
    }
    public void glUniform3uiv(int location, uint count, uint[] value)
    {
        glUniform3uiv? fn = Get<glUniform3uiv>();
        fn?.Invoke(location, count, value);
    }
    public void glUniform3uivEXT(int location, uint count, uint[] value)
    {
        glUniform3uivEXT? fn = Get<glUniform3uivEXT>();
        fn?.Invoke(location, count, value);
    }
    /// <summary>
    /// Four-component double uniform.
    /// </summary>
    public void glUniform4d(int location, double x, double y, double z, double w)
    {
        glUniform4d? fn = Get<glUniform4d>();
        fn?.Invoke(location, x, y, z, w);
    }
    public void glUniform4dv(int location, uint count, double[] value)
    {
        glUniform4dv? fn = Get<glUniform4dv>();
        fn?.Invoke(location, count, value);
    }
    /// <summary>
    /// Four separate floats fill a vec4 in x, y, z, w order.
    /// </summary>
    public void glUniform4f(int location, float v0, float v1, float v2, float v3)
    {
        glUniform4f? fn = Get<glUniform4f>();
        fn?.Invoke(location, v0, v1, v2, v3);
    }
    public void glUniform4fARB(int location, float v0, float v1, float v2, float v3)
    {
        glUniform4fARB? fn = Get<glUniform4fARB>();
        fn?.Invoke(location, v0, v1, v2, v3);
    }
    /// <summary>
    /// For vec4 arrays GL reads 4 * count values. Count 2 reads 8 floats.
    /// </summary>
    public void glUniform4fv(int location, uint count, float[] value)
    {
        glUniform4fv? fn = Get<glUniform4fv>();
        fn?.Invoke(location, count, value);
    }
    public void glUniform4fvARB(int location, uint count, float[] value)
    {
        glUniform4fvARB? fn = Get<glUniform4fvARB>();
        fn?.Invoke(location, count, value);
    }
    public void glUniform4i(int location, int v0, int v1, int v2, int v3)
    {
        glUniform4i? fn = Get<glUniform4i>();
        fn?.Invoke(location, v0, v1, v2, v3);
    }
    public void glUniform4i64ARB(int location, long x, long y, long z, long w)
    {
        glUniform4i64ARB? fn = Get<glUniform4i64ARB>();
        fn?.Invoke(location, x, y, z, w);
    }
    public void glUniform4i64NV(int location, long x, long y, long z, long w)
    {
        glUniform4i64NV? fn = Get<glUniform4i64NV>();
        fn?.Invoke(location, x, y, z, w);
    }
    public void glUniform4i64vARB(int location, uint count, long[] value)
    {
        glUniform4i64vARB? fn = Get<glUniform4i64vARB>();
        fn?.Invoke(location, count, value);
    }
    public void glUniform4i64vNV(int location, uint count, long[] value)
    {
        glUniform4i64vNV? fn = Get<glUniform4i64vNV>();
        fn?.Invoke(location, count, value);
    }
    public void glUniform4iARB(int location, int v0, int v1, int v2, int v3)
    {
        glUniform4iARB? fn = Get<glUniform4iARB>();
        fn?.Invoke(location, v0, v1, v2, v3);
    }
    /// <summary>
    /// Reads 4 * count ints; count 1 needs exactly 4.
    /// </summary>
    public void glUniform4iv(int location, uint count, int[] value)
    {
        glUniform4iv? fn = Get<glUniform4iv>();
        fn?.Invoke(location, count, value);
    }
    public void glUniform4ivARB(int location, uint count, int[] value)
    {
        glUniform4ivARB? fn = Get<glUniform4ivARB>();
        fn?.Invoke(location, count, value);
    }
    /// <summary>
    /// Four unsigned components forwarded as separate arguments.
    /// </summary>
    public void glUniform4ui(int location, uint v0, uint v1, uint v2, uint v3)
    {
        glUniform4ui? fn = Get<glUniform4ui>();
        fn?.Invoke(location, v0, v1, v2, v3);
    }
    public void glUniform4ui64ARB(int location, ulong x, ulong y, ulong z, ulong w)
    {
        glUniform4ui64ARB? fn = Get<glUniform4ui64ARB>();
        fn?.Invoke(location, x, y, z, w);
    }
    public void glUniform4ui64NV(int location, ulong x, ulong y, ulong z, ulong w)
    {
        glUniform4ui64NV? fn = Get<glUniform4ui64NV>();
        fn?.Invoke(location, x, y, z, w);
    }
    public void glUniform4ui64vARB(int location, uint count, ulong[] value)
    {
        glUniform4ui64vARB? fn = Get<glUniform4ui64vARB>();
        fn?.Invoke(location, count, value);
    }
    public void glUniform4ui64vNV(int location, uint count, ulong[] value)
    {
        glUniform4ui64vNV? fn = Get<glUniform4ui64vNV>();
        fn?.Invoke(location, count, value);
    }
    public void glUniform4uiEXT(int location, uint v0, uint v1, uint v2, uint v3)
    {
        glUniform4uiEXT? fn = Get<glUniform4uiEXT>();
        fn?.Invoke(location, v0, v1, v2, v3);
    }
    /// <summary>
    /// Reads 4 * count unsigned values from value.
    /// </summary>
    public void glUniform4uiv(int location, uint count, uint[] value)
    {
        glUniform4uiv? fn = Get<glUniform4uiv>();
        fn?.Invoke(location, count, value);
    }
    public void glUniform4uivEXT(int location, uint count, uint[] value)
    {
        glUniform4uivEXT? fn = Get<glUniform4uivEXT>();
        fn?.Invoke(location, count, value);
    }
    /// <summary>
    /// Unlike the setters above, this names the program explicitly, so it works without that
    /// program being in use. It maps one uniform block index to a binding point.
    /// </summary>
    public void glUniformBlockBinding(uint program, uint uniformBlockIndex, uint uniformBlockBinding)
    {
        glUniformBlockBinding? fn = Get<glUniformBlockBinding>();
        fn?.Invoke(program, uniformBlockIndex, uniformBlockBinding);
    }
    /// <summary>
    /// The program is named explicitly, and the buffer is attached to the uniform at location
    /// within it.
    /// </summary>
    public void glUniformBufferEXT(uint program, int location, uint buffer)
    {
        glUniformBufferEXT? fn = Get<glUniformBufferEXT>();
        fn?.Invoke(program, location, buffer);
    }
    /// <summary>
    /// Passes a 64-bit handle as one ulong. The value must come from GL; the wrapper does not
    /// create or validate handles.
    /// </summary>
    public void glUniformHandleui64ARB(int location, ulong value)
    {
        glUniformHandleui64ARB? fn = Get<glUniformHandleui64ARB>();
        fn?.Invoke(location, value);
    }
    /// <summary>
    /// Same signature as the previous handle setter but resolved under its own delegate type. Like
    /// every method here, it does nothing if that lookup returns null.
    /// </summary>
    public void glUniformHandleui64IMG(int location, ulong value)
    {
        glUniformHandleui64IMG? fn = Get<glUniformHandleui64IMG>();
        fn?.Invoke(location, value);
    }
}
