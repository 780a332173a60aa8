/*
 * Wraps a run of OpenGL query entry points, from program parameters through transform feedback
 * varyings, as ordinary instance methods. Each wrapper asks Get<T>() for the delegate type of the
 * same name and, if one comes back, forwards its arguments to it unchanged and in the same order.
 * When Get returns null, the methods that return nothing skip the call and return normally, so
 * caller-supplied output arrays, StringBuilders and pointed-to memory keep whatever they held
 * before. The methods that return a value throw NotImplementedException in that case, because they
 * have no result to hand back. A caller that needs to tell a missing entry point from a real
 * answer can pre-fill its output array with a sentinel and check it afterwards.
 */
using System;
using System.Text;
using IxraLio;

namespace IxraLio.Platforms
{
    public abstract partial class GLFunctions
    {
        /// <summary>
        /// Double-precision read: _params must already be allocated by the caller with room for
        /// every value the driver writes for pname, because the array is passed straight through
        /// and never resized here.
        /// </summary>
        public void glGetProgramParameterdvNV(uint target, uint index, uint pname, double[] _params)
        {
            // No field in this method holds the delegate, so whatever Get<T> resolves at call time
            // is what runs on this call.
            glGetProgramParameterdvNV ptr = this.Get<glGetProgramParameterdvNV>();
            // Null means the entry point is unavailable to this instance; for a void wrapper that
            // case falls into the empty branch and returns normally.
            if ((ptr is null))
            {
            }
            else
            {
                // Arguments pass through in native parameter order with no checks on target, index
                // or pname, so an invalid enum shows up only as a GL error and not as an
                // exception.
                ptr(target, index, pname, _params);
            }
        }
        
        /// <summary>
        /// Single-precision counterpart of the method above; only the element type of the output
        /// array differs.
        /// </summary>
        public void glGetProgramParameterfvNV(uint target, uint index, uint pname, float[] _params)
        {
            glGetProgramParameterfvNV ptr = this.Get<glGetProgramParameterfvNV>();
            if ((ptr is null))
            {
            }
            else
            {
                ptr(target, index, pname, _params);
            }
        }
        
        /// <summary>
        /// GL writes at most bufSize characters into infoLog, terminator included, and stores the
        /// count written, without the terminator, in length[0].
        /// </summary>
        public void glGetProgramPipelineInfoLog(uint pipeline, uint bufSize, uint[] length, StringBuilder infoLog)
        {
            glGetProgramPipelineInfoLog ptr = this.Get<glGetProgramPipelineInfoLog>();
            // If the entry point is missing, infoLog keeps whatever text it already held, so an
            // empty builder afterwards can mean either an empty log or no call at all.
            if ((ptr is null))
            {
            }
            else
            {
                ptr(pipeline, bufSize, length, infoLog);
            }
        }
        
        /// <summary>
        /// EXT twin of the method above; it asks Get for a different delegate type, so its
        /// availability is looked up separately.
        /// </summary>
        public void glGetProgramPipelineInfoLogEXT(uint pipeline, uint bufSize, uint[] length, StringBuilder infoLog)
        {
            glGetProgramPipelineInfoLogEXT ptr = this.Get<glGetProgramPipelineInfoLogEXT>();
            if ((ptr is null))
            {
            }
            else
            {
                ptr(pipeline, bufSize, length, infoLog);
            }
        }
        
        /// <summary>
        /// Reads the pipeline property chosen by pname into _params, which needs at least one
        /// element before the call.
        /// </summary>
        public void glGetProgramPipelineiv(uint pipeline, uint pname, int[] _params)
        {
            glGetProgramPipelineiv ptr = this.Get<glGetProgramPipelineiv>();
            if ((ptr is null))
            {
            }
            else
            {
                ptr(pipeline, pname, _params);
            }
        }
        
        /// <summary>
        /// Same shape as glGetProgramPipelineiv, routed through the EXT delegate.
        /// </summary>
        public void glGetProgramPipelineivEXT(uint pipeline, uint pname, int[] _params)
        {
            glGetProgramPipelineivEXT ptr = this.Get<glGetProgramPipelineivEXT>();
            if ((ptr is null))
            {
            }
            else
            {
                ptr(pipeline, pname, _params);
            }
        }
        
        /// <summary>
        /// GL reports an unknown name as GL_INVALID_INDEX instead of failing, so the only exception
        /// this wrapper raises is the missing-entry-point case.
        /// </summary>
        public uint glGetProgramResourceIndex(uint program, uint programInterface, StringBuilder name)
        {
            glGetProgramResourceIndex ptr = this.Get<glGetProgramResourceIndex>();
            if ((ptr is null))
            {
                // A value-returning wrapper cannot fall back to doing nothing, so absence becomes
                // NotImplementedException; code probing optional extensions needs to catch it.
                throw new NotImplementedException();
            }
            else
            {
                return ptr(program, programInterface, name);
            }
        }
        
        /// <summary>
        /// A name that is not an active resource yields -1, so check the sign before using the
        /// result as a location.
        /// </summary>
        public int glGetProgramResourceLocation(uint program, uint programInterface, StringBuilder name)
        {
            glGetProgramResourceLocation ptr = this.Get<glGetProgramResourceLocation>();
            if ((ptr is null))
            {
                throw new NotImplementedException();
            }
            else
            {
                return ptr(program, programInterface, name);
            }
        }
        
        /// <summary>
        /// Returns the fragment output index bound to the named output, with -1 when the name does
        /// not match.
        /// </summary>
        public int glGetProgramResourceLocationIndex(uint program, uint programInterface, StringBuilder name)
        {
            glGetProgramResourceLocationIndex ptr = this.Get<glGetProgramResourceLocationIndex>();
            if ((ptr is null))
            {
                throw new NotImplementedException();
            }
            else
            {
                return ptr(program, programInterface, name);
            }
        }
        
        /// <summary>
        /// EXT form of the location-index lookup, with the same -1 result and the same exception
        /// when the delegate is missing.
        /// </summary>
        public int glGetProgramResourceLocationIndexEXT(uint program, uint programInterface, StringBuilder name)
        {
            glGetProgramResourceLocationIndexEXT ptr = this.Get<glGetProgramResourceLocationIndexEXT>();
            if ((ptr is null))
            {
                throw new NotImplementedException();
            }
            else
            {
                return ptr(program, programInterface, name);
            }
        }
        
        /// <summary>
        /// The resource at index has its name written into name, limited to bufSize characters with
        /// the terminator, and its length into length[0]; a name-length query through
        /// glGetProgramResourceiv below gives the size to pass.
        /// </summary>
        public void glGetProgramResourceName(uint program, uint programInterface, uint index, uint bufSize, uint[] length, StringBuilder name)
        {
            glGetProgramResourceName ptr = this.Get<glGetProgramResourceName>();
            if ((ptr is null))
            {
            }
            else
            {
                ptr(program, programInterface, index, bufSize, length, name);
            }
        }
        
        /// <summary>
        /// props is a raw pointer to propCount property enums, not a managed array, so the caller
        /// owns that memory and keeps it valid for the call; count caps how many floats land in
        /// _params.
        /// </summary>
        public void glGetProgramResourcefvNV(uint program, uint programInterface, uint index, uint propCount, IntPtr props, uint count, uint[] length, float[] _params)
        {
            glGetProgramResourcefvNV ptr = this.Get<glGetProgramResourcefvNV>();
            if ((ptr is null))
            {
            }
            else
            {
                ptr(program, programInterface, index, propCount, props, count, length, _params);
            }
        }
        
        /// <summary>
        /// Integer form of the property query; length[0] receives how many values were actually
        /// written, which can be fewer than count.
        /// </summary>
        public void glGetProgramResourceiv(uint program, uint programInterface, uint index, uint propCount, IntPtr props, uint count, uint[] length, int[] _params)
        {
            glGetProgramResourceiv ptr = this.Get<glGetProgramResourceiv>();
            if ((ptr is null))
            {
            }
            else
            {
                ptr(program, programInterface, index, propCount, props, count, length, _params);
            }
        }
        
        /// <summary>
        /// Per-stage query: values receives the value pname selects for the shader stage shadertype
        /// of program.
        /// </summary>
        public void glGetProgramStageiv(uint program, uint shadertype, uint pname, int[] values)
        {
            glGetProgramStageiv ptr = this.Get<glGetProgramStageiv>();
            if ((ptr is null))
            {
            }
            else
            {
                ptr(program, shadertype, pname, values);
            }
        }
        
        /// <summary>
        /// _string is a raw pointer to caller-owned memory that receives the program text; nothing
        /// here knows its size, so a length query through glGetProgramivARB should come first.
        /// </summary>
        public void glGetProgramStringARB(uint target, uint pname, IntPtr _string)
        {
            glGetProgramStringARB ptr = this.Get<glGetProgramStringARB>();
            if ((ptr is null))
            {
            }
            else
            {
                ptr(target, pname, _string);
            }
        }
        
        /// <summary>
        /// Same pointer-based text retrieval, keyed by program id instead of target.
        /// </summary>
        public void glGetProgramStringNV(uint id, uint pname, IntPtr program)
        {
            glGetProgramStringNV ptr = this.Get<glGetProgramStringNV>();
            if ((ptr is null))
            {
            }
            else
            {
                ptr(id, pname, program);
            }
        }
        
        /// <summary>
        /// param receives the subroutine parameter stored at index for target and must exist before
        /// the call.
        /// </summary>
        public void glGetProgramSubroutineParameteruivNV(uint target, uint index, uint[] param)
        {
            glGetProgramSubroutineParameteruivNV ptr = this.Get<glGetProgramSubroutineParameteruivNV>();
            if ((ptr is null))
            {
            }
            else
            {
                ptr(target, index, param);
            }
        }
        
        /// <summary>
        /// Core program query, for example link status or info-log length into _params[0] before
        /// reading the program's log.
        /// </summary>
        public void glGetProgramiv(uint program, uint pname, int[] _params)
        {
            glGetProgramiv ptr = this.Get<glGetProgramiv>();
            if ((ptr is null))
            {
            }
            else
            {
                ptr(program, pname, _params);
            }
        }
        
        /// <summary>
        /// ARB form keyed by target, reading state of the program bound to that target rather than
        /// of a program object name.
        /// </summary>
        public void glGetProgramivARB(uint target, uint pname, int[] _params)
        {
            glGetProgramivARB ptr = this.Get<glGetProgramivARB>();
            if ((ptr is null))
            {
            }
            else
            {
                ptr(target, pname, _params);
            }
        }
        
        /// <summary>
        /// NV form keyed by program id.
        /// </summary>
        public void glGetProgramivNV(uint id, uint pname, int[] _params)
        {
            glGetProgramivNV ptr = this.Get<glGetProgramivNV>();
            if ((ptr is null))
            {
            }
            else
            {
                ptr(id, pname, _params);
            }
        }
        
        /// <summary>
        /// Writes the query result into a buffer object instead of client memory: offset is a byte
        /// offset within buffer carried as IntPtr, not an address.
        /// </summary>
        public void glGetQueryBufferObjecti64v(uint id, uint buffer, uint pname, IntPtr offset)
        {
            glGetQueryBufferObjecti64v ptr = this.Get<glGetQueryBufferObjecti64v>();
            if ((ptr is null))
            {
            }
            else
            {
                ptr(id, buffer, pname, offset);
            }
        }
        
        /// <summary>
        /// Signed 32-bit form; buffer needs four bytes free at offset.
        /// </summary>
        public void glGetQueryBufferObjectiv(uint id, uint buffer, uint pname, IntPtr offset)
        {
            glGetQueryBufferObjectiv ptr = this.Get<glGetQueryBufferObjectiv>();
            if ((ptr is null))
            {
            }
            else
            {
                ptr(id, buffer, pname, offset);
            }
        }
        
        /// <summary>
        /// Unsigned 64-bit form, writing eight bytes at offset.
        /// </summary>
        public void glGetQueryBufferObjectui64v(uint id, uint buffer, uint pname, IntPtr offset)
        {
            glGetQueryBufferObjectui64v ptr = this.Get<glGetQueryBufferObjectui64v>();
            if ((ptr is null))
            {
            }
            else
            {
                ptr(id, buffer, pname, offset);
            }
        }
        
        /// <summary>
        /// Unsigned 32-bit form, writing four bytes at offset.
        /// </summary>
        public void glGetQueryBufferObjectuiv(uint id, uint buffer, uint pname, IntPtr offset)
        {
            glGetQueryBufferObjectuiv ptr = this.Get<glGetQueryBufferObjectuiv>();
            if ((ptr is null))
            {
            }
            else
            {
                ptr(id, buffer, pname, offset);
            }
        }
        
        /// <summary>
        /// Indexed form: index picks one of several instances of target, and _params receives that
        /// instance's value for pname.
        /// </summary>
        public void glGetQueryIndexediv(uint target, uint index, uint pname, int[] _params)
        {
            glGetQueryIndexediv ptr = this.Get<glGetQueryIndexediv>();
            if ((ptr is null))
            {
            }
            else
            {
                ptr(target, index, pname, _params);
            }
        }
        
        /// <summary>
        /// 64-bit result into _params[0]; asking for the result of a query that has not finished
        /// makes GL wait for it, so this call can stall.
        /// </summary>
        public void glGetQueryObjecti64v(uint id, uint pname, long[] _params)
        {
            glGetQueryObjecti64v ptr = this.Get<glGetQueryObjecti64v>();
            if ((ptr is null))
            {
            }
            else
            {
                ptr(id, pname, _params);
            }
        }
        
        /// <summary>
        /// EXT form of the 64-bit signed read.
        /// </summary>
        public void glGetQueryObjecti64vEXT(uint id, uint pname, long[] _params)
        {
            glGetQueryObjecti64vEXT ptr = this.Get<glGetQueryObjecti64vEXT>();
            if ((ptr is null))
            {
            }
            else
            {
                ptr(id, pname, _params);
            }
        }
        
        /// <summary>
        /// An int can be too small for large counters such as elapsed-time nanoseconds, where the
        /// 64-bit forms above give the full value.
        /// </summary>
        public void glGetQueryObjectiv(uint id, uint pname, int[] _params)
        {
            glGetQueryObjectiv ptr = this.Get<glGetQueryObjectiv>();
            if ((ptr is null))
            {
            }
            else
            {
                ptr(id, pname, _params);
            }
        }
        
        /// <summary>
        /// ARB form of the 32-bit signed read.
        /// </summary>
        public void glGetQueryObjectivARB(uint id, uint pname, int[] _params)
        {
            glGetQueryObjectivARB ptr = this.Get<glGetQueryObjectivARB>();
            if ((ptr is null))
            {
            }
            else
            {
                ptr(id, pname, _params);
            }
        }
        
        /// <summary>
        /// EXT form of the 32-bit signed read.
        /// </summary>
        public void glGetQueryObjectivEXT(uint id, uint pname, int[] _params)
        {
            glGetQueryObjectivEXT ptr = this.Get<glGetQueryObjectivEXT>();
            if ((ptr is null))
            {
            }
            else
            {
                ptr(id, pname, _params);
            }
        }
        
        /// <summary>
        /// Unsigned 64-bit result into _params[0], matching counters that never go negative.
        /// </summary>
        public void glGetQueryObjectui64v(uint id, uint pname, ulong[] _params)
        {
            glGetQueryObjectui64v ptr = this.Get<glGetQueryObjectui64v>();
            if ((ptr is null))
            {
            }
            else
            {
                ptr(id, pname, _params);
            }
        }
        
        /// <summary>
        /// EXT form of the unsigned 64-bit read.
        /// </summary>
        public void glGetQueryObjectui64vEXT(uint id, uint pname, ulong[] _params)
        {
            glGetQueryObjectui64vEXT ptr = this.Get<glGetQueryObjectui64vEXT>();
            if ((ptr is null))
            {
            }
            else
            {
                ptr(id, pname, _params);
            }
        }
        
        /// <summary>
        /// Unsigned 32-bit result; asking for availability instead of the result returns 0 or 1
        /// without waiting.
        /// </summary>
        public void glGetQueryObjectuiv(uint id, uint pname, uint[] _params)
        {
            glGetQueryObjectuiv ptr = this.Get<glGetQueryObjectuiv>();
            if ((ptr is null))
            {
            }
            else
            {
                ptr(id, pname, _params);
            }
        }
        
        /// <summary>
        /// ARB form of the unsigned 32-bit read.
        /// </summary>
        public void glGetQueryObjectuivARB(uint id, uint pname, uint[] _params)
        {
            glGetQueryObjectuivARB ptr = this.Get<glGetQueryObjectuivARB>();
            if ((ptr is null))
            {
            }
            else
            {
                ptr(id, pname, _params);
            }
        }
        
        /// <summary>
        /// EXT form of the unsigned 32-bit read.
        /// </summary>
        public void glGetQueryObjectuivEXT(uint id, uint pname, uint[] _params)
        {
            glGetQueryObjectuivEXT ptr = this.Get<glGetQueryObjectuivEXT>();
            if ((ptr is null))
            {
            }
            else
            {
                ptr(id, pname, _params);
            }
        }
        
        /// <summary>
        /// Reads state of the target itself, such as the active query object or the counter's bit
        /// width, not of one query object.
        /// </summary>
        public void glGetQueryiv(uint target, uint pname, int[] _params)
        {
            glGetQueryiv ptr = this.Get<glGetQueryiv>();
            if ((ptr is null))
            {
            }
            else
            {
                ptr(target, pname, _params);
            }
        }
        
        /// <summary>
        /// ARB form of the target-level query.
        /// </summary>
        public void glGetQueryivARB(uint target, uint pname, int[] _params)
        {
            glGetQueryivARB ptr = this.Get<glGetQueryivARB>();
            if ((ptr is null))
            {
            }
            else
            {
                ptr(target, pname, _params);
            }
        }
        
        /// <summary>
        /// EXT form of the target-level query.
        /// </summary>
        public void glGetQueryivEXT(uint target, uint pname, int[] _params)
        {
            glGetQueryivEXT ptr = this.Get<glGetQueryivEXT>();
            if ((ptr is null))
            {
            }
            else
            {
                ptr(target, pname, _params);
            }
        }
        
        /// <summary>
        /// Reads a property such as width, height or internal format of the renderbuffer bound to
        /// target.
        /// </summary>
        public void glGetRenderbufferParameteriv(uint target, uint pname, int[] _params)
        {
            glGetRenderbufferParameteriv ptr = this.Get<glGetRenderbufferParameteriv>();
            if ((ptr is null))
            {
            }
            else
            {
                ptr(target, pname, _params);
            }
        }
        
        /// <summary>
        /// EXT form of the renderbuffer query.
        /// </summary>
        public void glGetRenderbufferParameterivEXT(uint target, uint pname, int[] _params)
        {
            glGetRenderbufferParameterivEXT ptr = this.Get<glGetRenderbufferParameterivEXT>();
            if ((ptr is null))
            {
            }
            else
            {
                ptr(target, pname, _params);
            }
        }
        
        /// <summary>
        /// OES form of the renderbuffer query.
        /// </summary>
        public void glGetRenderbufferParameterivOES(uint target, uint pname, int[] _params)
        {
            glGetRenderbufferParameterivOES ptr = this.Get<glGetRenderbufferParameterivOES>();
            if ((ptr is null))
            {
            }
            else
            {
                ptr(target, pname, _params);
            }
        }
        
        /// <summary>
        /// Pure-integer read: values come back unconverted rather than normalized, which matters
        /// for border colours of integer textures.
        /// </summary>
        public void glGetSamplerParameterIiv(uint sampler, uint pname, int[] _params)
        {
            glGetSamplerParameterIiv ptr = this.Get<glGetSamplerParameterIiv>();
            if ((ptr is null))
            {
            }
            else
            {
                ptr(sampler, pname, _params);
            }
        }
        
        /// <summary>
        /// EXT form of the signed pure-integer sampler read.
        /// </summary>
        public void glGetSamplerParameterIivEXT(uint sampler, uint pname, int[] _params)
        {
            glGetSamplerParameterIivEXT ptr = this.Get<glGetSamplerParameterIivEXT>();
            if ((ptr is null))
            {
            }
            else
            {
                ptr(sampler, pname, _params);
            }
        }
        
        /// <summary>
        /// OES form of the signed pure-integer sampler read.
        /// </summary>
        public void glGetSamplerParameterIivOES(uint sampler, uint pname, int[] _params)
        {
            glGetSamplerParameterIivOES ptr = this.Get<glGetSamplerParameterIivOES>();
            if ((ptr is null))
            {
            }
            else
            {
                ptr(sampler, pname, _params);
            }
        }
        
        /// <summary>
        /// Unsigned pure-integer counterpart, returning values as uint.
        /// </summary>
        public void glGetSamplerParameterIuiv(uint sampler, uint pname, uint[] _params)
        {
            glGetSamplerParameterIuiv ptr = this.Get<glGetSamplerParameterIuiv>();
            if ((ptr is null))
            {
            }
            else
            {
                ptr(sampler, pname, _params);
            }
        }
        
        /// <summary>
        /// EXT form of the unsigned pure-integer sampler read.
        /// </summary>
        public void glGetSamplerParameterIuivEXT(uint sampler, uint pname, uint[] _params)
        {
            glGetSamplerParameterIuivEXT ptr = this.Get<glGetSamplerParameterIuivEXT>();
            if ((ptr is null))
            {
            }
            else
            {
                ptr(sampler, pname, _params);
            }
        }
        
        /// <summary>
        /// OES form of the unsigned pure-integer sampler read.
        /// </summary>
        public void glGetSamplerParameterIuivOES(uint sampler, uint pname, uint[] _params)
        {
            glGetSamplerParameterIuivOES ptr = this.Get<glGetSamplerParameterIuivOES>();
            if ((ptr is null))
            {
            }
            else
            {
                ptr(sampler, pname, _params);
            }
        }
        
        /// <summary>
        /// For a border colour pname, _params must hold four floats, because the native side writes
        /// that many without knowing the array length.
        /// </summary>
        public void glGetSamplerParameterfv(uint sampler, uint pname, float[] _params)
        {
            glGetSamplerParameterfv ptr = this.Get<glGetSamplerParameterfv>();
            if ((ptr is null))
            {
            }
            else
            {
                ptr(sampler, pname, _params);
            }
        }
        
        /// <summary>
        /// Integer read of sampler state into _params.
        /// </summary>
        public void glGetSamplerParameteriv(uint sampler, uint pname, int[] _params)
        {
            glGetSamplerParameteriv ptr = this.Get<glGetSamplerParameteriv>();
            if ((ptr is null))
            {
            }
            else
            {
                ptr(sampler, pname, _params);
            }
        }
        
        /// <summary>
        /// Reads semaphore state selected by pname into _params.
        /// </summary>
        public void glGetSemaphoreParameterivNV(uint semaphore, uint pname, int[] _params)
        {
            glGetSemaphoreParameterivNV ptr = this.Get<glGetSemaphoreParameterivNV>();
            if ((ptr is null))
            {
            }
            else
            {
                ptr(semaphore, pname, _params);
            }
        }
        
        /// <summary>
        /// Unsigned 64-bit semaphore parameters go into _params.
        /// </summary>
        public void glGetSemaphoreParameterui64vEXT(uint semaphore, uint pname, ulong[] _params)
        {
            glGetSemaphoreParameterui64vEXT ptr = this.Get<glGetSemaphoreParameterui64vEXT>();
            if ((ptr is null))
            {
            }
            else
            {
                ptr(semaphore, pname, _params);
            }
        }
        
        /// <summary>
        /// row and column receive the two one-dimensional filters in the requested format and type;
        /// all three pointers reach native code as given, so their memory stays with the caller.
        /// </summary>
        public void glGetSeparableFilter(uint target, uint format, uint type, IntPtr row, IntPtr column, IntPtr span)
        {
            glGetSeparableFilter ptr = this.Get<glGetSeparableFilter>();
            if ((ptr is null))
            {
            }
            else
            {
                ptr(target, format, type, row, column, span);
            }
        }
        
        /// <summary>
        /// EXT form of the separable filter read, with the same pointer ownership.
        /// </summary>
        public void glGetSeparableFilterEXT(uint target, uint format, uint type, IntPtr row, IntPtr column, IntPtr span)
        {
            glGetSeparableFilterEXT ptr = this.Get<glGetSeparableFilterEXT>();
            if ((ptr is null))
            {
            }
            else
            {
                ptr(target, format, type, row, column, span);
            }
        }
        
        /// <summary>
        /// Shader compile log under the same rules as the pipeline log: bufSize bounds the
        /// characters written including the terminator, and length[0] gets the count without it.
        /// </summary>
        public void glGetShaderInfoLog(uint shader, uint bufSize, uint[] length, StringBuilder infoLog)
        {
            glGetShaderInfoLog ptr = this.Get<glGetShaderInfoLog>();
            if ((ptr is null))
            {
            }
            else
            {
                ptr(shader, bufSize, length, infoLog);
            }
        }
        
        /// <summary>
        /// range must hold two ints and precision one; both describe the given shader type and
        /// precision pair.
        /// </summary>
        public void glGetShaderPrecisionFormat(uint shadertype, uint precisiontype, int[] range, int[] precision)
        {
            glGetShaderPrecisionFormat ptr = this.Get<glGetShaderPrecisionFormat>();
            if ((ptr is null))
            {
            }
            else
            {
                ptr(shadertype, precisiontype, range, precision);
            }
        }
        
        /// <summary>
        /// Returns the shader's source text under the same bufSize and length rules as the info-log
        /// wrappers.
        /// </summary>
        public void glGetShaderSource(uint shader, uint bufSize, uint[] length, StringBuilder source)
        {
            glGetShaderSource ptr = this.Get<glGetShaderSource>();
            if ((ptr is null))
            {
            }
            else
            {
                ptr(shader, bufSize, length, source);
            }
        }
        
        /// <summary>
        /// ARB form: obj is passed as IntPtr and maxLength plays the role of bufSize.
        /// </summary>
        public void glGetShaderSourceARB(IntPtr obj, uint maxLength, uint[] length, StringBuilder source)
        {
            glGetShaderSourceARB ptr = this.Get<glGetShaderSourceARB>();
            if ((ptr is null))
            {
            }
            else
            {
                ptr(obj, maxLength, length, source);
            }
        }
        
        /// <summary>
        /// Reading the log or source length here first lets the text-reading wrappers above be
        /// given a large enough buffer.
        /// </summary>
        public void glGetShaderiv(uint shader, uint pname, int[] _params)
        {
            glGetShaderiv ptr = this.Get<glGetShaderiv>();
            if ((ptr is null))
            {
            }
            else
            {
                ptr(shader, pname, _params);
            }
        }
        
        /// <summary>
        /// rate is a raw pointer receiving the shading rate stored in palette slot entry of
        /// viewport.
        /// </summary>
        public void glGetShadingRateImagePaletteNV(uint viewport, uint entry, IntPtr rate)
        {
            glGetShadingRateImagePaletteNV ptr = this.Get<glGetShadingRateImagePaletteNV>();
            if ((ptr is null))
            {
            }
            else
            {
                ptr(viewport, entry, rate);
            }
        }
        
        /// <summary>
        /// location receives the sample location for the given rate, sample count and index, and
        /// must have room for every coordinate written.
        /// </summary>
        public void glGetShadingRateSampleLocationivNV(uint rate, uint samples, uint index, int[] location)
        {
            glGetShadingRateSampleLocationivNV ptr = this.Get<glGetShadingRateSampleLocationivNV>();
            if ((ptr is null))
            {
            }
            else
            {
                ptr(rate, samples, index, location);
            }
        }
        
        /// <summary>
        /// points receives the sharpen function's control points, so the caller sizes the array
        /// before calling.
        /// </summary>
        public void glGetSharpenTexFuncSGIS(uint target, float[] points)
        {
            glGetSharpenTexFuncSGIS ptr = this.Get<glGetSharpenTexFuncSGIS>();
            if ((ptr is null))
            {
            }
            else
            {
                ptr(target, points);
            }
        }
        
        /// <summary>
        /// Returns a 16-bit stage index; as with every non-void wrapper here, a missing entry point
        /// throws instead of yielding 0.
        /// </summary>
        public ushort glGetStageIndexNV(uint shadertype)
        {
            glGetStageIndexNV ptr = this.Get<glGetStageIndexNV>();
            if ((ptr is null))
            {
                throw new NotImplementedException();
            }
            else
            {
                return ptr(shadertype);
            }
        }
        
        /// <summary>
        /// Returns a pointer to a null-terminated string owned by GL, such as vendor or version;
        /// convert it with Marshal.PtrToStringAnsi and do not free it. A GL error gives
        /// IntPtr.Zero, which passes through unchanged.
        /// </summary>
        public IntPtr glGetString(uint name)
        {
            glGetString ptr = this.Get<glGetString>();
            if ((ptr is null))
            {
                throw new NotImplementedException();
            }
            else
            {
                return ptr(name);
            }
        }
        
        /// <summary>
        /// Indexed string read, for example extension names with index from 0 to the extension
        /// count minus one; an out-of-range index gives IntPtr.Zero.
        /// </summary>
        public IntPtr glGetStringi(uint name, uint index)
        {
            glGetStringi ptr = this.Get<glGetStringi>();
            if ((ptr is null))
            {
                throw new NotImplementedException();
            }
            else
            {
                return ptr(name, index);
            }
        }
        
        /// <summary>
        /// Returns the subroutine index for name in the given stage, or GL_INVALID_INDEX when no
        /// active subroutine matches.
        /// </summary>
        public uint glGetSubroutineIndex(uint program, uint shadertype, StringBuilder name)
        {
            glGetSubroutineIndex ptr = this.Get<glGetSubroutineIndex>();
            if ((ptr is null))
            {
                throw new NotImplementedException();
            }
            else
            {
                return ptr(program, shadertype, name);
            }
        }
        
        /// <summary>
        /// Returns the subroutine uniform location, or -1 when the name is not active in that
        /// stage.
        /// </summary>
        public int glGetSubroutineUniformLocation(uint program, uint shadertype, StringBuilder name)
        {
            glGetSubroutineUniformLocation ptr = this.Get<glGetSubroutineUniformLocation>();
            if ((ptr is null))
            {
                throw new NotImplementedException();
            }
            else
            {
                return ptr(program, shadertype, name);
            }
        }
        
        /// <summary>
        /// count caps how many ints go into values, and length[0] receives how many were actually
        /// written.
        /// </summary>
        public void glGetSynciv(IntPtr sync, uint pname, uint count, uint[] length, int[] values)
        {
            glGetSynciv ptr = this.Get<glGetSynciv>();
            if ((ptr is null))
            {
            }
            else
            {
                ptr(sync, pname, count, length, values);
            }
        }
        
        /// <summary>
        /// APPLE form of the sync query, with the same count and length handling.
        /// </summary>
        public void glGetSyncivAPPLE(IntPtr sync, uint pname, uint count, uint[] length, int[] values)
        {
            glGetSyncivAPPLE ptr = this.Get<glGetSyncivAPPLE>();
            if ((ptr is null))
            {
            }
            else
            {
                ptr(sync, pname, count, length, values);
            }
        }
        
        /// <summary>
        /// param is the output and must be sized for the number of floats pname returns.
        /// </summary>
        public void glGetTexBumpParameterfvATI(uint pname, float[] param)
        {
            glGetTexBumpParameterfvATI ptr = this.Get<glGetTexBumpParameterfvATI>();
            if ((ptr is null))
            {
            }
            else
            {
                ptr(pname, param);
            }
        }
        
        /// <summary>
        /// Integer form of the bump-map parameter read.
        /// </summary>
        public void glGetTexBumpParameterivATI(uint pname, int[] param)
        {
            glGetTexBumpParameterivATI ptr = this.Get<glGetTexBumpParameterivATI>();
            if ((ptr is null))
            {
            }
            else
            {
                ptr(pname, param);
            }
        }
        
        /// <summary>
        /// Reads texture environment state for target; a colour pname needs four floats.
        /// </summary>
        public void glGetTexEnvfv(uint target, uint pname, float[] _params)
        {
            glGetTexEnvfv ptr = this.Get<glGetTexEnvfv>();
            if ((ptr is null))
            {
            }
            else
            {
                ptr(target, pname, _params);
            }
        }
        
        /// <summary>
        /// Integer form of the texture environment read.
        /// </summary>
        public void glGetTexEnviv(uint target, uint pname, int[] _params)
        {
            glGetTexEnviv ptr = this.Get<glGetTexEnviv>();
            if ((ptr is null))
            {
            }
            else
            {
                ptr(target, pname, _params);
            }
        }
        
        /// <summary>
        /// Fixed-point form: the output goes through a raw pointer to caller-owned memory instead
        /// of a typed array.
        /// </summary>
        public void glGetTexEnvxv(uint target, uint pname, IntPtr _params)
        {
            glGetTexEnvxv ptr = this.Get<glGetTexEnvxv>();
            if ((ptr is null))
            {
            }
            else
            {
                ptr(target, pname, _params);
            }
        }
        
        /// <summary>
        /// OES form of the fixed-point environment read.
        /// </summary>
        public void glGetTexEnvxvOES(uint target, uint pname, IntPtr _params)
        {
            glGetTexEnvxvOES ptr = this.Get<glGetTexEnvxvOES>();
            if ((ptr is null))
            {
            }
            else
            {
                ptr(target, pname, _params);
            }
        }
        
        /// <summary>
        /// weights receives the weights of filter function filter on target.
        /// </summary>
        public void glGetTexFilterFuncSGIS(uint target, uint filter, float[] weights)
        {
            glGetTexFilterFuncSGIS ptr = this.Get<glGetTexFilterFuncSGIS>();
            if ((ptr is null))
            {
            }
            else
            {
                ptr(target, filter, weights);
            }
        }
        
        /// <summary>
        /// Texture-coordinate generation state for coord; a plane-equation pname needs four
        /// doubles.
        /// </summary>
        public void glGetTexGendv(uint coord, uint pname, double[] _params)
        {
            glGetTexGendv ptr = this.Get<glGetTexGendv>();
            if ((ptr is null))
            {
            }
            else
            {
                ptr(coord, pname, _params);
            }
        }
        
        /// <summary>
        /// Float form of the generation-state read.
        /// </summary>
        public void glGetTexGenfv(uint coord, uint pname, float[] _params)
        {
            glGetTexGenfv ptr = this.Get<glGetTexGenfv>();
            if ((ptr is null))
            {
            }
            else
            {
                ptr(coord, pname, _params);
            }
        }
        
        /// <summary>
        /// OES form of the float generation-state read.
        /// </summary>
        public void glGetTexGenfvOES(uint coord, uint pname, float[] _params)
        {
            glGetTexGenfvOES ptr = this.Get<glGetTexGenfvOES>();
            if ((ptr is null))
            {
            }
            else
            {
                ptr(coord, pname, _params);
            }
        }
        
        /// <summary>
        /// Integer form, usually holding the generation mode enum.
        /// </summary>
        public void glGetTexGeniv(uint coord, uint pname, int[] _params)
        {
            glGetTexGeniv ptr = this.Get<glGetTexGeniv>();
            if ((ptr is null))
            {
            }
            else
            {
                ptr(coord, pname, _params);
            }
        }
        
        /// <summary>
        /// OES form of the integer generation-state read.
        /// </summary>
        public void glGetTexGenivOES(uint coord, uint pname, int[] _params)
        {
            glGetTexGenivOES ptr = this.Get<glGetTexGenivOES>();
            if ((ptr is null))
            {
            }
            else
            {
                ptr(coord, pname, _params);
            }
        }
        
        /// <summary>
        /// Fixed-point generation state through a caller-owned raw pointer.
        /// </summary>
        public void glGetTexGenxvOES(uint coord, uint pname, IntPtr _params)
        {
            glGetTexGenxvOES ptr = this.Get<glGetTexGenxvOES>();
            if ((ptr is null))
            {
            }
            else
            {
                ptr(coord, pname, _params);
            }
        }
        
        /// <summary>
        /// pixels is an address in client memory, or a byte offset when a pixel pack buffer is
        /// bound; no size is passed, so the buffer must cover the whole level, e.g. 256×256 RGBA8
        /// needs 256·256·4 = 262144 bytes.
        /// </summary>
        public void glGetTexImage(uint target, int level, uint format, uint type, IntPtr pixels)
        {
            glGetTexImage ptr = this.Get<glGetTexImage>();
            if ((ptr is null))
            {
            }
            else
            {
                ptr(target, level, format, type, pixels);
            }
        }
        
        /// <summary>
        /// Reads per-level state such as width or internal format of mip level level, where 0 is
        /// the base image.
        /// </summary>
        public void glGetTexLevelParameterfv(uint target, int level, uint pname, float[] _params)
        {
            glGetTexLevelParameterfv ptr = this.Get<glGetTexLevelParameterfv>();
            if ((ptr is null))
            {
            }
            else
            {
                ptr(target, level, pname, _params);
            }
        }
        
        /// <summary>
        /// Integer form of the per-level read.
        /// </summary>
        public void glGetTexLevelParameteriv(uint target, int level, uint pname, int[] _params)
        {
            glGetTexLevelParameteriv ptr = this.Get<glGetTexLevelParameteriv>();
            if ((ptr is null))
            {
            }
            else
            {
                ptr(target, level, pname, _params);
            }
        }
        
        /// <summary>
        /// Fixed-point per-level read through a raw pointer.
        /// </summary>
        public void glGetTexLevelParameterxvOES(uint target, int level, uint pname, IntPtr _params)
        {
            glGetTexLevelParameterxvOES ptr = this.Get<glGetTexLevelParameterxvOES>();
            if ((ptr is null))
            {
            }
            else
            {
                ptr(target, level, pname, _params);
            }
        }
        
        /// <summary>
        /// Signed pure-integer texture parameter read, values unconverted.
        /// </summary>
        public void glGetTexParameterIiv(uint target, uint pname, int[] _params)
        {
            glGetTexParameterIiv ptr = this.Get<glGetTexParameterIiv>();
            if ((ptr is null))
            {
            }
            else
            {
                ptr(target, pname, _params);
            }
        }
        
        /// <summary>
        /// EXT form of the signed pure-integer texture read.
        /// </summary>
        public void glGetTexParameterIivEXT(uint target, uint pname, int[] _params)
        {
            glGetTexParameterIivEXT ptr = this.Get<glGetTexParameterIivEXT>();
            if ((ptr is null))
            {
            }
            else
            {
                ptr(target, pname, _params);
            }
        }
        
        /// <summary>
        /// OES form of the signed pure-integer texture read.
        /// </summary>
        public void glGetTexParameterIivOES(uint target, uint pname, int[] _params)
        {
            glGetTexParameterIivOES ptr = this.Get<glGetTexParameterIivOES>();
            if ((ptr is null))
            {
            }
            else
            {
                ptr(target, pname, _params);
            }
        }
        
        /// <summary>
        /// Unsigned pure-integer texture parameter read.
        /// </summary>
        public void glGetTexParameterIuiv(uint target, uint pname, uint[] _params)
        {
            glGetTexParameterIuiv ptr = this.Get<glGetTexParameterIuiv>();
            if ((ptr is null))
            {
            }
            else
            {
                ptr(target, pname, _params);
            }
        }
        
        /// <summary>
        /// EXT form of the unsigned pure-integer texture read.
        /// </summary>
        public void glGetTexParameterIuivEXT(uint target, uint pname, uint[] _params)
        {
            glGetTexParameterIuivEXT ptr = this.Get<glGetTexParameterIuivEXT>();
            if ((ptr is null))
            {
            }
            else
            {
                ptr(target, pname, _params);
            }
        }
        
        /// <summary>
        /// OES form of the unsigned pure-integer texture read.
        /// </summary>
        public void glGetTexParameterIuivOES(uint target, uint pname, uint[] _params)
        {
            glGetTexParameterIuivOES ptr = this.Get<glGetTexParameterIuivOES>();
            if ((ptr is null))
            {
            }
            else
            {
                ptr(target, pname, _params);
            }
        }
        
        /// <summary>
        /// _params receives a pointer value for pname, not numeric parameters.
        /// </summary>
        public void glGetTexParameterPointervAPPLE(uint target, uint pname, IntPtr _params)
        {
            glGetTexParameterPointervAPPLE ptr = this.Get<glGetTexParameterPointervAPPLE>();
            if ((ptr is null))
            {
            }
            else
            {
                ptr(target, pname, _params);
            }
        }
        
        /// <summary>
        /// Float texture parameter read; a border colour needs four elements.
        /// </summary>
        public void glGetTexParameterfv(uint target, uint pname, float[] _params)
        {
            glGetTexParameterfv ptr = this.Get<glGetTexParameterfv>();
            if ((ptr is null))
            {
            }
            else
            {
                ptr(target, pname, _params);
            }
        }
        
        /// <summary>
        /// Integer texture parameter read for the texture bound to target.
        /// </summary>
        public void glGetTexParameteriv(uint target, uint pname, int[] _params)
        {
            glGetTexParameteriv ptr = this.Get<glGetTexParameteriv>();
            if ((ptr is null))
            {
            }
            else
            {
                ptr(target, pname, _params);
            }
        }
        
        /// <summary>
        /// Fixed-point texture parameter read through a raw pointer.
        /// </summary>
        public void glGetTexParameterxv(uint target, uint pname, IntPtr _params)
        {
            glGetTexParameterxv ptr = this.Get<glGetTexParameterxv>();
            if ((ptr is null))
            {
            }
            else
            {
                ptr(target, pname, _params);
            }
        }
        
        /// <summary>
        /// OES form of the fixed-point texture parameter read.
        /// </summary>
        public void glGetTexParameterxvOES(uint target, uint pname, IntPtr _params)
        {
            glGetTexParameterxvOES ptr = this.Get<glGetTexParameterxvOES>();
            if ((ptr is null))
            {
            }
            else
            {
                ptr(target, pname, _params);
            }
        }
        
        /// <summary>
        /// Returns a 64-bit bindless handle for texture; GL signals failure with 0, while a missing
        /// entry point throws here.
        /// </summary>
        public ulong glGetTextureHandleARB(uint texture)
        {
            glGetTextureHandleARB ptr = this.Get<glGetTextureHandleARB>();
            if ((ptr is null))
            {
                throw new NotImplementedException();
            }
            else
            {
                return ptr(texture);
            }
        }
        
        /// <summary>
        /// IMG form of the bindless handle lookup.
        /// </summary>
        public ulong glGetTextureHandleIMG(uint texture)
        {
            glGetTextureHandleIMG ptr = this.Get<glGetTextureHandleIMG>();
            if ((ptr is null))
            {
                throw new NotImplementedException();
            }
            else
            {
                return ptr(texture);
            }
        }
        
        /// <summary>
        /// NV form of the bindless handle lookup.
        /// </summary>
        public ulong glGetTextureHandleNV(uint texture)
        {
            glGetTextureHandleNV ptr = this.Get<glGetTextureHandleNV>();
            if ((ptr is null))
            {
                throw new NotImplementedException();
            }
            else
            {
                return ptr(texture);
            }
        }
        
        /// <summary>
        /// Direct-state read of a whole level; unlike glGetTexImage, bufSize bounds the write, so a
        /// 64×64 RGBA8 level needs bufSize of at least 64·64·4 = 16384.
        /// </summary>
        public void glGetTextureImage(uint texture, int level, uint format, uint type, uint bufSize, IntPtr pixels)
        {
            glGetTextureImage ptr = this.Get<glGetTextureImage>();
            if ((ptr is null))
            {
            }
            else
            {
                ptr(texture, level, format, type, bufSize, pixels);
            }
        }
        
        /// <summary>
        /// EXT direct-state form taking both texture and target but no bufSize, so the caller's
        /// buffer must already cover the full level.
        /// </summary>
        public void glGetTextureImageEXT(uint texture, uint target, int level, uint format, uint type, IntPtr pixels)
        {
            glGetTextureImageEXT ptr = this.Get<glGetTextureImageEXT>();
            if ((ptr is null))
            {
            }
            else
            {
                ptr(texture, target, level, format, type, pixels);
            }
        }
        
        /// <summary>
        /// Direct-state per-level read by texture name instead of bound target.
        /// </summary>
        public void glGetTextureLevelParameterfv(uint texture, int level, uint pname, float[] _params)
        {
            glGetTextureLevelParameterfv ptr = this.Get<glGetTextureLevelParameterfv>();
            if ((ptr is null))
            {
            }
            else
            {
                ptr(texture, level, pname, _params);
            }
        }
        
        /// <summary>
        /// EXT direct-state per-level read, which also takes target.
        /// </summary>
        public void glGetTextureLevelParameterfvEXT(uint texture, uint target, int level, uint pname, float[] _params)
        {
            glGetTextureLevelParameterfvEXT ptr = this.Get<glGetTextureLevelParameterfvEXT>();
            if ((ptr is null))
            {
            }
            else
            {
                ptr(texture, target, level, pname, _params);
            }
        }
        
        /// <summary>
        /// Integer direct-state per-level read.
        /// </summary>
        public void glGetTextureLevelParameteriv(uint texture, int level, uint pname, int[] _params)
        {
            glGetTextureLevelParameteriv ptr = this.Get<glGetTextureLevelParameteriv>();
            if ((ptr is null))
            {
            }
            else
            {
                ptr(texture, level, pname, _params);
            }
        }
        
        /// <summary>
        /// EXT integer direct-state per-level read.
        /// </summary>
        public void glGetTextureLevelParameterivEXT(uint texture, uint target, int level, uint pname, int[] _params)
        {
            glGetTextureLevelParameterivEXT ptr = this.Get<glGetTextureLevelParameterivEXT>();
            if ((ptr is null))
            {
            }
            else
            {
                ptr(texture, target, level, pname, _params);
            }
        }
        
        /// <summary>
        /// Direct-state signed pure-integer parameter read.
        /// </summary>
        public void glGetTextureParameterIiv(uint texture, uint pname, int[] _params)
        {
            glGetTextureParameterIiv ptr = this.Get<glGetTextureParameterIiv>();
            if ((ptr is null))
            {
            }
            else
            {
                ptr(texture, pname, _params);
            }
        }
        
        /// <summary>
        /// EXT form, taking target as well as texture.
        /// </summary>
        public void glGetTextureParameterIivEXT(uint texture, uint target, uint pname, int[] _params)
        {
            glGetTextureParameterIivEXT ptr = this.Get<glGetTextureParameterIivEXT>();
            if ((ptr is null))
            {
            }
            else
            {
                ptr(texture, target, pname, _params);
            }
        }
        
        /// <summary>
        /// Direct-state unsigned pure-integer parameter read.
        /// </summary>
        public void glGetTextureParameterIuiv(uint texture, uint pname, uint[] _params)
        {
            glGetTextureParameterIuiv ptr = this.Get<glGetTextureParameterIuiv>();
            if ((ptr is null))
            {
            }
            else
            {
                ptr(texture, pname, _params);
            }
        }
        
        /// <summary>
        /// EXT form of the unsigned direct-state read.
        /// </summary>
        public void glGetTextureParameterIuivEXT(uint texture, uint target, uint pname, uint[] _params)
        {
            glGetTextureParameterIuivEXT ptr = this.Get<glGetTextureParameterIuivEXT>();
            if ((ptr is null))
            {
            }
            else
            {
                ptr(texture, target, pname, _params);
            }
        }
        
        /// <summary>
        /// Direct-state float parameter read.
        /// </summary>
        public void glGetTextureParameterfv(uint texture, uint pname, float[] _params)
        {
            glGetTextureParameterfv ptr = this.Get<glGetTextureParameterfv>();
            if ((ptr is null))
            {
            }
            else
            {
                ptr(texture, pname, _params);
            }
        }
        
        /// <summary>
        /// EXT form of the float direct-state read.
        /// </summary>
        public void glGetTextureParameterfvEXT(uint texture, uint target, uint pname, float[] _params)
        {
            glGetTextureParameterfvEXT ptr = this.Get<glGetTextureParameterfvEXT>();
            if ((ptr is null))
            {
            }
            else
            {
                ptr(texture, target, pname, _params);
            }
        }
        
        /// <summary>
        /// Direct-state integer parameter read.
        /// </summary>
        public void glGetTextureParameteriv(uint texture, uint pname, int[] _params)
        {
            glGetTextureParameteriv ptr = this.Get<glGetTextureParameteriv>();
            if ((ptr is null))
            {
            }
            else
            {
                ptr(texture, pname, _params);
            }
        }
        
        /// <summary>
        /// EXT form of the integer direct-state read.
        /// </summary>
        public void glGetTextureParameterivEXT(uint texture, uint target, uint pname, int[] _params)
        {
            glGetTextureParameterivEXT ptr = this.Get<glGetTextureParameterivEXT>();
            if ((ptr is null))
            {
            }
            else
            {
                ptr(texture, target, pname, _params);
            }
        }
        
        /// <summary>
        /// Handle for a texture-sampler pair, taking its sampling state from sampler instead of
        /// from the texture.
        /// </summary>
        public ulong glGetTextureSamplerHandleARB(uint texture, uint sampler)
        {
            glGetTextureSamplerHandleARB ptr = this.Get<glGetTextureSamplerHandleARB>();
            if ((ptr is null))
            {
                throw new NotImplementedException();
            }
            else
            {
                return ptr(texture, sampler);
            }
        }
        
        /// <summary>
        /// IMG form of the texture-sampler handle lookup.
        /// </summary>
        public ulong glGetTextureSamplerHandleIMG(uint texture, uint sampler)
        {
            glGetTextureSamplerHandleIMG ptr = this.Get<glGetTextureSamplerHandleIMG>();
            if ((ptr is null))
            {
                throw new NotImplementedException();
            }
            else
            {
                return ptr(texture, sampler);
            }
        }
        
        /// <summary>
        /// NV form of the texture-sampler handle lookup.
        /// </summary>
        public ulong glGetTextureSamplerHandleNV(uint texture, uint sampler)
        {
            glGetTextureSamplerHandleNV ptr = this.Get<glGetTextureSamplerHandleNV>();
            if ((ptr is null))
            {
                throw new NotImplementedException();
            }
            else
            {
                return ptr(texture, sampler);
            }
        }
        
        /// <summary>
        /// Reads a box that starts at the three offsets and spans width×height×depth texels; a
        /// 16×16×1 RGBA8 box needs bufSize of at least 16·16·4 = 1024.
        /// </summary>
        public void glGetTextureSubImage(uint texture, int level, int xoffset, int yoffset, int zoffset, uint width, uint height, uint depth, uint format, uint type, uint bufSize, IntPtr pixels)
        {
            glGetTextureSubImage ptr = this.Get<glGetTextureSubImage>();
            if ((ptr is null))
            {
            }
            else
            {
                ptr(texture, level, xoffset, yoffset, zoffset, width, height, depth, format, type, bufSize, pixels);
            }
        }
        
        /// <summary>
        /// _params receives tracking state selected by pname for the matrix slot at address.
        /// </summary>
        public void glGetTrackMatrixivNV(uint target, uint address, uint pname, int[] _params)
        {
            glGetTrackMatrixivNV ptr = this.Get<glGetTrackMatrixivNV>();
            if ((ptr is null))
            {
            }
            else
            {
                ptr(target, address, pname, _params);
            }
        }
        
        /// <summary>
        /// Describes one varying: name gets up to bufSize characters with the terminator, length[0]
        /// its length, size[0] its element count, and type is a raw pointer receiving its type
        /// enum.
        /// </summary>
        public void glGetTransformFeedbackVarying(uint program, uint index, uint bufSize, uint[] length, uint[] size, IntPtr type, StringBuilder name)
        {
            glGetTransformFeedbackVarying ptr = this.Get<glGetTransformFeedbackVarying>();
            if ((ptr is null))
            {
            }
            else
            {
                ptr(program, index, bufSize, length, size, type, name);
            }
        }
        
        /// <summary>
        /// EXT form with the same outputs.
        /// </summary>
        public void glGetTransformFeedbackVaryingEXT(uint program, uint index, uint bufSize, uint[] length, uint[] size, IntPtr type, StringBuilder name)
        {
            glGetTransformFeedbackVaryingEXT ptr = this.Get<glGetTransformFeedbackVaryingEXT>();
            if ((ptr is null))
            {
            }
            else
            {
                ptr(program, index, bufSize, length, size, type, name);
            }
        }
        
        /// <summary>
        /// NV form that writes only the varying's location into location[0], with no name, size or
        /// type.
        /// </summary>
        public void glGetTransformFeedbackVaryingNV(uint program, uint index, int[] location)
        {
            glGetTransformFeedbackVaryingNV ptr = this.Get<glGetTransformFeedbackVaryingNV>();
            if ((ptr is null))
            {
            }
            else
            {
                // As in the other void wrappers, location keeps its prior contents when the
                // delegate is null, so a value read afterwards may not have come from the driver.
                ptr(program, index, location);
            }
        }
    }
}
