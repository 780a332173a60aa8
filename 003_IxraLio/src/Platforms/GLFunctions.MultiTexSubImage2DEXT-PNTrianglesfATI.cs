/*
 * Exposes a long run of native graphics entry points as ordinary instance methods of the partial
 * GLFunctions class, and every method follows one pattern. A method asks Get<T> for a delegate
 * whose type shares the method's name. If that comes back null, the method skips the call.
 * Otherwise it passes its arguments through unchanged and in declaration order. None of these
 * methods stores the delegate, so Get runs afresh on every invocation and any lookup or caching
 * lives behind it. Methods with a result fall back to 0 when no delegate is available, and the
 * rest simply do nothing.
 */
using System;
using System.Text;

namespace IxraLio.Platforms
{
    public abstract partial class GLFunctions
    {
        /// <summary>
        /// Nothing is returned, so a caller cannot tell from this method whether the upload ran; a
        /// null delegate turns the whole call into a silent no-op.
        /// </summary>
        public void glMultiTexSubImage2DEXT(uint texunit, uint target, int level, int xoffset, int yoffset, uint width, uint height, uint format, uint type, IntPtr pixels)
        {
            // The type argument alone picks which entry point is fetched; the method's own name
            // plays no part in the lookup, so a mistyped type argument would bind a different
            // function.
            glMultiTexSubImage2DEXT f = Get<glMultiTexSubImage2DEXT>();
            // The null check is the only guard here: offsets, sizes and the pixels pointer are not
            // inspected and reach the native call exactly as given.
            if (f != null)
            {
                // Arguments are forwarded by position, so reordering the delegate's parameters
                // without changing this line would silently swap values of the same type, such as
                // width and height.
                f(texunit, target, level, xoffset, yoffset, width, height, format, type, pixels);
            }
        }

        /// <summary>
        /// This is the 2D pattern with two additions: zoffset sits between yoffset and width, and
        /// depth sits between height and format, so keep that order when editing either side.
        /// </summary>
        public void glMultiTexSubImage3DEXT(uint texunit, uint target, int level, int xoffset, int yoffset, int zoffset, uint width, uint height, uint depth, uint format, uint type, IntPtr pixels)
        {
            glMultiTexSubImage3DEXT f = Get<glMultiTexSubImage3DEXT>();
            if (f != null)
            {
                f(texunit, target, level, xoffset, yoffset, zoffset, width, height, depth, format, type, pixels);
            }
        }

        public void glMulticastBarrierNV()
        {
            // With no arguments and no result, a present delegate is invoked exactly once per
            // call, and an absent one drops the request without notice.
            glMulticastBarrierNV f = Get<glMulticastBarrierNV>();
            if (f != null)
            {
                f();
            }
        }

        /// <summary>
        /// All eight corner coordinates are ints passed straight through; a source of
        /// (0,0)-(640,480) and a destination of (0,0)-(320,240) reach the native call with those
        /// exact values, with no clamping or swapping here.
        /// </summary>
        public void glMulticastBlitFramebufferNV(uint srcGpu, uint dstGpu, int srcX0, int srcY0, int srcX1, int srcY1, int dstX0, int dstY0, int dstX1, int dstY1, uint mask, uint filter)
        {
            glMulticastBlitFramebufferNV f = Get<glMulticastBlitFramebufferNV>();
            if (f != null)
            {
                f(srcGpu, dstGpu, srcX0, srcY0, srcX1, srcY1, dstX0, dstY0, dstX1, dstY1, mask, filter);
            }
        }

        /// <summary>
        /// offset and size are IntPtr, so they are pointer-sized integers; in a 64-bit process they
        /// can carry values above int.MaxValue, which a plain int parameter could not.
        /// </summary>
        public void glMulticastBufferSubDataNV(uint gpuMask, uint buffer, IntPtr offset, IntPtr size, IntPtr data)
        {
            glMulticastBufferSubDataNV f = Get<glMulticastBufferSubDataNV>();
            if (f != null)
            {
                f(gpuMask, buffer, offset, size, data);
            }
        }

        /// <summary>
        /// readGpu is a single index while writeGpuMask is a plain uint mask; building the mask,
        /// for example 0b101 to select indices 0 and 2, is left to the caller.
        /// </summary>
        public void glMulticastCopyBufferSubDataNV(uint readGpu, uint writeGpuMask, uint readBuffer, uint writeBuffer, IntPtr readOffset, IntPtr writeOffset, IntPtr size)
        {
            glMulticastCopyBufferSubDataNV f = Get<glMulticastCopyBufferSubDataNV>();
            if (f != null)
            {
                f(readGpu, writeGpuMask, readBuffer, writeBuffer, readOffset, writeOffset, size);
            }
        }

        /// <summary>
        /// Seventeen parameters in fixed order: a source block, then a destination block, then one
        /// shared extent. srcWidth, srcHeight and srcDepth size both regions because no destination
        /// extent is taken.
        /// </summary>
        public void glMulticastCopyImageSubDataNV(uint srcGpu, uint dstGpuMask, uint srcName, uint srcTarget, int srcLevel, int srcX, int srcY, int srcZ, uint dstName, uint dstTarget, int dstLevel, int dstX, int dstY, int dstZ, uint srcWidth, uint srcHeight, uint srcDepth)
        {
            glMulticastCopyImageSubDataNV f = Get<glMulticastCopyImageSubDataNV>();
            if (f != null)
            {
                f(srcGpu, dstGpuMask, srcName, srcTarget, srcLevel, srcX, srcY, srcZ, dstName, dstTarget, dstLevel, dstX, dstY, dstZ, srcWidth, srcHeight, srcDepth);
            }
        }

        /// <summary>
        /// count and the length of v are not compared here, so the array must already hold every
        /// value that start and count imply.
        /// </summary>
        public void glMulticastFramebufferSampleLocationsfvNV(uint gpu, uint framebuffer, uint start, uint count, float[] v)
        {
            glMulticastFramebufferSampleLocationsfvNV f = Get<glMulticastFramebufferSampleLocationsfvNV>();
            if (f != null)
            {
                f(gpu, framebuffer, start, count, v);
            }
        }

        /// <summary>
        /// The underscore in _params is needed because params is a C# keyword. The array is handed
        /// on for the native side to fill; when the delegate is null it keeps whatever it held
        /// before, so pre-fill it if a default matters.
        /// </summary>
        public void glMulticastGetQueryObjecti64vNV(uint gpu, uint id, uint pname, long[] _params)
        {
            glMulticastGetQueryObjecti64vNV f = Get<glMulticastGetQueryObjecti64vNV>();
            if (f != null)
            {
                f(gpu, id, pname, _params);
            }
        }

        /// <summary>
        /// This is the same query as its neighbours but with an int[] result array; the four
        /// variants differ only in element type (long, int, ulong, uint).
        /// </summary>
        public void glMulticastGetQueryObjectivNV(uint gpu, uint id, uint pname, int[] _params)
        {
            glMulticastGetQueryObjectivNV f = Get<glMulticastGetQueryObjectivNV>();
            if (f != null)
            {
                f(gpu, id, pname, _params);
            }
        }

        /// <summary>
        /// The unsigned 64-bit variant; as with the others, _params is left untouched when no
        /// delegate is found.
        /// </summary>
        public void glMulticastGetQueryObjectui64vNV(uint gpu, uint id, uint pname, ulong[] _params)
        {
            glMulticastGetQueryObjectui64vNV f = Get<glMulticastGetQueryObjectui64vNV>();
            if (f != null)
            {
                f(gpu, id, pname, _params);
            }
        }

        public void glMulticastGetQueryObjectuivNV(uint gpu, uint id, uint pname, uint[] _params)
        {
            glMulticastGetQueryObjectuivNV f = Get<glMulticastGetQueryObjectuivNV>();
            if (f != null)
            {
                f(gpu, id, pname, _params);
            }
        }

        /// <summary>
        /// v is passed whole and first/count are not checked against it; two scissor boxes of four
        /// ints each would need at least eight ints in v.
        /// </summary>
        public void glMulticastScissorArrayvNVX(uint gpu, uint first, uint count, int[] v)
        {
            glMulticastScissorArrayvNVX f = Get<glMulticastScissorArrayvNVX>();
            if (f != null)
            {
                f(gpu, first, count, v);
            }
        }

        /// <summary>
        /// This mirrors the scissor call but with float[] for v; the same caller-side sizing rule
        /// applies, e.g. two viewports of four floats need eight.
        /// </summary>
        public void glMulticastViewportArrayvNVX(uint gpu, uint first, uint count, float[] v)
        {
            glMulticastViewportArrayvNVX f = Get<glMulticastViewportArrayvNVX>();
            if (f != null)
            {
                f(gpu, first, count, v);
            }
        }

        /// <summary>
        /// xcoeff and ycoeff are single floats forwarded unchanged, and index selects the entry on
        /// the callee's side.
        /// </summary>
        public void glMulticastViewportPositionWScaleNVX(uint gpu, uint index, float xcoeff, float ycoeff)
        {
            glMulticastViewportPositionWScaleNVX f = Get<glMulticastViewportPositionWScaleNVX>();
            if (f != null)
            {
                f(gpu, index, xcoeff, ycoeff);
            }
        }

        /// <summary>
        /// Both arguments go through as-is; if the delegate is null no wait is issued, so any
        /// cross-GPU ordering the caller relies on is not set up by this call.
        /// </summary>
        public void glMulticastWaitSyncNV(uint signalGpu, uint waitGpuMask)
        {
            glMulticastWaitSyncNV f = Get<glMulticastWaitSyncNV>();
            if (f != null)
            {
                f(signalGpu, waitGpuMask);
            }
        }

        /// <summary>
        /// offset is a ulong here, unlike the IntPtr offsets of the buffer data calls, so it stays
        /// 64-bit whatever the process bitness.
        /// </summary>
        public void glNamedBufferAttachMemoryNV(uint buffer, uint memory, ulong offset)
        {
            glNamedBufferAttachMemoryNV f = Get<glNamedBufferAttachMemoryNV>();
            if (f != null)
            {
                f(buffer, memory, offset);
            }
        }

        /// <summary>
        /// data may be IntPtr.Zero to reserve size bytes without initial contents; nothing here
        /// reads from the pointer.
        /// </summary>
        public void glNamedBufferData(uint buffer, IntPtr size, IntPtr data, uint usage)
        {
            glNamedBufferData f = Get<glNamedBufferData>();
            if (f != null)
            {
                f(buffer, size, data, usage);
            }
        }

        /// <summary>
        /// This has the same signature as glNamedBufferData but is looked up by its own delegate
        /// type, so in this code one being present says nothing about the other.
        /// </summary>
        public void glNamedBufferDataEXT(uint buffer, IntPtr size, IntPtr data, uint usage)
        {
            glNamedBufferDataEXT f = Get<glNamedBufferDataEXT>();
            if (f != null)
            {
                f(buffer, size, data, usage);
            }
        }

        /// <summary>
        /// commit is a C# bool handed to the delegate unchanged, and offset/size keep the
        /// pointer-sized range of the other buffer calls.
        /// </summary>
        public void glNamedBufferPageCommitmentARB(uint buffer, IntPtr offset, IntPtr size, bool commit)
        {
            glNamedBufferPageCommitmentARB f = Get<glNamedBufferPageCommitmentARB>();
            if (f != null)
            {
                f(buffer, offset, size, commit);
            }
        }

        public void glNamedBufferPageCommitmentEXT(uint buffer, IntPtr offset, IntPtr size, bool commit)
        {
            glNamedBufferPageCommitmentEXT f = Get<glNamedBufferPageCommitmentEXT>();
            if (f != null)
            {
                f(buffer, offset, size, commit);
            }
        }

        /// <summary>
        /// This adds memory and memOffset to the plain commitment call; memOffset is a ulong while
        /// offset and size stay pointer-sized.
        /// </summary>
        public void glNamedBufferPageCommitmentMemNV(uint buffer, IntPtr offset, IntPtr size, uint memory, ulong memOffset, bool commit)
        {
            glNamedBufferPageCommitmentMemNV f = Get<glNamedBufferPageCommitmentMemNV>();
            if (f != null)
            {
                f(buffer, offset, size, memory, memOffset, commit);
            }
        }

        /// <summary>
        /// flags is a raw uint; combining bits is the caller's job, and no validation of size
        /// against data happens here.
        /// </summary>
        public void glNamedBufferStorage(uint buffer, IntPtr size, IntPtr data, uint flags)
        {
            glNamedBufferStorage f = Get<glNamedBufferStorage>();
            if (f != null)
            {
                f(buffer, size, data, flags);
            }
        }

        public void glNamedBufferStorageEXT(uint buffer, IntPtr size, IntPtr data, uint flags)
        {
            glNamedBufferStorageEXT f = Get<glNamedBufferStorageEXT>();
            if (f != null)
            {
                f(buffer, size, data, flags);
            }
        }

        /// <summary>
        /// clientBuffer is an opaque pointer forwarded untouched; this wrapper neither pins nor
        /// releases what it points to, so the caller owns its lifetime.
        /// </summary>
        public void glNamedBufferStorageExternalEXT(uint buffer, IntPtr offset, IntPtr size, IntPtr clientBuffer, uint flags)
        {
            glNamedBufferStorageExternalEXT f = Get<glNamedBufferStorageExternalEXT>();
            if (f != null)
            {
                f(buffer, offset, size, clientBuffer, flags);
            }
        }

        /// <summary>
        /// Unlike glNamedBufferStorage this takes no data pointer; storage comes from memory at
        /// offset, which is a ulong.
        /// </summary>
        public void glNamedBufferStorageMemEXT(uint buffer, IntPtr size, uint memory, ulong offset)
        {
            glNamedBufferStorageMemEXT f = Get<glNamedBufferStorageMemEXT>();
            if (f != null)
            {
                f(buffer, size, memory, offset);
            }
        }

        /// <summary>
        /// The order is offset, size, data, whereas glNamedBufferData takes size then data with no
        /// offset, so moving a call between them needs the arguments rearranged.
        /// </summary>
        public void glNamedBufferSubData(uint buffer, IntPtr offset, IntPtr size, IntPtr data)
        {
            glNamedBufferSubData f = Get<glNamedBufferSubData>();
            if (f != null)
            {
                f(buffer, offset, size, data);
            }
        }

        public void glNamedBufferSubDataEXT(uint buffer, IntPtr offset, IntPtr size, IntPtr data)
        {
            glNamedBufferSubDataEXT f = Get<glNamedBufferSubDataEXT>();
            if (f != null)
            {
                f(buffer, offset, size, data);
            }
        }

        /// <summary>
        /// Direction follows argument order: readBuffer/readOffset name the source and
        /// writeBuffer/writeOffset the destination, with one shared size.
        /// </summary>
        public void glNamedCopyBufferSubDataEXT(uint readBuffer, uint writeBuffer, IntPtr readOffset, IntPtr writeOffset, IntPtr size)
        {
            glNamedCopyBufferSubDataEXT f = Get<glNamedCopyBufferSubDataEXT>();
            if (f != null)
            {
                f(readBuffer, writeBuffer, readOffset, writeOffset, size);
            }
        }

        public void glNamedFramebufferDrawBuffer(uint framebuffer, uint buf)
        {
            glNamedFramebufferDrawBuffer f = Get<glNamedFramebufferDrawBuffer>();
            if (f != null)
            {
                f(framebuffer, buf);
            }
        }

        /// <summary>
        /// bufs is a raw pointer, so the caller must supply memory holding n entries that stays
        /// valid through the call; n is not checked against it here.
        /// </summary>
        public void glNamedFramebufferDrawBuffers(uint framebuffer, uint n, IntPtr bufs)
        {
            glNamedFramebufferDrawBuffers f = Get<glNamedFramebufferDrawBuffers>();
            if (f != null)
            {
                f(framebuffer, n, bufs);
            }
        }

        /// <summary>
        /// The core form; the EXT form below has an identical signature but is fetched separately.
        /// </summary>
        public void glNamedFramebufferParameteri(uint framebuffer, uint pname, int param)
        {
            glNamedFramebufferParameteri f = Get<glNamedFramebufferParameteri>();
            if (f != null)
            {
                f(framebuffer, pname, param);
            }
        }

        public void glNamedFramebufferParameteriEXT(uint framebuffer, uint pname, int param)
        {
            glNamedFramebufferParameteriEXT f = Get<glNamedFramebufferParameteriEXT>();
            if (f != null)
            {
                f(framebuffer, pname, param);
            }
        }

        /// <summary>
        /// src is forwarded as a plain uint; no check ties it to framebuffer here.
        /// </summary>
        public void glNamedFramebufferReadBuffer(uint framebuffer, uint src)
        {
            glNamedFramebufferReadBuffer f = Get<glNamedFramebufferReadBuffer>();
            if (f != null)
            {
                f(framebuffer, src);
            }
        }

        /// <summary>
        /// Four uints of the same type in a row make argument order easy to confuse; attachment
        /// comes before renderbuffertarget, which comes before renderbuffer.
        /// </summary>
        public void glNamedFramebufferRenderbuffer(uint framebuffer, uint attachment, uint renderbuffertarget, uint renderbuffer)
        {
            glNamedFramebufferRenderbuffer f = Get<glNamedFramebufferRenderbuffer>();
            if (f != null)
            {
                f(framebuffer, attachment, renderbuffertarget, renderbuffer);
            }
        }

        public void glNamedFramebufferRenderbufferEXT(uint framebuffer, uint attachment, uint renderbuffertarget, uint renderbuffer)
        {
            glNamedFramebufferRenderbufferEXT f = Get<glNamedFramebufferRenderbufferEXT>();
            if (f != null)
            {
                f(framebuffer, attachment, renderbuffertarget, renderbuffer);
            }
        }

        /// <summary>
        /// start and count pick which sample locations v supplies; with count 2 and two floats per
        /// location, v would need four floats.
        /// </summary>
        public void glNamedFramebufferSampleLocationsfvARB(uint framebuffer, uint start, uint count, float[] v)
        {
            glNamedFramebufferSampleLocationsfvARB f = Get<glNamedFramebufferSampleLocationsfvARB>();
            if (f != null)
            {
                f(framebuffer, start, count, v);
            }
        }

        public void glNamedFramebufferSampleLocationsfvNV(uint framebuffer, uint start, uint count, float[] v)
        {
            glNamedFramebufferSampleLocationsfvNV f = Get<glNamedFramebufferSampleLocationsfvNV>();
            if (f != null)
            {
                f(framebuffer, start, count, v);
            }
        }

        /// <summary>
        /// numsamples and pixelindex come before values, and values is forwarded without a length
        /// check.
        /// </summary>
        public void glNamedFramebufferSamplePositionsfvAMD(uint framebuffer, uint numsamples, uint pixelindex, float[] values)
        {
            glNamedFramebufferSamplePositionsfvAMD f = Get<glNamedFramebufferSamplePositionsfvAMD>();
            if (f != null)
            {
                f(framebuffer, numsamples, pixelindex, values);
            }
        }

        public void glNamedFramebufferTexture(uint framebuffer, uint attachment, uint texture, int level)
        {
            glNamedFramebufferTexture f = Get<glNamedFramebufferTexture>();
            if (f != null)
            {
                f(framebuffer, attachment, texture, level);
            }
        }

        /// <summary>
        /// textarget is the extra parameter that the 1D, 2D and 3D EXT forms carry and the plain
        /// Texture form does not.
        /// </summary>
        public void glNamedFramebufferTexture1DEXT(uint framebuffer, uint attachment, uint textarget, uint texture, int level)
        {
            glNamedFramebufferTexture1DEXT f = Get<glNamedFramebufferTexture1DEXT>();
            if (f != null)
            {
                f(framebuffer, attachment, textarget, texture, level);
            }
        }

        public void glNamedFramebufferTexture2DEXT(uint framebuffer, uint attachment, uint textarget, uint texture, int level)
        {
            glNamedFramebufferTexture2DEXT f = Get<glNamedFramebufferTexture2DEXT>();
            if (f != null)
            {
                f(framebuffer, attachment, textarget, texture, level);
            }
        }

        /// <summary>
        /// zoffset is the trailing int that distinguishes the 3D form from the 2D one.
        /// </summary>
        public void glNamedFramebufferTexture3DEXT(uint framebuffer, uint attachment, uint textarget, uint texture, int level, int zoffset)
        {
            glNamedFramebufferTexture3DEXT f = Get<glNamedFramebufferTexture3DEXT>();
            if (f != null)
            {
                f(framebuffer, attachment, textarget, texture, level, zoffset);
            }
        }

        public void glNamedFramebufferTextureEXT(uint framebuffer, uint attachment, uint texture, int level)
        {
            glNamedFramebufferTextureEXT f = Get<glNamedFramebufferTextureEXT>();
            if (f != null)
            {
                f(framebuffer, attachment, texture, level);
            }
        }

        /// <summary>
        /// face is a uint here, whereas layer in the Layer variants below is an int.
        /// </summary>
        public void glNamedFramebufferTextureFaceEXT(uint framebuffer, uint attachment, uint texture, int level, uint face)
        {
            glNamedFramebufferTextureFaceEXT f = Get<glNamedFramebufferTextureFaceEXT>();
            if (f != null)
            {
                f(framebuffer, attachment, texture, level, face);
            }
        }

        public void glNamedFramebufferTextureLayer(uint framebuffer, uint attachment, uint texture, int level, int layer)
        {
            glNamedFramebufferTextureLayer f = Get<glNamedFramebufferTextureLayer>();
            if (f != null)
            {
                f(framebuffer, attachment, texture, level, layer);
            }
        }

        public void glNamedFramebufferTextureLayerEXT(uint framebuffer, uint attachment, uint texture, int level, int layer)
        {
            glNamedFramebufferTextureLayerEXT f = Get<glNamedFramebufferTextureLayerEXT>();
            if (f != null)
            {
                f(framebuffer, attachment, texture, level, layer);
            }
        }

        /// <summary>
        /// The four doubles go through as separate arguments; the vector form below takes the same
        /// data as a double[].
        /// </summary>
        public void glNamedProgramLocalParameter4dEXT(uint program, uint target, uint index, double x, double y, double z, double w)
        {
            glNamedProgramLocalParameter4dEXT f = Get<glNamedProgramLocalParameter4dEXT>();
            if (f != null)
            {
                f(program, target, index, x, y, z, w);
            }
        }

        /// <summary>
        /// _params is expected to hold four doubles, matching x, y, z and w of the scalar form; its
        /// length is not checked.
        /// </summary>
        public void glNamedProgramLocalParameter4dvEXT(uint program, uint target, uint index, double[] _params)
        {
            glNamedProgramLocalParameter4dvEXT f = Get<glNamedProgramLocalParameter4dvEXT>();
            if (f != null)
            {
                f(program, target, index, _params);
            }
        }

        public void glNamedProgramLocalParameter4fEXT(uint program, uint target, uint index, float x, float y, float z, float w)
        {
            glNamedProgramLocalParameter4fEXT f = Get<glNamedProgramLocalParameter4fEXT>();
            if (f != null)
            {
                f(program, target, index, x, y, z, w);
            }
        }

        public void glNamedProgramLocalParameter4fvEXT(uint program, uint target, uint index, float[] _params)
        {
            glNamedProgramLocalParameter4fvEXT f = Get<glNamedProgramLocalParameter4fvEXT>();
            if (f != null)
            {
                f(program, target, index, _params);
            }
        }

        /// <summary>
        /// The integer forms keep signed (I4i) and unsigned (I4ui) values apart, so pick the one
        /// whose type matches the stored data.
        /// </summary>
        public void glNamedProgramLocalParameterI4iEXT(uint program, uint target, uint index, int x, int y, int z, int w)
        {
            glNamedProgramLocalParameterI4iEXT f = Get<glNamedProgramLocalParameterI4iEXT>();
            if (f != null)
            {
                f(program, target, index, x, y, z, w);
            }
        }

        public void glNamedProgramLocalParameterI4ivEXT(uint program, uint target, uint index, int[] _params)
        {
            glNamedProgramLocalParameterI4ivEXT f = Get<glNamedProgramLocalParameterI4ivEXT>();
            if (f != null)
            {
                f(program, target, index, _params);
            }
        }

        public void glNamedProgramLocalParameterI4uiEXT(uint program, uint target, uint index, uint x, uint y, uint z, uint w)
        {
            glNamedProgramLocalParameterI4uiEXT f = Get<glNamedProgramLocalParameterI4uiEXT>();
            if (f != null)
            {
                f(program, target, index, x, y, z, w);
            }
        }

        public void glNamedProgramLocalParameterI4uivEXT(uint program, uint target, uint index, uint[] _params)
        {
            glNamedProgramLocalParameterI4uivEXT f = Get<glNamedProgramLocalParameterI4uivEXT>();
            if (f != null)
            {
                f(program, target, index, _params);
            }
        }

        /// <summary>
        /// count counts four-component groups, so _params needs 4 × count floats; index 3 with
        /// count 2 fills parameters 3 and 4 from eight floats.
        /// </summary>
        public void glNamedProgramLocalParameters4fvEXT(uint program, uint target, uint index, uint count, float[] _params)
        {
            glNamedProgramLocalParameters4fvEXT f = Get<glNamedProgramLocalParameters4fvEXT>();
            if (f != null)
            {
                f(program, target, index, count, _params);
            }
        }

        public void glNamedProgramLocalParametersI4ivEXT(uint program, uint target, uint index, uint count, int[] _params)
        {
            glNamedProgramLocalParametersI4ivEXT f = Get<glNamedProgramLocalParametersI4ivEXT>();
            if (f != null)
            {
                f(program, target, index, count, _params);
            }
        }

        public void glNamedProgramLocalParametersI4uivEXT(uint program, uint target, uint index, uint count, uint[] _params)
        {
            glNamedProgramLocalParametersI4uivEXT f = Get<glNamedProgramLocalParametersI4uivEXT>();
            if (f != null)
            {
                f(program, target, index, count, _params);
            }
        }

        /// <summary>
        /// _string is a raw pointer paired with len, and the underscore avoids the string keyword;
        /// unlike glNamedStringARB no StringBuilder is used, so the caller owns the bytes and their
        /// encoding.
        /// </summary>
        public void glNamedProgramStringEXT(uint program, uint target, uint format, uint len, IntPtr _string)
        {
            glNamedProgramStringEXT f = Get<glNamedProgramStringEXT>();
            if (f != null)
            {
                f(program, target, format, len, _string);
            }
        }

        /// <summary>
        /// width and height are uints here and are forwarded unchanged.
        /// </summary>
        public void glNamedRenderbufferStorage(uint renderbuffer, uint internalformat, uint width, uint height)
        {
            glNamedRenderbufferStorage f = Get<glNamedRenderbufferStorage>();
            if (f != null)
            {
                f(renderbuffer, internalformat, width, height);
            }
        }

        public void glNamedRenderbufferStorageEXT(uint renderbuffer, uint internalformat, uint width, uint height)
        {
            glNamedRenderbufferStorageEXT f = Get<glNamedRenderbufferStorageEXT>();
            if (f != null)
            {
                f(renderbuffer, internalformat, width, height);
            }
        }

        public void glNamedRenderbufferStorageMultisample(uint renderbuffer, uint samples, uint internalformat, uint width, uint height)
        {
            glNamedRenderbufferStorageMultisample f = Get<glNamedRenderbufferStorageMultisample>();
            if (f != null)
            {
                f(renderbuffer, samples, internalformat, width, height);
            }
        }

        /// <summary>
        /// Two sample counts come in a row, samples then storageSamples, and both are uints, so the
        /// order matters.
        /// </summary>
        public void glNamedRenderbufferStorageMultisampleAdvancedAMD(uint renderbuffer, uint samples, uint storageSamples, uint internalformat, uint width, uint height)
        {
            glNamedRenderbufferStorageMultisampleAdvancedAMD f = Get<glNamedRenderbufferStorageMultisampleAdvancedAMD>();
            if (f != null)
            {
                f(renderbuffer, samples, storageSamples, internalformat, width, height);
            }
        }

        /// <summary>
        /// coverageSamples comes before colorSamples, and both are uints that the compiler will not
        /// tell apart if swapped.
        /// </summary>
        public void glNamedRenderbufferStorageMultisampleCoverageEXT(uint renderbuffer, uint coverageSamples, uint colorSamples, uint internalformat, uint width, uint height)
        {
            glNamedRenderbufferStorageMultisampleCoverageEXT f = Get<glNamedRenderbufferStorageMultisampleCoverageEXT>();
            if (f != null)
            {
                f(renderbuffer, coverageSamples, colorSamples, internalformat, width, height);
            }
        }

        public void glNamedRenderbufferStorageMultisampleEXT(uint renderbuffer, uint samples, uint internalformat, uint width, uint height)
        {
            glNamedRenderbufferStorageMultisampleEXT f = Get<glNamedRenderbufferStorageMultisampleEXT>();
            if (f != null)
            {
                f(renderbuffer, samples, internalformat, width, height);
            }
        }

        /// <summary>
        /// Both strings travel as StringBuilder with explicit lengths namelen and stringlen;
        /// _string carries an underscore because string is a C# keyword.
        /// </summary>
        public void glNamedStringARB(uint type, int namelen, StringBuilder name, int stringlen, StringBuilder _string)
        {
            glNamedStringARB f = Get<glNamedStringARB>();
            if (f != null)
            {
                f(type, namelen, name, stringlen, _string);
            }
        }

        /// <summary>
        /// This is only forwarded; matching it with an end call is the caller's responsibility, as
        /// nothing here tracks list state.
        /// </summary>
        public void glNewList(uint list, uint mode)
        {
            glNewList f = Get<glNewList>();
            if (f != null)
            {
                f(list, mode);
            }
        }

        /// <summary>
        /// The only uint result in this run apart from the two object-purge calls; size is a uint
        /// rather than IntPtr, unlike the named buffer calls.
        /// </summary>
        public uint glNewObjectBufferATI(uint size, IntPtr pointer, uint usage)
        {
            glNewObjectBufferATI f = Get<glNewObjectBufferATI>();
            if (f != null)
            {
                return f(size, pointer, usage);
            }
            // A missing delegate yields 0, so callers see 0 both when the entry point is absent
            // and when the native call itself returns 0.
            return 0;
        }

        /// <summary>
        /// The three components are ints and are passed on unchanged; no narrowing or range
        /// reduction happens in this wrapper.
        /// </summary>
        public void glNormal3b(int nx, int ny, int nz)
        {
            glNormal3b f = Get<glNormal3b>();
            if (f != null)
            {
                f(nx, ny, nz);
            }
        }

        /// <summary>
        /// The array is handed over whole, and its length is not checked against the three
        /// components read on the native side.
        /// </summary>
        public void glNormal3bv(byte[] v)
        {
            glNormal3bv f = Get<glNormal3bv>();
            if (f != null)
            {
                f(v);
            }
        }

        public void glNormal3d(double nx, double ny, double nz)
        {
            glNormal3d f = Get<glNormal3d>();
            if (f != null)
            {
                f(nx, ny, nz);
            }
        }

        public void glNormal3dv(double[] v)
        {
            glNormal3dv f = Get<glNormal3dv>();
            if (f != null)
            {
                f(v);
            }
        }

        public void glNormal3f(float nx, float ny, float nz)
        {
            glNormal3f f = Get<glNormal3f>();
            if (f != null)
            {
                f(nx, ny, nz);
            }
        }

        public void glNormal3fVertex3fSUN(float nx, float ny, float nz, float x, float y, float z)
        {
            glNormal3fVertex3fSUN f = Get<glNormal3fVertex3fSUN>();
            if (f != null)
            {
                f(nx, ny, nz, x, y, z);
            }
        }

        /// <summary>
        /// n and v are two separate arrays; each must hold three floats, and neither is checked
        /// here.
        /// </summary>
        public void glNormal3fVertex3fvSUN(float[] n, float[] v)
        {
            glNormal3fVertex3fvSUN f = Get<glNormal3fVertex3fvSUN>();
            if (f != null)
            {
                f(n, v);
            }
        }

        public void glNormal3fv(float[] v)
        {
            glNormal3fv f = Get<glNormal3fv>();
            if (f != null)
            {
                f(v);
            }
        }

        /// <summary>
        /// The ushort components are passed as raw 16-bit values with no conversion to float in
        /// this wrapper.
        /// </summary>
        public void glNormal3hNV(ushort nx, ushort ny, ushort nz)
        {
            glNormal3hNV f = Get<glNormal3hNV>();
            if (f != null)
            {
                f(nx, ny, nz);
            }
        }

        /// <summary>
        /// v is an unmanaged pointer, so the caller must keep the memory it points to valid for the
        /// duration of the call.
        /// </summary>
        public void glNormal3hvNV(IntPtr v)
        {
            glNormal3hvNV f = Get<glNormal3hvNV>();
            if (f != null)
            {
                f(v);
            }
        }

        public void glNormal3i(int nx, int ny, int nz)
        {
            glNormal3i f = Get<glNormal3i>();
            if (f != null)
            {
                f(nx, ny, nz);
            }
        }

        public void glNormal3iv(int[] v)
        {
            glNormal3iv f = Get<glNormal3iv>();
            if (f != null)
            {
                f(v);
            }
        }

        public void glNormal3s(short nx, short ny, short nz)
        {
            glNormal3s f = Get<glNormal3s>();
            if (f != null)
            {
                f(nx, ny, nz);
            }
        }

        public void glNormal3sv(short[] v)
        {
            glNormal3sv f = Get<glNormal3sv>();
            if (f != null)
            {
                f(v);
            }
        }

        /// <summary>
        /// This has the same int signature as glNormal3xOES but is a distinct delegate type looked
        /// up on its own.
        /// </summary>
        public void glNormal3x(int nx, int ny, int nz)
        {
            glNormal3x f = Get<glNormal3x>();
            if (f != null)
            {
                f(nx, ny, nz);
            }
        }

        public void glNormal3xOES(int nx, int ny, int nz)
        {
            glNormal3xOES f = Get<glNormal3xOES>();
            if (f != null)
            {
                f(nx, ny, nz);
            }
        }

        public void glNormal3xvOES(IntPtr coords)
        {
            glNormal3xvOES f = Get<glNormal3xvOES>();
            if (f != null)
            {
                f(coords);
            }
        }

        public void glNormalFormatNV(uint type, uint stride)
        {
            glNormalFormatNV f = Get<glNormalFormatNV>();
            if (f != null)
            {
                f(type, stride);
            }
        }

        public void glNormalP3ui(uint type, uint coords)
        {
            glNormalP3ui f = Get<glNormalP3ui>();
            if (f != null)
            {
                f(type, coords);
            }
        }

        public void glNormalP3uiv(uint type, uint[] coords)
        {
            glNormalP3uiv f = Get<glNormalP3uiv>();
            if (f != null)
            {
                f(type, coords);
            }
        }

        /// <summary>
        /// pointer is recorded by the callee for later use, so the memory it refers to must outlive
        /// this call, not just the call itself.
        /// </summary>
        public void glNormalPointer(uint type, uint stride, IntPtr pointer)
        {
            glNormalPointer f = Get<glNormalPointer>();
            if (f != null)
            {
                f(type, stride, pointer);
            }
        }

        public void glNormalPointerEXT(uint type, uint stride, uint count, IntPtr pointer)
        {
            glNormalPointerEXT f = Get<glNormalPointerEXT>();
            if (f != null)
            {
                f(type, stride, count, pointer);
            }
        }

        /// <summary>
        /// stride and ptrstride are signed ints here, while glNormalPointer takes a uint stride, so
        /// a negative value passes through unchanged.
        /// </summary>
        public void glNormalPointerListIBM(uint type, int stride, IntPtr pointer, int ptrstride)
        {
            glNormalPointerListIBM f = Get<glNormalPointerListIBM>();
            if (f != null)
            {
                f(type, stride, pointer, ptrstride);
            }
        }

        public void glNormalPointervINTEL(uint type, IntPtr pointer)
        {
            glNormalPointervINTEL f = Get<glNormalPointervINTEL>();
            if (f != null)
            {
                f(type, pointer);
            }
        }

        /// <summary>
        /// stream comes first in every Stream variant, and the component values follow in the same
        /// order as the plain glNormal3 forms.
        /// </summary>
        public void glNormalStream3bATI(uint stream, int nx, int ny, int nz)
        {
            glNormalStream3bATI f = Get<glNormalStream3bATI>();
            if (f != null)
            {
                f(stream, nx, ny, nz);
            }
        }

        public void glNormalStream3bvATI(uint stream, byte[] coords)
        {
            glNormalStream3bvATI f = Get<glNormalStream3bvATI>();
            if (f != null)
            {
                f(stream, coords);
            }
        }

        public void glNormalStream3dATI(uint stream, double nx, double ny, double nz)
        {
            glNormalStream3dATI f = Get<glNormalStream3dATI>();
            if (f != null)
            {
                f(stream, nx, ny, nz);
            }
        }

        public void glNormalStream3dvATI(uint stream, double[] coords)
        {
            glNormalStream3dvATI f = Get<glNormalStream3dvATI>();
            if (f != null)
            {
                f(stream, coords);
            }
        }

        public void glNormalStream3fATI(uint stream, float nx, float ny, float nz)
        {
            glNormalStream3fATI f = Get<glNormalStream3fATI>();
            if (f != null)
            {
                f(stream, nx, ny, nz);
            }
        }

        public void glNormalStream3fvATI(uint stream, float[] coords)
        {
            glNormalStream3fvATI f = Get<glNormalStream3fvATI>();
            if (f != null)
            {
                f(stream, coords);
            }
        }

        public void glNormalStream3iATI(uint stream, int nx, int ny, int nz)
        {
            glNormalStream3iATI f = Get<glNormalStream3iATI>();
            if (f != null)
            {
                f(stream, nx, ny, nz);
            }
        }

        public void glNormalStream3ivATI(uint stream, int[] coords)
        {
            glNormalStream3ivATI f = Get<glNormalStream3ivATI>();
            if (f != null)
            {
                f(stream, coords);
            }
        }

        public void glNormalStream3sATI(uint stream, short nx, short ny, short nz)
        {
            glNormalStream3sATI f = Get<glNormalStream3sATI>();
            if (f != null)
            {
                f(stream, nx, ny, nz);
            }
        }

        /// <summary>
        /// This is the last of the Stream variants; coords is forwarded whole with no length check.
        /// </summary>
        public void glNormalStream3svATI(uint stream, short[] coords)
        {
            glNormalStream3svATI f = Get<glNormalStream3svATI>();
            if (f != null)
            {
                f(stream, coords);
            }
        }

        /// <summary>
        /// length goes alongside label; the wrapper does not derive it from the StringBuilder, so
        /// keep the two consistent.
        /// </summary>
        public void glObjectLabel(uint identifier, uint name, uint length, StringBuilder label)
        {
            glObjectLabel f = Get<glObjectLabel>();
            if (f != null)
            {
                f(identifier, name, length, label);
            }
        }

        public void glObjectLabelKHR(uint identifier, uint name, uint length, StringBuilder label)
        {
            glObjectLabelKHR f = Get<glObjectLabelKHR>();
            if (f != null)
            {
                f(identifier, name, length, label);
            }
        }

        /// <summary>
        /// The object is identified by ptr instead of an identifier/name pair; ptr is forwarded
        /// untouched.
        /// </summary>
        public void glObjectPtrLabel(IntPtr ptr, uint length, StringBuilder label)
        {
            glObjectPtrLabel f = Get<glObjectPtrLabel>();
            if (f != null)
            {
                f(ptr, length, label);
            }
        }

        public void glObjectPtrLabelKHR(IntPtr ptr, uint length, StringBuilder label)
        {
            glObjectPtrLabelKHR f = Get<glObjectPtrLabelKHR>();
            if (f != null)
            {
                f(ptr, length, label);
            }
        }

        /// <summary>
        /// Like glNewObjectBufferATI, this returns 0 when no delegate exists, which callers cannot
        /// tell apart from a real 0 result.
        /// </summary>
        public uint glObjectPurgeableAPPLE(uint objectType, uint name, uint option)
        {
            glObjectPurgeableAPPLE f = Get<glObjectPurgeableAPPLE>();
            if (f != null)
            {
                return f(objectType, name, option);
            }
            return 0;
        }

        /// <summary>
        /// This mirrors the purgeable call with the same 0 fallback.
        /// </summary>
        public uint glObjectUnpurgeableAPPLE(uint objectType, uint name, uint option)
        {
            glObjectUnpurgeableAPPLE f = Get<glObjectUnpurgeableAPPLE>();
            if (f != null)
            {
                return f(objectType, name, option);
            }
            return 0;
        }

        /// <summary>
        /// The six bounds are doubles forwarded in the order left, right, bottom, top, zNear, zFar,
        /// with no check that opposite bounds differ.
        /// </summary>
        public void glOrtho(double left, double right, double bottom, double top, double zNear, double zFar)
        {
            glOrtho f = Get<glOrtho>();
            if (f != null)
            {
                f(left, right, bottom, top, zNear, zFar);
            }
        }

        public void glOrthof(float l, float r, float b, float t, float n, float f)
        {
            // The local is named func because the parameter f is already in scope, and a local of
            // the same name would fail to compile.
            glOrthof func = Get<glOrthof>();
            if (func != null)
            {
                func(l, r, b, t, n, f);
            }
        }

        public void glOrthofOES(float l, float r, float b, float t, float n, float f)
        {
            glOrthofOES func = Get<glOrthofOES>();
            if (func != null)
            {
                func(l, r, b, t, n, f);
            }
        }

        /// <summary>
        /// This is the int counterpart of glOrthof and uses the same renamed local for the same
        /// reason.
        /// </summary>
        public void glOrthox(int l, int r, int b, int t, int n, int f)
        {
            glOrthox func = Get<glOrthox>();
            if (func != null)
            {
                func(l, r, b, t, n, f);
            }
        }

        public void glOrthoxOES(int l, int r, int b, int t, int n, int f)
        {
            glOrthoxOES func = Get<glOrthoxOES>();
            if (func != null)
            {
                func(l, r, b, t, n, f);
            }
        }

        public void glPNTrianglesfATI(uint pname, float param)
        {
            // func is used here even though no parameter is named f, so either name would compile
            // in this method.
            glPNTrianglesfATI func = Get<glPNTrianglesfATI>();
            if (func != null)
            {
                func(pname, param);
            }
        }
    }
}
