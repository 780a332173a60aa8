using System;
using System.Security;

// ReSharper disable InconsistentNaming

namespace IxraLio.Platforms;

public abstract partial class GLFunctions
{
    /// <inheritdoc cref="Khronos.GL.glDeleteQueryResourceTagNV(uint,int[])"/>
    public void glDeleteQueryResourceTagNV(uint n, int[] tagIds) => Get<glDeleteQueryResourceTagNV>()?.Invoke(n, tagIds);

    /// <inheritdoc cref="Khronos.GL.glDeleteRenderbuffers(uint,uint[])"/>
    public void glDeleteRenderbuffers(uint n, uint[] renderbuffers) => Get<glDeleteRenderbuffers>()?.Invoke(n, renderbuffers);

    /// <inheritdoc cref="Khronos.GL.glDeleteRenderbuffersEXT(uint,uint[])"/>
    public void glDeleteRenderbuffersEXT(uint n, uint[] renderbuffers) => Get<glDeleteRenderbuffersEXT>()?.Invoke(n, renderbuffers);

    /// <inheritdoc cref="Khronos.GL.glDeleteRenderbuffersOES(uint,uint[])"/>
    public void glDeleteRenderbuffersOES(uint n, uint[] renderbuffers) => Get<glDeleteRenderbuffersOES>()?.Invoke(n, renderbuffers);

    /// <inheritdoc cref="Khronos.GL.glDeleteSamplers(uint,uint[])"/>
    public void glDeleteSamplers(uint count, uint[] samplers) => Get<glDeleteSamplers>()?.Invoke(count, samplers);

    /// <inheritdoc cref="Khronos.GL.glDeleteSemaphoresEXT(uint,uint[])"/>
    public void glDeleteSemaphoresEXT(uint n, uint[] semaphores) => Get<glDeleteSemaphoresEXT>()?.Invoke(n, semaphores);

    /// <inheritdoc cref="Khronos.GL.glDeleteShader(uint)"/>
    public void glDeleteShader(uint shader) => Get<glDeleteShader>()?.Invoke(shader);

    /// <inheritdoc cref="Khronos.GL.glDeleteStatesNV(uint,uint[])"/>
    public void glDeleteStatesNV(uint n, uint[] states) => Get<glDeleteStatesNV>()?.Invoke(n, states);

    /// <inheritdoc cref="Khronos.GL.glDeleteSync(nint)"/>
    public void glDeleteSync(nint sync) => Get<glDeleteSync>()?.Invoke(sync);

    /// <inheritdoc cref="Khronos.GL.glDeleteSyncAPPLE(nint)"/>
    public void glDeleteSyncAPPLE(nint sync) => Get<glDeleteSyncAPPLE>()?.Invoke(sync);

    /// <inheritdoc cref="Khronos.GL.glDeleteTextures(uint,uint[])"/>
    public void glDeleteTextures(uint n, uint[] textures) => Get<glDeleteTextures>()?.Invoke(n, textures);

    /// <inheritdoc cref="Khronos.GL.glDeleteTexturesEXT(uint,uint[])"/>
    public void glDeleteTexturesEXT(uint n, uint[] textures) => Get<glDeleteTexturesEXT>()?.Invoke(n, textures);

    /// <inheritdoc cref="Khronos.GL.glDeleteTransformFeedbacks(uint,uint[])"/>
    public void glDeleteTransformFeedbacks(uint n, uint[] ids) => Get<glDeleteTransformFeedbacks>()?.Invoke(n, ids);

    /// <inheritdoc cref="Khronos.GL.glDeleteTransformFeedbacksNV(uint,uint[])"/>
    public void glDeleteTransformFeedbacksNV(uint n, uint[] ids) => Get<glDeleteTransformFeedbacksNV>()?.Invoke(n, ids);

    /// <inheritdoc cref="Khronos.GL.glDeleteVertexArrays(uint,uint[])"/>
    public void glDeleteVertexArrays(uint n, uint[] arrays) => Get<glDeleteVertexArrays>()?.Invoke(n, arrays);

    /// <inheritdoc cref="Khronos.GL.glDeleteVertexArraysAPPLE(uint,uint[])"/>
    public void glDeleteVertexArraysAPPLE(uint n, uint[] arrays) => Get<glDeleteVertexArraysAPPLE>()?.Invoke(n, arrays);

    /// <inheritdoc cref="Khronos.GL.glDeleteVertexArraysOES(uint,uint[])"/>
    public void glDeleteVertexArraysOES(uint n, uint[] arrays) => Get<glDeleteVertexArraysOES>()?.Invoke(n, arrays);

    /// <inheritdoc cref="Khronos.GL.glDeleteVertexShaderEXT(uint)"/>
    public void glDeleteVertexShaderEXT(uint id) => Get<glDeleteVertexShaderEXT>()?.Invoke(id);

    /// <inheritdoc cref="Khronos.GL.glDepthBoundsEXT(double,double)"/>
    public void glDepthBoundsEXT(double zmin, double zmax) => Get<glDepthBoundsEXT>()?.Invoke(zmin, zmax);

    /// <inheritdoc cref="Khronos.GL.glDepthBoundsdNV(double,double)"/>
    public void glDepthBoundsdNV(double zmin, double zmax) => Get<glDepthBoundsdNV>()?.Invoke(zmin, zmax);

    /// <inheritdoc cref="Khronos.GL.glDepthFunc(uint)"/>
    public void glDepthFunc(uint func) => Get<glDepthFunc>()?.Invoke(func);

    /// <inheritdoc cref="Khronos.GL.glDepthMask(bool)"/>
    public void glDepthMask(bool flag) => Get<glDepthMask>()?.Invoke(flag);

    /// <inheritdoc cref="Khronos.GL.glDepthRange(double,double)"/>
    public void glDepthRange(double n, double f) => Get<glDepthRange>()?.Invoke(n, f);

    /// <inheritdoc cref="Khronos.GL.glDepthRangeArraydvNV(uint,uint,double[])"/>
    public void glDepthRangeArraydvNV(uint first, uint count, Double[] v) => Get<glDepthRangeArraydvNV>()?.Invoke(first, count, v);

    /// <inheritdoc cref="Khronos.GL.glDepthRangeArrayfvNV(uint,uint,float[])"/>
    public void glDepthRangeArrayfvNV(uint first, uint count, Single[] v) => Get<glDepthRangeArrayfvNV>()?.Invoke(first, count, v);

    /// <inheritdoc cref="Khronos.GL.glDepthRangeArrayfvOES(uint,uint,float[])"/>
    public void glDepthRangeArrayfvOES(uint first, uint count, Single[] v) => Get<glDepthRangeArrayfvOES>()?.Invoke(first, count, v);

    /// <inheritdoc cref="Khronos.GL.glDepthRangeArrayv(uint,uint,double[])"/>
    public void glDepthRangeArrayv(uint first, uint count, Double[] v) => Get<glDepthRangeArrayv>()?.Invoke(first, count, v);

    /// <inheritdoc cref="Khronos.GL.glDepthRangeIndexed(uint,double,double)"/>
    public void glDepthRangeIndexed(uint index, double n, double f) => Get<glDepthRangeIndexed>()?.Invoke(index, n, f);

    /// <inheritdoc cref="Khronos.GL.glDepthRangeIndexeddNV(uint,double,double)"/>
    public void glDepthRangeIndexeddNV(uint index, double n, double f) => Get<glDepthRangeIndexeddNV>()?.Invoke(index, n, f);

    /// <inheritdoc cref="Khronos.GL.glDepthRangeIndexedfNV(uint,float,float)"/>
    public void glDepthRangeIndexedfNV(uint index, float n, float f) => Get<glDepthRangeIndexedfNV>()?.Invoke(index, n, f);

    /// <inheritdoc cref="Khronos.GL.glDepthRangeIndexedfOES(uint,float,float)"/>
    public void glDepthRangeIndexedfOES(uint index, float n, float f) => Get<glDepthRangeIndexedfOES>()?.Invoke(index, n, f);

    /// <inheritdoc cref="Khronos.GL.glDepthRangedNV(double,double)"/>
    public void glDepthRangedNV(double zNear, double zFar) => Get<glDepthRangedNV>()?.Invoke(zNear, zFar);

    /// <inheritdoc cref="Khronos.GL.glDepthRangef(float,float)"/>
    public void glDepthRangef(float n, float f) => Get<glDepthRangef>()?.Invoke(n, f);

    /// <inheritdoc cref="Khronos.GL.glDepthRangefOES(float,float)"/>
    public void glDepthRangefOES(float n, float f) => Get<glDepthRangefOES>()?.Invoke(n, f);

    /// <inheritdoc cref="Khronos.GL.glDepthRangex(int,int)"/>
    public void glDepthRangex(int n, int f) => Get<glDepthRangex>()?.Invoke(n, f);

    /// <inheritdoc cref="Khronos.GL.glDepthRangexOES(int,int)"/>
    public void glDepthRangexOES(int n, int f) => Get<glDepthRangexOES>()?.Invoke(n, f);

    /// <inheritdoc cref="Khronos.GL.glDetachObjectARB(nint,nint)"/>
    public void glDetachObjectARB(nint containerObj, nint attachedObj) => Get<glDetachObjectARB>()?.Invoke(containerObj, attachedObj);

    /// <inheritdoc cref="Khronos.GL.glDetachShader(uint,uint)"/>
    public void glDetachShader(uint program, uint shader) => Get<glDetachShader>()?.Invoke(program, shader);

    /// <inheritdoc cref="Khronos.GL.glDetailTexFuncSGIS(uint,uint,float[])"/>
    public void glDetailTexFuncSGIS(uint target, uint n, Single[] points) => Get<glDetailTexFuncSGIS>()?.Invoke(target, n, points);

    /// <inheritdoc cref="Khronos.GL.glDisable(uint)"/>
    public void glDisable(uint cap) => Get<glDisable>()?.Invoke(cap);

    /// <inheritdoc cref="Khronos.GL.glDisableClientState(uint)"/>
    public void glDisableClientState(uint array) => Get<glDisableClientState>()?.Invoke(array);

    /// <inheritdoc cref="Khronos.GL.glDisableClientStateIndexedEXT(uint,uint)"/>
    public void glDisableClientStateIndexedEXT(uint array, uint index) => Get<glDisableClientStateIndexedEXT>()?.Invoke(array, index);

    /// <inheritdoc cref="Khronos.GL.glDisableClientStateiEXT(uint,uint)"/>
    public void glDisableClientStateiEXT(uint array, uint index) => Get<glDisableClientStateiEXT>()?.Invoke(array, index);

    /// <inheritdoc cref="Khronos.GL.glDisableDriverControlQCOM(uint)"/>
    public void glDisableDriverControlQCOM(uint driverControl) => Get<glDisableDriverControlQCOM>()?.Invoke(driverControl);

    /// <inheritdoc cref="Khronos.GL.glDisableIndexedEXT(uint,uint)"/>
    public void glDisableIndexedEXT(uint target, uint index) => Get<glDisableIndexedEXT>()?.Invoke(target, index);

    /// <inheritdoc cref="Khronos.GL.glDisableVariantClientStateEXT(uint)"/>
    public void glDisableVariantClientStateEXT(uint id) => Get<glDisableVariantClientStateEXT>()?.Invoke(id);

    /// <inheritdoc cref="Khronos.GL.glDisableVertexArrayAttrib(uint,uint)"/>
    public void glDisableVertexArrayAttrib(uint vaobj, uint index) => Get<glDisableVertexArrayAttrib>()?.Invoke(vaobj, index);

    /// <inheritdoc cref="Khronos.GL.glDisableVertexArrayAttribEXT(uint,uint)"/>
    public void glDisableVertexArrayAttribEXT(uint vaobj, uint index) => Get<glDisableVertexArrayAttribEXT>()?.Invoke(vaobj, index);

    /// <inheritdoc cref="Khronos.GL.glDisableVertexArrayEXT(uint,uint)"/>
    public void glDisableVertexArrayEXT(uint vaobj, uint array) => Get<glDisableVertexArrayEXT>()?.Invoke(vaobj, array);

    /// <inheritdoc cref="Khronos.GL.glDisableVertexAttribAPPLE(uint,uint)"/>
    public void glDisableVertexAttribAPPLE(uint index, uint pname) => Get<glDisableVertexAttribAPPLE>()?.Invoke(index, pname);

    /// <inheritdoc cref="Khronos.GL.glDisableVertexAttribArray(uint)"/>
    public void glDisableVertexAttribArray(uint index) => Get<glDisableVertexAttribArray>()?.Invoke(index);

    /// <inheritdoc cref="Khronos.GL.glDisableVertexAttribArrayARB(uint)"/>
    public void glDisableVertexAttribArrayARB(uint index) => Get<glDisableVertexAttribArrayARB>()?.Invoke(index);

    /// <inheritdoc cref="Khronos.GL.glDisablei(uint,uint)"/>
    public void glDisablei(uint target, uint index) => Get<glDisablei>()?.Invoke(target, index);

    /// <inheritdoc cref="Khronos.GL.glDisableiEXT(uint,uint)"/>
    public void glDisableiEXT(uint target, uint index) => Get<glDisableiEXT>()?.Invoke(target, index);

    /// <inheritdoc cref="Khronos.GL.glDisableiNV(uint,uint)"/>
    public void glDisableiNV(uint target, uint index) => Get<glDisableiNV>()?.Invoke(target, index);

    /// <inheritdoc cref="Khronos.GL.glDisableiOES(uint,uint)"/>
    public void glDisableiOES(uint target, uint index) => Get<glDisableiOES>()?.Invoke(target, index);

    /// <inheritdoc cref="Khronos.GL.glDiscardFramebufferEXT(uint,uint,nint)"/>
    public void glDiscardFramebufferEXT(uint target, uint numAttachments, nint attachments) => Get<glDiscardFramebufferEXT>()?.Invoke(target, numAttachments, attachments);

    /// <inheritdoc cref="Khronos.GL.glDispatchCompute(uint,uint,uint)"/>
    public void glDispatchCompute(uint num_groups_x, uint num_groups_y, uint num_groups_z) => Get<glDispatchCompute>()?.Invoke(num_groups_x, num_groups_y, num_groups_z);

    /// <inheritdoc cref="Khronos.GL.glDispatchComputeGroupSizeARB(uint,uint,uint,uint,uint,uint)"/>
    public void glDispatchComputeGroupSizeARB(uint num_groups_x, uint num_groups_y, uint num_groups_z, uint group_size_x, uint group_size_y, uint group_size_z) => Get<glDispatchComputeGroupSizeARB>()?.Invoke(num_groups_x, num_groups_y, num_groups_z, group_size_x, group_size_y, group_size_z);

    /// <inheritdoc cref="Khronos.GL.glDispatchComputeIndirect(nint)"/>
    public void glDispatchComputeIndirect(nint indirect) => Get<glDispatchComputeIndirect>()?.Invoke(indirect);

    /// <inheritdoc cref="Khronos.GL.glDrawArrays(uint,int,uint)"/>
    public void glDrawArrays(uint mode, int first, uint count) => Get<glDrawArrays>()?.Invoke(mode, first, count);

    /// <inheritdoc cref="Khronos.GL.glDrawArraysEXT(uint,int,uint)"/>
    public void glDrawArraysEXT(uint mode, int first, uint count) => Get<glDrawArraysEXT>()?.Invoke(mode, first, count);

    /// <inheritdoc cref="Khronos.GL.glDrawArraysIndirect(uint,nint)"/>
    public void glDrawArraysIndirect(uint mode, nint indirect) => Get<glDrawArraysIndirect>()?.Invoke(mode, indirect);

    /// <inheritdoc cref="Khronos.GL.glDrawArraysInstanced(uint,int,uint,uint)"/>
    public void glDrawArraysInstanced(uint mode, int first, uint count, uint instancecount) => Get<glDrawArraysInstanced>()?.Invoke(mode, first, count, instancecount);

    /// <inheritdoc cref="Khronos.GL.glDrawArraysInstancedANGLE(uint,int,uint,uint)"/>
    public void glDrawArraysInstancedANGLE(uint mode, int first, uint count, uint primcount) => Get<glDrawArraysInstancedANGLE>()?.Invoke(mode, first, count, primcount);

    /// <inheritdoc cref="Khronos.GL.glDrawArraysInstancedARB(uint,int,uint,uint)"/>
    public void glDrawArraysInstancedARB(uint mode, int first, uint count, uint primcount) => Get<glDrawArraysInstancedARB>()?.Invoke(mode, first, count, primcount);

    /// <inheritdoc cref="Khronos.GL.glDrawArraysInstancedBaseInstance(uint,int,uint,uint,uint)"/>
    public void glDrawArraysInstancedBaseInstance(uint mode, int first, uint count, uint instancecount, uint baseinstance) => Get<glDrawArraysInstancedBaseInstance>()?.Invoke(mode, first, count, instancecount, baseinstance);

    /// <inheritdoc cref="Khronos.GL.glDrawArraysInstancedBaseInstanceEXT(uint,int,uint,uint,uint)"/>
    public void glDrawArraysInstancedBaseInstanceEXT(uint mode, int first, uint count, uint instancecount, uint baseinstance) => Get<glDrawArraysInstancedBaseInstanceEXT>()?.Invoke(mode, first, count, instancecount, baseinstance);

    /// <inheritdoc cref="Khronos.GL.glDrawArraysInstancedEXT(uint,int,uint,uint)"/>
    public void glDrawArraysInstancedEXT(uint mode, int start, uint count, uint primcount) => Get<glDrawArraysInstancedEXT>()?.Invoke(mode, start, count, primcount);

    /// <inheritdoc cref="Khronos.GL.glDrawArraysInstancedNV(uint,int,uint,uint)"/>
    public void glDrawArraysInstancedNV(uint mode, int first, uint count, uint primcount) => Get<glDrawArraysInstancedNV>()?.Invoke(mode, first, count, primcount);

    /// <inheritdoc cref="Khronos.GL.glDrawBuffer(uint)"/>
    public void glDrawBuffer(uint buf) => Get<glDrawBuffer>()?.Invoke(buf);

    /// <inheritdoc cref="Khronos.GL.glDrawBuffers(uint,nint)"/>
    public void glDrawBuffers(uint n, nint bufs) => Get<glDrawBuffers>()?.Invoke(n, bufs);

    /// <inheritdoc cref="Khronos.GL.glDrawBuffersARB(uint,nint)"/>
    public void glDrawBuffersARB(uint n, nint bufs) => Get<glDrawBuffersARB>()?.Invoke(n, bufs);

    /// <inheritdoc cref="Khronos.GL.glDrawBuffersATI(uint,nint)"/>
    public void glDrawBuffersATI(uint n, nint bufs) => Get<glDrawBuffersATI>()?.Invoke(n, bufs);

    /// <inheritdoc cref="Khronos.GL.glDrawBuffersEXT(uint,nint)"/>
    public void glDrawBuffersEXT(uint n, nint bufs) => Get<glDrawBuffersEXT>()?.Invoke(n, bufs);

    /// <inheritdoc cref="Khronos.GL.glDrawBuffersIndexedEXT(int,nint,int[])"/>
    public void glDrawBuffersIndexedEXT(Int32 n, nint location, Int32[] indices) => Get<glDrawBuffersIndexedEXT>()?.Invoke(n, location, indices);

    /// <inheritdoc cref="Khronos.GL.glDrawBuffersNV(uint,nint)"/>
    public void glDrawBuffersNV(uint n, nint bufs) => Get<glDrawBuffersNV>()?.Invoke(n, bufs);

    /// <inheritdoc cref="Khronos.GL.glDrawCommandsAddressNV(uint,ulong[],uint[],uint)"/>
    public void glDrawCommandsAddressNV(uint primitiveMode, UInt64[] indirects, uint[] sizes, uint count) => Get<glDrawCommandsAddressNV>()?.Invoke(primitiveMode, indirects, sizes, count);

    /// <inheritdoc cref="Khronos.GL.glDrawCommandsNV(uint,uint,nint,uint[],uint)"/>
    public void glDrawCommandsNV(uint primitiveMode, uint buffer, nint indirects, uint[] sizes, uint count) => Get<glDrawCommandsNV>()?.Invoke(primitiveMode, buffer, indirects, sizes, count);

    /// <inheritdoc cref="Khronos.GL.glDrawCommandsStatesAddressNV(ulong[],uint[],uint[],uint[],uint)"/>
    public void glDrawCommandsStatesAddressNV(UInt64[] indirects, uint[] sizes, uint[] states, uint[] fbos, uint count) => Get<glDrawCommandsStatesAddressNV>()?.Invoke(indirects, sizes, states, fbos, count);

    /// <inheritdoc cref="Khronos.GL.glDrawCommandsStatesNV(uint,nint,uint[],uint[],uint[],uint)"/>
    public void glDrawCommandsStatesNV(uint buffer, nint indirects, uint[] sizes, uint[] states, uint[] fbos, uint count) => Get<glDrawCommandsStatesNV>()?.Invoke(buffer, indirects, sizes, states, fbos, count);

    /// <inheritdoc cref="Khronos.GL.glDrawElementArrayAPPLE(uint,int,uint)"/>
    public void glDrawElementArrayAPPLE(uint mode, int first, uint count) => Get<glDrawElementArrayAPPLE>()?.Invoke(mode, first, count);

    /// <inheritdoc cref="Khronos.GL.glDrawElementArrayATI(uint,uint)"/>
    public void glDrawElementArrayATI(uint mode, uint count) => Get<glDrawElementArrayATI>()?.Invoke(mode, count);

    /// <inheritdoc cref="Khronos.GL.glDrawElements(uint,uint,uint,nint)"/>
    public void glDrawElements(uint mode, uint count, uint type, nint indices) => Get<glDrawElements>()?.Invoke(mode, count, type, indices);

    /// <inheritdoc cref="Khronos.GL.glDrawElementsBaseVertex(uint,uint,uint,nint,int)"/>
    public void glDrawElementsBaseVertex(uint mode, uint count, uint type, nint indices, Int32 basevertex) => Get<glDrawElementsBaseVertex>()?.Invoke(mode, count, type, indices, basevertex);

    /// <inheritdoc cref="Khronos.GL.glDrawElementsBaseVertexEXT(uint,uint,uint,nint,int)"/>
    public void glDrawElementsBaseVertexEXT(uint mode, uint count, uint type, nint indices, Int32 basevertex) => Get<glDrawElementsBaseVertexEXT>()?.Invoke(mode, count, type, indices, basevertex);

    /// <inheritdoc cref="Khronos.GL.glDrawElementsBaseVertexOES(uint,uint,uint,nint,int)"/>
    public void glDrawElementsBaseVertexOES(uint mode, uint count, uint type, nint indices, Int32 basevertex) => Get<glDrawElementsBaseVertexOES>()?.Invoke(mode, count, type, indices, basevertex);

    /// <inheritdoc cref="Khronos.GL.glDrawElementsIndirect(uint,uint,nint)"/>
    public void glDrawElementsIndirect(uint mode, uint type, nint indirect) => Get<glDrawElementsIndirect>()?.Invoke(mode, type, indirect);

    /// <inheritdoc cref="Khronos.GL.glDrawElementsInstanced(uint,uint,uint,nint,uint)"/>
    public void glDrawElementsInstanced(uint mode, uint count, uint type, nint indices, uint instancecount) => Get<glDrawElementsInstanced>()?.Invoke(mode, count, type, indices, instancecount);

    /// <inheritdoc cref="Khronos.GL.glDrawElementsInstancedANGLE(uint,uint,uint,nint,uint)"/>
    public void glDrawElementsInstancedANGLE(uint mode, uint count, uint type, nint indices, uint primcount) => Get<glDrawElementsInstancedANGLE>()?.Invoke(mode, count, type, indices, primcount);

    /// <inheritdoc cref="Khronos.GL.glDrawElementsInstancedARB(uint,uint,uint,nint,uint)"/>
    public void glDrawElementsInstancedARB(uint mode, uint count, uint type, nint indices, uint primcount) => Get<glDrawElementsInstancedARB>()?.Invoke(mode, count, type, indices, primcount);

    /// <inheritdoc cref="Khronos.GL.glDrawElementsInstancedBaseInstance(uint,uint,uint,nint,uint,uint)"/>
    public void glDrawElementsInstancedBaseInstance(uint mode, uint count, uint type, nint indices, uint instancecount, uint baseinstance) => Get<glDrawElementsInstancedBaseInstance>()?.Invoke(mode, count, type, indices, instancecount, baseinstance);

    /// <inheritdoc cref="Khronos.GL.glDrawElementsInstancedBaseInstanceEXT(uint,uint,uint,nint,uint,uint)"/>
    public void glDrawElementsInstancedBaseInstanceEXT(uint mode, uint count, uint type, nint indices, uint instancecount, uint baseinstance) => Get<glDrawElementsInstancedBaseInstanceEXT>()?.Invoke(mode, count, type, indices, instancecount, baseinstance);

    /// <inheritdoc cref="Khronos.GL.glDrawElementsInstancedBaseVertex(uint,uint,uint,nint,uint,int)"/>
    public void glDrawElementsInstancedBaseVertex(uint mode, uint count, uint type, nint indices, uint instancecount, Int32 basevertex) => Get<glDrawElementsInstancedBaseVertex>()?.Invoke(mode, count, type, indices, instancecount, basevertex);

    /// <inheritdoc cref="Khronos.GL.glDrawElementsInstancedBaseVertexBaseInstance(uint,uint,uint,nint,uint,int,uint)"/>
    public void glDrawElementsInstancedBaseVertexBaseInstance(uint mode, uint count, uint type, nint indices, uint instancecount, Int32 basevertex, uint baseinstance) => Get<glDrawElementsInstancedBaseVertexBaseInstance>()?.Invoke(mode, count, type, indices, instancecount, basevertex, baseinstance);

    /// <inheritdoc cref="Khronos.GL.glDrawElementsInstancedBaseVertexBaseInstanceEXT(uint,uint,uint,nint,uint,int,uint)"/>
    public void glDrawElementsInstancedBaseVertexBaseInstanceEXT(uint mode, uint count, uint type, nint indices, uint instancecount, Int32 basevertex, uint baseinstance) => Get<glDrawElementsInstancedBaseVertexBaseInstanceEXT>()?.Invoke(mode, count, type, indices, instancecount, basevertex, baseinstance);

    /// <inheritdoc cref="Khronos.GL.glDrawElementsInstancedBaseVertexEXT(uint,uint,uint,nint,uint,int)"/>
    public void glDrawElementsInstancedBaseVertexEXT(uint mode, uint count, uint type, nint indices, uint instancecount, Int32 basevertex) => Get<glDrawElementsInstancedBaseVertexEXT>()?.Invoke(mode, count, type, indices, instancecount, basevertex);

    /// <inheritdoc cref="Khronos.GL.glDrawElementsInstancedBaseVertexOES(uint,uint,uint,nint,uint,int)"/>
    public void glDrawElementsInstancedBaseVertexOES(uint mode, uint count, uint type, nint indices, uint instancecount, Int32 basevertex) => Get<glDrawElementsInstancedBaseVertexOES>()?.Invoke(mode, count, type, indices, instancecount, basevertex);

    /// <inheritdoc cref="Khronos.GL.glDrawElementsInstancedEXT(uint,uint,uint,nint,uint)"/>
    public void glDrawElementsInstancedEXT(uint mode, uint count, uint type, nint indices, uint primcount) => Get<glDrawElementsInstancedEXT>()?.Invoke(mode, count, type, indices, primcount);

    /// <inheritdoc cref="Khronos.GL.glDrawElementsInstancedNV(uint,uint,uint,nint,uint)"/>
    public void glDrawElementsInstancedNV(uint mode, uint count, uint type, nint indices, uint primcount) => Get<glDrawElementsInstancedNV>()?.Invoke(mode, count, type, indices, primcount);

    /// <inheritdoc cref="Khronos.GL.glDrawMeshArraysSUN(uint,int,uint,uint)"/>
    public void glDrawMeshArraysSUN(uint mode, int first, uint count, uint width) => Get<glDrawMeshArraysSUN>()?.Invoke(mode, first, count, width);

    /// <inheritdoc cref="Khronos.GL.glDrawMeshTasksIndirectNV(nint)"/>
    public void glDrawMeshTasksIndirectNV(nint indirect) => Get<glDrawMeshTasksIndirectNV>()?.Invoke(indirect);

    /// <inheritdoc cref="Khronos.GL.glDrawMeshTasksNV(uint,uint)"/>
    public void glDrawMeshTasksNV(uint first, uint count) => Get<glDrawMeshTasksNV>()?.Invoke(first, count);

    /// <inheritdoc cref="Khronos.GL.glDrawPixels(uint,uint,uint,uint,nint)"/>
    public void glDrawPixels(uint width, uint height, uint format, uint type, nint pixels) => Get<glDrawPixels>()?.Invoke(width, height, format, type, pixels);

    /// <inheritdoc cref="Khronos.GL.glDrawRangeElementArrayAPPLE(uint,uint,uint,int,uint)"/>
    public void glDrawRangeElementArrayAPPLE(uint mode, uint start, uint end, int first, uint count) => Get<glDrawRangeElementArrayAPPLE>()?.Invoke(mode, start, end, first, count);

    /// <inheritdoc cref="Khronos.GL.glDrawRangeElementArrayATI(uint,uint,uint,uint)"/>
    public void glDrawRangeElementArrayATI(uint mode, uint start, uint end, uint count) => Get<glDrawRangeElementArrayATI>()?.Invoke(mode, start, end, count);

    /// <inheritdoc cref="Khronos.GL.glDrawRangeElements(uint,uint,uint,uint,uint,nint)"/>
    public void glDrawRangeElements(uint mode, uint start, uint end, uint count, uint type, nint indices) => Get<glDrawRangeElements>()?.Invoke(mode, start, end, count, type, indices);

    /// <inheritdoc cref="Khronos.GL.glDrawRangeElementsBaseVertex(uint,uint,uint,uint,uint,nint,int)"/>
    public void glDrawRangeElementsBaseVertex(uint mode, uint start, uint end, uint count, uint type, nint indices, Int32 basevertex) => Get<glDrawRangeElementsBaseVertex>()?.Invoke(mode, start, end, count, type, indices, basevertex);

    /// <inheritdoc cref="Khronos.GL.glDrawRangeElementsBaseVertexEXT(uint,uint,uint,uint,uint,nint,int)"/>
    public void glDrawRangeElementsBaseVertexEXT(uint mode, uint start, uint end, uint count, uint type, nint indices, Int32 basevertex) => Get<glDrawRangeElementsBaseVertexEXT>()?.Invoke(mode, start, end, count, type, indices, basevertex);

    /// <inheritdoc cref="Khronos.GL.glDrawRangeElementsBaseVertexOES(uint,uint,uint,uint,uint,nint,int)"/>
    public void glDrawRangeElementsBaseVertexOES(uint mode, uint start, uint end, uint count, uint type, nint indices, Int32 basevertex) => Get<glDrawRangeElementsBaseVertexOES>()?.Invoke(mode, start, end, count, type, indices, basevertex);

    /// <inheritdoc cref="Khronos.GL.glDrawRangeElementsEXT(uint,uint,uint,uint,uint,nint)"/>
    public void glDrawRangeElementsEXT(uint mode, uint start, uint end, uint count, uint type, nint indices) => Get<glDrawRangeElementsEXT>()?.Invoke(mode, start, end, count, type, indices);

    /// <inheritdoc cref="Khronos.GL.glDrawTexfOES(float,float,float,float,float)"/>
    public void glDrawTexfOES(float x, float y, float z, float width, float height) => Get<glDrawTexfOES>()?.Invoke(x, y, z, width, height);

    /// <inheritdoc cref="Khronos.GL.glDrawTexfvOES(float[])"/>
    public void glDrawTexfvOES(Single[] coords) => Get<glDrawTexfvOES>()?.Invoke(coords);

    /// <inheritdoc cref="Khronos.GL.glDrawTexiOES(int,int,int,int,int)"/>
    public void glDrawTexiOES(Int32 x, Int32 y, Int32 z, Int32 width, Int32 height) => Get<glDrawTexiOES>()?.Invoke(x, y, z, width, height);

    /// <inheritdoc cref="Khronos.GL.glDrawTexivOES(int[])"/>
    public void glDrawTexivOES(Int32[] coords) => Get<glDrawTexivOES>()?.Invoke(coords);

    /// <inheritdoc cref="Khronos.GL.glDrawTexsOES(short,short,short,short,short)"/>
    public void glDrawTexsOES(Int16 x, Int16 y, Int16 z, Int16 width, Int16 height) => Get<glDrawTexsOES>()?.Invoke(x, y, z, width, height);

    /// <inheritdoc cref="Khronos.GL.glDrawTexsvOES(short[])"/>
    public void glDrawTexsvOES(Int16[] coords) => Get<glDrawTexsvOES>()?.Invoke(coords);

    /// <inheritdoc cref="Khronos.GL.glDrawTextureNV(uint,uint,float,float,float,float,float,float,float,float,float)"/>
    public void glDrawTextureNV(uint texture, uint sampler, float x0, float y0, float x1, float y1, float z, float s0, float t0, float s1, float t1) => Get<glDrawTextureNV>()?.Invoke(texture, sampler, x0, y0, x1, y1, z, s0, t0, s1, t1);

    /// <inheritdoc cref="Khronos.GL.glDrawTexxOES(int,int,int,int,int)"/>
    public void glDrawTexxOES(Int32 x, Int32 y, Int32 z, Int32 width, Int32 height) => Get<glDrawTexxOES>()?.Invoke(x, y, z, width, height);

    /// <inheritdoc cref="Khronos.GL.glDrawTexxvOES(nint)"/>
    public void glDrawTexxvOES(nint coords) => Get<glDrawTexxvOES>()?.Invoke(coords);

    /// <inheritdoc cref="Khronos.GL.glDrawTransformFeedback(uint,uint)"/>
    public void glDrawTransformFeedback(uint mode, uint id) => Get<glDrawTransformFeedback>()?.Invoke(mode, id);

    /// <inheritdoc cref="Khronos.GL.glDrawTransformFeedbackEXT(uint,uint)"/>
    public void glDrawTransformFeedbackEXT(uint mode, uint id) => Get<glDrawTransformFeedbackEXT>()?.Invoke(mode, id);

    /// <inheritdoc cref="Khronos.GL.glDrawTransformFeedbackInstanced(uint,uint,uint)"/>
    public void glDrawTransformFeedbackInstanced(uint mode, uint id, uint instancecount) => Get<glDrawTransformFeedbackInstanced>()?.Invoke(mode, id, instancecount);

    /// <inheritdoc cref="Khronos.GL.glDrawTransformFeedbackInstancedEXT(uint,uint,uint)"/>
    public void glDrawTransformFeedbackInstancedEXT(uint mode, uint id, uint instancecount) => Get<glDrawTransformFeedbackInstancedEXT>()?.Invoke(mode, id, instancecount);

    /// <inheritdoc cref="Khronos.GL.glDrawTransformFeedbackNV(uint,uint)"/>
    public void glDrawTransformFeedbackNV(uint mode, uint id) => Get<glDrawTransformFeedbackNV>()?.Invoke(mode, id);

    /// <inheritdoc cref="Khronos.GL.glDrawTransformFeedbackStream(uint,uint,uint)"/>
    public void glDrawTransformFeedbackStream(uint mode, uint id, uint stream) => Get<glDrawTransformFeedbackStream>()?.Invoke(mode, id, stream);

    /// <inheritdoc cref="Khronos.GL.glDrawTransformFeedbackStreamInstanced(uint,uint,uint,uint)"/>
    public void glDrawTransformFeedbackStreamInstanced(uint mode, uint id, uint stream, uint instancecount) => Get<glDrawTransformFeedbackStreamInstanced>()?.Invoke(mode, id, stream, instancecount);

    /// <inheritdoc cref="Khronos.GL.glDrawVkImageNV(ulong,uint,float,float,float,float,float,float,float,float,float)"/>
    public void glDrawVkImageNV(UInt64 vkImage, uint sampler, float x0, float y0, float x1, float y1, float z, float s0, float t0, float s1, float t1) => Get<glDrawVkImageNV>()?.Invoke(vkImage, sampler, x0, y0, x1, y1, z, s0, t0, s1, t1);
}
