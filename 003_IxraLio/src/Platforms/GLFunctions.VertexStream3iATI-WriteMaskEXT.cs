/*
 * Exposes OpenGL and vendor-extension entry points, from the ATI vertex-stream calls to the EXT
 * write-mask call, as instance methods that pass their arguments on to a delegate obtained from
 * Get<T>. T is a delegate type spelled exactly like the method. Each method asks Get for its
 * delegate on every call, holds it in a local, and invokes it only when it is non-null. An entry
 * point that Get cannot supply therefore becomes a silent no-op rather than a
 * NullReferenceException. The one method with a result, glVideoCaptureNV, has nothing neutral to
 * return and throws NotImplementedException instead. No method checks or converts its arguments
 * before forwarding them, so arrays, counts and IntPtr values reach the callee exactly as given.
 */
using System;
using System.Collections.Generic;

namespace IxraLio.Platforms;

/// <summary>
/// OpenGL函数加载类
/// </summary>
public abstract partial class GLFunctions {
    /// <summary>
    /// Per-instance map from a string key to a Delegate, created empty with each object. Because it
    /// is readonly, the reference stays fixed while its entries can still change. The forwarding
    /// methods below obtain their delegates only through Get&lt;T&gt; and never read this field by
    /// name.
    /// </summary>
    private readonly Dictionary<string, Delegate> _functions = new();

    /// <summary>
    /// The constructor is protected and its body is empty. The class is abstract, so only a
    /// subclass can create an instance. The field initializer has already built the empty
    /// dictionary by the time this body runs.
    /// </summary>
    protected GLFunctions() {
    }

    /// <summary>
    /// 顶点流？
    /// </summary>
    public void glVertexStream3iATI(uint stream, int x, int y, int z) {
        // Get<T> is asked again on each call and this method caches nothing. Whatever Get returns
        // at call time decides whether the call goes through.
        var glVertexStream3iAti = Get<glVertexStream3iATI>();
        // The null test turns a missing entry point into a silent no-op, since invoking a null
        // delegate would throw NullReferenceException. The caller gets no signal that nothing
        // happened. Testing the local, not a second lookup, means the same instance is both
        // checked and invoked.
        if (glVertexStream3iAti != null) glVertexStream3iAti(stream, x, y, z);
    }

    /// <summary>
    /// 顶点流？
    /// </summary>
    public void glVertexStream3ivATI(uint stream, int[] coords) {
        // coords is forwarded as is. The three-component form reads three ints, e.g. {1, 2, 3} for
        // x, y, z, and the wrapper never compares the array length with that count.
        var glVertexStream3IvAti = Get<glVertexStream3ivATI>();
        if (glVertexStream3IvAti != null) glVertexStream3IvAti(stream, coords);
    }

    /// <summary>
    /// 顶点流？
    /// </summary>
    public void glVertexStream3sATI(uint stream, short x, short y, short z) {
        var glVertexStream3SAti = Get<glVertexStream3sATI>();
        if (glVertexStream3SAti != null) glVertexStream3SAti(stream, x, y, z);
    }

    /// <summary>
    /// 顶点流？
    /// </summary>
    public void glVertexStream3svATI(uint stream, short[] coords) {
        // Same pattern with shorts: the callee reads coords[0..2], and a shorter array is not
        // caught here.
        var glVertexStream3SvAti = Get<glVertexStream3svATI>();
        if (glVertexStream3SvAti != null) glVertexStream3SvAti(stream, coords);
    }

    /// <summary>
    /// 顶点流？
    /// </summary>
    public void glVertexStream4dATI(uint stream, double x, double y, double z, double w) {
        // The four-component forms add w after x, y and z, in the same order the arguments arrive.
        var glVertexStream4dAti = Get<glVertexStream4dATI>();
        if (glVertexStream4dAti != null) glVertexStream4dAti(stream, x, y, z, w);
    }

    /// <summary>
    /// 顶点流？
    /// </summary>
    public void glVertexStream4dvATI(uint stream, double[] coords) {
        // The vector form reads four doubles, e.g. {0.0, 1.0, 2.0, 1.0} stands for x, y, z, w.
        var glVertexStream4DvAti = Get<glVertexStream4dvATI>();
        if (glVertexStream4DvAti != null) glVertexStream4DvAti(stream, coords);
    }

    /// <summary>
    /// 顶点流？
    /// </summary>
    public void glVertexStream4fATI(uint stream, float x, float y, float z, float w) {
        var glVertexStream4FAti = Get<glVertexStream4fATI>();
        if (glVertexStream4FAti != null) glVertexStream4FAti(stream, x, y, z, w);
    }

    /// <summary>
    /// 顶点流？
    /// </summary>
    public void glVertexStream4fvATI(uint stream, float[] coords) {
        var glVertexStream4FvAti = Get<glVertexStream4fvATI>();
        if (glVertexStream4FvAti != null) glVertexStream4FvAti(stream, coords);
    }

    /// <summary>
    /// 顶点流？
    /// </summary>
    public void glVertexStream4iATI(uint stream, int x, int y, int z, int w) {
        var glVertexStream4IAti = Get<glVertexStream4iATI>();
        if (glVertexStream4IAti != null) glVertexStream4IAti(stream, x, y, z, w);
    }

    /// <summary>
    /// 顶点流？
    /// </summary>
    public void glVertexStream4ivATI(uint stream, int[] coords) {
        var glVertexStream4IvAti = Get<glVertexStream4ivATI>();
        if (glVertexStream4IvAti != null) glVertexStream4IvAti(stream, coords);
    }

    /// <summary>
    /// 顶点流？
    /// </summary>
    public void glVertexStream4sATI(uint stream, short x, short y, short z, short w) {
        var glVertexStream4SAti = Get<glVertexStream4sATI>();
        if (glVertexStream4SAti != null) glVertexStream4SAti(stream, x, y, z, w);
    }

    /// <summary>
    /// 顶点流？
    /// </summary>
    public void glVertexStream4svATI(uint stream, short[] coords) {
        var glVertexStream4SvAti = Get<glVertexStream4svATI>();
        if (glVertexStream4SvAti != null) glVertexStream4SvAti(stream, coords);
    }

    /// <summary>
    /// pointer is handed over as a raw IntPtr. For an OpenGL array pointer the GL can read the
    /// memory later, during drawing, not only during this call. Whatever it designates must stay
    /// valid until then, because the wrapper owns none of it.
    /// </summary>
    public void glVertexWeightPointerEXT(int size, uint type, uint stride, IntPtr pointer) {
        var glVertexWeightPointerExt = Get<glVertexWeightPointerEXT>();
        if (glVertexWeightPointerExt != null) glVertexWeightPointerExt(size, type, stride, pointer);
    }

    /// <summary>
    /// Sets a single weight value; the float is forwarded without any range check.
    /// </summary>
    public void glVertexWeightfEXT(float weight) {
        var glVertexWeightfExt = Get<glVertexWeightfEXT>();
        if (glVertexWeightfExt != null) glVertexWeightfExt(weight);
    }

    /// <summary>
    /// The array form reads one float from weight[0]; any further elements are ignored by the
    /// callee.
    /// </summary>
    public void glVertexWeightfvEXT(float[] weight) {
        var glVertexWeightFvExt = Get<glVertexWeightfvEXT>();
        if (glVertexWeightFvExt != null) glVertexWeightFvExt(weight);
    }

    /// <summary>
    /// weight is a raw 16-bit value handed through untouched. The wrapper does no float-to-half
    /// conversion, so the caller supplies the half-precision bit pattern itself.
    /// </summary>
    public void glVertexWeighthNV(ushort weight) {
        var glVertexWeighthNv = Get<glVertexWeighthNV>();
        if (glVertexWeighthNv != null) glVertexWeighthNv(weight);
    }

    /// <summary>
    /// Here the half value arrives behind a pointer instead of by value. The pointer must address
    /// at least one 16-bit element when the call is made.
    /// </summary>
    public void glVertexWeighthvNV(IntPtr weight) {
        var glVertexWeighthVNv = Get<glVertexWeighthvNV>();
        if (glVertexWeighthVNv != null) glVertexWeighthVNv(weight);
    }

    /// <summary>
    /// 视频捕获？
    /// </summary>
    /// <exception cref="NotImplementedException"></exception>
    public uint glVideoCaptureNV(uint video_capture_slot, uint[] sequence_num, ulong[] capture_time) {
        // With a delegate present, its uint result is returned directly. sequence_num and
        // capture_time are passed as arrays for the callee to fill.
        var glVideoCaptureNv = Get<glVideoCaptureNV>();
        if (glVideoCaptureNv != null) return glVideoCaptureNv(video_capture_slot, sequence_num, capture_time);

        // Unlike every void method here, a missing entry point is not skipped silently. A
        // uint-returning method has no neutral result, so the call throws NotImplementedException
        // instead of returning.
        throw new NotImplementedException();
    }

    /// <summary>
    /// 视频捕获？
    /// </summary>
    public void glVideoCaptureStreamParameterdvNV(uint video_capture_slot, uint stream, uint pname, double[] _params) {
        // params is a C# keyword, hence the parameter name _params. The array is forwarded as is,
        // and how many values are read depends on pname.
        var glVideoCaptureStreamParameterDvNv = Get<glVideoCaptureStreamParameterdvNV>();
        if (glVideoCaptureStreamParameterDvNv != null) glVideoCaptureStreamParameterDvNv(video_capture_slot, stream, pname, _params);
    }

    /// <summary>
    /// 视频捕获？
    /// </summary>
    public void glVideoCaptureStreamParameterfvNV(uint video_capture_slot, uint stream, uint pname, float[] _params) {
        // Float variant of the same stream-parameter call; the number of elements read again
        // follows pname.
        var glVideoCaptureStreamParameterFvNv = Get<glVideoCaptureStreamParameterfvNV>();
        if (glVideoCaptureStreamParameterFvNv != null) glVideoCaptureStreamParameterFvNv(video_capture_slot, stream, pname, _params);
    }

    /// <summary>
    /// 视频捕获？
    /// </summary>
    public void glVideoCaptureStreamParameterivNV(uint video_capture_slot, uint stream, uint pname, int[] _params) {
        var glVideoCaptureStreamParameterIvNv = Get<glVideoCaptureStreamParameterivNV>();
        if (glVideoCaptureStreamParameterIvNv != null) glVideoCaptureStreamParameterIvNv(video_capture_slot, stream, pname, _params);
    }

    /// <summary>
    /// The viewport origin is in window pixels, and width and height arrive as uint and are
    /// forwarded unchanged.
    /// </summary>
    public void glViewport(int x, int y, uint width, uint height) {
        // The local shares the method's name. In Get<glViewport> the name is resolved as a type,
        // so it picks the delegate type. On the next line glViewport(...) binds to this local, so
        // the call reaches the delegate rather than recursing into this method.
        var glViewport = Get<glViewport>();
        if (glViewport != null) glViewport(x, y, width, height);
    }

    /// <summary>
    /// 视口数组？
    /// </summary>
    public void glViewportArrayv(uint first, uint count, float[] v) {
        // v is read as four floats per viewport (x, y, width, height). For example, count = 2 with
        // first = 1 uses v[0..7] to set viewports 1 and 2. The wrapper does not compare v.Length
        // with count * 4.
        var glViewportArrayv = Get<glViewportArrayv>();
        if (glViewportArrayv != null) glViewportArrayv(first, count, v);
    }

    /// <summary>
    /// 视口数组？
    /// </summary>
    public void glViewportArrayvNV(uint first, uint count, float[] v) {
        // Same four-floats-per-viewport layout as glViewportArrayv; only the delegate type that is
        // fetched differs.
        var glViewportArrayvNv = Get<glViewportArrayvNV>();
        if (glViewportArrayvNv != null) glViewportArrayvNv(first, count, v);
    }

    /// <summary>
    /// 视口数组？
    /// </summary>
    public void glViewportArrayvOES(uint first, uint count, float[] v) {
        // Again the same layout: count = 3 needs 12 floats in v.
        var glViewportArrayvOes = Get<glViewportArrayvOES>();
        if (glViewportArrayvOes != null) glViewportArrayvOes(first, count, v);
    }

    /// <summary>
    /// 视口索引？
    /// </summary>
    public void glViewportIndexedf(uint index, float x, float y, float w, float h) {
        // Sets one viewport: index selects it, then x, y, w, h follow in that order.
        var glViewportIndexedf = Get<glViewportIndexedf>();
        if (glViewportIndexedf != null) glViewportIndexedf(index, x, y, w, h);
    }

    /// <summary>
    /// 视口索引？
    /// </summary>
    public void glViewportIndexedfNV(uint index, float x, float y, float w, float h) {
        var glViewportIndexedfNv = Get<glViewportIndexedfNV>();
        if (glViewportIndexedfNv != null) glViewportIndexedfNv(index, x, y, w, h);
    }

    /// <summary>
    /// 视口索引？
    /// </summary>
    public void glViewportIndexedfOES(uint index, float x, float y, float w, float h) {
        var glViewportIndexedfOes = Get<glViewportIndexedfOES>();
        if (glViewportIndexedfOes != null) glViewportIndexedfOes(index, x, y, w, h);
    }

    /// <summary>
    /// 视口索引？
    /// </summary>
    public void glViewportIndexedfv(uint index, float[] v) {
        // v carries the four values of the unpacked form, e.g. {0, 0, 640, 480} for origin (0, 0)
        // and size 640 by 480.
        var glViewportIndexedFv = Get<glViewportIndexedfv>();
        if (glViewportIndexedFv != null) glViewportIndexedFv(index, v);
    }

    /// <summary>
    /// 视口索引？
    /// </summary>
    public void glViewportIndexedfvNV(uint index, float[] v) {
        var glViewportIndexedFvNv = Get<glViewportIndexedfvNV>();
        if (glViewportIndexedFvNv != null) glViewportIndexedFvNv(index, v);
    }

    /// <summary>
    /// 视口索引？
    /// </summary>
    public void glViewportIndexedfvOES(uint index, float[] v) {
        var glViewportIndexedFvOes = Get<glViewportIndexedfvOES>();
        if (glViewportIndexedFvOes != null) glViewportIndexedFvOes(index, v);
    }

    /// <summary>
    /// 视口位置W缩放？
    /// </summary>
    public void glViewportPositionWScaleNV(uint index, float xcoeff, float ycoeff) {
        // The two coefficients for the viewport named by index are forwarded in the order xcoeff,
        // ycoeff.
        var glViewportPositionWScaleNv = Get<glViewportPositionWScaleNV>();
        if (glViewportPositionWScaleNv != null) glViewportPositionWScaleNv(index, xcoeff, ycoeff);
    }

    /// <summary>
    /// The four swizzle values go through as plain uints, and no check is made here that they are
    /// valid enumerants.
    /// </summary>
    public void glViewportSwizzleNV(uint index, uint swizzlex, uint swizzley, uint swizzlez, uint swizzlew) {
        var glViewportSwizzleNv = Get<glViewportSwizzleNV>();
        if (glViewportSwizzleNv != null) glViewportSwizzleNv(index, swizzlex, swizzley, swizzlez, swizzlew);
    }

    /// <summary>
    /// 等待信号量EXT？
    /// </summary>
    public void glWaitSemaphoreEXT(uint semaphore, uint numBufferBarriers, uint[] buffers, uint numTextureBarriers, uint[] textures, IntPtr srcLayouts) {
        // buffers holds numBufferBarriers names and textures holds numTextureBarriers names.
        // srcLayouts is a raw pointer to one layout per texture, so two textures need two layout
        // values behind it.
        var glWaitSemaphoreExt = Get<glWaitSemaphoreEXT>();
        if (glWaitSemaphoreExt != null) glWaitSemaphoreExt(semaphore, numBufferBarriers, buffers, numTextureBarriers, textures, srcLayouts);
    }

    /// <summary>
    /// 等待信号量NVX？
    /// </summary>
    public void glWaitSemaphoreui64NVX(uint waitGpu, uint fenceObjectCount, uint[] semaphoreArray, ulong[] fenceValueArray) {
        // semaphoreArray and fenceValueArray are parallel arrays of fenceObjectCount entries each,
        // paired by index.
        var glWaitSemaphoreui64NVx = Get<glWaitSemaphoreui64NVX>();
        if (glWaitSemaphoreui64NVx != null) glWaitSemaphoreui64NVx(waitGpu, fenceObjectCount, semaphoreArray, fenceValueArray);
    }

    /// <summary>
    /// sync is an opaque handle kept as an IntPtr and passed back untouched. flags and timeout are
    /// forwarded as given, with no default substituted.
    /// </summary>
    public void glWaitSync(IntPtr sync, uint flags, ulong timeout) {
        // As in glViewport, the local shadows the method name, so the call on the next line goes
        // to the delegate.
        var glWaitSync = Get<glWaitSync>();
        if (glWaitSync != null) glWaitSync(sync, flags, timeout);
    }

    /// <summary>
    /// APPLE counterpart with the same argument order and the same opaque sync handle.
    /// </summary>
    public void glWaitSyncAPPLE(IntPtr sync, uint flags, ulong timeout) {
        var glWaitSyncApple = Get<glWaitSyncAPPLE>();
        if (glWaitSyncApple != null) glWaitSyncApple(sync, flags, timeout);
    }

    /// <summary>
    /// 等待Vk信号量NV？
    /// </summary>
    public void glWaitVkSemaphoreNV(ulong vkSemaphore) {
        // The Vulkan semaphore handle travels as a 64-bit integer, unchanged.
        var glWaitVkSemaphoreNv = Get<glWaitVkSemaphoreNV>();
        if (glWaitVkSemaphoreNv != null) glWaitVkSemaphoreNv(vkSemaphore);
    }

    /// <summary>
    /// 路径权重？
    /// </summary>
    public void glWeightPathsNV(uint resultPath, uint numPaths, uint[] paths, float[] weights) {
        // paths and weights pair up index by index, numPaths of each. resultPath names the path
        // that receives the weighted combination.
        var glWeightPathsNv = Get<glWeightPathsNV>();
        if (glWeightPathsNv != null) glWeightPathsNv(resultPath, numPaths, paths, weights);
    }

    /// <summary>
    /// 权重指针
    /// </summary>
    public void glWeightPointerARB(int size, uint type, uint stride, IntPtr pointer) {
        // Same raw-pointer rule as glVertexWeightPointerEXT: size, type and stride describe the
        // data, and pointer must stay valid while the GL may read it.
        var glWeightPointerArb = Get<glWeightPointerARB>();
        if (glWeightPointerArb != null) glWeightPointerArb(size, type, stride, pointer);
    }

    /// <summary>
    /// 权重指针？
    /// </summary>
    public void glWeightPointerOES(int size, uint type, uint stride, IntPtr pointer) {
        // The OES variant takes the same four arguments in the same order.
        var glWeightPointerOes = Get<glWeightPointerOES>();
        if (glWeightPointerOes != null) glWeightPointerOes(size, type, stride, pointer);
    }

    /// <summary>
    /// 权重BV？
    /// </summary>
    public void glWeightbvARB(int size, byte[] weights) {
        // size tells the callee how many entries of weights to read, e.g. size 3 reads
        // weights[0..2]. The array length is not checked against it.
        var glWeightbvArb = Get<glWeightbvARB>();
        if (glWeightbvArb != null) glWeightbvArb(size, weights);
    }

    /// <summary>
    /// 权重DV？
    /// </summary>
    public void glWeightdvARB(int size, double[] weights) {
        var glWeightDvArb = Get<glWeightdvARB>();
        if (glWeightDvArb != null) glWeightDvArb(size, weights);
    }

    /// <summary>
    /// 权重FV？
    /// </summary>
    public void glWeightfvARB(int size, float[] weights) {
        var glWeightFvArb = Get<glWeightfvARB>();
        if (glWeightFvArb != null) glWeightFvArb(size, weights);
    }

    /// <summary>
    /// 权重IV？
    /// </summary>
    public void glWeightivARB(int size, int[] weights) {
        var glWeightIvArb = Get<glWeightivARB>();
        if (glWeightIvArb != null) glWeightIvArb(size, weights);
    }

    /// <summary>
    /// 权重SV？
    /// </summary>
    public void glWeightsvARB(int size, short[] weights) {
        var glWeightSvArb = Get<glWeightsvARB>();
        if (glWeightSvArb != null) glWeightSvArb(size, weights);
    }

    /// <summary>
    /// 权重UBV？
    /// </summary>
    public void glWeightubvARB(int size, IntPtr weights) {
        // Unlike its array-typed siblings, the unsigned-byte form takes an IntPtr. The caller must
        // therefore point it at at least size bytes.
        var glWeightUbvArb = Get<glWeightubvARB>();
        if (glWeightUbvArb != null) glWeightUbvArb(size, weights);
    }

    /// <summary>
    /// 权重UIV？
    /// </summary>
    public void glWeightuivARB(int size, uint[] weights) {
        var glWeightUivArb = Get<glWeightuivARB>();
        if (glWeightUivArb != null) glWeightUivArb(size, weights);
    }

    /// <summary>
    /// 权重USV？
    /// </summary>
    public void glWeightusvARB(int size, ushort[] weights) {
        var glWeightUsvArb = Get<glWeightusvARB>();
        if (glWeightUsvArb != null) glWeightUsvArb(size, weights);
    }

    /// <summary>
    /// The two-component window-position forms pass only x and y and leave z to the GL.
    /// </summary>
    public void glWindowPos2d(double x, double y) {
        var glWindowPos2D = Get<glWindowPos2d>();
        if (glWindowPos2D != null) glWindowPos2D(x, y);
    }

    /// <summary>
    /// 窗口位置ARB？
    /// </summary>
    public void glWindowPos2dARB(double x, double y) {
        var glWindowPos2DArb = Get<glWindowPos2dARB>();
        if (glWindowPos2DArb != null) glWindowPos2DArb(x, y);
    }

    /// <summary>
    /// 窗口位置MESA？
    /// </summary>
    public void glWindowPos2dMESA(double x, double y) {
        var glWindowPos2DMesa = Get<glWindowPos2dMESA>();
        if (glWindowPos2DMesa != null) glWindowPos2DMesa(x, y);
    }

    /// <summary>
    /// 窗口位置2DV？
    /// </summary>
    public void glWindowPos2dv(double[] v) {
        // v supplies x and y as v[0] and v[1].
        var glWindowPos2DV = Get<glWindowPos2dv>();
        if (glWindowPos2DV != null) glWindowPos2DV(v);
    }

    /// <summary>
    /// 窗口位置2DV_ARB？
    /// </summary>
    public void glWindowPos2dvARB(double[] v) {
        var glWindowPos2DvArb = Get<glWindowPos2dvARB>();
        if (glWindowPos2DvArb != null) glWindowPos2DvArb(v);
    }

    /// <summary>
    /// 窗口位置2DV_MESA？
    /// </summary>
    public void glWindowPos2dvMESA(double[] v) {
        var glWindowPos2DvMesa = Get<glWindowPos2dvMESA>();
        if (glWindowPos2DvMesa != null) glWindowPos2DvMesa(v);
    }

    /// <summary>
    /// The f, i and s variants below differ from the d ones only in the delegate type fetched and
    /// the element type forwarded.
    /// </summary>
    public void glWindowPos2f(float x, float y) {
        var glWindowPos2F = Get<glWindowPos2f>();
        if (glWindowPos2F != null) glWindowPos2F(x, y);
    }

    public void glWindowPos2fARB(float x, float y) {
        var glWindowPos2FArb = Get<glWindowPos2fARB>();
        if (glWindowPos2FArb != null) glWindowPos2FArb(x, y);
    }

    public void glWindowPos2fMESA(float x, float y) {
        var glWindowPos2FMesa = Get<glWindowPos2fMESA>();
        if (glWindowPos2FMesa != null) glWindowPos2FMesa(x, y);
    }

    /// <summary>
    /// Two floats are read from v, e.g. {10f, 20f} for x = 10, y = 20.
    /// </summary>
    public void glWindowPos2fv(float[] v) {
        var glWindowPos2FV = Get<glWindowPos2fv>();
        if (glWindowPos2FV != null) glWindowPos2FV(v);
    }

    public void glWindowPos2fvARB(float[] v) {
        var glWindowPos2FvArb = Get<glWindowPos2fvARB>();
        if (glWindowPos2FvArb != null) glWindowPos2FvArb(v);
    }

    public void glWindowPos2fvMESA(float[] v) {
        var glWindowPos2FvMesa = Get<glWindowPos2fvMESA>();
        if (glWindowPos2FvMesa != null) glWindowPos2FvMesa(v);
    }

    public void glWindowPos2i(int x, int y) {
        var glWindowPos2I = Get<glWindowPos2i>();
        if (glWindowPos2I != null) glWindowPos2I(x, y);
    }

    public void glWindowPos2iARB(int x, int y) {
        var glWindowPos2IArb = Get<glWindowPos2iARB>();
        if (glWindowPos2IArb != null) glWindowPos2IArb(x, y);
    }

    public void glWindowPos2iMESA(int x, int y) {
        var glWindowPos2IMesa = Get<glWindowPos2iMESA>();
        if (glWindowPos2IMesa != null) glWindowPos2IMesa(x, y);
    }

    public void glWindowPos2iv(int[] v) {
        var glWindowPos2IV = Get<glWindowPos2iv>();
        if (glWindowPos2IV != null) glWindowPos2IV(v);
    }

    public void glWindowPos2ivARB(int[] v) {
        var glWindowPos2IvArb = Get<glWindowPos2ivARB>();
        if (glWindowPos2IvArb != null) glWindowPos2IvArb(v);
    }

    public void glWindowPos2ivMESA(int[] v) {
        var glWindowPos2IvMesa = Get<glWindowPos2ivMESA>();
        if (glWindowPos2IvMesa != null) glWindowPos2IvMesa(v);
    }

    public void glWindowPos2s(short x, short y) {
        var glWindowPos2S = Get<glWindowPos2s>();
        if (glWindowPos2S != null) glWindowPos2S(x, y);
    }

    public void glWindowPos2sARB(short x, short y) {
        var glWindowPos2SArb = Get<glWindowPos2sARB>();
        if (glWindowPos2SArb != null) glWindowPos2SArb(x, y);
    }

    public void glWindowPos2sMESA(short x, short y) {
        var glWindowPos2SMesa = Get<glWindowPos2sMESA>();
        if (glWindowPos2SMesa != null) glWindowPos2SMesa(x, y);
    }

    public void glWindowPos2sv(short[] v) {
        var glWindowPos2SV = Get<glWindowPos2sv>();
        if (glWindowPos2SV != null) glWindowPos2SV(v);
    }

    public void glWindowPos2svARB(short[] v) {
        var glWindowPos2SvArb = Get<glWindowPos2svARB>();
        if (glWindowPos2SvArb != null) glWindowPos2SvArb(v);
    }

    public void glWindowPos2svMESA(short[] v) {
        var glWindowPos2SvMesa = Get<glWindowPos2svMESA>();
        if (glWindowPos2SvMesa != null) glWindowPos2SvMesa(v);
    }

    /// <summary>
    /// The three-component forms add z after x and y.
    /// </summary>
    public void glWindowPos3d(double x, double y, double z) {
        var glWindowPos3D = Get<glWindowPos3d>();
        if (glWindowPos3D != null) glWindowPos3D(x, y, z);
    }

    public void glWindowPos3dARB(double x, double y, double z) {
        var glWindowPos3DArb = Get<glWindowPos3dARB>();
        if (glWindowPos3DArb != null) glWindowPos3DArb(x, y, z);
    }

    public void glWindowPos3dMESA(double x, double y, double z) {
        var glWindowPos3DMesa = Get<glWindowPos3dMESA>();
        if (glWindowPos3DMesa != null) glWindowPos3DMesa(x, y, z);
    }

    /// <summary>
    /// Array forms of three components are read as v[0], v[1], v[2].
    /// </summary>
    public void glWindowPos3dv(double[] v) {
        var glWindowPos3DV = Get<glWindowPos3dv>();
        if (glWindowPos3DV != null) glWindowPos3DV(v);
    }

    public void glWindowPos3dvARB(double[] v) {
        var glWindowPos3DvArb = Get<glWindowPos3dvARB>();
        if (glWindowPos3DvArb != null) glWindowPos3DvArb(v);
    }

    public void glWindowPos3dvMESA(double[] v) {
        var glWindowPos3DvMesa = Get<glWindowPos3dvMESA>();
        if (glWindowPos3DvMesa != null) glWindowPos3DvMesa(v);
    }

    public void glWindowPos3f(float x, float y, float z) {
        var glWindowPos3F = Get<glWindowPos3f>();
        if (glWindowPos3F != null) glWindowPos3F(x, y, z);
    }

    public void glWindowPos3fARB(float x, float y, float z) {
        var glWindowPos3FArb = Get<glWindowPos3fARB>();
        if (glWindowPos3FArb != null) glWindowPos3FArb(x, y, z);
    }

    public void glWindowPos3fMESA(float x, float y, float z) {
        var glWindowPos3FMesa = Get<glWindowPos3fMESA>();
        if (glWindowPos3FMesa != null) glWindowPos3FMesa(x, y, z);
    }

    public void glWindowPos3fv(float[] v) {
        var glWindowPos3FV = Get<glWindowPos3fv>();
        if (glWindowPos3FV != null) glWindowPos3FV(v);
    }

    public void glWindowPos3fvARB(float[] v) {
        var glWindowPos3FvArb = Get<glWindowPos3fvARB>();
        if (glWindowPos3FvArb != null) glWindowPos3FvArb(v);
    }

    public void glWindowPos3fvMESA(float[] v) {
        var glWindowPos3FvMesa = Get<glWindowPos3fvMESA>();
        if (glWindowPos3FvMesa != null) glWindowPos3FvMesa(v);
    }

    public void glWindowPos3i(int x, int y, int z) {
        var glWindowPos3I = Get<glWindowPos3i>();
        if (glWindowPos3I != null) glWindowPos3I(x, y, z);
    }

    public void glWindowPos3iARB(int x, int y, int z) {
        var glWindowPos3IArb = Get<glWindowPos3iARB>();
        if (glWindowPos3IArb != null) glWindowPos3IArb(x, y, z);
    }

    public void glWindowPos3iMESA(int x, int y, int z) {
        var glWindowPos3IMesa = Get<glWindowPos3iMESA>();
        if (glWindowPos3IMesa != null) glWindowPos3IMesa(x, y, z);
    }

    public void glWindowPos3iv(int[] v) {
        var glWindowPos3IV = Get<glWindowPos3iv>();
        if (glWindowPos3IV != null) glWindowPos3IV(v);
    }

    public void glWindowPos3ivARB(int[] v) {
        var glWindowPos3IvArb = Get<glWindowPos3ivARB>();
        if (glWindowPos3IvArb != null) glWindowPos3IvArb(v);
    }

    public void glWindowPos3ivMESA(int[] v) {
        var glWindowPos3IvMesa = Get<glWindowPos3ivMESA>();
        if (glWindowPos3IvMesa != null) glWindowPos3IvMesa(v);
    }

    public void glWindowPos3s(short x, short y, short z) {
        var glWindowPos3S = Get<glWindowPos3s>();
        if (glWindowPos3S != null) glWindowPos3S(x, y, z);
    }

    public void glWindowPos3sARB(short x, short y, short z) {
        var glWindowPos3SArb = Get<glWindowPos3sARB>();
        if (glWindowPos3SArb != null) glWindowPos3SArb(x, y, z);
    }

    public void glWindowPos3sMESA(short x, short y, short z) {
        var glWindowPos3SMesa = Get<glWindowPos3sMESA>();
        if (glWindowPos3SMesa != null) glWindowPos3SMesa(x, y, z);
    }

    public void glWindowPos3sv(short[] v) {
        var glWindowPos3SV = Get<glWindowPos3sv>();
        if (glWindowPos3SV != null) glWindowPos3SV(v);
    }

    public void glWindowPos3svARB(short[] v) {
        var glWindowPos3SvArb = Get<glWindowPos3svARB>();
        if (glWindowPos3SvArb != null) glWindowPos3SvArb(v);
    }

    public void glWindowPos3svMESA(short[] v) {
        var glWindowPos3SvMesa = Get<glWindowPos3svMESA>();
        if (glWindowPos3SvMesa != null) glWindowPos3SvMesa(v);
    }

    /// <summary>
    /// 窗口位置MESA？
    /// </summary>
    public void glWindowPos4dMESA(double x, double y, double z, double w) {
        // The MESA four-component forms also carry w, in the order x, y, z, w.
        var glWindowPos4DMesa = Get<glWindowPos4dMESA>();
        if (glWindowPos4DMesa != null) glWindowPos4DMesa(x, y, z, w);
    }

    /// <summary>
    /// 窗口位置MESA？
    /// </summary>
    public void glWindowPos4dvMESA(double[] v) {
        // The array form reads v[0..3] for x, y, z, w.
        var glWindowPos4DvMesa = Get<glWindowPos4dvMESA>();
        if (glWindowPos4DvMesa != null) glWindowPos4DvMesa(v);
    }

    /// <summary>
    /// 窗口位置MESA？
    /// </summary>
    public void glWindowPos4fMESA(float x, float y, float z, float w) {
        var glWindowPos4FMesa = Get<glWindowPos4fMESA>();
        if (glWindowPos4FMesa != null) glWindowPos4FMesa(x, y, z, w);
    }

    /// <summary>
    /// 窗口位置MESA？
    /// </summary>
    public void glWindowPos4fvMESA(float[] v) {
        var glWindowPos4FvMesa = Get<glWindowPos4fvMESA>();
        if (glWindowPos4FvMesa != null) glWindowPos4FvMesa(v);
    }

    /// <summary>
    /// 窗口位置MESA？
    /// </summary>
    public void glWindowPos4iMESA(int x, int y, int z, int w) {
        var glWindowPos4IMesa = Get<glWindowPos4iMESA>();
        if (glWindowPos4IMesa != null) glWindowPos4IMesa(x, y, z, w);
    }

    /// <summary>
    /// 窗口位置MESA？
    /// </summary>
    public void glWindowPos4ivMESA(int[] v) {
        var glWindowPos4IvMesa = Get<glWindowPos4ivMESA>();
        if (glWindowPos4IvMesa != null) glWindowPos4IvMesa(v);
    }

    /// <summary>
    /// 窗口位置MESA？
    /// </summary>
    public void glWindowPos4sMESA(short x, short y, short z, short w) {
        var glWindowPos4SMesa = Get<glWindowPos4sMESA>();
        if (glWindowPos4SMesa != null) glWindowPos4SMesa(x, y, z, w);
    }

    /// <summary>
    /// 窗口位置4SV？
    /// </summary>
    public void glWindowPos4svMESA(short[] v) {
        var glWindowPos4SvMesa = Get<glWindowPos4svMESA>();
        if (glWindowPos4SvMesa != null) glWindowPos4SvMesa(v);
    }

    /// <summary>
    /// 窗口矩形？
    /// </summary>
    public void glWindowRectanglesEXT(uint mode, uint count, int[] box) {
        // box holds four ints per rectangle, so count = 2 means eight entries. mode is forwarded
        // as a raw enum value.
        var glWindowRectanglesExt = Get<glWindowRectanglesEXT>();
        if (glWindowRectanglesExt != null) glWindowRectanglesExt(mode, count, box);
    }

    /// <summary>
    /// in is a C# keyword, hence the parameter name _in. res and the four out components are
    /// forwarded in the order they arrive.
    /// </summary>
    public void glWriteMaskEXT(uint res, uint _in, uint outX, uint outY, uint outZ, uint outW) {
        var glWriteMaskExt = Get<glWriteMaskEXT>();
        // Like every void method here, a missing glWriteMaskEXT entry point makes this call do
        // nothing.
        if (glWriteMaskExt != null) glWriteMaskExt(res, _in, outX, outY, outZ, outW);
    }
}
