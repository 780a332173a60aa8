/*
 * Wraps OpenGL and extension entry points as instance methods. Each method asks the generic Get
 * lookup for the delegate type that shares its name and, if it gets one, calls it with the
 * arguments unchanged. Void methods do nothing when the lookup yields null, so calling an entry
 * point the current context lacks returns silently. The four methods with results
 * (glExtIsProgramBinaryQCOM, glFenceSync, glFenceSyncAPPLE and glFinishAsyncSGIX) throw
 * NotSupportedException instead, because they have no value to return. No state is kept here:
 * every call goes through Get again, and GL ordering rules such as balanced begin and end calls
 * are left to the caller.
 */
namespace IxraLio.Platforms
{
    /// <summary>
    /// Provides platform-agnostic access to OpenGL functions.
    /// </summary>
    public abstract partial class GLFunctions
    {
        /// <summary>
        /// The image argument is an EGL image handle carried as a native-sized integer. It is
        /// neither checked nor released here, so the caller owns it and must keep it valid for the
        /// call.
        /// </summary>
        public void glEGLImageTargetRenderbufferStorageOES(uint target, nint image) { var func = Get<glEGLImageTargetRenderbufferStorageOES>(); if (func != null) func(target, image); }
        /// <summary>
        /// The attrib_list array is forwarded exactly as given, with no check of its contents or
        /// its terminating entry. Building a well-formed list is therefore the caller's job.
        /// </summary>
        public void glEGLImageTargetTexStorageEXT(uint target, nint image, int[] attrib_list) { var func = Get<glEGLImageTargetTexStorageEXT>(); if (func != null) func(target, image, attrib_list); }
        public void glEGLImageTargetTexture2DOES(uint target, nint image) { var func = Get<glEGLImageTargetTexture2DOES>(); if (func != null) func(target, image); }
        public void glEGLImageTargetTextureStorageEXT(uint texture, nint image, int[] attrib_list) { var func = Get<glEGLImageTargetTextureStorageEXT>(); if (func != null) func(texture, image, attrib_list); }
        /// <summary>
        /// Edge flag state set here and by the pointer variants below affects later polygon
        /// drawing. If the function is absent, the call returns without effect and the previous
        /// flag stays in force.
        /// </summary>
        public void glEdgeFlag(bool flag) { var func = Get<glEdgeFlag>(); if (func != null) func(flag); }
        public void glEdgeFlagFormatNV(uint stride) { var func = Get<glEdgeFlagFormatNV>(); if (func != null) func(stride); }
        public void glEdgeFlagPointer(uint stride, nint pointer) { var func = Get<glEdgeFlagPointer>(); if (func != null) func(stride, pointer); }
        /// <summary>
        /// Unlike the core glEdgeFlagPointer above, this EXT form also takes a count of elements.
        /// Callers moving between the two must supply that extra value.
        /// </summary>
        public void glEdgeFlagPointerEXT(uint stride, uint count, nint pointer) { var func = Get<glEdgeFlagPointerEXT>(); if (func != null) func(stride, count, pointer); }
        /// <summary>
        /// This IBM list variant takes a signed stride plus a separate ptrstride. Both values are
        /// forwarded without any range check.
        /// </summary>
        public void glEdgeFlagPointerListIBM(int stride, nint pointer, int ptrstride) { var func = Get<glEdgeFlagPointerListIBM>(); if (func != null) func(stride, pointer, ptrstride); }
        public void glEdgeFlagv(nint flag) { var func = Get<glEdgeFlagv>(); if (func != null) func(flag); }
        public void glElementPointerAPPLE(uint type, nint pointer) { var func = Get<glElementPointerAPPLE>(); if (func != null) func(type, pointer); }
        public void glElementPointerATI(uint type, nint pointer) { var func = Get<glElementPointerATI>(); if (func != null) func(type, pointer); }
        /// <summary>
        /// cap is a raw GL enum value, and nothing here checks that it names an enable target. An
        /// invalid value reaches the driver unchanged, which reports it through glGetError if the
        /// function exists.
        /// </summary>
        public void glEnable(uint cap) { var func = Get<glEnable>(); if (func != null) func(cap); }
        public void glEnableClientState(uint array) { var func = Get<glEnableClientState>(); if (func != null) func(array); }
        public void glEnableClientStateIndexedEXT(uint array, uint index) { var func = Get<glEnableClientStateIndexedEXT>(); if (func != null) func(array, index); }
        public void glEnableClientStateiEXT(uint array, uint index) { var func = Get<glEnableClientStateiEXT>(); if (func != null) func(array, index); }
        public void glEnableDriverControlQCOM(uint driverControl) { var func = Get<glEnableDriverControlQCOM>(); if (func != null) func(driverControl); }
        /// <summary>
        /// The indexed enable variants here and below differ only in which entry point Get fetches.
        /// Because a missing entry point is a silent no-op, calling glEnablei on a context that
        /// exposes only glEnableiEXT does nothing and raises no error. Callers must choose the name
        /// the context supports.
        /// </summary>
        public void glEnableIndexedEXT(uint target, uint index) { var func = Get<glEnableIndexedEXT>(); if (func != null) func(target, index); }
        public void glEnableVariantClientStateEXT(uint id) { var func = Get<glEnableVariantClientStateEXT>(); if (func != null) func(id); }
        public void glEnableVertexArrayAttrib(uint vaobj, uint index) { var func = Get<glEnableVertexArrayAttrib>(); if (func != null) func(vaobj, index); }
        public void glEnableVertexArrayAttribEXT(uint vaobj, uint index) { var func = Get<glEnableVertexArrayAttribEXT>(); if (func != null) func(vaobj, index); }
        public void glEnableVertexArrayEXT(uint vaobj, uint array) { var func = Get<glEnableVertexArrayEXT>(); if (func != null) func(vaobj, array); }
        public void glEnableVertexAttribAPPLE(uint index, uint pname) { var func = Get<glEnableVertexAttribAPPLE>(); if (func != null) func(index, pname); }
        /// <summary>
        /// index selects a generic vertex attribute slot. If this entry point is missing, the slot
        /// stays disabled and later draws read the attribute's current constant value instead of
        /// the array.
        /// </summary>
        public void glEnableVertexAttribArray(uint index) { var func = Get<glEnableVertexAttribArray>(); if (func != null) func(index); }
        public void glEnableVertexAttribArrayARB(uint index) { var func = Get<glEnableVertexAttribArrayARB>(); if (func != null) func(index); }
        public void glEnablei(uint target, uint index) { var func = Get<glEnablei>(); if (func != null) func(target, index); }
        public void glEnableiEXT(uint target, uint index) { var func = Get<glEnableiEXT>(); if (func != null) func(target, index); }
        public void glEnableiNV(uint target, uint index) { var func = Get<glEnableiNV>(); if (func != null) func(target, index); }
        public void glEnableiOES(uint target, uint index) { var func = Get<glEnableiOES>(); if (func != null) func(target, index); }
        /// <summary>
        /// Closes a glBegin block. No pairing is tracked here, so the caller must keep begin and
        /// end calls balanced.
        /// </summary>
        public void glEnd() { var func = Get<glEnd>(); if (func != null) func(); } 
        public void glEndConditionalRender() { var func = Get<glEndConditionalRender>(); if (func != null) func(); } 
        public void glEndConditionalRenderNV() { var func = Get<glEndConditionalRenderNV>(); if (func != null) func(); } 
        public void glEndConditionalRenderNVX() { var func = Get<glEndConditionalRenderNVX>(); if (func != null) func(); } 
        public void glEndFragmentShaderATI() { var func = Get<glEndFragmentShaderATI>(); if (func != null) func(); } 
        /// <summary>
        /// Ends a display list opened with glNewList. Nesting is not checked here, and a missing
        /// function leaves the list unclosed without any error.
        /// </summary>
        public void glEndList() { var func = Get<glEndList>(); if (func != null) func(); } 
        public void glEndOcclusionQueryNV() { var func = Get<glEndOcclusionQueryNV>(); if (func != null) func(); } 
        public void glEndPerfMonitorAMD(uint monitor) { var func = Get<glEndPerfMonitorAMD>(); if (func != null) func(monitor); }
        public void glEndPerfQueryINTEL(uint queryHandle) { var func = Get<glEndPerfQueryINTEL>(); if (func != null) func(queryHandle); }
        /// <summary>
        /// target must match a query started by the matching begin call. The wrapper passes it
        /// straight through and does not remember which queries are active.
        /// </summary>
        public void glEndQuery(uint target) { var func = Get<glEndQuery>(); if (func != null) func(target); }
        public void glEndQueryARB(uint target) { var func = Get<glEndQueryARB>(); if (func != null) func(target); }
        public void glEndQueryEXT(uint target) { var func = Get<glEndQueryEXT>(); if (func != null) func(target); }
        /// <summary>
        /// index picks which of the indexed query slots for target to end. It must equal the index
        /// used when the query began.
        /// </summary>
        public void glEndQueryIndexed(uint target, uint index) { var func = Get<glEndQueryIndexed>(); if (func != null) func(target, index); }
        public void glEndTilingQCOM(uint preserveMask) { var func = Get<glEndTilingQCOM>(); if (func != null) func(preserveMask); }
        public void glEndTransformFeedback() { var func = Get<glEndTransformFeedback>(); if (func != null) func(); } 
        public void glEndTransformFeedbackEXT() { var func = Get<glEndTransformFeedbackEXT>(); if (func != null) func(); } 
        public void glEndTransformFeedbackNV() { var func = Get<glEndTransformFeedbackNV>(); if (func != null) func(); } 
        public void glEndVertexShaderEXT() { var func = Get<glEndVertexShaderEXT>(); if (func != null) func(); } 
        public void glEndVideoCaptureNV(uint video_capture_slot) { var func = Get<glEndVideoCaptureNV>(); if (func != null) func(video_capture_slot); }
        /// <summary>
        /// The scalar and array forms of glEvalCoord are separate entry points. The array forms
        /// read one or two elements depending on dimension, and their length is not checked here.
        /// </summary>
        public void glEvalCoord1d(double u) { var func = Get<glEvalCoord1d>(); if (func != null) func(u); }
        public void glEvalCoord1dv(double[] u) { var func = Get<glEvalCoord1dv>(); if (func != null) func(u); }
        public void glEvalCoord1f(float u) { var func = Get<glEvalCoord1f>(); if (func != null) func(u); }
        public void glEvalCoord1fv(float[] u) { var func = Get<glEvalCoord1fv>(); if (func != null) func(u); }
        /// <summary>
        /// The xOES forms take GLfixed values in 16.16 fixed point. For example, u = 98304 stands
        /// for 1.5, because 98304 / 65536 = 1.5.
        /// </summary>
        public void glEvalCoord1xOES(int u) { var func = Get<glEvalCoord1xOES>(); if (func != null) func(u); }
        public void glEvalCoord1xvOES(nint coords) { var func = Get<glEvalCoord1xvOES>(); if (func != null) func(coords); }
        public void glEvalCoord2d(double u, double v) { var func = Get<glEvalCoord2d>(); if (func != null) func(u, v); }
        /// <summary>
        /// The array should hold at least two values, u then v. Passing a one-element array is not
        /// caught here.
        /// </summary>
        public void glEvalCoord2dv(double[] u) { var func = Get<glEvalCoord2dv>(); if (func != null) func(u); }
        public void glEvalCoord2f(float u, float v) { var func = Get<glEvalCoord2f>(); if (func != null) func(u, v); }
        public void glEvalCoord2fv(float[] u) { var func = Get<glEvalCoord2fv>(); if (func != null) func(u); }
        public void glEvalCoord2xOES(int u, int v) { var func = Get<glEvalCoord2xOES>(); if (func != null) func(u, v); }
        public void glEvalCoord2xvOES(nint coords) { var func = Get<glEvalCoord2xvOES>(); if (func != null) func(coords); }
        public void glEvalMapsNV(uint target, uint mode) { var func = Get<glEvalMapsNV>(); if (func != null) func(target, mode); }
        /// <summary>
        /// i1 and i2 are grid step indices set up by glMapGrid1, and the mesh covers both ends. For
        /// example, i1 = 0 and i2 = 10 evaluates 11 grid points.
        /// </summary>
        public void glEvalMesh1(uint mode, int i1, int i2) { var func = Get<glEvalMesh1>(); if (func != null) func(mode, i1, i2); }
        /// <summary>
        /// This is the two-dimensional form: i1 to i2 and j1 to j2 index the grid from glMapGrid2.
        /// For example, 0..4 by 0..2 covers 5 × 3 = 15 points.
        /// </summary>
        public void glEvalMesh2(uint mode, int i1, int i2, int j1, int j2) { var func = Get<glEvalMesh2>(); if (func != null) func(mode, i1, i2, j1, j2); }
        public void glEvalPoint1(int i) { var func = Get<glEvalPoint1>(); if (func != null) func(i); }
        public void glEvalPoint2(int i, int j) { var func = Get<glEvalPoint2>(); if (func != null) func(i, j); }
        public void glEvaluateDepthValuesARB() { var func = Get<glEvaluateDepthValuesARB>(); if (func != null) func(); } 
        public void glExecuteProgramNV(uint target, uint id, float[] _params) { var func = Get<glExecuteProgramNV>(); if (func != null) func(target, id, _params); }
        public void glExtGetBufferPointervQCOM(uint target, nint _params) { var func = Get<glExtGetBufferPointervQCOM>(); if (func != null) func(target, _params); }
        /// <summary>
        /// The QCOM object-listing calls here and below share one pattern. The first array receives
        /// up to max names, and the one-element count array receives how many were written. Arrays
        /// are forwarded without checking their size, so buffers must hold at least maxBuffers
        /// entries.
        /// </summary>
        public void glExtGetBuffersQCOM(uint[] buffers, int maxBuffers, int[] numBuffers) { var func = Get<glExtGetBuffersQCOM>(); if (func != null) func(buffers, maxBuffers, numBuffers); }
        public void glExtGetFramebuffersQCOM(uint[] framebuffers, int maxFramebuffers, int[] numFramebuffers) { var func = Get<glExtGetFramebuffersQCOM>(); if (func != null) func(framebuffers, maxFramebuffers, numFramebuffers); }
        /// <summary>
        /// source is a StringBuilder that receives shader text, and length receives its size. The
        /// builder's capacity must be set by the caller before the call, since nothing here sizes
        /// it.
        /// </summary>
        public void glExtGetProgramBinarySourceQCOM(uint program, uint shadertype, System.Text.StringBuilder source, int[] length) { var func = Get<glExtGetProgramBinarySourceQCOM>(); if (func != null) func(program, shadertype, source, length); }
        public void glExtGetProgramsQCOM(uint[] programs, int maxPrograms, int[] numPrograms) { var func = Get<glExtGetProgramsQCOM>(); if (func != null) func(programs, maxPrograms, numPrograms); }
        public void glExtGetRenderbuffersQCOM(uint[] renderbuffers, int maxRenderbuffers, int[] numRenderbuffers) { var func = Get<glExtGetRenderbuffersQCOM>(); if (func != null) func(renderbuffers, maxRenderbuffers, numRenderbuffers); }
        public void glExtGetShadersQCOM(uint[] shaders, int maxShaders, int[] numShaders) { var func = Get<glExtGetShadersQCOM>(); if (func != null) func(shaders, maxShaders, numShaders); }
        public void glExtGetTexLevelParameterivQCOM(uint texture, uint face, int level, uint pname, int[] _params) { var func = Get<glExtGetTexLevelParameterivQCOM>(); if (func != null) func(texture, face, level, pname, _params); }
        /// <summary>
        /// This takes eleven arguments in GL order: offsets, extent, pixel format, type, and a
        /// destination pointer. The memory behind texels must stay valid and be large enough for
        /// width × height × depth texels.
        /// </summary>
        public void glExtGetTexSubImageQCOM(uint target, int level, int xoffset, int yoffset, int zoffset, uint width, uint height, uint depth, uint format, uint type, nint texels) { var func = Get<glExtGetTexSubImageQCOM>(); if (func != null) func(target, level, xoffset, yoffset, zoffset, width, height, depth, format, type, texels); }
        public void glExtGetTexturesQCOM(uint[] textures, int maxTextures, int[] numTextures) { var func = Get<glExtGetTexturesQCOM>(); if (func != null) func(textures, maxTextures, numTextures); }
        /// <summary>
        /// Returns the driver's answer when available. When the entry point is absent it throws
        /// rather than returning false, so callers cannot mistake "unsupported" for "not a program
        /// binary".
        /// </summary>
        public bool glExtIsProgramBinaryQCOM(uint program) { var func = Get<glExtIsProgramBinaryQCOM>(); if (func != null) return func(program); throw new System.NotSupportedException(); }
        public void glExtTexObjectStateOverrideiQCOM(uint target, uint pname, int param) { var func = Get<glExtTexObjectStateOverrideiQCOM>(); if (func != null) func(target, pname, param); }
        public void glExtractComponentEXT(uint res, uint src, uint num) { var func = Get<glExtractComponentEXT>(); if (func != null) func(res, src, num); }
        public void glExtrapolateTex2DQCOM(uint src1, uint src2, uint output, float scaleFactor) { var func = Get<glExtrapolateTex2DQCOM>(); if (func != null) func(src1, src2, output, scaleFactor); }
        public void glFeedbackBuffer(uint size, uint type, float[] buffer) { var func = Get<glFeedbackBuffer>(); if (func != null) func(size, type, buffer); }
        public void glFeedbackBufferxOES(uint n, uint type, nint buffer) { var func = Get<glFeedbackBufferxOES>(); if (func != null) func(n, type, buffer); }
        /// <summary>
        /// Returns the new sync object handle as a native-sized integer. Unlike the void calls, a
        /// missing entry point throws NotSupportedException instead of returning a zero handle.
        /// </summary>
        public nint glFenceSync(uint condition, uint flags) { var func = Get<glFenceSync>(); if (func != null) return func(condition, flags); throw new System.NotSupportedException(); }
        public nint glFenceSyncAPPLE(uint condition, uint flags) { var func = Get<glFenceSyncAPPLE>(); if (func != null) return func(condition, flags); throw new System.NotSupportedException(); }
        public void glFinalCombinerInputNV(uint variable, uint input, uint mapping, uint componentUsage) { var func = Get<glFinalCombinerInputNV>(); if (func != null) func(variable, input, mapping, componentUsage); }
        /// <summary>
        /// Normally blocks until all earlier GL commands finish. If the entry point is absent, the
        /// call returns immediately without waiting, so timing code that relies on it would measure
        /// nothing.
        /// </summary>
        public void glFinish() { var func = Get<glFinish>(); if (func != null) func(); } 
        /// <summary>
        /// markerp is a one-element array that receives the marker of a finished asynchronous
        /// command. The int result is returned unchanged, and a missing entry point throws.
        /// </summary>
        public int glFinishAsyncSGIX(uint[] markerp) { var func = Get<glFinishAsyncSGIX>(); if (func != null) return func(markerp); throw new System.NotSupportedException(); }
        public void glFinishFenceAPPLE(uint fence) { var func = Get<glFinishFenceAPPLE>(); if (func != null) func(fence); }
        public void glFinishFenceNV(uint fence) { var func = Get<glFinishFenceNV>(); if (func != null) func(fence); }
        public void glFinishObjectAPPLE(uint _object, int name) { var func = Get<glFinishObjectAPPLE>(); if (func != null) func(_object, name); }
        public void glFinishTextureSUNX() { var func = Get<glFinishTextureSUNX>(); if (func != null) func(); } 
        /// <summary>
        /// Flushes queued commands without waiting for them. A missing entry point makes this a
        /// silent no-op.
        /// </summary>
        public void glFlush() { var func = Get<glFlush>(); if (func != null) func(); } 
        /// <summary>
        /// offset and length are relative to the start of the currently mapped range, not the whole
        /// buffer. For example, if bytes 256 to 1279 are mapped, then offset 0 and length 128 flush
        /// buffer bytes 256 to 383.
        /// </summary>
        public void glFlushMappedBufferRange(uint target, nint offset, nint length) { var func = Get<glFlushMappedBufferRange>(); if (func != null) func(target, offset, length); }
        public void glFlushMappedBufferRangeAPPLE(uint target, nint offset, nint size) { var func = Get<glFlushMappedBufferRangeAPPLE>(); if (func != null) func(target, offset, size); }
        public void glFlushMappedBufferRangeEXT(uint target, nint offset, nint length) { var func = Get<glFlushMappedBufferRangeEXT>(); if (func != null) func(target, offset, length); }
        /// <summary>
        /// The Named forms take a buffer object name instead of a binding target. They work without
        /// binding the buffer first, but follow the same relative offset rule.
        /// </summary>
        public void glFlushMappedNamedBufferRange(uint buffer, nint offset, nint length) { var func = Get<glFlushMappedNamedBufferRange>(); if (func != null) func(buffer, offset, length); }
        public void glFlushMappedNamedBufferRangeEXT(uint buffer, nint offset, nint length) { var func = Get<glFlushMappedNamedBufferRangeEXT>(); if (func != null) func(buffer, offset, length); }
        public void glFlushPixelDataRangeNV(uint target) { var func = Get<glFlushPixelDataRangeNV>(); if (func != null) func(target); }
        public void glFlushRasterSGIX() { var func = Get<glFlushRasterSGIX>(); if (func != null) func(); } 
        public void glFlushStaticDataIBM(uint target) { var func = Get<glFlushStaticDataIBM>(); if (func != null) func(target); }
        /// <summary>
        /// Argument order here is length then pointer, the reverse of most calls in this file. The
        /// pointer must address the range previously set for the vertex array.
        /// </summary>
        public void glFlushVertexArrayRangeAPPLE(uint length, nint pointer) { var func = Get<glFlushVertexArrayRangeAPPLE>(); if (func != null) func(length, pointer); }
        public void glFlushVertexArrayRangeNV() { var func = Get<glFlushVertexArrayRangeNV>(); if (func != null) func(); } 
        public void glFogCoordFormatNV(uint type, uint stride) { var func = Get<glFogCoordFormatNV>(); if (func != null) func(type, stride); }
        public void glFogCoordPointer(uint type, uint stride, nint pointer) { var func = Get<glFogCoordPointer>(); if (func != null) func(type, stride, pointer); }
        public void glFogCoordPointerEXT(uint type, uint stride, nint pointer) { var func = Get<glFogCoordPointerEXT>(); if (func != null) func(type, stride, pointer); }
        public void glFogCoordPointerListIBM(uint type, int stride, nint pointer, int ptrstride) { var func = Get<glFogCoordPointerListIBM>(); if (func != null) func(type, stride, pointer, ptrstride); }
        /// <summary>
        /// The fog coordinate setters below come in core, EXT, float, double and array forms, each
        /// fetched as its own entry point. Switching between them changes which driver function
        /// must exist.
        /// </summary>
        public void glFogCoordd(double coord) { var func = Get<glFogCoordd>(); if (func != null) func(coord); }
        public void glFogCoorddEXT(double coord) { var func = Get<glFogCoorddEXT>(); if (func != null) func(coord); }
        public void glFogCoorddv(double[] coord) { var func = Get<glFogCoorddv>(); if (func != null) func(coord); }
        public void glFogCoorddvEXT(double[] coord) { var func = Get<glFogCoorddvEXT>(); if (func != null) func(coord); }
        public void glFogCoordf(float coord) { var func = Get<glFogCoordf>(); if (func != null) func(coord); }
        public void glFogCoordfEXT(float coord) { var func = Get<glFogCoordfEXT>(); if (func != null) func(coord); }
        public void glFogCoordfv(float[] coord) { var func = Get<glFogCoordfv>(); if (func != null) func(coord); }
        public void glFogCoordfvEXT(float[] coord) { var func = Get<glFogCoordfvEXT>(); if (func != null) func(coord); }
        /// <summary>
        /// fog is a raw 16-bit half-float bit pattern, not an integer value. For example, 0x3C00
        /// encodes 1.0.
        /// </summary>
        public void glFogCoordhNV(ushort fog) { var func = Get<glFogCoordhNV>(); if (func != null) func(fog); }
        public void glFogCoordhvNV(nint fog) { var func = Get<glFogCoordhvNV>(); if (func != null) func(fog); }
        public void glFogFuncSGIS(uint n, float[] points) { var func = Get<glFogFuncSGIS>(); if (func != null) func(n, points); }
        /// <summary>
        /// pname picks which fog parameter to set. The f, i and x forms differ only in how param is
        /// typed when forwarded.
        /// </summary>
        public void glFogf(uint pname, float param) { var func = Get<glFogf>(); if (func != null) func(pname, param); }
        public void glFogfv(uint pname, float[] _params) { var func = Get<glFogfv>(); if (func != null) func(pname, _params); }
        public void glFogi(uint pname, int param) { var func = Get<glFogi>(); if (func != null) func(pname, param); }
        public void glFogiv(uint pname, int[] _params) { var func = Get<glFogiv>(); if (func != null) func(pname, _params); }
        /// <summary>
        /// glFogx and glFogxOES take 16.16 fixed point, so param = 65536 means 1.0. Passing an
        /// ordinary integer such as 1 yields about 0.0000153.
        /// </summary>
        public void glFogx(uint pname, int param) { var func = Get<glFogx>(); if (func != null) func(pname, param); }
        public void glFogxOES(uint pname, int param) { var func = Get<glFogxOES>(); if (func != null) func(pname, param); }
        /// <summary>
        /// The v forms with nint take a raw pointer rather than an array. The caller must keep the
        /// memory pinned or unmanaged for the duration of the call.
        /// </summary>
        public void glFogxv(uint pname, nint param) { var func = Get<glFogxv>(); if (func != null) func(pname, param); }
        public void glFogxvOES(uint pname, nint param) { var func = Get<glFogxvOES>(); if (func != null) func(pname, param); }
        /// <summary>
        /// The SGIX fragment lighting calls below forward light, face and pname enums unchecked. As
        /// with every void method here, an absent entry point leaves lighting state untouched.
        /// </summary>
        public void glFragmentColorMaterialSGIX(uint face, uint mode) { var func = Get<glFragmentColorMaterialSGIX>(); if (func != null) func(face, mode); }
        public void glFragmentCoverageColorNV(uint color) { var func = Get<glFragmentCoverageColorNV>(); if (func != null) func(color); }
        public void glFragmentLightModelfSGIX(uint pname, float param) { var func = Get<glFragmentLightModelfSGIX>(); if (func != null) func(pname, param); }
        public void glFragmentLightModelfvSGIX(uint pname, float[] _params) { var func = Get<glFragmentLightModelfvSGIX>(); if (func != null) func(pname, _params); }
        public void glFragmentLightModeliSGIX(uint pname, int param) { var func = Get<glFragmentLightModeliSGIX>(); if (func != null) func(pname, param); }
        public void glFragmentLightModelivSGIX(uint pname, int[] _params) { var func = Get<glFragmentLightModelivSGIX>(); if (func != null) func(pname, _params); }
        public void glFragmentLightfSGIX(uint light, uint pname, float param) { var func = Get<glFragmentLightfSGIX>(); if (func != null) func(light, pname, param); }
        public void glFragmentLightfvSGIX(uint light, uint pname, float[] _params) { var func = Get<glFragmentLightfvSGIX>(); if (func != null) func(light, pname, _params); }
        public void glFragmentLightiSGIX(uint light, uint pname, int param) { var func = Get<glFragmentLightiSGIX>(); if (func != null) func(light, pname, param); }
        public void glFragmentLightivSGIX(uint light, uint pname, int[] _params) { var func = Get<glFragmentLightivSGIX>(); if (func != null) func(light, pname, _params); }
        public void glFragmentMaterialfSGIX(uint face, uint pname, float param) { var func = Get<glFragmentMaterialfSGIX>(); if (func != null) func(face, pname, param); }
        public void glFragmentMaterialfvSGIX(uint face, uint pname, float[] _params) { var func = Get<glFragmentMaterialfvSGIX>(); if (func != null) func(face, pname, _params); }
        public void glFragmentMaterialiSGIX(uint face, uint pname, int param) { var func = Get<glFragmentMaterialiSGIX>(); if (func != null) func(face, pname, param); }
        public void glFragmentMaterialivSGIX(uint face, uint pname, int[] _params) { var func = Get<glFragmentMaterialivSGIX>(); if (func != null) func(face, pname, _params); }
        public void glFrameTerminatorGREMEDY() { var func = Get<glFrameTerminatorGREMEDY>(); if (func != null) func(); } 
        public void glFrameZoomSGIX(int factor) { var func = Get<glFrameZoomSGIX>(); if (func != null) func(factor); }
        /// <summary>
        /// Sets the draw buffer on a framebuffer named directly, rather than on the one currently
        /// bound.
        /// </summary>
        public void glFramebufferDrawBufferEXT(uint framebuffer, uint mode) { var func = Get<glFramebufferDrawBufferEXT>(); if (func != null) func(framebuffer, mode); }
        /// <summary>
        /// bufs points to n buffer enums in unmanaged memory. The pointer and count are forwarded
        /// together without checking that they agree.
        /// </summary>
        public void glFramebufferDrawBuffersEXT(uint framebuffer, uint n, nint bufs) { var func = Get<glFramebufferDrawBuffersEXT>(); if (func != null) func(framebuffer, n, bufs); }
        /// <summary>
        /// The EXT and QCOM barriers are separate entry points. Calling the one the context lacks
        /// does nothing, so framebuffer fetch ordering is not enforced in that case.
        /// </summary>
        public void glFramebufferFetchBarrierEXT() { var func = Get<glFramebufferFetchBarrierEXT>(); if (func != null) func(); } 
        public void glFramebufferFetchBarrierQCOM() { var func = Get<glFramebufferFetchBarrierQCOM>(); if (func != null) func(); } 
    } // End partial class
} // End namespace
