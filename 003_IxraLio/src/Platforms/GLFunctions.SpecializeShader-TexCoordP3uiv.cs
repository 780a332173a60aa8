/*
 * Wraps a run of GL entry points as public methods of the abstract partial class GLFunctions, from
 * shader specialization through packed texture coordinates. Each method asks Get for a delegate
 * whose type carries the method's own name. When one comes back, the method forwards every
 * argument to it unchanged and in the same order. When none comes back, the method returns with no
 * effect and no error. This part of the class keeps no state, so calls may come in any order and
 * each one repeats the lookup; since nothing returns a value, a caller cannot learn here whether a
 * call reached its target.
 */
using System;

namespace IxraLio.Platforms
{
    public abstract partial class GLFunctions
    {
        /// <summary>
        /// The count in numSpecializationConstants travels beside the two arrays and is not
        /// compared with their lengths here. With a count of 3 and arrays of length 2, all three
        /// values reach the delegate exactly as given. The StringBuilder for the entry point is
        /// handed over as the same object and is not turned into a string first.
        /// </summary>
        public void glSpecializeShader(uint shader, System.Text.StringBuilder pEntryPoint, uint numSpecializationConstants, uint[] pConstantIndex, uint[] pConstantValue)
        {
            // The lookup key is the delegate type, which shares this method's name. A null result
            // means no delegate for that name is available, and the method then ends with nothing
            // done.
            glSpecializeShader func = Get<glSpecializeShader>();
            // The null check is the only branch in every method of this file. Without it, a
            // missing delegate would throw a NullReferenceException at the call instead of being
            // skipped.
            if (func != null) { func(shader, pEntryPoint, numSpecializationConstants, pConstantIndex, pConstantValue); return; }
        }

        /// <summary>
        /// Same shape as glSpecializeShader but looked up under its own delegate type, so one may
        /// be available while the other is not. Neither method falls back to the other, so a caller
        /// that can use either must pick one itself.
        /// </summary>
        public void glSpecializeShaderARB(uint shader, System.Text.StringBuilder pEntryPoint, uint numSpecializationConstants, uint[] pConstantIndex, uint[] pConstantValue)
        {
            glSpecializeShaderARB func = Get<glSpecializeShaderARB>();
            if (func != null) { func(shader, pEntryPoint, numSpecializationConstants, pConstantIndex, pConstantValue); return; }
        }

        /// <summary>
        /// The scalar float form and the scalar int form below are separate methods with separate
        /// lookups. Neither converts its value for the other, so a float passed here never reaches
        /// the int delegate.
        /// </summary>
        public void glSpriteParameterfSGIX(uint pname, float param)
        {
            glSpriteParameterfSGIX func = Get<glSpriteParameterfSGIX>();
            if (func != null) { func(pname, param); return; }
        }

        /// <summary>
        /// _params carries a leading underscore because params is a C# keyword. The array reference
        /// goes through with no null or length check, so an array of any length reaches the
        /// delegate.
        /// </summary>
        public void glSpriteParameterfvSGIX(uint pname, float[] _params)
        {
            glSpriteParameterfvSGIX func = Get<glSpriteParameterfvSGIX>();
            if (func != null) { func(pname, _params); return; }
        }

        /// <summary>
        /// The int scalar form is kept separate from the float form. An int value is forwarded as
        /// an int and is not widened to float on the way.
        /// </summary>
        public void glSpriteParameteriSGIX(uint pname, int param)
        {
            glSpriteParameteriSGIX func = Get<glSpriteParameteriSGIX>();
            if (func != null) { func(pname, param); return; }
        }

        public void glSpriteParameterivSGIX(uint pname, int[] _params)
        {
            glSpriteParameterivSGIX func = Get<glSpriteParameterivSGIX>();
            if (func != null) { func(pname, _params); return; }
        }

        /// <summary>
        /// With no arguments, the only outcome is whether the delegate runs. When Get yields null,
        /// the call disappears without a trace.
        /// </summary>
        public void glStartInstrumentsSGIX()
        {
            glStartInstrumentsSGIX func = Get<glStartInstrumentsSGIX>();
            if (func != null) { func(); return; }
        }

        /// <summary>
        /// All five uint values, including preserveMask, pass through untouched. x, y, width and
        /// height get no bounds check, so a width of 0 reaches the delegate as 0.
        /// </summary>
        public void glStartTilingQCOM(uint x, uint y, uint width, uint height, uint preserveMask)
        {
            glStartTilingQCOM func = Get<glStartTilingQCOM>();
            if (func != null) { func(x, y, width, height, preserveMask); return; }
        }

        /// <summary>
        /// state and mode are both plain uints, so swapping them at a call site would compile. The
        /// wrapper keeps them in declared order.
        /// </summary>
        public void glStateCaptureNV(uint state, uint mode)
        {
            glStateCaptureNV func = Get<glStateCaptureNV>();
            if (func != null) { func(state, mode); return; }
        }

        /// <summary>
        /// Two uints are forwarded as given. No check is made that stencilClearTag fits within
        /// stencilTagBits bits.
        /// </summary>
        public void glStencilClearTagEXT(uint stencilTagBits, uint stencilClearTag)
        {
            glStencilClearTagEXT func = Get<glStencilClearTagEXT>();
            if (func != null) { func(stencilTagBits, stencilClearTag); return; }
        }

        /// <summary>
        /// paths is a raw address. The wrapper neither pins nor copies what it points at, so that
        /// memory must stay valid until the delegate returns. numPaths is not compared with the
        /// length of transformValues, so keeping them in agreement falls to the caller.
        /// </summary>
        public void glStencilFillPathInstancedNV(uint numPaths, uint pathNameType, IntPtr paths, uint pathBase, uint fillMode, uint mask, uint transformType, float[] transformValues)
        {
            glStencilFillPathInstancedNV func = Get<glStencilFillPathInstancedNV>();
            if (func != null) { func(numPaths, pathNameType, paths, pathBase, fillMode, mask, transformType, transformValues); return; }
        }

        /// <summary>
        /// path, fillMode and mask are all uints and go out in that order, so a call site that
        /// mixes up the first two still compiles.
        /// </summary>
        public void glStencilFillPathNV(uint path, uint fillMode, uint mask)
        {
            glStencilFillPathNV func = Get<glStencilFillPathNV>();
            if (func != null) { func(path, fillMode, mask); return; }
        }

        /// <summary>
        /// The parameter already uses the name func, and C# forbids a local with the same name as a
        /// parameter in one method, so the delegate lives in func1. _ref has an underscore because
        /// ref is a C# keyword.
        /// </summary>
        public void glStencilFunc(uint func, int _ref, uint mask)
        {
            glStencilFunc func1 = Get<glStencilFunc>();
            if (func1 != null) { func1(func, _ref, mask); return; }
        }

        /// <summary>
        /// Same naming clash as in glStencilFunc. The parameter func holds a value that is passed
        /// on, while func1 holds the delegate that receives it.
        /// </summary>
        public void glStencilFuncSeparate(uint face, uint func, int _ref, uint mask)
        {
            glStencilFuncSeparate func1 = Get<glStencilFuncSeparate>();
            if (func1 != null) { func1(face, func, _ref, mask); return; }
        }

        /// <summary>
        /// No parameter is named func here, so the local is func again. frontfunc and backfunc are
        /// separate uints sent in that order, followed by the int _ref and the uint mask.
        /// </summary>
        public void glStencilFuncSeparateATI(uint frontfunc, uint backfunc, int _ref, uint mask)
        {
            glStencilFuncSeparateATI func = Get<glStencilFuncSeparateATI>();
            if (func != null) { func(frontfunc, backfunc, _ref, mask); return; }
        }

        /// <summary>
        /// mask is forwarded as a full 32-bit uint. No bits are cleared or limited here, so
        /// 0xFFFFFFFF arrives as 0xFFFFFFFF.
        /// </summary>
        public void glStencilMask(uint mask)
        {
            glStencilMask func = Get<glStencilMask>();
            if (func != null) { func(mask); return; }
        }

        /// <summary>
        /// face comes first and mask second. Both are uints, so their order is enforced only by
        /// this signature and not by the types.
        /// </summary>
        public void glStencilMaskSeparate(uint face, uint mask)
        {
            glStencilMaskSeparate func = Get<glStencilMaskSeparate>();
            if (func != null) { func(face, mask); return; }
        }

        /// <summary>
        /// fail, zfail and zpass keep their order in the delegate call. All three are plain uints,
        /// so the compiler cannot catch a swap, and a mix-up at a call site would change which
        /// value lands in which slot.
        /// </summary>
        public void glStencilOp(uint fail, uint zfail, uint zpass)
        {
            glStencilOp func = Get<glStencilOp>();
            if (func != null) { func(fail, zfail, zpass); return; }
        }

        /// <summary>
        /// Four uints are passed in declared order. The first one, face, is extra compared with
        /// glStencilOp.
        /// </summary>
        public void glStencilOpSeparate(uint face, uint sfail, uint dpfail, uint dppass)
        {
            glStencilOpSeparate func = Get<glStencilOpSeparate>();
            if (func != null) { func(face, sfail, dpfail, dppass); return; }
        }

        /// <summary>
        /// The signature and the forwarding are identical to glStencilOpSeparate, but the lookup
        /// uses a different delegate type, so the two can differ in availability.
        /// </summary>
        public void glStencilOpSeparateATI(uint face, uint sfail, uint dpfail, uint dppass)
        {
            glStencilOpSeparateATI func = Get<glStencilOpSeparateATI>();
            if (func != null) { func(face, sfail, dpfail, dppass); return; }
        }

        /// <summary>
        /// Two uints pass unchanged; value is not range-checked here.
        /// </summary>
        public void glStencilOpValueAMD(uint face, uint value)
        {
            glStencilOpValueAMD func = Get<glStencilOpValueAMD>();
            if (func != null) { func(face, value); return; }
        }

        /// <summary>
        /// reference is an int and mask a uint, the same pairing as in glStencilStrokePathNV below.
        /// The address in paths follows the same lifetime rule as in glStencilFillPathInstancedNV.
        /// </summary>
        public void glStencilStrokePathInstancedNV(uint numPaths, uint pathNameType, IntPtr paths, uint pathBase, int reference, uint mask, uint transformType, float[] transformValues)
        {
            glStencilStrokePathInstancedNV func = Get<glStencilStrokePathInstancedNV>();
            if (func != null) { func(numPaths, pathNameType, paths, pathBase, reference, mask, transformType, transformValues); return; }
        }

        /// <summary>
        /// reference is signed and mask is unsigned. Both are forwarded without conversion, so a
        /// negative reference stays negative.
        /// </summary>
        public void glStencilStrokePathNV(uint path, int reference, uint mask)
        {
            glStencilStrokePathNV func = Get<glStencilStrokePathNV>();
            if (func != null) { func(path, reference, mask); return; }
        }

        /// <summary>
        /// Nine arguments are forwarded by position. coverMode sits between mask and transformType,
        /// which is the only slot added compared with glStencilFillPathInstancedNV.
        /// </summary>
        public void glStencilThenCoverFillPathInstancedNV(uint numPaths, uint pathNameType, IntPtr paths, uint pathBase, uint fillMode, uint mask, uint coverMode, uint transformType, float[] transformValues)
        {
            glStencilThenCoverFillPathInstancedNV func = Get<glStencilThenCoverFillPathInstancedNV>();
            if (func != null) { func(numPaths, pathNameType, paths, pathBase, fillMode, mask, coverMode, transformType, transformValues); return; }
        }

        /// <summary>
        /// Four uints in the order path, fillMode, mask, coverMode. Nothing here checks that the
        /// mode values are meaningful.
        /// </summary>
        public void glStencilThenCoverFillPathNV(uint path, uint fillMode, uint mask, uint coverMode)
        {
            glStencilThenCoverFillPathNV func = Get<glStencilThenCoverFillPathNV>();
            if (func != null) { func(path, fillMode, mask, coverMode); return; }
        }

        /// <summary>
        /// Like the fill form above, but reference is an int in place of fillMode. The address in
        /// paths must stay valid during the call, because the wrapper does not copy from it.
        /// </summary>
        public void glStencilThenCoverStrokePathInstancedNV(uint numPaths, uint pathNameType, IntPtr paths, uint pathBase, int reference, uint mask, uint coverMode, uint transformType, float[] transformValues)
        {
            glStencilThenCoverStrokePathInstancedNV func = Get<glStencilThenCoverStrokePathInstancedNV>();
            if (func != null) { func(numPaths, pathNameType, paths, pathBase, reference, mask, coverMode, transformType, transformValues); return; }
        }

        public void glStencilThenCoverStrokePathNV(uint path, int reference, uint mask, uint coverMode)
        {
            glStencilThenCoverStrokePathNV func = Get<glStencilThenCoverStrokePathNV>();
            if (func != null) { func(path, reference, mask, coverMode); return; }
        }

        /// <summary>
        /// marker is an int and passes through as is; the wrapper does not track it between calls.
        /// </summary>
        public void glStopInstrumentsSGIX(int marker)
        {
            glStopInstrumentsSGIX func = Get<glStopInstrumentsSGIX>();
            if (func != null) { func(marker); return; }
        }

        /// <summary>
        /// len and the address in _string are independent. The wrapper neither measures the text
        /// nor checks that len fits it. The underscore avoids the C# keyword string.
        /// </summary>
        public void glStringMarkerGREMEDY(uint len, IntPtr _string)
        {
            glStringMarkerGREMEDY func = Get<glStringMarkerGREMEDY>();
            if (func != null) { func(len, _string); return; }
        }

        /// <summary>
        /// xbits and ybits are forwarded as given with no upper limit applied, so 40 arrives as 40.
        /// </summary>
        public void glSubpixelPrecisionBiasNV(uint xbits, uint ybits)
        {
            glSubpixelPrecisionBiasNV func = Get<glSubpixelPrecisionBiasNV>();
            if (func != null) { func(xbits, ybits); return; }
        }

        /// <summary>
        /// _in avoids the C# keyword in. The six uints go through in declared order: res, _in, then
        /// outX to outW.
        /// </summary>
        public void glSwizzleEXT(uint res, uint _in, uint outX, uint outY, uint outZ, uint outW)
        {
            glSwizzleEXT func = Get<glSwizzleEXT>();
            if (func != null) { func(res, _in, outX, outY, outZ, outW); return; }
        }

        /// <summary>
        /// texture is a single uint name forwarded as is. A value of 0 is not treated specially
        /// here.
        /// </summary>
        public void glSyncTextureINTEL(uint texture)
        {
            glSyncTextureINTEL func = Get<glSyncTextureINTEL>();
            if (func != null) { func(texture); return; }
        }

        public void glTagSampleBufferSGIX()
        {
            glTagSampleBufferSGIX func = Get<glTagSampleBufferSGIX>();
            if (func != null) { func(); return; }
        }

        /// <summary>
        /// The b form takes ints, while its vector form takes byte[]. Values are neither narrowed
        /// nor range-checked here, so 300 reaches the delegate as 300.
        /// </summary>
        public void glTangent3bEXT(int tx, int ty, int tz)
        {
            glTangent3bEXT func = Get<glTangent3bEXT>();
            if (func != null) { func(tx, ty, tz); return; }
        }

        /// <summary>
        /// The byte array is passed by reference as is. An array shorter or longer than three
        /// elements is not caught in this method.
        /// </summary>
        public void glTangent3bvEXT(byte[] v)
        {
            glTangent3bvEXT func = Get<glTangent3bvEXT>();
            if (func != null) { func(v); return; }
        }

        /// <summary>
        /// Double, float, int and short scalar forms follow, each with its own delegate type. A
        /// caller using one type gets no conversion to another if that one is missing.
        /// </summary>
        public void glTangent3dEXT(double tx, double ty, double tz)
        {
            glTangent3dEXT func = Get<glTangent3dEXT>();
            if (func != null) { func(tx, ty, tz); return; }
        }

        public void glTangent3dvEXT(double[] v)
        {
            glTangent3dvEXT func = Get<glTangent3dvEXT>();
            if (func != null) { func(v); return; }
        }

        public void glTangent3fEXT(float tx, float ty, float tz)
        {
            glTangent3fEXT func = Get<glTangent3fEXT>();
            if (func != null) { func(tx, ty, tz); return; }
        }

        public void glTangent3fvEXT(float[] v)
        {
            glTangent3fvEXT func = Get<glTangent3fvEXT>();
            if (func != null) { func(v); return; }
        }

        public void glTangent3iEXT(int tx, int ty, int tz)
        {
            glTangent3iEXT func = Get<glTangent3iEXT>();
            if (func != null) { func(tx, ty, tz); return; }
        }

        public void glTangent3ivEXT(int[] v)
        {
            glTangent3ivEXT func = Get<glTangent3ivEXT>();
            if (func != null) { func(v); return; }
        }

        public void glTangent3sEXT(short tx, short ty, short tz)
        {
            glTangent3sEXT func = Get<glTangent3sEXT>();
            if (func != null) { func(tx, ty, tz); return; }
        }

        public void glTangent3svEXT(short[] v)
        {
            glTangent3svEXT func = Get<glTangent3svEXT>();
            if (func != null) { func(v); return; }
        }

        /// <summary>
        /// type and stride are uints, and pointer is an address. The wrapper does not read or copy
        /// the memory behind pointer.
        /// </summary>
        public void glTangentPointerEXT(uint type, uint stride, IntPtr pointer)
        {
            glTangentPointerEXT func = Get<glTangentPointerEXT>();
            if (func != null) { func(type, stride, pointer); return; }
        }

        /// <summary>
        /// mask is one uint forwarded whole.
        /// </summary>
        public void glTbufferMask3DFX(uint mask)
        {
            glTbufferMask3DFX func = Get<glTbufferMask3DFX>();
            if (func != null) { func(mask); return; }
        }

        /// <summary>
        /// factor is a float passed unchanged. No clamping is applied, so a negative factor reaches
        /// the delegate as negative.
        /// </summary>
        public void glTessellationFactorAMD(float factor)
        {
            glTessellationFactorAMD func = Get<glTessellationFactorAMD>();
            if (func != null) { func(factor); return; }
        }

        public void glTessellationModeAMD(uint mode)
        {
            glTessellationModeAMD func = Get<glTessellationModeAMD>();
            if (func != null) { func(mode); return; }
        }

        /// <summary>
        /// offset is a ulong, so it keeps its full 64-bit range in every process. The IntPtr
        /// offsets in glTexBufferRange follow the process width instead: 4 bytes in a 32-bit
        /// process, 8 in a 64-bit one.
        /// </summary>
        public void glTexAttachMemoryNV(uint target, uint memory, ulong offset)
        {
            glTexAttachMemoryNV func = Get<glTexAttachMemoryNV>();
            if (func != null) { func(target, memory, offset); return; }
        }

        /// <summary>
        /// Four methods with identical parameters follow, one plain and three with suffixes. Each
        /// looks up only its own delegate type, so whether one is available says nothing about the
        /// others.
        /// </summary>
        public void glTexBuffer(uint target, uint internalformat, uint buffer)
        {
            glTexBuffer func = Get<glTexBuffer>();
            if (func != null) { func(target, internalformat, buffer); return; }
        }

        public void glTexBufferARB(uint target, uint internalformat, uint buffer)
        {
            glTexBufferARB func = Get<glTexBufferARB>();
            if (func != null) { func(target, internalformat, buffer); return; }
        }

        public void glTexBufferEXT(uint target, uint internalformat, uint buffer)
        {
            glTexBufferEXT func = Get<glTexBufferEXT>();
            if (func != null) { func(target, internalformat, buffer); return; }
        }

        public void glTexBufferOES(uint target, uint internalformat, uint buffer)
        {
            glTexBufferOES func = Get<glTexBufferOES>();
            if (func != null) { func(target, internalformat, buffer); return; }
        }

        /// <summary>
        /// offset and size are IntPtr, so they match the process pointer width. In a 32-bit process
        /// neither can hold a value above the int range. No check ties offset plus size to any
        /// buffer length.
        /// </summary>
        public void glTexBufferRange(uint target, uint internalformat, uint buffer, IntPtr offset, IntPtr size)
        {
            glTexBufferRange func = Get<glTexBufferRange>();
            if (func != null) { func(target, internalformat, buffer, offset, size); return; }
        }

        public void glTexBufferRangeEXT(uint target, uint internalformat, uint buffer, IntPtr offset, IntPtr size)
        {
            glTexBufferRangeEXT func = Get<glTexBufferRangeEXT>();
            if (func != null) { func(target, internalformat, buffer, offset, size); return; }
        }

        public void glTexBufferRangeOES(uint target, uint internalformat, uint buffer, IntPtr offset, IntPtr size)
        {
            glTexBufferRangeOES func = Get<glTexBufferRangeOES>();
            if (func != null) { func(target, internalformat, buffer, offset, size); return; }
        }

        /// <summary>
        /// param is an array even though its name is singular. It is forwarded with no length
        /// check.
        /// </summary>
        public void glTexBumpParameterfvATI(uint pname, float[] param)
        {
            glTexBumpParameterfvATI func = Get<glTexBumpParameterfvATI>();
            if (func != null) { func(pname, param); return; }
        }

        public void glTexBumpParameterivATI(uint pname, int[] param)
        {
            glTexBumpParameterivATI func = Get<glTexBumpParameterivATI>();
            if (func != null) { func(pname, param); return; }
        }

        /// <summary>
        /// s is an int for the b form, and no conversion to byte happens here.
        /// </summary>
        public void glTexCoord1bOES(int s)
        {
            glTexCoord1bOES func = Get<glTexCoord1bOES>();
            if (func != null) { func(s); return; }
        }

        public void glTexCoord1bvOES(byte[] coords)
        {
            glTexCoord1bvOES func = Get<glTexCoord1bvOES>();
            if (func != null) { func(coords); return; }
        }

        /// <summary>
        /// From here, each coordinate count from one to four comes in b, d, f, h, i, s and x
        /// variants, each with scalar and vector forms. All of them are plain forwards with
        /// separate lookups.
        /// </summary>
        public void glTexCoord1d(double s)
        {
            glTexCoord1d func = Get<glTexCoord1d>();
            if (func != null) { func(s); return; }
        }

        public void glTexCoord1dv(double[] v)
        {
            glTexCoord1dv func = Get<glTexCoord1dv>();
            if (func != null) { func(v); return; }
        }

        public void glTexCoord1f(float s)
        {
            glTexCoord1f func = Get<glTexCoord1f>();
            if (func != null) { func(s); return; }
        }

        public void glTexCoord1fv(float[] v)
        {
            glTexCoord1fv func = Get<glTexCoord1fv>();
            if (func != null) { func(v); return; }
        }

        /// <summary>
        /// The h forms take ushort values and pass their 16 bits unchanged. Nothing here converts
        /// from float, so the caller must already hold the encoded bits.
        /// </summary>
        public void glTexCoord1hNV(ushort s)
        {
            glTexCoord1hNV func = Get<glTexCoord1hNV>();
            if (func != null) { func(s); return; }
        }

        /// <summary>
        /// This vector form takes an IntPtr rather than a ushort array. The caller supplies the
        /// address and must keep it valid for the call.
        /// </summary>
        public void glTexCoord1hvNV(IntPtr v)
        {
            glTexCoord1hvNV func = Get<glTexCoord1hvNV>();
            if (func != null) { func(v); return; }
        }

        public void glTexCoord1i(int s)
        {
            glTexCoord1i func = Get<glTexCoord1i>();
            if (func != null) { func(s); return; }
        }

        public void glTexCoord1iv(int[] v)
        {
            glTexCoord1iv func = Get<glTexCoord1iv>();
            if (func != null) { func(v); return; }
        }

        public void glTexCoord1s(short s)
        {
            glTexCoord1s func = Get<glTexCoord1s>();
            if (func != null) { func(s); return; }
        }

        public void glTexCoord1sv(short[] v)
        {
            glTexCoord1sv func = Get<glTexCoord1sv>();
            if (func != null) { func(v); return; }
        }

        /// <summary>
        /// The x form takes plain ints and forwards them without any scaling.
        /// </summary>
        public void glTexCoord1xOES(int s)
        {
            glTexCoord1xOES func = Get<glTexCoord1xOES>();
            if (func != null) { func(s); return; }
        }

        /// <summary>
        /// Like the hv forms, this takes an address rather than a managed array, so no element
        /// count is visible to the wrapper.
        /// </summary>
        public void glTexCoord1xvOES(IntPtr coords)
        {
            glTexCoord1xvOES func = Get<glTexCoord1xvOES>();
            if (func != null) { func(coords); return; }
        }

        public void glTexCoord2bOES(int s, int t)
        {
            glTexCoord2bOES func = Get<glTexCoord2bOES>();
            if (func != null) { func(s, t); return; }
        }

        public void glTexCoord2bvOES(byte[] coords)
        {
            glTexCoord2bvOES func = Get<glTexCoord2bvOES>();
            if (func != null) { func(coords); return; }
        }

        public void glTexCoord2d(double s, double t)
        {
            glTexCoord2d func = Get<glTexCoord2d>();
            if (func != null) { func(s, t); return; }
        }

        public void glTexCoord2dv(double[] v)
        {
            glTexCoord2dv func = Get<glTexCoord2dv>();
            if (func != null) { func(v); return; }
        }

        public void glTexCoord2f(float s, float t)
        {
            glTexCoord2f func = Get<glTexCoord2f>();
            if (func != null) { func(s, t); return; }
        }

        /// <summary>
        /// All eight floats go out in one call, in the exact order s, t, r, g, b, x, y, z. Since
        /// they share one type, a misordered call site still compiles.
        /// </summary>
        public void glTexCoord2fColor3fVertex3fSUN(float s, float t, float r, float g, float b, float x, float y, float z)
        {
            glTexCoord2fColor3fVertex3fSUN func = Get<glTexCoord2fColor3fVertex3fSUN>();
            if (func != null) { func(s, t, r, g, b, x, y, z); return; }
        }

        public void glTexCoord2fColor3fVertex3fvSUN(float[] tc, float[] c, float[] v)
        {
            glTexCoord2fColor3fVertex3fvSUN func = Get<glTexCoord2fColor3fVertex3fvSUN>();
            if (func != null) { func(tc, c, v); return; }
        }

        /// <summary>
        /// Twelve floats are forwarded by position. Here r follows t directly, and no reordering or
        /// grouping takes place.
        /// </summary>
        public void glTexCoord2fColor4fNormal3fVertex3fSUN(float s, float t, float r, float g, float b, float a, float nx, float ny, float nz, float x, float y, float z)
        {
            glTexCoord2fColor4fNormal3fVertex3fSUN func = Get<glTexCoord2fColor4fNormal3fVertex3fSUN>();
            if (func != null) { func(s, t, r, g, b, a, nx, ny, nz, x, y, z); return; }
        }

        public void glTexCoord2fColor4fNormal3fVertex3fvSUN(float[] tc, float[] c, float[] n, float[] v)
        {
            glTexCoord2fColor4fNormal3fVertex3fvSUN func = Get<glTexCoord2fColor4fNormal3fVertex3fvSUN>();
            if (func != null) { func(tc, c, n, v); return; }
        }

        /// <summary>
        /// The floats and bytes are forwarded with no conversion. r, g, b and a stay bytes, so 255
        /// arrives as 255.
        /// </summary>
        public void glTexCoord2fColor4ubVertex3fSUN(float s, float t, byte r, byte g, byte b, byte a, float x, float y, float z)
        {
            glTexCoord2fColor4ubVertex3fSUN func = Get<glTexCoord2fColor4ubVertex3fSUN>();
            if (func != null) { func(s, t, r, g, b, a, x, y, z); return; }
        }

        /// <summary>
        /// c is an IntPtr, while tc and v are float arrays. The wrapper treats all three only as
        /// values to forward.
        /// </summary>
        public void glTexCoord2fColor4ubVertex3fvSUN(float[] tc, IntPtr c, float[] v)
        {
            glTexCoord2fColor4ubVertex3fvSUN func = Get<glTexCoord2fColor4ubVertex3fvSUN>();
            if (func != null) { func(tc, c, v); return; }
        }

        public void glTexCoord2fNormal3fVertex3fSUN(float s, float t, float nx, float ny, float nz, float x, float y, float z)
        {
            glTexCoord2fNormal3fVertex3fSUN func = Get<glTexCoord2fNormal3fVertex3fSUN>();
            if (func != null) { func(s, t, nx, ny, nz, x, y, z); return; }
        }

        public void glTexCoord2fNormal3fVertex3fvSUN(float[] tc, float[] n, float[] v)
        {
            glTexCoord2fNormal3fVertex3fvSUN func = Get<glTexCoord2fNormal3fVertex3fvSUN>();
            if (func != null) { func(tc, n, v); return; }
        }

        public void glTexCoord2fVertex3fSUN(float s, float t, float x, float y, float z)
        {
            glTexCoord2fVertex3fSUN func = Get<glTexCoord2fVertex3fSUN>();
            if (func != null) { func(s, t, x, y, z); return; }
        }

        /// <summary>
        /// Two arrays are forwarded together. Their lengths are neither checked nor compared.
        /// </summary>
        public void glTexCoord2fVertex3fvSUN(float[] tc, float[] v)
        {
            glTexCoord2fVertex3fvSUN func = Get<glTexCoord2fVertex3fvSUN>();
            if (func != null) { func(tc, v); return; }
        }

        public void glTexCoord2fv(float[] v)
        {
            glTexCoord2fv func = Get<glTexCoord2fv>();
            if (func != null) { func(v); return; }
        }

        public void glTexCoord2hNV(ushort s, ushort t)
        {
            glTexCoord2hNV func = Get<glTexCoord2hNV>();
            if (func != null) { func(s, t); return; }
        }

        /// <summary>
        /// Address-taking form, the same as glTexCoord1hvNV, but the callee reads more values from
        /// it. The wrapper cannot check how many.
        /// </summary>
        public void glTexCoord2hvNV(IntPtr v)
        {
            glTexCoord2hvNV func = Get<glTexCoord2hvNV>();
            if (func != null) { func(v); return; }
        }

        public void glTexCoord2i(int s, int t)
        {
            glTexCoord2i func = Get<glTexCoord2i>();
            if (func != null) { func(s, t); return; }
        }

        public void glTexCoord2iv(int[] v)
        {
            glTexCoord2iv func = Get<glTexCoord2iv>();
            if (func != null) { func(v); return; }
        }

        public void glTexCoord2s(short s, short t)
        {
            glTexCoord2s func = Get<glTexCoord2s>();
            if (func != null) { func(s, t); return; }
        }

        public void glTexCoord2sv(short[] v)
        {
            glTexCoord2sv func = Get<glTexCoord2sv>();
            if (func != null) { func(v); return; }
        }

        /// <summary>
        /// Two ints are forwarded as given, with no scaling.
        /// </summary>
        public void glTexCoord2xOES(int s, int t)
        {
            glTexCoord2xOES func = Get<glTexCoord2xOES>();
            if (func != null) { func(s, t); return; }
        }

        public void glTexCoord2xvOES(IntPtr coords)
        {
            glTexCoord2xvOES func = Get<glTexCoord2xvOES>();
            if (func != null) { func(coords); return; }
        }

        /// <summary>
        /// Three ints for the b form, with no narrowing to byte.
        /// </summary>
        public void glTexCoord3bOES(int s, int t, int r)
        {
            glTexCoord3bOES func = Get<glTexCoord3bOES>();
            if (func != null) { func(s, t, r); return; }
        }

        public void glTexCoord3bvOES(byte[] coords)
        {
            glTexCoord3bvOES func = Get<glTexCoord3bvOES>();
            if (func != null) { func(coords); return; }
        }

        public void glTexCoord3d(double s, double t, double r)
        {
            glTexCoord3d func = Get<glTexCoord3d>();
            if (func != null) { func(s, t, r); return; }
        }

        public void glTexCoord3dv(double[] v)
        {
            glTexCoord3dv func = Get<glTexCoord3dv>();
            if (func != null) { func(v); return; }
        }

        public void glTexCoord3f(float s, float t, float r)
        {
            glTexCoord3f func = Get<glTexCoord3f>();
            if (func != null) { func(s, t, r); return; }
        }

        public void glTexCoord3fv(float[] v)
        {
            glTexCoord3fv func = Get<glTexCoord3fv>();
            if (func != null) { func(v); return; }
        }

        public void glTexCoord3hNV(ushort s, ushort t, ushort r)
        {
            glTexCoord3hNV func = Get<glTexCoord3hNV>();
            if (func != null) { func(s, t, r); return; }
        }

        /// <summary>
        /// The caller's memory at v must stay valid for the call; the wrapper only passes the
        /// address on.
        /// </summary>
        public void glTexCoord3hvNV(IntPtr v)
        {
            glTexCoord3hvNV func = Get<glTexCoord3hvNV>();
            if (func != null) { func(v); return; }
        }

        public void glTexCoord3i(int s, int t, int r)
        {
            glTexCoord3i func = Get<glTexCoord3i>();
            if (func != null) { func(s, t, r); return; }
        }

        public void glTexCoord3iv(int[] v)
        {
            glTexCoord3iv func = Get<glTexCoord3iv>();
            if (func != null) { func(v); return; }
        }

        public void glTexCoord3s(short s, short t, short r)
        {
            glTexCoord3s func = Get<glTexCoord3s>();
            if (func != null) { func(s, t, r); return; }
        }

        public void glTexCoord3sv(short[] v)
        {
            glTexCoord3sv func = Get<glTexCoord3sv>();
            if (func != null) { func(v); return; }
        }

        public void glTexCoord3xOES(int s, int t, int r)
        {
            glTexCoord3xOES func = Get<glTexCoord3xOES>();
            if (func != null) { func(s, t, r); return; }
        }

        public void glTexCoord3xvOES(IntPtr coords)
        {
            glTexCoord3xvOES func = Get<glTexCoord3xvOES>();
            if (func != null) { func(coords); return; }
        }

        /// <summary>
        /// Four ints for the b form are forwarded unchanged.
        /// </summary>
        public void glTexCoord4bOES(int s, int t, int r, int q)
        {
            glTexCoord4bOES func = Get<glTexCoord4bOES>();
            if (func != null) { func(s, t, r, q); return; }
        }

        public void glTexCoord4bvOES(byte[] coords)
        {
            glTexCoord4bvOES func = Get<glTexCoord4bvOES>();
            if (func != null) { func(coords); return; }
        }

        public void glTexCoord4d(double s, double t, double r, double q)
        {
            glTexCoord4d func = Get<glTexCoord4d>();
            if (func != null) { func(s, t, r, q); return; }
        }

        public void glTexCoord4dv(double[] v)
        {
            glTexCoord4dv func = Get<glTexCoord4dv>();
            if (func != null) { func(v); return; }
        }

        public void glTexCoord4f(float s, float t, float r, float q)
        {
            glTexCoord4f func = Get<glTexCoord4f>();
            if (func != null) { func(s, t, r, q); return; }
        }

        /// <summary>
        /// Fifteen floats are forwarded purely by position. r comes fifth, after p and q, whereas
        /// in glTexCoord4f it is the third parameter.
        /// </summary>
        public void glTexCoord4fColor4fNormal3fVertex4fSUN(float s, float t, float p, float q, float r, float g, float b, float a, float nx, float ny, float nz, float x, float y, float z, float w)
        {
            glTexCoord4fColor4fNormal3fVertex4fSUN func = Get<glTexCoord4fColor4fNormal3fVertex4fSUN>();
            if (func != null) { func(s, t, p, q, r, g, b, a, nx, ny, nz, x, y, z, w); return; }
        }

        public void glTexCoord4fColor4fNormal3fVertex4fvSUN(float[] tc, float[] c, float[] n, float[] v)
        {
            glTexCoord4fColor4fNormal3fVertex4fvSUN func = Get<glTexCoord4fColor4fNormal3fVertex4fvSUN>();
            if (func != null) { func(tc, c, n, v); return; }
        }

        /// <summary>
        /// Eight floats go out in the order s, t, p, q, x, y, z, w.
        /// </summary>
        public void glTexCoord4fVertex4fSUN(float s, float t, float p, float q, float x, float y, float z, float w)
        {
            glTexCoord4fVertex4fSUN func = Get<glTexCoord4fVertex4fSUN>();
            if (func != null) { func(s, t, p, q, x, y, z, w); return; }
        }

        public void glTexCoord4fVertex4fvSUN(float[] tc, float[] v)
        {
            glTexCoord4fVertex4fvSUN func = Get<glTexCoord4fVertex4fvSUN>();
            if (func != null) { func(tc, v); return; }
        }

        public void glTexCoord4fv(float[] v)
        {
            glTexCoord4fv func = Get<glTexCoord4fv>();
            if (func != null) { func(v); return; }
        }

        /// <summary>
        /// Four ushort values pass as raw 16-bit values, the same as the other h forms.
        /// </summary>
        public void glTexCoord4hNV(ushort s, ushort t, ushort r, ushort q)
        {
            glTexCoord4hNV func = Get<glTexCoord4hNV>();
            if (func != null) { func(s, t, r, q); return; }
        }

        public void glTexCoord4hvNV(IntPtr v)
        {
            glTexCoord4hvNV func = Get<glTexCoord4hvNV>();
            if (func != null) { func(v); return; }
        }

        public void glTexCoord4i(int s, int t, int r, int q)
        {
            glTexCoord4i func = Get<glTexCoord4i>();
            if (func != null) { func(s, t, r, q); return; }
        }

        public void glTexCoord4iv(int[] v)
        {
            glTexCoord4iv func = Get<glTexCoord4iv>();
            if (func != null) { func(v); return; }
        }

        public void glTexCoord4s(short s, short t, short r, short q)
        {
            glTexCoord4s func = Get<glTexCoord4s>();
            if (func != null) { func(s, t, r, q); return; }
        }

        public void glTexCoord4sv(short[] v)
        {
            glTexCoord4sv func = Get<glTexCoord4sv>();
            if (func != null) { func(v); return; }
        }

        /// <summary>
        /// The four-int x form, forwarded without scaling.
        /// </summary>
        public void glTexCoord4xOES(int s, int t, int r, int q)
        {
            glTexCoord4xOES func = Get<glTexCoord4xOES>();
            if (func != null) { func(s, t, r, q); return; }
        }

        public void glTexCoord4xvOES(IntPtr coords)
        {
            glTexCoord4xvOES func = Get<glTexCoord4xvOES>();
            if (func != null) { func(coords); return; }
        }

        /// <summary>
        /// size is an int, while type and stride are uints. All three go out unchanged, so a
        /// negative size is passed on as negative.
        /// </summary>
        public void glTexCoordFormatNV(int size, uint type, uint stride)
        {
            glTexCoordFormatNV func = Get<glTexCoordFormatNV>();
            if (func != null) { func(size, type, stride); return; }
        }

        /// <summary>
        /// coords is a single uint even in the P2 and P3 forms below. The wrapper never splits it,
        /// so any packing of several values into those 32 bits is done by the caller and read by
        /// the callee.
        /// </summary>
        public void glTexCoordP1ui(uint type, uint coords)
        {
            glTexCoordP1ui func = Get<glTexCoordP1ui>();
            if (func != null) { func(type, coords); return; }
        }

        /// <summary>
        /// The array is forwarded whatever its length, together with the separate type value.
        /// </summary>
        public void glTexCoordP1uiv(uint type, uint[] coords)
        {
            glTexCoordP1uiv func = Get<glTexCoordP1uiv>();
            if (func != null) { func(type, coords); return; }
        }

        public void glTexCoordP2ui(uint type, uint coords)
        {
            glTexCoordP2ui func = Get<glTexCoordP2ui>();
            if (func != null) { func(type, coords); return; }
        }

        public void glTexCoordP2uiv(uint type, uint[] coords)
        {
            glTexCoordP2uiv func = Get<glTexCoordP2uiv>();
            if (func != null) { func(type, coords); return; }
        }

        /// <summary>
        /// As in the other P forms, type and the single packed uint are forwarded side by side and
        /// not inspected.
        /// </summary>
        public void glTexCoordP3ui(uint type, uint coords)
        {
            glTexCoordP3ui func = Get<glTexCoordP3ui>();
            if (func != null) { func(type, coords); return; }
        }

        /// <summary>
        /// Last method of the run, with the same pattern as every method above.
        /// </summary>
        public void glTexCoordP3uiv(uint type, uint[] coords)
        {
            glTexCoordP3uiv func = Get<glTexCoordP3uiv>();
            if (func != null) { func(type, coords); return; }
        }
    }
}
