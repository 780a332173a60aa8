/*
 * Exposes a run of OpenGL entry points as instance methods that share one pattern, covering
 * framebuffer attachment and foveation setup, object-name generation and the first of the glGet
 * queries. Each method asks the class's generic Get for a delegate of the type named after the
 * method. When Get yields one, the method forwards its arguments unchanged and in the same order.
 * When Get yields null, every void method returns quietly, while glGetAttribLocation, the only
 * method here with a result, throws NotImplementedException. The methods keep no state of their
 * own, so arrays, StringBuilders and raw addresses pass straight through and results land in
 * storage the caller owns.
 */
namespace IxraLio.Platforms;

public abstract partial class GLFunctions
{
    /// <summary>
    /// providedFeatures is an output array that the native call writes into, so the caller must
    /// allocate it before the call. If no entry point is found, the array keeps whatever it already
    /// held.
    /// </summary>
    public void glFramebufferFoveationConfigQCOM(uint framebuffer, uint numLayers, uint focalPointsPerLayer, uint requestedFeatures, uint[] providedFeatures)
    {
        // Get is asked again on every call rather than once per instance here, so any caching or
        // loading policy belongs to Get. These wrappers never see it.
        glFramebufferFoveationConfigQCOM v = Get<glFramebufferFoveationConfigQCOM>();
        // The null test is what makes an unsupported function a silent no-op rather than a
        // NullReferenceException. Callers that must know whether the work happened need to check
        // support some other way.
        if (v is not null)
        {
            v(framebuffer, numLayers, focalPointsPerLayer, requestedFeatures, providedFeatures);
        }
    }

    /// <summary>
    /// Sets the parameters of one focal point (focalPoint) in one layer, so it is meaningful only
    /// after the configuration call above has set up that framebuffer's layer and focal-point
    /// counts.
    /// </summary>
    public void glFramebufferFoveationParametersQCOM(uint framebuffer, uint layer, uint focalPoint, float focalX, float focalY, float gainX, float gainY, float foveaArea)
    {
        glFramebufferFoveationParametersQCOM v = Get<glFramebufferFoveationParametersQCOM>();
        if (v is not null)
        {
            v(framebuffer, layer, focalPoint, focalX, focalY, gainX, gainY, foveaArea);
        }
    }

    /// <summary>
    /// pname selects which framebuffer parameter param sets, and target selects the bound
    /// framebuffer. The wrapper checks neither value, so any error comes from the native side.
    /// </summary>
    public void glFramebufferParameteri(uint target, uint pname, int param)
    {
        glFramebufferParameteri v = Get<glFramebufferParameteri>();
        if (v is not null)
        {
            v(target, pname, param);
        }
    }

    /// <summary>
    /// Same argument shape as glFramebufferParameteri, but it resolves through its own delegate
    /// type, so each of the two can be present or absent independently of the other.
    /// </summary>
    public void glFramebufferParameteriMESA(uint target, uint pname, int param)
    {
        glFramebufferParameteriMESA v = Get<glFramebufferParameteriMESA>();
        if (v is not null)
        {
            v(target, pname, param);
        }
    }

    /// <summary>
    /// Takes target and size only; no framebuffer name is passed, so the call acts on whatever
    /// framebuffer is bound to target.
    /// </summary>
    public void glFramebufferPixelLocalStorageSizeEXT(uint target, uint size)
    {
        glFramebufferPixelLocalStorageSizeEXT v = Get<glFramebufferPixelLocalStorageSizeEXT>();
        if (v is not null)
        {
            v(target, size);
        }
    }

    /// <summary>
    /// Unlike the target-based calls, this names the framebuffer directly, so it acts without
    /// changing the current binding.
    /// </summary>
    public void glFramebufferReadBufferEXT(uint framebuffer, uint mode)
    {
        glFramebufferReadBufferEXT v = Get<glFramebufferReadBufferEXT>();
        if (v is not null)
        {
            v(framebuffer, mode);
        }
    }

    /// <summary>
    /// Attaches a renderbuffer to one attachment point of the framebuffer bound to target.
    /// renderbuffertarget and renderbuffer are forwarded as given.
    /// </summary>
    public void glFramebufferRenderbuffer(uint target, uint attachment, uint renderbuffertarget, uint renderbuffer)
    {
        glFramebufferRenderbuffer v = Get<glFramebufferRenderbuffer>();
        if (v is not null)
        {
            v(target, attachment, renderbuffertarget, renderbuffer);
        }
    }

    /// <summary>
    /// The suffixed variants that follow take the same four arguments as the core call, but each
    /// looks up its own delegate. A context that exposes only one form leaves the others as no-ops.
    /// </summary>
    public void glFramebufferRenderbufferEXT(uint target, uint attachment, uint renderbuffertarget, uint renderbuffer)
    {
        glFramebufferRenderbufferEXT v = Get<glFramebufferRenderbufferEXT>();
        if (v is not null)
        {
            v(target, attachment, renderbuffertarget, renderbuffer);
        }
    }

    public void glFramebufferRenderbufferOES(uint target, uint attachment, uint renderbuffertarget, uint renderbuffer)
    {
        glFramebufferRenderbufferOES v = Get<glFramebufferRenderbufferOES>();
        if (v is not null)
        {
            v(target, attachment, renderbuffertarget, renderbuffer);
        }
    }

    /// <summary>
    /// The float parameter is called v, which would clash with the usual local name. The delegate
    /// local is therefore v1 here and in the NV variant below.
    /// </summary>
    public void glFramebufferSampleLocationsfvARB(uint target, uint start, uint count, float[] v)
    {
        // Per the OpenGL rule for sample locations, the array holds an x,y pair per location. With
        // start 0 and count 4, that means 8 floats for locations 0 to 3.
        glFramebufferSampleLocationsfvARB v1 = Get<glFramebufferSampleLocationsfvARB>();
        if (v1 is not null)
        {
            v1(target, start, count, v);
        }
    }

    /// <summary>
    /// Same shape as the ARB form, including the v1 local that avoids shadowing the float array
    /// parameter v.
    /// </summary>
    public void glFramebufferSampleLocationsfvNV(uint target, uint start, uint count, float[] v)
    {
        glFramebufferSampleLocationsfvNV v1 = Get<glFramebufferSampleLocationsfvNV>();
        if (v1 is not null)
        {
            v1(target, start, count, v);
        }
    }

    /// <summary>
    /// values is passed straight to the native function. Its length must cover what numsamples and
    /// pixelindex ask the native side to read, because the wrapper does no length check.
    /// </summary>
    public void glFramebufferSamplePositionsfvAMD(uint target, uint numsamples, uint pixelindex, float[] values)
    {
        glFramebufferSamplePositionsfvAMD v = Get<glFramebufferSamplePositionsfvAMD>();
        if (v is not null)
        {
            v(target, numsamples, pixelindex, values);
        }
    }

    /// <summary>
    /// baseLayer is signed while numLayers is unsigned, matching the delegate's declared types. The
    /// wrapper neither converts nor checks them.
    /// </summary>
    public void glFramebufferShadingRateEXT(uint target, uint attachment, uint texture, int baseLayer, uint numLayers, uint texelWidth, uint texelHeight)
    {
        glFramebufferShadingRateEXT v = Get<glFramebufferShadingRateEXT>();
        if (v is not null)
        {
            v(target, attachment, texture, baseLayer, numLayers, texelWidth, texelHeight);
        }
    }

    /// <summary>
    /// Has no textarget parameter, unlike glFramebufferTexture2D, so the whole texture level,
    /// including all layers, is attached rather than a single face or target.
    /// </summary>
    public void glFramebufferTexture(uint target, uint attachment, uint texture, int level)
    {
        glFramebufferTexture v = Get<glFramebufferTexture>();
        if (v is not null)
        {
            v(target, attachment, texture, level);
        }
    }

    /// <summary>
    /// textarget names the texture target and level the mipmap level. Both are forwarded unchanged
    /// to the 1D attachment entry point.
    /// </summary>
    public void glFramebufferTexture1D(uint target, uint attachment, uint textarget, uint texture, int level)
    {
        glFramebufferTexture1D v = Get<glFramebufferTexture1D>();
        if (v is not null)
        {
            v(target, attachment, textarget, texture, level);
        }
    }

    public void glFramebufferTexture1DEXT(uint target, uint attachment, uint textarget, uint texture, int level)
    {
        glFramebufferTexture1DEXT v = Get<glFramebufferTexture1DEXT>();
        if (v is not null)
        {
            v(target, attachment, textarget, texture, level);
        }
    }

    /// <summary>
    /// The 2D form needs textarget, for example to pick one cube-map face, because the texture name
    /// alone does not identify the image.
    /// </summary>
    public void glFramebufferTexture2D(uint target, uint attachment, uint textarget, uint texture, int level)
    {
        glFramebufferTexture2D v = Get<glFramebufferTexture2D>();
        if (v is not null)
        {
            v(target, attachment, textarget, texture, level);
        }
    }

    /// <summary>
    /// xscale and yscale are signed ints forwarded unchanged. Which scale values the native side
    /// accepts is decided there.
    /// </summary>
    public void glFramebufferTexture2DDownsampleIMG(uint target, uint attachment, uint textarget, uint texture, int level, int xscale, int yscale)
    {
        glFramebufferTexture2DDownsampleIMG v = Get<glFramebufferTexture2DDownsampleIMG>();
        if (v is not null)
        {
            v(target, attachment, textarget, texture, level, xscale, yscale);
        }
    }

    public void glFramebufferTexture2DEXT(uint target, uint attachment, uint textarget, uint texture, int level)
    {
        glFramebufferTexture2DEXT v = Get<glFramebufferTexture2DEXT>();
        if (v is not null)
        {
            v(target, attachment, textarget, texture, level);
        }
    }

    /// <summary>
    /// samples is the extra argument compared with glFramebufferTexture2D. It requests an implicit
    /// multisampled attachment for the texture level.
    /// </summary>
    public void glFramebufferTexture2DMultisampleEXT(uint target, uint attachment, uint textarget, uint texture, int level, uint samples)
    {
        glFramebufferTexture2DMultisampleEXT v = Get<glFramebufferTexture2DMultisampleEXT>();
        if (v is not null)
        {
            v(target, attachment, textarget, texture, level, samples);
        }
    }

    public void glFramebufferTexture2DMultisampleIMG(uint target, uint attachment, uint textarget, uint texture, int level, uint samples)
    {
        glFramebufferTexture2DMultisampleIMG v = Get<glFramebufferTexture2DMultisampleIMG>();
        if (v is not null)
        {
            v(target, attachment, textarget, texture, level, samples);
        }
    }

    public void glFramebufferTexture2DOES(uint target, uint attachment, uint textarget, uint texture, int level)
    {
        glFramebufferTexture2DOES v = Get<glFramebufferTexture2DOES>();
        if (v is not null)
        {
            v(target, attachment, textarget, texture, level);
        }
    }

    /// <summary>
    /// zoffset selects the slice of the 3D texture to attach. For example, zoffset 2 attaches the
    /// third slice of the given level.
    /// </summary>
    public void glFramebufferTexture3D(uint target, uint attachment, uint textarget, uint texture, int level, int zoffset)
    {
        glFramebufferTexture3D v = Get<glFramebufferTexture3D>();
        if (v is not null)
        {
            v(target, attachment, textarget, texture, level, zoffset);
        }
    }

    public void glFramebufferTexture3DEXT(uint target, uint attachment, uint textarget, uint texture, int level, int zoffset)
    {
        glFramebufferTexture3DEXT v = Get<glFramebufferTexture3DEXT>();
        if (v is not null)
        {
            v(target, attachment, textarget, texture, level, zoffset);
        }
    }

    public void glFramebufferTexture3DOES(uint target, uint attachment, uint textarget, uint texture, int level, int zoffset)
    {
        glFramebufferTexture3DOES v = Get<glFramebufferTexture3DOES>();
        if (v is not null)
        {
            v(target, attachment, textarget, texture, level, zoffset);
        }
    }

    /// <summary>
    /// The ARB, EXT and OES forms below take the same target, attachment, texture and level as
    /// glFramebufferTexture, but each resolves separately through Get.
    /// </summary>
    public void glFramebufferTextureARB(uint target, uint attachment, uint texture, int level)
    {
        glFramebufferTextureARB v = Get<glFramebufferTextureARB>();
        if (v is not null)
        {
            v(target, attachment, texture, level);
        }
    }

    public void glFramebufferTextureEXT(uint target, uint attachment, uint texture, int level)
    {
        glFramebufferTextureEXT v = Get<glFramebufferTextureEXT>();
        if (v is not null)
        {
            v(target, attachment, texture, level);
        }
    }

    /// <summary>
    /// face selects one face of a cube-map texture as the attachment, in place of the textarget
    /// used by the 2D call.
    /// </summary>
    public void glFramebufferTextureFaceARB(uint target, uint attachment, uint texture, int level, uint face)
    {
        glFramebufferTextureFaceARB v = Get<glFramebufferTextureFaceARB>();
        if (v is not null)
        {
            v(target, attachment, texture, level, face);
        }
    }

    public void glFramebufferTextureFaceEXT(uint target, uint attachment, uint texture, int level, uint face)
    {
        glFramebufferTextureFaceEXT v = Get<glFramebufferTextureFaceEXT>();
        if (v is not null)
        {
            v(target, attachment, texture, level, face);
        }
    }

    /// <summary>
    /// layer picks one layer of an array or 3D texture, so glFramebufferTextureLayer(target, att,
    /// tex, 0, 5) attaches layer 5 of mip level 0.
    /// </summary>
    public void glFramebufferTextureLayer(uint target, uint attachment, uint texture, int level, int layer)
    {
        glFramebufferTextureLayer v = Get<glFramebufferTextureLayer>();
        if (v is not null)
        {
            v(target, attachment, texture, level, layer);
        }
    }

    public void glFramebufferTextureLayerARB(uint target, uint attachment, uint texture, int level, int layer)
    {
        glFramebufferTextureLayerARB v = Get<glFramebufferTextureLayerARB>();
        if (v is not null)
        {
            v(target, attachment, texture, level, layer);
        }
    }

    /// <summary>
    /// Combines the layer selection of glFramebufferTextureLayer with the xscale and yscale
    /// arguments of the 2D downsample form.
    /// </summary>
    public void glFramebufferTextureLayerDownsampleIMG(uint target, uint attachment, uint texture, int level, int layer, int xscale, int yscale)
    {
        glFramebufferTextureLayerDownsampleIMG v = Get<glFramebufferTextureLayerDownsampleIMG>();
        if (v is not null)
        {
            v(target, attachment, texture, level, layer, xscale, yscale);
        }
    }

    public void glFramebufferTextureLayerEXT(uint target, uint attachment, uint texture, int level, int layer)
    {
        glFramebufferTextureLayerEXT v = Get<glFramebufferTextureLayerEXT>();
        if (v is not null)
        {
            v(target, attachment, texture, level, layer);
        }
    }

    /// <summary>
    /// Multiview attaches numViews consecutive layers starting at baseViewIndex. samples adds
    /// multisampling, so base 0 with numViews 2 covers layers 0 and 1.
    /// </summary>
    public void glFramebufferTextureMultisampleMultiviewOVR(uint target, uint attachment, uint texture, int level, uint samples, int baseViewIndex, uint numViews)
    {
        glFramebufferTextureMultisampleMultiviewOVR v = Get<glFramebufferTextureMultisampleMultiviewOVR>();
        if (v is not null)
        {
            v(target, attachment, texture, level, samples, baseViewIndex, numViews);
        }
    }

    /// <summary>
    /// With baseViewIndex 1 and numViews 3, layers 1, 2 and 3 of the texture are attached as views.
    /// </summary>
    public void glFramebufferTextureMultiviewOVR(uint target, uint attachment, uint texture, int level, int baseViewIndex, uint numViews)
    {
        glFramebufferTextureMultiviewOVR v = Get<glFramebufferTextureMultiviewOVR>();
        if (v is not null)
        {
            v(target, attachment, texture, level, baseViewIndex, numViews);
        }
    }

    public void glFramebufferTextureOES(uint target, uint attachment, uint texture, int level)
    {
        glFramebufferTextureOES v = Get<glFramebufferTextureOES>();
        if (v is not null)
        {
            v(target, attachment, texture, level);
        }
    }

    /// <summary>
    /// Takes only the buffer name. Like the other void wrappers, it does nothing if the entry point
    /// is absent.
    /// </summary>
    public void glFreeObjectBufferATI(uint buffer)
    {
        glFreeObjectBufferATI v = Get<glFreeObjectBufferATI>();
        if (v is not null)
        {
            v(buffer);
        }
    }

    /// <summary>
    /// mode chooses which winding counts as front-facing. It is forwarded as a raw uint with no
    /// check against the allowed values.
    /// </summary>
    public void glFrontFace(uint mode)
    {
        glFrontFace v = Get<glFrontFace>();
        if (v is not null)
        {
            v(mode);
        }
    }

    /// <summary>
    /// The six planes define the projection. The double-precision desktop form keeps its full
    /// argument names, while the ES-style variants below shorten them to l, r, b, t, n and f in the
    /// same order.
    /// </summary>
    public void glFrustum(double left, double right, double bottom, double top, double zNear, double zFar)
    {
        glFrustum v = Get<glFrustum>();
        if (v is not null)
        {
            v(left, right, bottom, top, zNear, zFar);
        }
    }

    /// <summary>
    /// Float version of glFrustum with the same argument order: left, right, bottom, top, near,
    /// far.
    /// </summary>
    public void glFrustumf(float l, float r, float b, float t, float n, float f)
    {
        glFrustumf v = Get<glFrustumf>();
        if (v is not null)
        {
            v(l, r, b, t, n, f);
        }
    }

    public void glFrustumfOES(float l, float r, float b, float t, float n, float f)
    {
        glFrustumfOES v = Get<glFrustumfOES>();
        if (v is not null)
        {
            v(l, r, b, t, n, f);
        }
    }

    /// <summary>
    /// The x-suffixed forms take fixed-point ints. In the standard 16.16 layout, 1.0 is passed as
    /// 65536 and 0.5 as 32768, so plain integer coordinates must be scaled by the caller.
    /// </summary>
    public void glFrustumx(int l, int r, int b, int t, int n, int f)
    {
        glFrustumx v = Get<glFrustumx>();
        if (v is not null)
        {
            v(l, r, b, t, n, f);
        }
    }

    public void glFrustumxOES(int l, int r, int b, int t, int n, int f)
    {
        glFrustumxOES v = Get<glFrustumxOES>();
        if (v is not null)
        {
            v(l, r, b, t, n, f);
        }
    }

    /// <summary>
    /// n is how many names the native side writes into buffers. The wrapper does not compare n with
    /// buffers.Length, so the caller must pass an array of at least n elements.
    /// </summary>
    public void glGenBuffers(uint n, uint[] buffers)
    {
        // If this yields null, buffers is left untouched. A freshly allocated new uint[2] still
        // reads {0, 0}, and 0 is the reserved "no object" name, so the caller can detect the
        // skipped generation.
        glGenBuffers v = Get<glGenBuffers>();
        // The same check-and-forward pattern repeats for every Gen wrapper below. Only the
        // delegate type and the name of the output array differ.
        if (v is not null)
        {
            v(n, buffers);
        }
    }

    public void glGenBuffersARB(uint n, uint[] buffers)
    {
        glGenBuffersARB v = Get<glGenBuffersARB>();
        if (v is not null)
        {
            v(n, buffers);
        }
    }

    /// <summary>
    /// Fence names are generated into the caller's array, with the same rule that the array must
    /// hold at least n entries.
    /// </summary>
    public void glGenFencesAPPLE(uint n, uint[] fences)
    {
        glGenFencesAPPLE v = Get<glGenFencesAPPLE>();
        if (v is not null)
        {
            v(n, fences);
        }
    }

    public void glGenFencesNV(uint n, uint[] fences)
    {
        glGenFencesNV v = Get<glGenFencesNV>();
        if (v is not null)
        {
            v(n, fences);
        }
    }

    /// <summary>
    /// glGenFramebuffers(3, ids) with ids of length 3 fills ids[0] to ids[2] with fresh framebuffer
    /// names when the entry point exists.
    /// </summary>
    public void glGenFramebuffers(uint n, uint[] framebuffers)
    {
        glGenFramebuffers v = Get<glGenFramebuffers>();
        if (v is not null)
        {
            v(n, framebuffers);
        }
    }

    public void glGenFramebuffersEXT(uint n, uint[] framebuffers)
    {
        glGenFramebuffersEXT v = Get<glGenFramebuffersEXT>();
        if (v is not null)
        {
            v(n, framebuffers);
        }
    }

    public void glGenFramebuffersOES(uint n, uint[] framebuffers)
    {
        glGenFramebuffersOES v = Get<glGenFramebuffersOES>();
        if (v is not null)
        {
            v(n, framebuffers);
        }
    }

    /// <summary>
    /// Unlike the other Gen calls, this takes an identifier that selects the namespace the names
    /// come from, and it uses num rather than n for the count.
    /// </summary>
    public void glGenNamesAMD(uint identifier, uint num, uint[] names)
    {
        glGenNamesAMD v = Get<glGenNamesAMD>();
        if (v is not null)
        {
            v(identifier, num, names);
        }
    }

    /// <summary>
    /// ids receives n query names, and the OpenGL rule that the array must hold at least n entries
    /// applies here as well.
    /// </summary>
    public void glGenOcclusionQueriesNV(uint n, uint[] ids)
    {
        glGenOcclusionQueriesNV v = Get<glGenOcclusionQueriesNV>();
        if (v is not null)
        {
            v(n, ids);
        }
    }

    public void glGenPerfMonitorsAMD(uint n, uint[] monitors)
    {
        glGenPerfMonitorsAMD v = Get<glGenPerfMonitorsAMD>();
        if (v is not null)
        {
            v(n, monitors);
        }
    }

    public void glGenProgramPipelines(uint n, uint[] pipelines)
    {
        glGenProgramPipelines v = Get<glGenProgramPipelines>();
        if (v is not null)
        {
            v(n, pipelines);
        }
    }

    public void glGenProgramPipelinesEXT(uint n, uint[] pipelines)
    {
        glGenProgramPipelinesEXT v = Get<glGenProgramPipelinesEXT>();
        if (v is not null)
        {
            v(n, pipelines);
        }
    }

    public void glGenProgramsARB(uint n, uint[] programs)
    {
        glGenProgramsARB v = Get<glGenProgramsARB>();
        if (v is not null)
        {
            v(n, programs);
        }
    }

    public void glGenProgramsNV(uint n, uint[] programs)
    {
        glGenProgramsNV v = Get<glGenProgramsNV>();
        if (v is not null)
        {
            v(n, programs);
        }
    }

    /// <summary>
    /// These query names only come into being as names here. A later begin or bind call is what
    /// gives them a query object.
    /// </summary>
    public void glGenQueries(uint n, uint[] ids)
    {
        glGenQueries v = Get<glGenQueries>();
        if (v is not null)
        {
            v(n, ids);
        }
    }

    public void glGenQueriesARB(uint n, uint[] ids)
    {
        glGenQueriesARB v = Get<glGenQueriesARB>();
        if (v is not null)
        {
            v(n, ids);
        }
    }

    public void glGenQueriesEXT(uint n, uint[] ids)
    {
        glGenQueriesEXT v = Get<glGenQueriesEXT>();
        if (v is not null)
        {
            v(n, ids);
        }
    }

    /// <summary>
    /// The output array is int[] here, while the neighbouring Gen wrappers use uint[]. This follows
    /// the delegate's declared type, and the wrapper forwards it as is.
    /// </summary>
    public void glGenQueryResourceTagNV(uint n, int[] tagIds)
    {
        glGenQueryResourceTagNV v = Get<glGenQueryResourceTagNV>();
        if (v is not null)
        {
            v(n, tagIds);
        }
    }

    /// <summary>
    /// Generates n renderbuffer names into renderbuffers. The EXT and OES forms below resolve
    /// independently through Get.
    /// </summary>
    public void glGenRenderbuffers(uint n, uint[] renderbuffers)
    {
        glGenRenderbuffers v = Get<glGenRenderbuffers>();
        if (v is not null)
        {
            v(n, renderbuffers);
        }
    }

    public void glGenRenderbuffersEXT(uint n, uint[] renderbuffers)
    {
        glGenRenderbuffersEXT v = Get<glGenRenderbuffersEXT>();
        if (v is not null)
        {
            v(n, renderbuffers);
        }
    }

    public void glGenRenderbuffersOES(uint n, uint[] renderbuffers)
    {
        glGenRenderbuffersOES v = Get<glGenRenderbuffersOES>();
        if (v is not null)
        {
            v(n, renderbuffers);
        }
    }

    /// <summary>
    /// The count parameter is named count rather than n, but it plays the same role: the number of
    /// sampler names written into samplers.
    /// </summary>
    public void glGenSamplers(uint count, uint[] samplers)
    {
        glGenSamplers v = Get<glGenSamplers>();
        if (v is not null)
        {
            v(count, samplers);
        }
    }

    public void glGenSemaphoresEXT(uint n, uint[] semaphores)
    {
        glGenSemaphoresEXT v = Get<glGenSemaphoresEXT>();
        if (v is not null)
        {
            v(n, semaphores);
        }
    }

    /// <summary>
    /// Texture names from this call become real objects only when first bound; the wrapper simply
    /// relays the native fill of textures.
    /// </summary>
    public void glGenTextures(uint n, uint[] textures)
    {
        glGenTextures v = Get<glGenTextures>();
        if (v is not null)
        {
            v(n, textures);
        }
    }

    public void glGenTexturesEXT(uint n, uint[] textures)
    {
        glGenTexturesEXT v = Get<glGenTexturesEXT>();
        if (v is not null)
        {
            v(n, textures);
        }
    }

    /// <summary>
    /// ids receives n transform feedback names, and the NV variant below resolves through its own
    /// delegate.
    /// </summary>
    public void glGenTransformFeedbacks(uint n, uint[] ids)
    {
        glGenTransformFeedbacks v = Get<glGenTransformFeedbacks>();
        if (v is not null)
        {
            v(n, ids);
        }
    }

    public void glGenTransformFeedbacksNV(uint n, uint[] ids)
    {
        glGenTransformFeedbacksNV v = Get<glGenTransformFeedbacksNV>();
        if (v is not null)
        {
            v(n, ids);
        }
    }

    /// <summary>
    /// Vertex array names are written into arrays. The APPLE and OES forms take the same arguments
    /// but each is looked up separately.
    /// </summary>
    public void glGenVertexArrays(uint n, uint[] arrays)
    {
        glGenVertexArrays v = Get<glGenVertexArrays>();
        if (v is not null)
        {
            v(n, arrays);
        }
    }

    public void glGenVertexArraysAPPLE(uint n, uint[] arrays)
    {
        glGenVertexArraysAPPLE v = Get<glGenVertexArraysAPPLE>();
        if (v is not null)
        {
            v(n, arrays);
        }
    }

    public void glGenVertexArraysOES(uint n, uint[] arrays)
    {
        glGenVertexArraysOES v = Get<glGenVertexArraysOES>();
        if (v is not null)
        {
            v(n, arrays);
        }
    }

    /// <summary>
    /// Regenerates the mipmap chain for the texture bound to target. The texture to process is
    /// implied by the binding, not passed.
    /// </summary>
    public void glGenerateMipmap(uint target)
    {
        glGenerateMipmap v = Get<glGenerateMipmap>();
        if (v is not null)
        {
            v(target);
        }
    }

    public void glGenerateMipmapEXT(uint target)
    {
        glGenerateMipmapEXT v = Get<glGenerateMipmapEXT>();
        if (v is not null)
        {
            v(target);
        }
    }

    public void glGenerateMipmapOES(uint target)
    {
        glGenerateMipmapOES v = Get<glGenerateMipmapOES>();
        if (v is not null)
        {
            v(target);
        }
    }

    /// <summary>
    /// texunit selects the texture unit whose binding at target is used, so the caller need not
    /// change the active texture unit.
    /// </summary>
    public void glGenerateMultiTexMipmapEXT(uint texunit, uint target)
    {
        glGenerateMultiTexMipmapEXT v = Get<glGenerateMultiTexMipmapEXT>();
        if (v is not null)
        {
            v(texunit, target);
        }
    }

    /// <summary>
    /// Takes the texture name directly and no target, so it works without binding the texture
    /// first.
    /// </summary>
    public void glGenerateTextureMipmap(uint texture)
    {
        glGenerateTextureMipmap v = Get<glGenerateTextureMipmap>();
        if (v is not null)
        {
            v(texture);
        }
    }

    /// <summary>
    /// The EXT form still needs target alongside the texture name, unlike glGenerateTextureMipmap
    /// above.
    /// </summary>
    public void glGenerateTextureMipmapEXT(uint texture, uint target)
    {
        glGenerateTextureMipmapEXT v = Get<glGenerateTextureMipmapEXT>();
        if (v is not null)
        {
            v(texture, target);
        }
    }

    /// <summary>
    /// _params has a leading underscore because params is a C# keyword. The same naming recurs in
    /// every glGet wrapper that has an output array.
    /// </summary>
    public void glGetActiveAtomicCounterBufferiv(uint program, uint bufferIndex, uint pname, int[] _params)
    {
        glGetActiveAtomicCounterBufferiv v = Get<glGetActiveAtomicCounterBufferiv>();
        if (v is not null)
        {
            // The output array is written by the native side. The wrapper does not check that it
            // is large enough for the value that pname selects.
            v(program, bufferIndex, pname, _params);
        }
    }

    /// <summary>
    /// name is a StringBuilder that receives the attribute name, and bufSize tells the native side
    /// how many characters it may write, so the builder's capacity should be at least bufSize. type
    /// is a raw address that the caller must keep valid for the call.
    /// </summary>
    public void glGetActiveAttrib(uint program, uint index, uint bufSize, uint[] length, int[] size, nint type, System.Text.StringBuilder name)
    {
        glGetActiveAttrib v = Get<glGetActiveAttrib>();
        if (v is not null)
        {
            v(program, index, bufSize, length, size, type, name);
        }
    }

    public void glGetActiveAttribARB(nint programObj, uint index, uint maxLength, uint[] length, int[] size, nint type, System.Text.StringBuilder name)
    {
        glGetActiveAttribARB v = Get<glGetActiveAttribARB>();
        if (v is not null)
        {
            v(programObj, index, maxLength, length, size, type, name);
        }
    }

    /// <summary>
    /// length receives the written name length and name receives the characters, limited by
    /// bufSize. The same contract holds for the subroutine uniform name call below.
    /// </summary>
    public void glGetActiveSubroutineName(uint program, uint shadertype, uint index, uint bufSize, uint[] length, System.Text.StringBuilder name)
    {
        glGetActiveSubroutineName v = Get<glGetActiveSubroutineName>();
        if (v is not null)
        {
            v(program, shadertype, index, bufSize, length, name);
        }
    }

    public void glGetActiveSubroutineUniformName(uint program, uint shadertype, uint index, uint bufSize, uint[] length, System.Text.StringBuilder name)
    {
        glGetActiveSubroutineUniformName v = Get<glGetActiveSubroutineUniformName>();
        if (v is not null)
        {
            v(program, shadertype, index, bufSize, length, name);
        }
    }

    public void glGetActiveSubroutineUniformiv(uint program, uint shadertype, uint index, uint pname, int[] values)
    {
        glGetActiveSubroutineUniformiv v = Get<glGetActiveSubroutineUniformiv>();
        if (v is not null)
        {
            v(program, shadertype, index, pname, values);
        }
    }

    /// <summary>
    /// Same out-parameter layout as glGetActiveAttrib: length, size, a raw type address and a
    /// StringBuilder name bounded by bufSize.
    /// </summary>
    public void glGetActiveUniform(uint program, uint index, uint bufSize, uint[] length, int[] size, nint type, System.Text.StringBuilder name)
    {
        glGetActiveUniform v = Get<glGetActiveUniform>();
        if (v is not null)
        {
            v(program, index, bufSize, length, size, type, name);
        }
    }

    public void glGetActiveUniformARB(nint programObj, uint index, uint maxLength, uint[] length, int[] size, nint type, System.Text.StringBuilder name)
    {
        glGetActiveUniformARB v = Get<glGetActiveUniformARB>();
        if (v is not null)
        {
            v(programObj, index, maxLength, length, size, type, name);
        }
    }

    /// <summary>
    /// uniformBlockName is filled up to bufSize characters, and length[0] reports how many were
    /// written.
    /// </summary>
    public void glGetActiveUniformBlockName(uint program, uint uniformBlockIndex, uint bufSize, uint[] length, System.Text.StringBuilder uniformBlockName)
    {
        glGetActiveUniformBlockName v = Get<glGetActiveUniformBlockName>();
        if (v is not null)
        {
            v(program, uniformBlockIndex, bufSize, length, uniformBlockName);
        }
    }

    public void glGetActiveUniformBlockiv(uint program, uint uniformBlockIndex, uint pname, int[] _params)
    {
        glGetActiveUniformBlockiv v = Get<glGetActiveUniformBlockiv>();
        if (v is not null)
        {
            v(program, uniformBlockIndex, pname, _params);
        }
    }

    /// <summary>
    /// Returns one uniform's name by index without the size and type outputs that
    /// glGetActiveUniform also fills.
    /// </summary>
    public void glGetActiveUniformName(uint program, uint uniformIndex, uint bufSize, uint[] length, System.Text.StringBuilder uniformName)
    {
        glGetActiveUniformName v = Get<glGetActiveUniformName>();
        if (v is not null)
        {
            v(program, uniformIndex, bufSize, length, uniformName);
        }
    }

    /// <summary>
    /// uniformIndices holds uniformCount indices, and _params receives one value per index for the
    /// property pname selects. For example, 3 indices yield 3 ints.
    /// </summary>
    public void glGetActiveUniformsiv(uint program, uint uniformCount, uint[] uniformIndices, uint pname, int[] _params)
    {
        glGetActiveUniformsiv v = Get<glGetActiveUniformsiv>();
        if (v is not null)
        {
            v(program, uniformCount, uniformIndices, pname, _params);
        }
    }

    /// <summary>
    /// size is uint[] here, while glGetActiveAttrib uses int[]. The wrapper keeps whichever type
    /// the delegate declares.
    /// </summary>
    public void glGetActiveVaryingNV(uint program, uint index, uint bufSize, uint[] length, uint[] size, nint type, System.Text.StringBuilder name)
    {
        glGetActiveVaryingNV v = Get<glGetActiveVaryingNV>();
        if (v is not null)
        {
            v(program, index, bufSize, length, size, type, name);
        }
    }

    /// <summary>
    /// The fv and iv forms below differ only in whether _params is float[] or int[]; pname picks
    /// the property in both.
    /// </summary>
    public void glGetArrayObjectfvATI(uint array, uint pname, float[] _params)
    {
        glGetArrayObjectfvATI v = Get<glGetArrayObjectfvATI>();
        if (v is not null)
        {
            v(array, pname, _params);
        }
    }

    public void glGetArrayObjectivATI(uint array, uint pname, int[] _params)
    {
        glGetArrayObjectivATI v = Get<glGetArrayObjectivATI>();
        if (v is not null)
        {
            v(array, pname, _params);
        }
    }

    /// <summary>
    /// containerObj and obj are pointer-sized handles. obj is a raw address of storage for up to
    /// maxCount handles, and count receives how many were written.
    /// </summary>
    public void glGetAttachedObjectsARB(nint containerObj, uint maxCount, uint[] count, nint obj)
    {
        glGetAttachedObjectsARB v = Get<glGetAttachedObjectsARB>();
        if (v is not null)
        {
            v(containerObj, maxCount, count, obj);
        }
    }

    /// <summary>
    /// shaders receives up to maxCount names, and count[0] reports the number actually attached.
    /// </summary>
    public void glGetAttachedShaders(uint program, uint maxCount, uint[] count, uint[] shaders)
    {
        glGetAttachedShaders v = Get<glGetAttachedShaders>();
        if (v is not null)
        {
            v(program, maxCount, count, shaders);
        }
    }

    /// <summary>
    /// The only wrapper in this group that returns a value. name is passed as a StringBuilder that
    /// carries the attribute name into the call.
    /// </summary>
    public int glGetAttribLocation(uint program, System.Text.StringBuilder name)
    {
        glGetAttribLocation v = Get<glGetAttribLocation>();
        if (v is not null)
        {
            // The native result is returned unchanged, including any value that signals the
            // attribute was not found.
            return v(program, name);
        }

        // Throwing here, instead of returning a default 0, keeps a missing entry point from being
        // mistaken for a real attribute location.
        throw new NotImplementedException();
    }

    /// <summary>
    /// data is a raw address, so the caller owns the buffer that receives the booleans and must
    /// keep it valid until the call returns.
    /// </summary>
    public void glGetBooleanIndexedvEXT(uint target, uint index, nint data)
    {
        glGetBooleanIndexedvEXT v = Get<glGetBooleanIndexedvEXT>();
        if (v is not null)
        {
            v(target, index, data);
        }
    }

    public void glGetBooleani_v(uint target, uint index, nint data)
    {
        glGetBooleani_v v = Get<glGetBooleani_v>();
        if (v is not null)
        {
            v(target, index, data);
        }
    }

    /// <summary>
    /// pname decides how many boolean values are written at data. The wrapper cannot check the
    /// buffer size, because it only has the address.
    /// </summary>
    public void glGetBooleanv(uint pname, nint data)
    {
        glGetBooleanv v = Get<glGetBooleanv>();
        if (v is not null)
        {
            v(pname, data);
        }
    }

    /// <summary>
    /// Uses long[] for 64-bit results, while the NV form below uses ulong[] and the plain iv forms
    /// use int[].
    /// </summary>
    public void glGetBufferParameteri64v(uint target, uint pname, long[] _params)
    {
        glGetBufferParameteri64v v = Get<glGetBufferParameteri64v>();
        if (v is not null)
        {
            v(target, pname, _params);
        }
    }

    public void glGetBufferParameteriv(uint target, uint pname, int[] _params)
    {
        glGetBufferParameteriv v = Get<glGetBufferParameteriv>();
        if (v is not null)
        {
            v(target, pname, _params);
        }
    }

    public void glGetBufferParameterivARB(uint target, uint pname, int[] _params)
    {
        glGetBufferParameterivARB v = Get<glGetBufferParameterivARB>();
        if (v is not null)
        {
            v(target, pname, _params);
        }
    }

    /// <summary>
    /// The unsigned 64-bit output array receives the value pname asks for from the buffer bound to
    /// target.
    /// </summary>
    public void glGetBufferParameterui64vNV(uint target, uint pname, ulong[] _params)
    {
        glGetBufferParameterui64vNV v = Get<glGetBufferParameterui64vNV>();
        if (v is not null)
        {
            v(target, pname, _params);
        }
    }

    /// <summary>
    /// _params is the address of storage for one pointer-sized value, into which the native side
    /// writes the buffer's pointer.
    /// </summary>
    public void glGetBufferPointerv(uint target, uint pname, nint _params)
    {
        glGetBufferPointerv v = Get<glGetBufferPointerv>();
        if (v is not null)
        {
            v(target, pname, _params);
        }
    }

    public void glGetBufferPointervARB(uint target, uint pname, nint _params)
    {
        glGetBufferPointervARB v = Get<glGetBufferPointervARB>();
        if (v is not null)
        {
            v(target, pname, _params);
        }
    }

    public void glGetBufferPointervOES(uint target, uint pname, nint _params)
    {
        glGetBufferPointervOES v = Get<glGetBufferPointervOES>();
        if (v is not null)
        {
            v(target, pname, _params);
        }
    }

    /// <summary>
    /// offset and size are nint to match pointer-sized native offsets. data must point to at least
    /// size bytes of caller memory.
    /// </summary>
    public void glGetBufferSubData(uint target, nint offset, nint size, nint data)
    {
        glGetBufferSubData v = Get<glGetBufferSubData>();
        if (v is not null)
        {
            v(target, offset, size, data);
        }
    }

    public void glGetBufferSubDataARB(uint target, nint offset, nint size, nint data)
    {
        glGetBufferSubDataARB v = Get<glGetBufferSubDataARB>();
        if (v is not null)
        {
            v(target, offset, size, data);
        }
    }

    /// <summary>
    /// A clip plane equation has four coefficients, so equation needs at least 4 doubles. The float
    /// forms below need at least 4 floats.
    /// </summary>
    public void glGetClipPlane(uint plane, double[] equation)
    {
        glGetClipPlane v = Get<glGetClipPlane>();
        if (v is not null)
        {
            v(plane, equation);
        }
    }

    public void glGetClipPlanef(uint plane, float[] equation)
    {
        glGetClipPlanef v = Get<glGetClipPlanef>();
        if (v is not null)
        {
            v(plane, equation);
        }
    }

    public void glGetClipPlanefOES(uint plane, float[] equation)
    {
        glGetClipPlanefOES v = Get<glGetClipPlanefOES>();
        if (v is not null)
        {
            v(plane, equation);
        }
    }

    /// <summary>
    /// The fixed-point form takes a raw address rather than an array, so the caller supplies memory
    /// for four fixed-point values.
    /// </summary>
    public void glGetClipPlanex(uint plane, nint equation)
    {
        glGetClipPlanex v = Get<glGetClipPlanex>();
        if (v is not null)
        {
            v(plane, equation);
        }
    }

    public void glGetClipPlanexOES(uint plane, nint equation)
    {
        glGetClipPlanexOES v = Get<glGetClipPlanexOES>();
        if (v is not null)
        {
            v(plane, equation);
        }
    }

    /// <summary>
    /// table is a raw address that receives the color table in the layout described by format and
    /// type. The caller sizes that memory.
    /// </summary>
    public void glGetColorTable(uint target, uint format, uint type, nint table)
    {
        glGetColorTable v = Get<glGetColorTable>();
        if (v is not null)
        {
            v(target, format, type, table);
        }
    }

    /// <summary>
    /// Same four arguments as glGetColorTable, with the output pointer named data. It resolves
    /// through its own delegate, so it can be present when the core form is not.
    /// </summary>
    public void glGetColorTableEXT(uint target, uint format, uint type, nint data)
    {
        glGetColorTableEXT v = Get<glGetColorTableEXT>();
        if (v is not null)
        {
            v(target, format, type, data);
        }
    }
}
