/*
 * Forwards a block of OpenGL entry points to native functions fetched through Get<T>. The block
 * covers 64-bit handle uniforms, matrix uniforms, program binding, VDPAU interop, vertex
 * submission and vertex-array state. Each method asks Get for the delegate type of its own name
 * and, when one comes back, passes every argument through in the same order, arrays included, with
 * no checks or conversion. When Get yields null, the methods returning void do nothing at all,
 * while the ones returning bool or nint throw NotImplementedException because they have no value
 * to give back. No state is kept here, and the lookup runs again on every call, so whatever Get
 * returns at that moment decides the outcome.
 */
using System;

namespace IxraLio.Platforms;

public abstract partial class GLFunctions
{
    /// <summary>
    /// Sets a bindless sampler or image uniform from one 64-bit handle, carried in the ulong
    /// unchanged. If Get yields no delegate the call is dropped with no error and the uniform keeps
    /// whatever value it had.
    /// </summary>
    public void glUniformHandleui64NV(int location, ulong value)
    {
        // The delegate is fetched anew on each call, and nothing is stored in this method, so the
        // result of Get at call time alone decides whether the native function runs.
        glUniformHandleui64NV? func = Get<glUniformHandleui64NV>();
        // A null delegate is the only branch that skips the native call. This silent skip is the
        // shape of every void wrapper in the file, so a missing entry point never surfaces as an
        // exception from these methods.
        if (func != null)
        {
            func(location, value);
        }
    }
    /// <summary>
    /// Array form: count handles are read from value starting at index 0. count is forwarded as
    /// given and not compared with value.Length here, so the caller keeps them consistent; for
    /// example, count 3 needs at least 3 elements.
    /// </summary>
    public void glUniformHandleui64vARB(int location, uint count, ulong[] value)
    {
        glUniformHandleui64vARB? func = Get<glUniformHandleui64vARB>();
        if (func != null)
        {
            func(location, count, value);
        }
    }
    /// <summary>
    /// Same contract as the ARB array form above, forwarded to a differently named entry point;
    /// which of them Get can supply decides whether anything happens.
    /// </summary>
    public void glUniformHandleui64vIMG(int location, uint count, ulong[] value)
    {
        glUniformHandleui64vIMG? func = Get<glUniformHandleui64vIMG>();
        if (func != null)
        {
            func(location, count, value);
        }
    }
    public void glUniformHandleui64vNV(int location, uint count, ulong[] value)
    {
        glUniformHandleui64vNV? func = Get<glUniformHandleui64vNV>();
        if (func != null)
        {
            func(location, count, value);
        }
    }
    /// <summary>
    /// Each 2x2 matrix takes 4 doubles, so count 2 reads 8 values. With transpose false, value is
    /// read column by column, the GL default; with true, row by row.
    /// </summary>
    public void glUniformMatrix2dv(int location, uint count, bool transpose, double[] value)
    {
        glUniformMatrix2dv? func = Get<glUniformMatrix2dv>();
        if (func != null)
        {
            func(location, count, transpose, value);
        }
    }
    /// <summary>
    /// Single-precision twin of the double form above: 4 floats per matrix, so count 1 needs a
    /// 4-element array.
    /// </summary>
    public void glUniformMatrix2fv(int location, uint count, bool transpose, float[] value)
    {
        glUniformMatrix2fv? func = Get<glUniformMatrix2fv>();
        if (func != null)
        {
            func(location, count, transpose, value);
        }
    }
    public void glUniformMatrix2fvARB(int location, uint count, bool transpose, float[] value)
    {
        glUniformMatrix2fvARB? func = Get<glUniformMatrix2fvARB>();
        if (func != null)
        {
            func(location, count, transpose, value);
        }
    }
    /// <summary>
    /// In GL naming, 2x3 means 2 columns and 3 rows, 6 elements per matrix, so count 4 reads 24
    /// doubles from value.
    /// </summary>
    public void glUniformMatrix2x3dv(int location, uint count, bool transpose, double[] value)
    {
        glUniformMatrix2x3dv? func = Get<glUniformMatrix2x3dv>();
        if (func != null)
        {
            func(location, count, transpose, value);
        }
    }
    public void glUniformMatrix2x3fv(int location, uint count, bool transpose, float[] value)
    {
        glUniformMatrix2x3fv? func = Get<glUniformMatrix2x3fv>();
        if (func != null)
        {
            func(location, count, transpose, value);
        }
    }
    public void glUniformMatrix2x3fvNV(int location, uint count, bool transpose, float[] value)
    {
        glUniformMatrix2x3fvNV? func = Get<glUniformMatrix2x3fvNV>();
        if (func != null)
        {
            func(location, count, transpose, value);
        }
    }
    public void glUniformMatrix2x4dv(int location, uint count, bool transpose, double[] value)
    {
        glUniformMatrix2x4dv? func = Get<glUniformMatrix2x4dv>();
        if (func != null)
        {
            func(location, count, transpose, value);
        }
    }
    public void glUniformMatrix2x4fv(int location, uint count, bool transpose, float[] value)
    {
        glUniformMatrix2x4fv? func = Get<glUniformMatrix2x4fv>();
        if (func != null)
        {
            func(location, count, transpose, value);
        }
    }
    public void glUniformMatrix2x4fvNV(int location, uint count, bool transpose, float[] value)
    {
        glUniformMatrix2x4fvNV? func = Get<glUniformMatrix2x4fvNV>();
        if (func != null)
        {
            func(location, count, transpose, value);
        }
    }
    /// <summary>
    /// Each 3x3 matrix takes 9 doubles; count 2 reads 18 values, and transpose again only changes
    /// how those values are laid out, not how many are read.
    /// </summary>
    public void glUniformMatrix3dv(int location, uint count, bool transpose, double[] value)
    {
        glUniformMatrix3dv? func = Get<glUniformMatrix3dv>();
        if (func != null)
        {
            func(location, count, transpose, value);
        }
    }
    public void glUniformMatrix3fv(int location, uint count, bool transpose, float[] value)
    {
        glUniformMatrix3fv? func = Get<glUniformMatrix3fv>();
        if (func != null)
        {
            func(location, count, transpose, value);
        }
    }
    public void glUniformMatrix3fvARB(int location, uint count, bool transpose, float[] value)
    {
        glUniformMatrix3fvARB? func = Get<glUniformMatrix3fvARB>();
        if (func != null)
        {
            func(location, count, transpose, value);
        }
    }
    public void glUniformMatrix3x2dv(int location, uint count, bool transpose, double[] value)
    {
        glUniformMatrix3x2dv? func = Get<glUniformMatrix3x2dv>();
        if (func != null)
        {
            func(location, count, transpose, value);
        }
    }
    public void glUniformMatrix3x2fv(int location, uint count, bool transpose, float[] value)
    {
        glUniformMatrix3x2fv? func = Get<glUniformMatrix3x2fv>();
        if (func != null)
        {
            func(location, count, transpose, value);
        }
    }
    public void glUniformMatrix3x2fvNV(int location, uint count, bool transpose, float[] value)
    {
        glUniformMatrix3x2fvNV? func = Get<glUniformMatrix3x2fvNV>();
        if (func != null)
        {
            func(location, count, transpose, value);
        }
    }
    public void glUniformMatrix3x4dv(int location, uint count, bool transpose, double[] value)
    {
        glUniformMatrix3x4dv? func = Get<glUniformMatrix3x4dv>();
        if (func != null)
        {
            func(location, count, transpose, value);
        }
    }
    public void glUniformMatrix3x4fv(int location, uint count, bool transpose, float[] value)
    {
        glUniformMatrix3x4fv? func = Get<glUniformMatrix3x4fv>();
        if (func != null)
        {
            func(location, count, transpose, value);
        }
    }
    public void glUniformMatrix3x4fvNV(int location, uint count, bool transpose, float[] value)
    {
        glUniformMatrix3x4fvNV? func = Get<glUniformMatrix3x4fvNV>();
        if (func != null)
        {
            func(location, count, transpose, value);
        }
    }
    /// <summary>
    /// Each 4x4 matrix takes 16 doubles, so count 2 reads 32 values from value.
    /// </summary>
    public void glUniformMatrix4dv(int location, uint count, bool transpose, double[] value)
    {
        glUniformMatrix4dv? func = Get<glUniformMatrix4dv>();
        if (func != null)
        {
            func(location, count, transpose, value);
        }
    }
    /// <summary>
    /// The usual call for transform matrices: one model-view-projection matrix is count 1 with 16
    /// floats. With transpose false, elements 12, 13 and 14 hold the translation, following
    /// column-major order.
    /// </summary>
    public void glUniformMatrix4fv(int location, uint count, bool transpose, float[] value)
    {
        glUniformMatrix4fv? func = Get<glUniformMatrix4fv>();
        if (func != null)
        {
            func(location, count, transpose, value);
        }
    }
    public void glUniformMatrix4fvARB(int location, uint count, bool transpose, float[] value)
    {
        glUniformMatrix4fvARB? func = Get<glUniformMatrix4fvARB>();
        if (func != null)
        {
            func(location, count, transpose, value);
        }
    }
    /// <summary>
    /// 4x2 means 4 columns of 2 rows, 8 elements per matrix; count 3 needs 24 doubles.
    /// </summary>
    public void glUniformMatrix4x2dv(int location, uint count, bool transpose, double[] value)
    {
        glUniformMatrix4x2dv? func = Get<glUniformMatrix4x2dv>();
        if (func != null)
        {
            func(location, count, transpose, value);
        }
    }
    public void glUniformMatrix4x2fv(int location, uint count, bool transpose, float[] value)
    {
        glUniformMatrix4x2fv? func = Get<glUniformMatrix4x2fv>();
        if (func != null)
        {
            func(location, count, transpose, value);
        }
    }
    public void glUniformMatrix4x2fvNV(int location, uint count, bool transpose, float[] value)
    {
        glUniformMatrix4x2fvNV? func = Get<glUniformMatrix4x2fvNV>();
        if (func != null)
        {
            func(location, count, transpose, value);
        }
    }
    /// <summary>
    /// 4x3 means 4 columns of 3 rows, 12 elements per matrix; count 2 needs 24 doubles.
    /// </summary>
    public void glUniformMatrix4x3dv(int location, uint count, bool transpose, double[] value)
    {
        glUniformMatrix4x3dv? func = Get<glUniformMatrix4x3dv>();
        if (func != null)
        {
            func(location, count, transpose, value);
        }
    }
    public void glUniformMatrix4x3fv(int location, uint count, bool transpose, float[] value)
    {
        glUniformMatrix4x3fv? func = Get<glUniformMatrix4x3fv>();
        if (func != null)
        {
            func(location, count, transpose, value);
        }
    }
    public void glUniformMatrix4x3fvNV(int location, uint count, bool transpose, float[] value)
    {
        glUniformMatrix4x3fvNV? func = Get<glUniformMatrix4x3fvNV>();
        if (func != null)
        {
            func(location, count, transpose, value);
        }
    }
    /// <summary>
    /// Sets the active subroutine uniforms of one shader stage in a single call: indices[i] picks
    /// the subroutine for location i. count is forwarded unchanged, so it must match the number
    /// that stage expects.
    /// </summary>
    public void glUniformSubroutinesuiv(uint shadertype, uint count, uint[] indices)
    {
        glUniformSubroutinesuiv? func = Get<glUniformSubroutinesuiv>();
        if (func != null)
        {
            func(shadertype, count, indices);
        }
    }
    /// <summary>
    /// Plain unsigned 64-bit scalar uniform, not a bindless handle, though the signature matches
    /// glUniformHandleui64NV.
    /// </summary>
    public void glUniformui64NV(int location, ulong value)
    {
        glUniformui64NV? func = Get<glUniformui64NV>();
        if (func != null)
        {
            func(location, value);
        }
    }
    public void glUniformui64vNV(int location, uint count, ulong[] value)
    {
        glUniformui64vNV? func = Get<glUniformui64vNV>();
        if (func != null)
        {
            func(location, count, value);
        }
    }
    /// <summary>
    /// Pairs with the GL lock call on the same arrays. With no delegate the unlock is skipped
    /// silently, just as a missing lock would be.
    /// </summary>
    public void glUnlockArraysEXT()
    {
        glUnlockArraysEXT? func = Get<glUnlockArraysEXT>();
        if (func != null)
        {
            func();
        }
    }
    /// <summary>
    /// Unlike the void wrappers, a method with a result cannot just skip, so with no delegate it
    /// throws instead of inventing a return value. From the native call, true means the mapped
    /// contents stayed intact and false means GL reports the store as corrupted and the data must
    /// be uploaded again.
    /// </summary>
    public bool glUnmapBuffer(uint target)
    {
        glUnmapBuffer? func = Get<glUnmapBuffer>();
        if (func != null)
        {
            return func(target);
        }
        // Reached only when Get yields null. Code that must run where this entry point may be
        // absent has to catch NotImplementedException here.
        throw new NotImplementedException();
    }
    /// <summary>
    /// Same throw-on-null rule as glUnmapBuffer, for the ARB entry point.
    /// </summary>
    public bool glUnmapBufferARB(uint target)
    {
        glUnmapBufferARB? func = Get<glUnmapBufferARB>();
        if (func != null)
        {
            return func(target);
        }
        throw new NotImplementedException();
    }
    /// <summary>
    /// Same throw-on-null rule as glUnmapBuffer, for the OES entry point.
    /// </summary>
    public bool glUnmapBufferOES(uint target)
    {
        glUnmapBufferOES? func = Get<glUnmapBufferOES>();
        if (func != null)
        {
            return func(target);
        }
        throw new NotImplementedException();
    }
    /// <summary>
    /// Takes a buffer name instead of a binding target, so the buffer need not be bound first; a
    /// null lookup again throws rather than returning false.
    /// </summary>
    public bool glUnmapNamedBuffer(uint buffer)
    {
        glUnmapNamedBuffer? func = Get<glUnmapNamedBuffer>();
        if (func != null)
        {
            return func(buffer);
        }
        throw new NotImplementedException();
    }
    public bool glUnmapNamedBufferEXT(uint buffer)
    {
        glUnmapNamedBufferEXT? func = Get<glUnmapNamedBufferEXT>();
        if (func != null)
        {
            return func(buffer);
        }
        throw new NotImplementedException();
    }
    /// <summary>
    /// Though it unmaps, this one has no result, so a missing delegate is skipped silently instead
    /// of throwing.
    /// </summary>
    public void glUnmapObjectBufferATI(uint buffer)
    {
        glUnmapObjectBufferATI? func = Get<glUnmapObjectBufferATI>();
        if (func != null)
        {
            func(buffer);
        }
    }
    public void glUnmapTexture2DINTEL(uint texture, int level)
    {
        glUnmapTexture2DINTEL? func = Get<glUnmapTexture2DINTEL>();
        if (func != null)
        {
            func(texture, level);
        }
    }
    /// <summary>
    /// Copies size bytes from the native memory at pointer into buffer starting at offset. Because
    /// pointer is an nint, the caller owns that memory and must keep it valid for the duration of
    /// the call.
    /// </summary>
    public void glUpdateObjectBufferATI(uint buffer, uint offset, uint size, nint pointer, uint preserve)
    {
        glUpdateObjectBufferATI? func = Get<glUpdateObjectBufferATI>();
        if (func != null)
        {
            func(buffer, offset, size, pointer, preserve);
        }
    }
    public void glUploadGpuMaskNVX(uint mask)
    {
        glUploadGpuMaskNVX? func = Get<glUploadGpuMaskNVX>();
        if (func != null)
        {
            func(mask);
        }
    }
    /// <summary>
    /// Program 0 passes through like any other name; in GL it leaves no program in use.
    /// </summary>
    public void glUseProgram(uint program)
    {
        glUseProgram? func = Get<glUseProgram>();
        if (func != null)
        {
            func(program);
        }
    }
    /// <summary>
    /// Takes an nint object handle rather than the uint program name used by glUseProgram, so
    /// values from one path cannot be fed to the other.
    /// </summary>
    public void glUseProgramObjectARB(nint programObj)
    {
        glUseProgramObjectARB? func = Get<glUseProgramObjectARB>();
        if (func != null)
        {
            func(programObj);
        }
    }
    /// <summary>
    /// stages is a bit mask, so one call can attach several stages of program to pipeline, for
    /// example the vertex and fragment bits ORed together.
    /// </summary>
    public void glUseProgramStages(uint pipeline, uint stages, uint program)
    {
        glUseProgramStages? func = Get<glUseProgramStages>();
        if (func != null)
        {
            func(pipeline, stages, program);
        }
    }
    public void glUseProgramStagesEXT(uint pipeline, uint stages, uint program)
    {
        glUseProgramStagesEXT? func = Get<glUseProgramStagesEXT>();
        if (func != null)
        {
            func(pipeline, stages, program);
        }
    }
    public void glUseShaderProgramEXT(uint type, uint program)
    {
        glUseShaderProgramEXT? func = Get<glUseShaderProgramEXT>();
        if (func != null)
        {
            func(type, program);
        }
    }
    /// <summary>
    /// Counterpart of glVDPAUInitNV below; if the delegate is missing, nothing is torn down and no
    /// error is raised.
    /// </summary>
    public void glVDPAUFiniNV()
    {
        glVDPAUFiniNV? func = Get<glVDPAUFiniNV>();
        if (func != null)
        {
            func();
        }
    }
    /// <summary>
    /// Output call: the native side fills values with up to count entries and writes how many it
    /// stored into length, so both arrays must exist and be large enough before the call.
    /// </summary>
    public void glVDPAUGetSurfaceivNV(nint surface, uint pname, uint count, uint[] length, int[] values)
    {
        glVDPAUGetSurfaceivNV? func = Get<glVDPAUGetSurfaceivNV>();
        if (func != null)
        {
            func(surface, pname, count, length, values);
        }
    }
    /// <summary>
    /// Both arguments are raw native pointers: the VDPAU device and its proc-address function. Init
    /// comes first; registering, mapping, access changes and unmapping follow, and Fini ends the
    /// sequence.
    /// </summary>
    public void glVDPAUInitNV(nint vdpDevice, nint getProcAddress)
    {
        glVDPAUInitNV? func = Get<glVDPAUInitNV>();
        if (func != null)
        {
            func(vdpDevice, getProcAddress);
        }
    }
    /// <summary>
    /// A query with a result, so a missing delegate throws instead of reporting false.
    /// </summary>
    public bool glVDPAUIsSurfaceNV(nint surface)
    {
        glVDPAUIsSurfaceNV? func = Get<glVDPAUIsSurfaceNV>();
        if (func != null)
        {
            return func(surface);
        }
        throw new NotImplementedException();
    }
    /// <summary>
    /// surfaces points to numSurfaces handles returned by the Register methods; while mapped, GL
    /// may use them, and glVDPAUUnmapSurfacesNV returns them to VDPAU.
    /// </summary>
    public void glVDPAUMapSurfacesNV(uint numSurfaces, nint surfaces)
    {
        glVDPAUMapSurfacesNV? func = Get<glVDPAUMapSurfacesNV>();
        if (func != null)
        {
            func(numSurfaces, surfaces);
        }
    }
    /// <summary>
    /// Returns the surface handle that the map, access and unregister methods take. textureNames
    /// holds numTextureNames GL texture names that become views of the surface. With no delegate
    /// there is no handle to return, so it throws.
    /// </summary>
    public nint glVDPAURegisterOutputSurfaceNV(nint vdpSurface, uint target, uint numTextureNames, uint[] textureNames)
    {
        glVDPAURegisterOutputSurfaceNV? func = Get<glVDPAURegisterOutputSurfaceNV>();
        if (func != null)
        {
            return func(vdpSurface, target, numTextureNames, textureNames);
        }
        throw new NotImplementedException();
    }
    /// <summary>
    /// Video-surface form of the output registration above, with the same handle result and the
    /// same throw when the delegate is missing.
    /// </summary>
    public nint glVDPAURegisterVideoSurfaceNV(nint vdpSurface, uint target, uint numTextureNames, uint[] textureNames)
    {
        glVDPAURegisterVideoSurfaceNV? func = Get<glVDPAURegisterVideoSurfaceNV>();
        if (func != null)
        {
            return func(vdpSurface, target, numTextureNames, textureNames);
        }
        throw new NotImplementedException();
    }
    /// <summary>
    /// Adds isFrameStructure to the video registration, choosing between frame and field layout of
    /// the surface; otherwise it behaves like the plain video form.
    /// </summary>
    public nint glVDPAURegisterVideoSurfaceWithPictureStructureNV(nint vdpSurface, uint target, uint numTextureNames, uint[] textureNames, bool isFrameStructure)
    {
        glVDPAURegisterVideoSurfaceWithPictureStructureNV? func = Get<glVDPAURegisterVideoSurfaceWithPictureStructureNV>();
        if (func != null)
        {
            return func(vdpSurface, target, numTextureNames, textureNames, isFrameStructure);
        }
        throw new NotImplementedException();
    }
    /// <summary>
    /// Changes the access mode of one registered surface; in the NV interop this is done while the
    /// surface is not mapped.
    /// </summary>
    public void glVDPAUSurfaceAccessNV(nint surface, uint access)
    {
        glVDPAUSurfaceAccessNV? func = Get<glVDPAUSurfaceAccessNV>();
        if (func != null)
        {
            func(surface, access);
        }
    }
    public void glVDPAUUnmapSurfacesNV(uint numSurface, nint surfaces)
    {
        glVDPAUUnmapSurfacesNV? func = Get<glVDPAUUnmapSurfacesNV>();
        if (func != null)
        {
            func(numSurface, surfaces);
        }
    }
    /// <summary>
    /// Releases a handle from the Register methods; once it is released, that handle must not be
    /// passed to the map or access calls again.
    /// </summary>
    public void glVDPAUUnregisterSurfaceNV(nint surface)
    {
        glVDPAUUnregisterSurfaceNV? func = Get<glVDPAUUnregisterSurfaceNV>();
        if (func != null)
        {
            func(surface);
        }
    }
    /// <summary>
    /// Only starts validation; no result comes back here, so the outcome has to be read afterwards
    /// from the program's validate status.
    /// </summary>
    public void glValidateProgram(uint program)
    {
        glValidateProgram? func = Get<glValidateProgram>();
        if (func != null)
        {
            func(program);
        }
    }
    public void glValidateProgramARB(nint programObj)
    {
        glValidateProgramARB? func = Get<glValidateProgramARB>();
        if (func != null)
        {
            func(programObj);
        }
    }
    /// <summary>
    /// Validates a whole pipeline object rather than a single program; as with glValidateProgram,
    /// the result is read back separately.
    /// </summary>
    public void glValidateProgramPipeline(uint pipeline)
    {
        glValidateProgramPipeline? func = Get<glValidateProgramPipeline>();
        if (func != null)
        {
            func(pipeline);
        }
    }
    public void glValidateProgramPipelineEXT(uint pipeline)
    {
        glValidateProgramPipelineEXT? func = Get<glValidateProgramPipelineEXT>();
        if (func != null)
        {
            func(pipeline);
        }
    }
    public void glVariantArrayObjectATI(uint id, uint type, uint stride, uint buffer, uint offset)
    {
        glVariantArrayObjectATI? func = Get<glVariantArrayObjectATI>();
        if (func != null)
        {
            func(id, type, stride, buffer, offset);
        }
    }
    /// <summary>
    /// addr is a raw address, and nothing here pins or copies managed memory, so the caller keeps
    /// that memory valid for as long as GL reads it.
    /// </summary>
    public void glVariantPointerEXT(uint id, uint type, uint stride, nint addr)
    {
        glVariantPointerEXT? func = Get<glVariantPointerEXT>();
        if (func != null)
        {
            func(id, type, stride, addr);
        }
    }
    /// <summary>
    /// The typed overloads from here on take managed arrays, one element type each.
    /// </summary>
    public void glVariantbvEXT(uint id, byte[] addr)
    {
        glVariantbvEXT? func = Get<glVariantbvEXT>();
        if (func != null)
        {
            func(id, addr);
        }
    }
    public void glVariantdvEXT(uint id, double[] addr)
    {
        glVariantdvEXT? func = Get<glVariantdvEXT>();
        if (func != null)
        {
            func(id, addr);
        }
    }
    public void glVariantfvEXT(uint id, float[] addr)
    {
        glVariantfvEXT? func = Get<glVariantfvEXT>();
        if (func != null)
        {
            func(id, addr);
        }
    }
    public void glVariantivEXT(uint id, int[] addr)
    {
        glVariantivEXT? func = Get<glVariantivEXT>();
        if (func != null)
        {
            func(id, addr);
        }
    }
    public void glVariantsvEXT(uint id, short[] addr)
    {
        glVariantsvEXT? func = Get<glVariantsvEXT>();
        if (func != null)
        {
            func(id, addr);
        }
    }
    /// <summary>
    /// Unlike its typed siblings, this overload takes an nint, so unsigned byte data must already
    /// sit in native memory.
    /// </summary>
    public void glVariantubvEXT(uint id, nint addr)
    {
        glVariantubvEXT? func = Get<glVariantubvEXT>();
        if (func != null)
        {
            func(id, addr);
        }
    }
    public void glVariantuivEXT(uint id, uint[] addr)
    {
        glVariantuivEXT? func = Get<glVariantuivEXT>();
        if (func != null)
        {
            func(id, addr);
        }
    }
    public void glVariantusvEXT(uint id, ushort[] addr)
    {
        glVariantusvEXT? func = Get<glVariantusvEXT>();
        if (func != null)
        {
            func(id, addr);
        }
    }
    public void glVertex2bOES(int x, int y)
    {
        glVertex2bOES? func = Get<glVertex2bOES>();
        if (func != null)
        {
            func(x, y);
        }
    }
    public void glVertex2bvOES(byte[] coords)
    {
        glVertex2bvOES? func = Get<glVertex2bvOES>();
        if (func != null)
        {
            func(coords);
        }
    }
    /// <summary>
    /// Two-component immediate-mode vertex: GL fills z with 0 and w with 1. Like the rest of this
    /// family, it only takes effect between glBegin and glEnd.
    /// </summary>
    public void glVertex2d(double x, double y)
    {
        glVertex2d? func = Get<glVertex2d>();
        if (func != null)
        {
            func(x, y);
        }
    }
    public void glVertex2dv(double[] v)
    {
        glVertex2dv? func = Get<glVertex2dv>();
        if (func != null)
        {
            func(v);
        }
    }
    public void glVertex2f(float x, float y)
    {
        glVertex2f? func = Get<glVertex2f>();
        if (func != null)
        {
            func(x, y);
        }
    }
    public void glVertex2fv(float[] v)
    {
        glVertex2fv? func = Get<glVertex2fv>();
        if (func != null)
        {
            func(v);
        }
    }
    /// <summary>
    /// Each ushort holds the raw bits of an IEEE half-precision float, not an integer value; for
    /// example, 0x3C00 is 1.0.
    /// </summary>
    public void glVertex2hNV(ushort x, ushort y)
    {
        glVertex2hNV? func = Get<glVertex2hNV>();
        if (func != null)
        {
            func(x, y);
        }
    }
    /// <summary>
    /// v is a native pointer to two half-float values, not a managed array.
    /// </summary>
    public void glVertex2hvNV(nint v)
    {
        glVertex2hvNV? func = Get<glVertex2hvNV>();
        if (func != null)
        {
            func(v);
        }
    }
    public void glVertex2i(int x, int y)
    {
        glVertex2i? func = Get<glVertex2i>();
        if (func != null)
        {
            func(x, y);
        }
    }
    public void glVertex2iv(int[] v)
    {
        glVertex2iv? func = Get<glVertex2iv>();
        if (func != null)
        {
            func(v);
        }
    }
    public void glVertex2s(short x, short y)
    {
        glVertex2s? func = Get<glVertex2s>();
        if (func != null)
        {
            func(x, y);
        }
    }
    public void glVertex2sv(short[] v)
    {
        glVertex2sv? func = Get<glVertex2sv>();
        if (func != null)
        {
            func(v);
        }
    }
    public void glVertex2xOES(int x)
    {
        glVertex2xOES? func = Get<glVertex2xOES>();
        if (func != null)
        {
            func(x);
        }
    }
    public void glVertex2xvOES(nint coords)
    {
        glVertex2xvOES? func = Get<glVertex2xvOES>();
        if (func != null)
        {
            func(coords);
        }
    }
    public void glVertex3bOES(int x, int y, int z)
    {
        glVertex3bOES? func = Get<glVertex3bOES>();
        if (func != null)
        {
            func(x, y, z);
        }
    }
    public void glVertex3bvOES(byte[] coords)
    {
        glVertex3bvOES? func = Get<glVertex3bvOES>();
        if (func != null)
        {
            func(coords);
        }
    }
    public void glVertex3d(double x, double y, double z)
    {
        glVertex3d? func = Get<glVertex3d>();
        if (func != null)
        {
            func(x, y, z);
        }
    }
    /// <summary>
    /// Reads exactly three doubles from v; the array length is not checked here.
    /// </summary>
    public void glVertex3dv(double[] v)
    {
        glVertex3dv? func = Get<glVertex3dv>();
        if (func != null)
        {
            func(v);
        }
    }
    /// <summary>
    /// Three-component form: GL supplies w as 1, so (1, 2, 3) becomes (1, 2, 3, 1).
    /// </summary>
    public void glVertex3f(float x, float y, float z)
    {
        glVertex3f? func = Get<glVertex3f>();
        if (func != null)
        {
            func(x, y, z);
        }
    }
    public void glVertex3fv(float[] v)
    {
        glVertex3fv? func = Get<glVertex3fv>();
        if (func != null)
        {
            func(v);
        }
    }
    public void glVertex3hNV(ushort x, ushort y, ushort z)
    {
        glVertex3hNV? func = Get<glVertex3hNV>();
        if (func != null)
        {
            func(x, y, z);
        }
    }
    public void glVertex3hvNV(nint v)
    {
        glVertex3hvNV? func = Get<glVertex3hvNV>();
        if (func != null)
        {
            func(v);
        }
    }
    public void glVertex3i(int x, int y, int z)
    {
        glVertex3i? func = Get<glVertex3i>();
        if (func != null)
        {
            func(x, y, z);
        }
    }
    public void glVertex3iv(int[] v)
    {
        glVertex3iv? func = Get<glVertex3iv>();
        if (func != null)
        {
            func(v);
        }
    }
    public void glVertex3s(short x, short y, short z)
    {
        glVertex3s? func = Get<glVertex3s>();
        if (func != null)
        {
            func(x, y, z);
        }
    }
    public void glVertex3sv(short[] v)
    {
        glVertex3sv? func = Get<glVertex3sv>();
        if (func != null)
        {
            func(v);
        }
    }
    public void glVertex3xOES(int x, int y)
    {
        glVertex3xOES? func = Get<glVertex3xOES>();
        if (func != null)
        {
            func(x, y);
        }
    }
    public void glVertex3xvOES(nint coords)
    {
        glVertex3xvOES? func = Get<glVertex3xvOES>();
        if (func != null)
        {
            func(coords);
        }
    }
    public void glVertex4bOES(int x, int y, int z, int w)
    {
        glVertex4bOES? func = Get<glVertex4bOES>();
        if (func != null)
        {
            func(x, y, z, w);
        }
    }
    public void glVertex4bvOES(byte[] coords)
    {
        glVertex4bvOES? func = Get<glVertex4bvOES>();
        if (func != null)
        {
            func(coords);
        }
    }
    /// <summary>
    /// w is explicit here: the vertex (2, 4, 6, 2) lands at (1, 2, 3) after GL divides by w.
    /// </summary>
    public void glVertex4d(double x, double y, double z, double w)
    {
        glVertex4d? func = Get<glVertex4d>();
        if (func != null)
        {
            func(x, y, z, w);
        }
    }
    public void glVertex4dv(double[] v)
    {
        glVertex4dv? func = Get<glVertex4dv>();
        if (func != null)
        {
            func(v);
        }
    }
    public void glVertex4f(float x, float y, float z, float w)
    {
        glVertex4f? func = Get<glVertex4f>();
        if (func != null)
        {
            func(x, y, z, w);
        }
    }
    public void glVertex4fv(float[] v)
    {
        glVertex4fv? func = Get<glVertex4fv>();
        if (func != null)
        {
            func(v);
        }
    }
    public void glVertex4hNV(ushort x, ushort y, ushort z, ushort w)
    {
        glVertex4hNV? func = Get<glVertex4hNV>();
        if (func != null)
        {
            func(x, y, z, w);
        }
    }
    public void glVertex4hvNV(nint v)
    {
        glVertex4hvNV? func = Get<glVertex4hvNV>();
        if (func != null)
        {
            func(v);
        }
    }
    public void glVertex4i(int x, int y, int z, int w)
    {
        glVertex4i? func = Get<glVertex4i>();
        if (func != null)
        {
            func(x, y, z, w);
        }
    }
    public void glVertex4iv(int[] v)
    {
        glVertex4iv? func = Get<glVertex4iv>();
        if (func != null)
        {
            func(v);
        }
    }
    public void glVertex4s(short x, short y, short z, short w)
    {
        glVertex4s? func = Get<glVertex4s>();
        if (func != null)
        {
            func(x, y, z, w);
        }
    }
    public void glVertex4sv(short[] v)
    {
        glVertex4sv? func = Get<glVertex4sv>();
        if (func != null)
        {
            func(v);
        }
    }
    public void glVertex4xOES(int x, int y, int z)
    {
        glVertex4xOES? func = Get<glVertex4xOES>();
        if (func != null)
        {
            func(x, y, z);
        }
    }
    public void glVertex4xvOES(nint coords)
    {
        glVertex4xvOES? func = Get<glVertex4xvOES>();
        if (func != null)
        {
            func(coords);
        }
    }
    /// <summary>
    /// Direct-state form: edits vaobj without binding it. Ties attribute attribindex to binding
    /// point bindingindex, so several attributes can share one buffer binding.
    /// </summary>
    public void glVertexArrayAttribBinding(uint vaobj, uint attribindex, uint bindingindex)
    {
        glVertexArrayAttribBinding? func = Get<glVertexArrayAttribBinding>();
        if (func != null)
        {
            func(vaobj, attribindex, bindingindex);
        }
    }
    /// <summary>
    /// relativeoffset counts bytes from the start of each vertex: with a 3-float position first,
    /// the next attribute sits at 12. With normalized true, integer types are mapped into 0..1 or
    /// -1..1.
    /// </summary>
    public void glVertexArrayAttribFormat(uint vaobj, uint attribindex, int size, uint type, bool normalized, uint relativeoffset)
    {
        glVertexArrayAttribFormat? func = Get<glVertexArrayAttribFormat>();
        if (func != null)
        {
            func(vaobj, attribindex, size, type, normalized, relativeoffset);
        }
    }
    /// <summary>
    /// Integer variant: values reach the shader as integers with no conversion to float, so no
    /// normalized flag is taken.
    /// </summary>
    public void glVertexArrayAttribIFormat(uint vaobj, uint attribindex, int size, uint type, uint relativeoffset)
    {
        glVertexArrayAttribIFormat? func = Get<glVertexArrayAttribIFormat>();
        if (func != null)
        {
            func(vaobj, attribindex, size, type, relativeoffset);
        }
    }
    /// <summary>
    /// 64-bit variant: attributes stay double precision in the shader.
    /// </summary>
    public void glVertexArrayAttribLFormat(uint vaobj, uint attribindex, int size, uint type, uint relativeoffset)
    {
        glVertexArrayAttribLFormat? func = Get<glVertexArrayAttribLFormat>();
        if (func != null)
        {
            func(vaobj, attribindex, size, type, relativeoffset);
        }
    }
    /// <summary>
    /// offset is a byte offset into buffer, and stride is the byte distance between vertices; for
    /// example, stride 20 covers a 3-float position followed by a 2-float texture coordinate.
    /// </summary>
    public void glVertexArrayBindVertexBufferEXT(uint vaobj, uint bindingindex, uint buffer, nint offset, uint stride)
    {
        glVertexArrayBindVertexBufferEXT? func = Get<glVertexArrayBindVertexBufferEXT>();
        if (func != null)
        {
            func(vaobj, bindingindex, buffer, offset, stride);
        }
    }
    /// <summary>
    /// Divisor 0 advances the binding once per vertex; divisor 2 advances it once every two
    /// instances.
    /// </summary>
    public void glVertexArrayBindingDivisor(uint vaobj, uint bindingindex, uint divisor)
    {
        glVertexArrayBindingDivisor? func = Get<glVertexArrayBindingDivisor>();
        if (func != null)
        {
            func(vaobj, bindingindex, divisor);
        }
    }
    /// <summary>
    /// Older direct-state setup: buffer, layout and byte offset for one fixed-function array in a
    /// single call; offset counts bytes into buffer and is not a client pointer.
    /// </summary>
    public void glVertexArrayColorOffsetEXT(uint vaobj, uint buffer, int size, uint type, uint stride, nint offset)
    {
        glVertexArrayColorOffsetEXT? func = Get<glVertexArrayColorOffsetEXT>();
        if (func != null)
        {
            func(vaobj, buffer, size, type, stride, offset);
        }
    }
    public void glVertexArrayEdgeFlagOffsetEXT(uint vaobj, uint buffer, uint stride, nint offset)
    {
        glVertexArrayEdgeFlagOffsetEXT? func = Get<glVertexArrayEdgeFlagOffsetEXT>();
        if (func != null)
        {
            func(vaobj, buffer, stride, offset);
        }
    }
    /// <summary>
    /// Attaches the index buffer that indexed draws with vaobj read from, without binding vaobj
    /// first.
    /// </summary>
    public void glVertexArrayElementBuffer(uint vaobj, uint buffer)
    {
        glVertexArrayElementBuffer? func = Get<glVertexArrayElementBuffer>();
        if (func != null)
        {
            func(vaobj, buffer);
        }
    }
    public void glVertexArrayFogCoordOffsetEXT(uint vaobj, uint buffer, uint type, uint stride, nint offset)
    {
        glVertexArrayFogCoordOffsetEXT? func = Get<glVertexArrayFogCoordOffsetEXT>();
        if (func != null)
        {
            func(vaobj, buffer, type, stride, offset);
        }
    }
    public void glVertexArrayIndexOffsetEXT(uint vaobj, uint buffer, uint type, uint stride, nint offset)
    {
        glVertexArrayIndexOffsetEXT? func = Get<glVertexArrayIndexOffsetEXT>();
        if (func != null)
        {
            func(vaobj, buffer, type, stride, offset);
        }
    }
    public void glVertexArrayMultiTexCoordOffsetEXT(uint vaobj, uint buffer, uint texunit, int size, uint type, uint stride, nint offset)
    {
        glVertexArrayMultiTexCoordOffsetEXT? func = Get<glVertexArrayMultiTexCoordOffsetEXT>();
        if (func != null)
        {
            func(vaobj, buffer, texunit, size, type, stride, offset);
        }
    }
    public void glVertexArrayNormalOffsetEXT(uint vaobj, uint buffer, uint type, uint stride, nint offset)
    {
        glVertexArrayNormalOffsetEXT? func = Get<glVertexArrayNormalOffsetEXT>();
        if (func != null)
        {
            func(vaobj, buffer, type, stride, offset);
        }
    }
    public void glVertexArrayParameteriAPPLE(uint pname, int param)
    {
        glVertexArrayParameteriAPPLE? func = Get<glVertexArrayParameteriAPPLE>();
        if (func != null)
        {
            func(pname, param);
        }
    }
    /// <summary>
    /// Declares length bytes starting at the native address pointer as a vertex array range; the
    /// caller keeps that memory alive while it is in use.
    /// </summary>
    public void glVertexArrayRangeAPPLE(uint length, nint pointer)
    {
        glVertexArrayRangeAPPLE? func = Get<glVertexArrayRangeAPPLE>();
        if (func != null)
        {
            func(length, pointer);
        }
    }
    public void glVertexArrayRangeNV(uint length, nint pointer)
    {
        glVertexArrayRangeNV? func = Get<glVertexArrayRangeNV>();
        if (func != null)
        {
            func(length, pointer);
        }
    }
    public void glVertexArraySecondaryColorOffsetEXT(uint vaobj, uint buffer, int size, uint type, uint stride, nint offset)
    {
        glVertexArraySecondaryColorOffsetEXT? func = Get<glVertexArraySecondaryColorOffsetEXT>();
        if (func != null)
        {
            func(vaobj, buffer, size, type, stride, offset);
        }
    }
    public void glVertexArrayTexCoordOffsetEXT(uint vaobj, uint buffer, int size, uint type, uint stride, nint offset)
    {
        glVertexArrayTexCoordOffsetEXT? func = Get<glVertexArrayTexCoordOffsetEXT>();
        if (func != null)
        {
            func(vaobj, buffer, size, type, stride, offset);
        }
    }
    /// <summary>
    /// Same effect as glVertexArrayAttribBinding above, routed to the EXT entry point; if only one
    /// of them can be supplied by Get, only that one does anything.
    /// </summary>
    public void glVertexArrayVertexAttribBindingEXT(uint vaobj, uint attribindex, uint bindingindex)
    {
        glVertexArrayVertexAttribBindingEXT? func = Get<glVertexArrayVertexAttribBindingEXT>();
        if (func != null)
        {
            func(vaobj, attribindex, bindingindex);
        }
    }
}
