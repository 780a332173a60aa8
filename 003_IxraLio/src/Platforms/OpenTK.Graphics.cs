/*
 * Declares managed delegate types whose signatures mirror OpenGL and OpenGL ES entry points, from
 * query deletion through buffer pointer queries, so that native GL functions can be called from
 * C#. Each delegate only fixes a signature; a delegate of one of these types can be built from a
 * native function address with Marshal.GetDelegateForFunctionPointer, and invoking it marshals the
 * arguments according to the declared parameter types. The types share no state and set no call
 * order among themselves; ordering comes from the OpenGL state machine, such as generating names
 * before deleting them or ending a query that was begun. Enum and bitfield values travel as uint,
 * most counts as uint, pointer-sized offsets and sizes as IntPtr, and results come back through
 * managed arrays or StringBuilder buffers that the caller must size.
 */
using System;
using System.Runtime.InteropServices;
using System.Text;

#pragma warning disable 1591

namespace IxraLio.Platforms
{
    /// <summary>
    /// The delete-style delegates that follow share one contract: n is the number of names the
    /// native function reads from the array, so the array needs at least n elements; OpenGL
    /// silently ignores zero and names that were never generated.
    /// </summary>
    public delegate void glDeleteQueriesEXT(uint n, uint[] ids);
    public delegate void glDeleteQueryResourceTagNV(uint n, int[] tagIds);
    /// <summary>
    /// Renderbuffer deletion has three signatures, one per name suffix; each suffixed symbol is a
    /// separate native entry point, so a delegate must be bound to the matching address.
    /// </summary>
    public delegate void glDeleteRenderbuffers(uint n, uint[] renderbuffers);
    public delegate void glDeleteRenderbuffersEXT(uint n, uint[] renderbuffers);
    public delegate void glDeleteRenderbuffersOES(uint n, uint[] renderbuffers);
    public delegate void glDeleteSamplers(uint count, uint[] samplers);
    public delegate void glDeleteSemaphoresEXT(uint n, uint[] semaphores);
    /// <summary>
    /// Per the OpenGL rules, a shader that is still attached to a program is only flagged for
    /// deletion and is freed once it has been detached from every program.
    /// </summary>
    public delegate void glDeleteShader(uint shader);
    public delegate void glDeleteStatesNV(uint n, uint[] states);
    /// <summary>
    /// The sync argument is the opaque handle returned by glFenceSync below; a zero handle is
    /// ignored by OpenGL.
    /// </summary>
    public delegate void glDeleteSync(IntPtr sync);
    public delegate void glDeleteSyncAPPLE(IntPtr sync);
    /// <summary>
    /// Deleting a texture that is currently bound makes OpenGL rebind the default texture (name 0)
    /// to that target.
    /// </summary>
    public delegate void glDeleteTextures(uint n, uint[] textures);
    public delegate void glDeleteTexturesEXT(uint n, uint[] textures);
    public delegate void glDeleteTransformFeedbacks(uint n, uint[] ids);
    public delegate void glDeleteTransformFeedbacksNV(uint n, uint[] ids);
    public delegate void glDeleteVertexArrays(uint n, uint[] arrays);
    public delegate void glDeleteVertexArraysAPPLE(uint n, uint[] arrays);
    public delegate void glDeleteVertexArraysOES(uint n, uint[] arrays);
    public delegate void glDeleteVertexShaderEXT(uint id);
    /// <summary>
    /// Sets the depth bounds test range in window coordinates; fragments are kept only while the
    /// stored depth lies between zmin and zmax.
    /// </summary>
    public delegate void glDepthBoundsEXT(double zmin, double zmax);
    public delegate void glDepthBoundsdNV(double zmin, double zmax);
    public delegate void glDepthFunc(uint func);
    public delegate void glDepthMask(bool flag);
    /// <summary>
    /// Maps normalized device depth into window depth using n and f, both clamped to [0,1]; with
    /// n=0 and f=1 an NDC depth of 0 maps to 0.5, and with n=0.2, f=0.6 it maps to 0.4.
    /// </summary>
    public delegate void glDepthRange(double n, double f);
    public delegate void glDepthRangeArraydvNV(uint first, uint count, double[] v);
    public delegate void glDepthRangeArrayfvNV(uint first, uint count, float[] v);
    public delegate void glDepthRangeArrayfvOES(uint first, uint count, float[] v);
    /// <summary>
    /// The array v packs near/far pairs, so it needs 2*count values; with first=1 and count=2,
    /// v[0..1] set viewport 1 and v[2..3] set viewport 2.
    /// </summary>
    public delegate void glDepthRangeArrayv(uint first, uint count, double[] v);
    /// <summary>
    /// Indexed form of the depth range for a single viewport; index must be below the
    /// implementation's viewport count.
    /// </summary>
    public delegate void glDepthRangeIndexed(uint index, double n, double f);
    public delegate void glDepthRangeIndexeddNV(uint index, double n, double f);
    public delegate void glDepthRangeIndexedfNV(uint index, float n, float f);
    public delegate void glDepthRangeIndexedfOES(uint index, float n, float f);
    public delegate void glDepthRangedNV(double zNear, double zFar);
    public delegate void glDepthRangef(float n, float f);
    public delegate void glDepthRangefOES(float n, float f);
    /// <summary>
    /// The x-suffixed forms take GLfixed values, 16.16 fixed point held in an int, so 1.0 is passed
    /// as 65536 and 0.5 as 32768.
    /// </summary>
    public delegate void glDepthRangex(int n, int f);
    public delegate void glDepthRangexOES(int n, int f);
    public delegate void glDetachObjectARB(IntPtr containerObj, IntPtr attachedObj);
    /// <summary>
    /// Detaching is what lets a shader that was flagged for deletion actually be freed once no
    /// program refers to it.
    /// </summary>
    public delegate void glDetachShader(uint program, uint shader);
    public delegate void glDetailTexFuncSGIS(uint target, uint n, float[] points);
    /// <summary>
    /// Disable and the matching enable below take the same capability enum; the setting persists in
    /// the current context until it is changed again.
    /// </summary>
    public delegate void glDisable(uint cap);
    public delegate void glDisableClientState(uint array);
    public delegate void glDisableClientStateIndexedEXT(uint array, uint index);
    public delegate void glDisableClientStateiEXT(uint array, uint index);
    public delegate void glDisableDriverControlQCOM(uint driverControl);
    public delegate void glDisableIndexedEXT(uint target, uint index);
    public delegate void glDisableVariantClientStateEXT(uint id);
    public delegate void glDisableVertexArrayAttrib(uint vaobj, uint index);
    public delegate void glDisableVertexArrayAttribEXT(uint vaobj, uint index);
    public delegate void glDisableVertexArrayEXT(uint vaobj, uint array);
    public delegate void glDisableVertexAttribAPPLE(uint index, uint pname);
    /// <summary>
    /// Turns off the generic vertex attribute array at index, after which that attribute uses its
    /// current constant value instead of reading from a buffer.
    /// </summary>
    public delegate void glDisableVertexAttribArray(uint index);
    public delegate void glDisableVertexAttribArrayARB(uint index);
    /// <summary>
    /// Indexed disable, for capabilities that exist per draw buffer or per slot; index picks the
    /// slot while the other slots keep their state.
    /// </summary>
    public delegate void glDisablei(uint target, uint index);
    public delegate void glDisableiEXT(uint target, uint index);
    public delegate void glDisableiNV(uint target, uint index);
    public delegate void glDisableiOES(uint target, uint index);
    /// <summary>
    /// attachments points to numAttachments enum values in native memory; IntPtr is used so the
    /// caller supplies and owns that memory.
    /// </summary>
    public delegate void glDiscardFramebufferEXT(uint target, uint numAttachments, IntPtr attachments);
    /// <summary>
    /// Launches num_groups_x*num_groups_y*num_groups_z work groups; with (4,2,1) and a shader local
    /// size of 8x8x1 that is 8 groups and 512 invocations, and any zero dimension dispatches
    /// nothing.
    /// </summary>
    public delegate void glDispatchCompute(uint num_groups_x, uint num_groups_y, uint num_groups_z);
    /// <summary>
    /// Variant where the work-group size is given at dispatch time instead of being fixed in the
    /// shader, using the same multiplication of groups by group size.
    /// </summary>
    public delegate void glDispatchComputeGroupSizeARB(uint num_groups_x, uint num_groups_y, uint num_groups_z, uint group_size_x, uint group_size_y, uint group_size_z);
    /// <summary>
    /// indirect is a byte offset into the bound dispatch-indirect buffer, where three consecutive
    /// uint group counts are read.
    /// </summary>
    public delegate void glDispatchComputeIndirect(IntPtr indirect);
    /// <summary>
    /// Draws count consecutive vertices starting at first; first=4 and count=3 uses vertices 4, 5
    /// and 6, and count=0 draws nothing.
    /// </summary>
    public delegate void glDrawArrays(uint mode, int first, uint count);
    public delegate void glDrawArraysEXT(uint mode, int first, uint count);
    public delegate void glDrawArraysIndirect(uint mode, IntPtr indirect);
    /// <summary>
    /// Repeats the same range instancecount times, with gl_InstanceID running from 0 to
    /// instancecount-1 across the copies.
    /// </summary>
    public delegate void glDrawArraysInstanced(uint mode, int first, uint count, uint instancecount);
    public delegate void glDrawArraysInstancedANGLE(uint mode, int first, uint count, uint primcount);
    public delegate void glDrawArraysInstancedARB(uint mode, int first, uint count, uint primcount);
    /// <summary>
    /// baseinstance offsets the fetch of per-instance attributes only; with baseinstance=10 and a
    /// divisor of 1, instance 0 reads attribute element 10.
    /// </summary>
    public delegate void glDrawArraysInstancedBaseInstance(uint mode, int first, uint count, uint instancecount, uint baseinstance);
    public delegate void glDrawArraysInstancedBaseInstanceEXT(uint mode, int first, uint count, uint instancecount, uint baseinstance);
    public delegate void glDrawArraysInstancedEXT(uint mode, int start, uint count, uint primcount);
    public delegate void glDrawArraysInstancedNV(uint mode, int first, uint count, uint primcount);
    public delegate void glDrawBuffer(uint buf);
    /// <summary>
    /// bufs points to n draw-buffer enums in native memory; each fragment output i is routed to the
    /// buffer named in entry i.
    /// </summary>
    public delegate void glDrawBuffers(uint n, IntPtr bufs);
    public delegate void glDrawBuffersARB(uint n, IntPtr bufs);
    public delegate void glDrawBuffersATI(uint n, IntPtr bufs);
    public delegate void glDrawBuffersEXT(uint n, IntPtr bufs);
    /// <summary>
    /// Unlike the other draw-buffer delegates, n here is a signed int.
    /// </summary>
    public delegate void glDrawBuffersIndexedEXT(int n, IntPtr location, int[] indices);
    public delegate void glDrawBuffersNV(uint n, IntPtr bufs);
    public delegate void glDrawCommandsAddressNV(uint primitiveMode, ulong[] indirects, uint[] sizes, uint count);
    public delegate void glDrawCommandsNV(uint primitiveMode, uint buffer, IntPtr indirects, uint[] sizes, uint count);
    public delegate void glDrawCommandsStatesAddressNV(ulong[] indirects, uint[] sizes, uint[] states, uint[] fbos, uint count);
    public delegate void glDrawCommandsStatesNV(uint buffer, IntPtr indirects, uint[] sizes, uint[] states, uint[] fbos, uint count);
    public delegate void glDrawElementArrayAPPLE(uint mode, int first, uint count);
    public delegate void glDrawElementArrayATI(uint mode, uint count);
    /// <summary>
    /// With an element buffer bound, indices is a byte offset into it rather than an address; with
    /// type UNSIGNED_SHORT and offset 12, drawing starts at the seventh index because each index
    /// takes two bytes.
    /// </summary>
    public delegate void glDrawElements(uint mode, uint count, uint type, IntPtr indices);
    /// <summary>
    /// basevertex is added to every fetched index before the vertex lookup, so index 2 with
    /// basevertex 100 reads vertex 102.
    /// </summary>
    public delegate void glDrawElementsBaseVertex(uint mode, uint count, uint type, IntPtr indices, int basevertex);
    public delegate void glDrawElementsBaseVertexEXT(uint mode, uint count, uint type, IntPtr indices, int basevertex);
    public delegate void glDrawElementsBaseVertexOES(uint mode, uint count, uint type, IntPtr indices, int basevertex);
    /// <summary>
    /// indirect is a byte offset into the draw-indirect buffer holding five uints (count, instance
    /// count, first index, base vertex, base instance); the second of two packed commands therefore
    /// starts at offset 20.
    /// </summary>
    public delegate void glDrawElementsIndirect(uint mode, uint type, IntPtr indirect);
    public delegate void glDrawElementsInstanced(uint mode, uint count, uint type, IntPtr indices, uint instancecount);
    public delegate void glDrawElementsInstancedANGLE(uint mode, uint count, uint type, IntPtr indices, uint primcount);
    public delegate void glDrawElementsInstancedARB(uint mode, uint count, uint type, IntPtr indices, uint primcount);
    public delegate void glDrawElementsInstancedBaseInstance(uint mode, uint count, uint type, IntPtr indices, uint instancecount, uint baseinstance);
    public delegate void glDrawElementsInstancedBaseInstanceEXT(uint mode, uint count, uint type, IntPtr indices, uint instancecount, uint baseinstance);
    public delegate void glDrawElementsInstancedBaseVertex(uint mode, uint count, uint type, IntPtr indices, uint instancecount, int basevertex);
    /// <summary>
    /// Combines the per-index basevertex offset with the per-instance baseinstance offset in a
    /// single call.
    /// </summary>
    public delegate void glDrawElementsInstancedBaseVertexBaseInstance(uint mode, uint count, uint type, IntPtr indices, uint instancecount, int basevertex, uint baseinstance);
    public delegate void glDrawElementsInstancedBaseVertexBaseInstanceEXT(uint mode, uint count, uint type, IntPtr indices, uint instancecount, int basevertex, uint baseinstance);
    public delegate void glDrawElementsInstancedBaseVertexEXT(uint mode, uint count, uint type, IntPtr indices, uint instancecount, int basevertex);
    public delegate void glDrawElementsInstancedBaseVertexOES(uint mode, uint count, uint type, IntPtr indices, uint instancecount, int basevertex);
    public delegate void glDrawElementsInstancedEXT(uint mode, uint count, uint type, IntPtr indices, uint primcount);
    public delegate void glDrawElementsInstancedNV(uint mode, uint count, uint type, IntPtr indices, uint primcount);
    public delegate void glDrawMeshArraysSUN(uint mode, int first, uint count, uint width);
    public delegate void glDrawMeshTasksIndirectNV(IntPtr indirect);
    public delegate void glDrawMeshTasksNV(uint first, uint count);
    /// <summary>
    /// Writes a width by height block of pixels at the current raster position; format and type
    /// describe how the memory behind pixels is laid out.
    /// </summary>
    public delegate void glDrawPixels(uint width, uint height, uint format, uint type, IntPtr pixels);
    public delegate void glDrawRangeElementArrayAPPLE(uint mode, uint start, uint end, int first, uint count);
    public delegate void glDrawRangeElementArrayATI(uint mode, uint start, uint end, uint count);
    /// <summary>
    /// start and end promise the minimum and maximum index values in the range, which lets the
    /// driver prepare only that vertex span; indices outside it give undefined results.
    /// </summary>
    public delegate void glDrawRangeElements(uint mode, uint start, uint end, uint count, uint type, IntPtr indices);
    public delegate void glDrawRangeElementsBaseVertex(uint mode, uint start, uint end, uint count, uint type, IntPtr indices, int basevertex);
    public delegate void glDrawRangeElementsBaseVertexEXT(uint mode, uint start, uint end, uint count, uint type, IntPtr indices, int basevertex);
    public delegate void glDrawRangeElementsBaseVertexOES(uint mode, uint start, uint end, uint count, uint type, IntPtr indices, int basevertex);
    public delegate void glDrawRangeElementsEXT(uint mode, uint start, uint end, uint count, uint type, IntPtr indices);
    /// <summary>
    /// Draws a screen-aligned textured rectangle directly in window coordinates, with width and
    /// height in pixels, bypassing the transform pipeline.
    /// </summary>
    public delegate void glDrawTexfOES(float x, float y, float z, float width, float height);
    public delegate void glDrawTexfvOES(float[] coords);
    public delegate void glDrawTexiOES(int x, int y, int z, int width, int height);
    public delegate void glDrawTexivOES(int[] coords);
    public delegate void glDrawTexsOES(short x, short y, short z, short width, short height);
    public delegate void glDrawTexsvOES(short[] coords);
    public delegate void glDrawTextureNV(uint texture, uint sampler, float x0, float y0, float x1, float y1, float z, float s0, float t0, float s1, float t1);
    public delegate void glDrawTexxOES(int x, int y, int z, int width, int height);
    /// <summary>
    /// coords points to five GLfixed values in the same order as the scalar x-suffixed form above.
    /// </summary>
    public delegate void glDrawTexxvOES(IntPtr coords);
    /// <summary>
    /// Draws with the vertex count that the transform feedback object id captured, so the caller
    /// does not need to read that count back.
    /// </summary>
    public delegate void glDrawTransformFeedback(uint mode, uint id);
    public delegate void glDrawTransformFeedbackEXT(uint mode, uint id);
    public delegate void glDrawTransformFeedbackInstanced(uint mode, uint id, uint instancecount);
    public delegate void glDrawTransformFeedbackInstancedEXT(uint mode, uint id, uint instancecount);
    public delegate void glDrawTransformFeedbackNV(uint mode, uint id);
    /// <summary>
    /// stream picks which vertex stream's captured count drives the draw, for feedback objects fed
    /// by more than one stream.
    /// </summary>
    public delegate void glDrawTransformFeedbackStream(uint mode, uint id, uint stream);
    public delegate void glDrawTransformFeedbackStreamInstanced(uint mode, uint id, uint stream, uint instancecount);
    public delegate void glDrawVkImageNV(ulong vkImage, uint sampler, float x0, float y0, float x1, float y1, float z, float s0, float t0, float s1, float t1);
    /// <summary>
    /// image is an opaque EGL image handle; the renderbuffer bound to target takes its storage from
    /// that image.
    /// </summary>
    public delegate void glEGLImageTargetRenderbufferStorageOES(uint target, IntPtr image);
    public delegate void glEGLImageTargetTexStorageEXT(uint target, IntPtr image, int[] attrib_list);
    public delegate void glEGLImageTargetTexture2DOES(uint target, IntPtr image);
    public delegate void glEGLImageTargetTextureStorageEXT(uint texture, IntPtr image, int[] attrib_list);
    /// <summary>
    /// Declared with a default bool parameter, which the marshaller converts to an integer value
    /// for the native side.
    /// </summary>
    public delegate void glEdgeFlag(bool flag);
    public delegate void glEdgeFlagFormatNV(uint stride);
    /// <summary>
    /// stride is the byte distance between consecutive flags; zero means the flags are tightly
    /// packed.
    /// </summary>
    public delegate void glEdgeFlagPointer(uint stride, IntPtr pointer);
    public delegate void glEdgeFlagPointerEXT(uint stride, uint count, IntPtr pointer);
    public delegate void glEdgeFlagPointerListIBM(int stride, IntPtr pointer, int ptrstride);
    public delegate void glEdgeFlagv(IntPtr flag);
    public delegate void glElementPointerAPPLE(uint type, IntPtr pointer);
    public delegate void glElementPointerATI(uint type, IntPtr pointer);
    /// <summary>
    /// Capability enable; the enum values shared with glDisable decide which pipeline stage is
    /// switched.
    /// </summary>
    public delegate void glEnable(uint cap);
    public delegate void glEnableClientState(uint array);
    public delegate void glEnableClientStateIndexedEXT(uint array, uint index);
    public delegate void glEnableClientStateiEXT(uint array, uint index);
    public delegate void glEnableDriverControlQCOM(uint driverControl);
    public delegate void glEnableIndexedEXT(uint target, uint index);
    public delegate void glEnableVariantClientStateEXT(uint id);
    public delegate void glEnableVertexArrayAttrib(uint vaobj, uint index);
    public delegate void glEnableVertexArrayAttribEXT(uint vaobj, uint index);
    public delegate void glEnableVertexArrayEXT(uint vaobj, uint array);
    public delegate void glEnableVertexAttribAPPLE(uint index, uint pname);
    /// <summary>
    /// Required before a vertex buffer's data feeds the attribute at index during draws.
    /// </summary>
    public delegate void glEnableVertexAttribArray(uint index);
    public delegate void glEnableVertexAttribArrayARB(uint index);
    public delegate void glEnablei(uint target, uint index);
    public delegate void glEnableiEXT(uint target, uint index);
    public delegate void glEnableiNV(uint target, uint index);
    public delegate void glEnableiOES(uint target, uint index);
    /// <summary>
    /// Closes an immediate-mode primitive block; OpenGL requires it to follow a matching begin call
    /// in the same context.
    /// </summary>
    public delegate void glEnd();
    public delegate void glEndConditionalRender();
    public delegate void glEndConditionalRenderNV();
    public delegate void glEndConditionalRenderNVX();
    public delegate void glEndFragmentShaderATI();
    public delegate void glEndList();
    public delegate void glEndOcclusionQueryNV();
    public delegate void glEndPerfMonitorAMD(uint monitor);
    public delegate void glEndPerfQueryINTEL(uint queryHandle);
    /// <summary>
    /// Ends the active query of the given target type; only one query per target may be active, and
    /// the result can be read only after this call.
    /// </summary>
    public delegate void glEndQuery(uint target);
    public delegate void glEndQueryARB(uint target);
    public delegate void glEndQueryEXT(uint target);
    /// <summary>
    /// Indexed end, for query targets with several binding points such as per-stream counters.
    /// </summary>
    public delegate void glEndQueryIndexed(uint target, uint index);
    public delegate void glEndTilingQCOM(uint preserveMask);
    /// <summary>
    /// Stops capture; buffers written during transform feedback hold the captured primitives once
    /// this returns.
    /// </summary>
    public delegate void glEndTransformFeedback();
    public delegate void glEndTransformFeedbackEXT();
    public delegate void glEndTransformFeedbackNV();
    public delegate void glEndVertexShaderEXT();
    public delegate void glEndVideoCaptureNV(uint video_capture_slot);
    /// <summary>
    /// Evaluates the enabled one-dimensional maps at parameter u, producing vertices as if the
    /// matching immediate-mode calls were issued.
    /// </summary>
    public delegate void glEvalCoord1d(double u);
    public delegate void glEvalCoord1dv(double[] u);
    public delegate void glEvalCoord1f(float u);
    public delegate void glEvalCoord1fv(float[] u);
    public delegate void glEvalCoord1xOES(int u);
    public delegate void glEvalCoord1xvOES(IntPtr coords);
    public delegate void glEvalCoord2d(double u, double v);
    public delegate void glEvalCoord2dv(double[] u);
    public delegate void glEvalCoord2f(float u, float v);
    public delegate void glEvalCoord2fv(float[] u);
    public delegate void glEvalCoord2xOES(int u, int v);
    public delegate void glEvalCoord2xvOES(IntPtr coords);
    public delegate void glEvalMapsNV(uint target, uint mode);
    /// <summary>
    /// Evaluates a mesh over grid points i1 through i2 inclusive of the one-dimensional grid; i1=0
    /// and i2=10 gives eleven points.
    /// </summary>
    public delegate void glEvalMesh1(uint mode, int i1, int i2);
    /// <summary>
    /// Two-dimensional form over grid rows j1..j2 and columns i1..i2, both ranges inclusive.
    /// </summary>
    public delegate void glEvalMesh2(uint mode, int i1, int i2, int j1, int j2);
    public delegate void glEvalPoint1(int i);
    public delegate void glEvalPoint2(int i, int j);
    public delegate void glEvaluateDepthValuesARB();
    public delegate void glExecuteProgramNV(uint target, uint id, float[] _params);
    public delegate void glExtGetBufferPointervQCOM(uint target, IntPtr _params);
    /// <summary>
    /// Query pattern shared by the following delegates: the native side fills at most maxBuffers
    /// entries into buffers and writes the total into numBuffers[0], so numBuffers needs at least
    /// one element.
    /// </summary>
    public delegate void glExtGetBuffersQCOM(uint[] buffers, int maxBuffers, int[] numBuffers);
    public delegate void glExtGetFramebuffersQCOM(uint[] framebuffers, int maxFramebuffers, int[] numFramebuffers);
    /// <summary>
    /// source receives text, so its capacity must be large enough for the result; length[0]
    /// receives the number of characters written.
    /// </summary>
    public delegate void glExtGetProgramBinarySourceQCOM(uint program, uint shadertype, StringBuilder source, int[] length);
    public delegate void glExtGetProgramsQCOM(uint[] programs, int maxPrograms, int[] numPrograms);
    public delegate void glExtGetRenderbuffersQCOM(uint[] renderbuffers, int maxRenderbuffers, int[] numRenderbuffers);
    public delegate void glExtGetShadersQCOM(uint[] shaders, int maxShaders, int[] numShaders);
    public delegate void glExtGetTexLevelParameterivQCOM(uint texture, uint face, int level, uint pname, int[] _params);
    public delegate void glExtGetTexSubImageQCOM(uint target, int level, int xoffset, int yoffset, int zoffset, uint width, uint height, uint depth, uint format, uint type, IntPtr texels);
    public delegate void glExtGetTexturesQCOM(uint[] textures, int maxTextures, int[] numTextures);
    /// <summary>
    /// MarshalAs(I1) makes the marshaller read a one-byte result, matching the one-byte GL boolean;
    /// any nonzero byte becomes true.
    /// </summary>
    [return: MarshalAs(UnmanagedType.I1)] public delegate bool glExtIsProgramBinaryQCOM(uint program);
    public delegate void glExtTexObjectStateOverrideiQCOM(uint target, uint pname, int param);
    public delegate void glExtractComponentEXT(uint res, uint src, uint num);
    public delegate void glExtrapolateTex2DQCOM(uint src1, uint src2, uint output, float scaleFactor);
    /// <summary>
    /// size is the number of floats the buffer can hold; feedback data produced in feedback render
    /// mode is written there.
    /// </summary>
    public delegate void glFeedbackBuffer(uint size, uint type, float[] buffer);
    public delegate void glFeedbackBufferxOES(uint n, uint type, IntPtr buffer);
    /// <summary>
    /// Inserts a fence into the command stream and returns an opaque sync handle; that handle must
    /// later go to glDeleteSync to release it.
    /// </summary>
    public delegate IntPtr glFenceSync(uint condition, uint flags);
    public delegate IntPtr glFenceSyncAPPLE(uint condition, uint flags);
    public delegate void glFinalCombinerInputNV(uint variable, uint input, uint mapping, uint componentUsage);
    /// <summary>
    /// Blocks until every previously issued command has finished, whereas glFlush below only
    /// guarantees the commands will complete in finite time.
    /// </summary>
    public delegate void glFinish();
    /// <summary>
    /// Returns through markerp the marker of an asynchronous command that has completed, with the
    /// int result reporting whether one was found.
    /// </summary>
    public delegate int glFinishAsyncSGIX(uint[] markerp);
    public delegate void glFinishFenceAPPLE(uint fence);
    public delegate void glFinishFenceNV(uint fence);
    public delegate void glFinishObjectAPPLE(uint _object, int name);
    public delegate void glFinishTextureSUNX();
    public delegate void glFlush();
    /// <summary>
    /// offset and length are pointer-sized and relative to the start of the mapped range; with a
    /// range mapped at byte 256, offset 0 and length 64 flush bytes 256 to 319.
    /// </summary>
    public delegate void glFlushMappedBufferRange(uint target, IntPtr offset, IntPtr length);
    public delegate void glFlushMappedBufferRangeAPPLE(uint target, IntPtr offset, IntPtr size);
    public delegate void glFlushMappedBufferRangeEXT(uint target, IntPtr offset, IntPtr length);
    /// <summary>
    /// Same flush addressed by buffer name instead of the binding target, so no buffer needs to be
    /// bound.
    /// </summary>
    public delegate void glFlushMappedNamedBufferRange(uint buffer, IntPtr offset, IntPtr length);
    public delegate void glFlushMappedNamedBufferRangeEXT(uint buffer, IntPtr offset, IntPtr length);
    public delegate void glFlushPixelDataRangeNV(uint target);
    public delegate void glFlushRasterSGIX();
    public delegate void glFlushStaticDataIBM(uint target);
    public delegate void glFlushVertexArrayRangeAPPLE(uint length, IntPtr pointer);
    public delegate void glFlushVertexArrayRangeNV();
    public delegate void glFogCoordFormatNV(uint type, uint stride);
    /// <summary>
    /// stride is in bytes and zero means tightly packed; pointer is an offset into the bound array
    /// buffer when one is bound.
    /// </summary>
    public delegate void glFogCoordPointer(uint type, uint stride, IntPtr pointer);
    public delegate void glFogCoordPointerEXT(uint type, uint stride, IntPtr pointer);
    public delegate void glFogCoordPointerListIBM(uint type, int stride, IntPtr pointer, int ptrstride);
    public delegate void glFogCoordd(double coord);
    public delegate void glFogCoorddEXT(double coord);
    public delegate void glFogCoorddv(double[] coord);
    public delegate void glFogCoorddvEXT(double[] coord);
    public delegate void glFogCoordf(float coord);
    public delegate void glFogCoordfEXT(float coord);
    public delegate void glFogCoordfv(float[] coord);
    public delegate void glFogCoordfvEXT(float[] coord);
    /// <summary>
    /// fog is a half-precision float passed as its raw 16-bit pattern, so 1.0 is passed as 0x3C00.
    /// </summary>
    public delegate void glFogCoordhNV(ushort fog);
    public delegate void glFogCoordhvNV(IntPtr fog);
    public delegate void glFogFuncSGIS(uint n, float[] points);
    /// <summary>
    /// Scalar fog parameter setter; the vector forms below take the same pname with an array for
    /// multi-value parameters such as the fog color.
    /// </summary>
    public delegate void glFogf(uint pname, float param);
    public delegate void glFogfv(uint pname, float[] _params);
    public delegate void glFogi(uint pname, int param);
    public delegate void glFogiv(uint pname, int[] _params);
    /// <summary>
    /// GLfixed form, where the int carries a 16.16 value as described for the fixed-point depth
    /// range above.
    /// </summary>
    public delegate void glFogx(uint pname, int param);
    public delegate void glFogxOES(uint pname, int param);
    public delegate void glFogxv(uint pname, IntPtr param);
    public delegate void glFogxvOES(uint pname, IntPtr param);
    public delegate void glFragmentColorMaterialSGIX(uint face, uint mode);
    public delegate void glFragmentCoverageColorNV(uint color);
    public delegate void glFragmentLightModelfSGIX(uint pname, float param);
    public delegate void glFragmentLightModelfvSGIX(uint pname, float[] _params);
    public delegate void glFragmentLightModeliSGIX(uint pname, int param);
    public delegate void glFragmentLightModelivSGIX(uint pname, int[] _params);
    public delegate void glFragmentLightfSGIX(uint light, uint pname, float param);
    public delegate void glFragmentLightfvSGIX(uint light, uint pname, float[] _params);
    public delegate void glFragmentLightiSGIX(uint light, uint pname, int param);
    public delegate void glFragmentLightivSGIX(uint light, uint pname, int[] _params);
    public delegate void glFragmentMaterialfSGIX(uint face, uint pname, float param);
    public delegate void glFragmentMaterialfvSGIX(uint face, uint pname, float[] _params);
    public delegate void glFragmentMaterialiSGIX(uint face, uint pname, int param);
    public delegate void glFragmentMaterialivSGIX(uint face, uint pname, int[] _params);
    /// <summary>
    /// Marks a frame boundary in the command stream; it changes no rendering state.
    /// </summary>
    public delegate void glFrameTerminatorGREMEDY();
    public delegate void glFrameZoomSGIX(int factor);
    public delegate void glFramebufferDrawBufferEXT(uint framebuffer, uint mode);
    /// <summary>
    /// Direct-state form of the draw-buffer setup, naming the framebuffer explicitly; bufs points
    /// to n enum values.
    /// </summary>
    public delegate void glFramebufferDrawBuffersEXT(uint framebuffer, uint n, IntPtr bufs);
    public delegate void glFramebufferFetchBarrierEXT();
    public delegate void glFramebufferFetchBarrierQCOM();
    /// <summary>
    /// providedFeatures receives the subset of requestedFeatures that the implementation supports,
    /// written into its first element.
    /// </summary>
    public delegate void glFramebufferFoveationConfigQCOM(uint framebuffer, uint numLayers, uint focalPointsPerLayer, uint requestedFeatures, uint[] providedFeatures);
    public delegate void glFramebufferFoveationParametersQCOM(uint framebuffer, uint layer, uint focalPoint, float focalX, float focalY, float gainX, float gainY, float foveaArea);
    /// <summary>
    /// Sets a parameter on the framebuffer bound to target, for example the default width or height
    /// used when it has no attachments.
    /// </summary>
    public delegate void glFramebufferParameteri(uint target, uint pname, int param);
    public delegate void glFramebufferParameteriMESA(uint target, uint pname, int param);
    public delegate void glFramebufferPixelLocalStorageSizeEXT(uint target, uint size);
    public delegate void glFramebufferReadBufferEXT(uint framebuffer, uint mode);
    /// <summary>
    /// Attaches a renderbuffer to one attachment point of the framebuffer bound to target;
    /// renderbuffer 0 detaches whatever was there.
    /// </summary>
    public delegate void glFramebufferRenderbuffer(uint target, uint attachment, uint renderbuffertarget, uint renderbuffer);
    public delegate void glFramebufferRenderbufferEXT(uint target, uint attachment, uint renderbuffertarget, uint renderbuffer);
    public delegate void glFramebufferRenderbufferOES(uint target, uint attachment, uint renderbuffertarget, uint renderbuffer);
    /// <summary>
    /// v holds two floats per sample, so count samples starting at sample start need 2*count
    /// values.
    /// </summary>
    public delegate void glFramebufferSampleLocationsfvARB(uint target, uint start, uint count, float[] v);
    public delegate void glFramebufferSampleLocationsfvNV(uint target, uint start, uint count, float[] v);
    public delegate void glFramebufferSamplePositionsfvAMD(uint target, uint numsamples, uint pixelindex, float[] values);
    public delegate void glFramebufferShadingRateEXT(uint target, uint attachment, uint texture, int baseLayer, uint numLayers, uint texelWidth, uint texelHeight);
    /// <summary>
    /// Attaches a whole texture mip level; for array or 3D textures this makes the framebuffer
    /// layered across every layer.
    /// </summary>
    public delegate void glFramebufferTexture(uint target, uint attachment, uint texture, int level);
    public delegate void glFramebufferTexture1D(uint target, uint attachment, uint textarget, uint texture, int level);
    public delegate void glFramebufferTexture1DEXT(uint target, uint attachment, uint textarget, uint texture, int level);
    /// <summary>
    /// textarget selects the two-dimensional image, such as a single cube-map face, and level
    /// selects the mip level to render into.
    /// </summary>
    public delegate void glFramebufferTexture2D(uint target, uint attachment, uint textarget, uint texture, int level);
    public delegate void glFramebufferTexture2DDownsampleIMG(uint target, uint attachment, uint textarget, uint texture, int level, int xscale, int yscale);
    public delegate void glFramebufferTexture2DEXT(uint target, uint attachment, uint textarget, uint texture, int level);
    public delegate void glFramebufferTexture2DMultisampleEXT(uint target, uint attachment, uint textarget, uint texture, int level, uint samples);
    public delegate void glFramebufferTexture2DMultisampleIMG(uint target, uint attachment, uint textarget, uint texture, int level, uint samples);
    public delegate void glFramebufferTexture2DOES(uint target, uint attachment, uint textarget, uint texture, int level);
    /// <summary>
    /// zoffset picks which slice of the 3D texture is attached, giving a non-layered attachment.
    /// </summary>
    public delegate void glFramebufferTexture3D(uint target, uint attachment, uint textarget, uint texture, int level, int zoffset);
    public delegate void glFramebufferTexture3DEXT(uint target, uint attachment, uint textarget, uint texture, int level, int zoffset);
    public delegate void glFramebufferTexture3DOES(uint target, uint attachment, uint textarget, uint texture, int level, int zoffset);
    public delegate void glFramebufferTextureARB(uint target, uint attachment, uint texture, int level);
    public delegate void glFramebufferTextureEXT(uint target, uint attachment, uint texture, int level);
    public delegate void glFramebufferTextureFaceARB(uint target, uint attachment, uint texture, int level, uint face);
    public delegate void glFramebufferTextureFaceEXT(uint target, uint attachment, uint texture, int level, uint face);
    /// <summary>
    /// Attaches a single layer of an array, cube-map array or 3D texture; layer 3 of a 6-layer
    /// array renders only into that layer.
    /// </summary>
    public delegate void glFramebufferTextureLayer(uint target, uint attachment, uint texture, int level, int layer);
    public delegate void glFramebufferTextureLayerARB(uint target, uint attachment, uint texture, int level, int layer);
    public delegate void glFramebufferTextureLayerDownsampleIMG(uint target, uint attachment, uint texture, int level, int layer, int xscale, int yscale);
    public delegate void glFramebufferTextureLayerEXT(uint target, uint attachment, uint texture, int level, int layer);
    /// <summary>
    /// Combines multiview with multisampling; samples sets the sample count of the implicit
    /// multisampled storage resolved into the texture.
    /// </summary>
    public delegate void glFramebufferTextureMultisampleMultiviewOVR(uint target, uint attachment, uint texture, int level, uint samples, int baseViewIndex, uint numViews);
    /// <summary>
    /// Attaches the views baseViewIndex through baseViewIndex+numViews-1; base 0 with numViews 2
    /// uses layers 0 and 1, one per view.
    /// </summary>
    public delegate void glFramebufferTextureMultiviewOVR(uint target, uint attachment, uint texture, int level, int baseViewIndex, uint numViews);
    public delegate void glFramebufferTextureOES(uint target, uint attachment, uint texture, int level);
    public delegate void glFreeObjectBufferATI(uint buffer);
    /// <summary>
    /// Chooses which winding counts as front-facing, which face culling and two-sided stencil then
    /// rely on.
    /// </summary>
    public delegate void glFrontFace(uint mode);
    /// <summary>
    /// Multiplies the current matrix by a perspective projection; zNear and zFar must both be
    /// positive, and the near/far ratio affects depth precision.
    /// </summary>
    public delegate void glFrustum(double left, double right, double bottom, double top, double zNear, double zFar);
    public delegate void glFrustumf(float l, float r, float b, float t, float n, float f);
    public delegate void glFrustumfOES(float l, float r, float b, float t, float n, float f);
    public delegate void glFrustumx(int l, int r, int b, int t, int n, int f);
    public delegate void glFrustumxOES(int l, int r, int b, int t, int n, int f);
    /// <summary>
    /// Returns the first of range consecutive marker names, matching glGenLists below.
    /// </summary>
    public delegate uint glGenAsyncMarkersSGIX(uint range);
    /// <summary>
    /// Gen-style contract used through this block: the native side writes n new names into the
    /// array, which needs at least n elements.
    /// </summary>
    public delegate void glGenBuffers(uint n, uint[] buffers);
    public delegate void glGenBuffersARB(uint n, uint[] buffers);
    public delegate void glGenFencesAPPLE(uint n, uint[] fences);
    public delegate void glGenFencesNV(uint n, uint[] fences);
    public delegate uint glGenFragmentShadersATI(uint range);
    public delegate void glGenFramebuffers(uint n, uint[] framebuffers);
    public delegate void glGenFramebuffersEXT(uint n, uint[] framebuffers);
    public delegate void glGenFramebuffersOES(uint n, uint[] framebuffers);
    /// <summary>
    /// Returns the first of range consecutive display list names, or 0 when they cannot be
    /// allocated; range 3 returning 10 reserves lists 10, 11 and 12.
    /// </summary>
    public delegate uint glGenLists(uint range);
    /// <summary>
    /// identifier selects the namespace the num names are drawn from, so the same value can be
    /// issued in different namespaces.
    /// </summary>
    public delegate void glGenNamesAMD(uint identifier, uint num, uint[] names);
    public delegate void glGenOcclusionQueriesNV(uint n, uint[] ids);
    public delegate uint glGenPathsNV(uint range);
    public delegate void glGenPerfMonitorsAMD(uint n, uint[] monitors);
    public delegate void glGenProgramPipelines(uint n, uint[] pipelines);
    public delegate void glGenProgramPipelinesEXT(uint n, uint[] pipelines);
    public delegate void glGenProgramsARB(uint n, uint[] programs);
    public delegate void glGenProgramsNV(uint n, uint[] programs);
    public delegate void glGenQueries(uint n, uint[] ids);
    public delegate void glGenQueriesARB(uint n, uint[] ids);
    public delegate void glGenQueriesEXT(uint n, uint[] ids);
    /// <summary>
    /// Tag ids are signed ints here, unlike the uint names returned by the other generators.
    /// </summary>
    public delegate void glGenQueryResourceTagNV(uint n, int[] tagIds);
    public delegate void glGenRenderbuffers(uint n, uint[] renderbuffers);
    public delegate void glGenRenderbuffersEXT(uint n, uint[] renderbuffers);
    public delegate void glGenRenderbuffersOES(uint n, uint[] renderbuffers);
    public delegate void glGenSamplers(uint count, uint[] samplers);
    public delegate void glGenSemaphoresEXT(uint n, uint[] semaphores);
    /// <summary>
    /// Returns the first of range consecutive symbol ids; datatype, storagetype and components
    /// describe every symbol in that range.
    /// </summary>
    public delegate uint glGenSymbolsEXT(uint datatype, uint storagetype, uint range, uint components);
    public delegate void glGenTextures(uint n, uint[] textures);
    public delegate void glGenTexturesEXT(uint n, uint[] textures);
    public delegate void glGenTransformFeedbacks(uint n, uint[] ids);
    public delegate void glGenTransformFeedbacksNV(uint n, uint[] ids);
    public delegate void glGenVertexArrays(uint n, uint[] arrays);
    public delegate void glGenVertexArraysAPPLE(uint n, uint[] arrays);
    public delegate void glGenVertexArraysOES(uint n, uint[] arrays);
    public delegate uint glGenVertexShadersEXT(uint range);
    /// <summary>
    /// Builds every mip level below the base level of the texture bound to target from that base
    /// level image.
    /// </summary>
    public delegate void glGenerateMipmap(uint target);
    public delegate void glGenerateMipmapEXT(uint target);
    public delegate void glGenerateMipmapOES(uint target);
    public delegate void glGenerateMultiTexMipmapEXT(uint texunit, uint target);
    /// <summary>
    /// Direct-state form addressed by texture name, so the texture does not need to be bound first.
    /// </summary>
    public delegate void glGenerateTextureMipmap(uint texture);
    public delegate void glGenerateTextureMipmapEXT(uint texture, uint target);
    public delegate void glGetActiveAtomicCounterBufferiv(uint program, uint bufferIndex, uint pname, int[] _params);
    /// <summary>
    /// name needs capacity for bufSize characters; length[0] receives the characters written
    /// excluding the terminator, size[0] the array size, and type must point to writable memory for
    /// one enum.
    /// </summary>
    public delegate void glGetActiveAttrib(uint program, uint index, uint bufSize, uint[] length, int[] size, IntPtr type, StringBuilder name);
    /// <summary>
    /// Same query addressed through an IntPtr program handle rather than a uint program name.
    /// </summary>
    public delegate void glGetActiveAttribARB(IntPtr programObj, uint index, uint maxLength, uint[] length, int[] size, IntPtr type, StringBuilder name);
    public delegate void glGetActiveSubroutineName(uint program, uint shadertype, uint index, uint bufSize, uint[] length, StringBuilder name);
    public delegate void glGetActiveSubroutineUniformName(uint program, uint shadertype, uint index, uint bufSize, uint[] length, StringBuilder name);
    public delegate void glGetActiveSubroutineUniformiv(uint program, uint shadertype, uint index, uint pname, int[] values);
    public delegate void glGetActiveUniform(uint program, uint index, uint bufSize, uint[] length, int[] size, IntPtr type, StringBuilder name);
    public delegate void glGetActiveUniformARB(IntPtr programObj, uint index, uint maxLength, uint[] length, int[] size, IntPtr type, StringBuilder name);
    public delegate void glGetActiveUniformBlockName(uint program, uint uniformBlockIndex, uint bufSize, uint[] length, StringBuilder uniformBlockName);
    public delegate void glGetActiveUniformBlockiv(uint program, uint uniformBlockIndex, uint pname, int[] _params);
    public delegate void glGetActiveUniformName(uint program, uint uniformIndex, uint bufSize, uint[] length, StringBuilder uniformName);
    /// <summary>
    /// Reads one property for each of uniformCount indices, so both uniformIndices and _params need
    /// at least uniformCount elements.
    /// </summary>
    public delegate void glGetActiveUniformsiv(uint program, uint uniformCount, uint[] uniformIndices, uint pname, int[] _params);
    public delegate void glGetActiveVaryingNV(uint program, uint index, uint bufSize, uint[] length, uint[] size, IntPtr type, StringBuilder name);
    public delegate void glGetArrayObjectfvATI(uint array, uint pname, float[] _params);
    public delegate void glGetArrayObjectivATI(uint array, uint pname, int[] _params);
    public delegate void glGetAttachedObjectsARB(IntPtr containerObj, uint maxCount, uint[] count, IntPtr obj);
    /// <summary>
    /// Writes up to maxCount shader names into shaders and the number actually written into
    /// count[0].
    /// </summary>
    public delegate void glGetAttachedShaders(uint program, uint maxCount, uint[] count, uint[] shaders);
    /// <summary>
    /// name is read as a null-terminated string; the result is the attribute's location, or -1 when
    /// no active attribute has that name.
    /// </summary>
    public delegate int glGetAttribLocation(uint program, StringBuilder name);
    public delegate int glGetAttribLocationARB(IntPtr programObj, StringBuilder name);
    public delegate void glGetBooleanIndexedvEXT(uint target, uint index, IntPtr data);
    public delegate void glGetBooleani_v(uint target, uint index, IntPtr data);
    /// <summary>
    /// data points to raw one-byte booleans, as many as the queried pname returns, written by the
    /// native side.
    /// </summary>
    public delegate void glGetBooleanv(uint pname, IntPtr data);
    /// <summary>
    /// The 64-bit variant lets buffer sizes above the range of int be read back in full.
    /// </summary>
    public delegate void glGetBufferParameteri64v(uint target, uint pname, long[] _params);
    public delegate void glGetBufferParameteriv(uint target, uint pname, int[] _params);
    public delegate void glGetBufferParameterivARB(uint target, uint pname, int[] _params);
    public delegate void glGetBufferParameterui64vNV(uint target, uint pname, ulong[] _params);
    /// <summary>
    /// _params points to memory that receives a pointer, such as the address returned for a mapped
    /// buffer.
    /// </summary>
    public delegate void glGetBufferPointerv(uint target, uint pname, IntPtr _params);
}
