/*
 * Exposes a run of OpenGL and vendor-extension entry points, from
 * glReplacementCodeuiTexCoord2fColor4fNormal3fVertex3fSUN through glSignalVkSemaphoreNV, as public
 * void instance methods on the abstract GLFunctions class. Every method here follows the same
 * three steps. It asks the inherited Get<T>() for the delegate type that shares the method's name.
 * It tests the result for null. If the result is not null, it invokes it with the caller's
 * arguments, unchanged and in the same order. The methods hold no state of their own and do not
 * depend on each other. Whatever Get consults is the only shared state, so nothing has effect
 * until Get can hand back a non-null delegate.
 */
using System;
using System.Data.Common;

namespace IxraLio.Platforms
{
    public abstract partial class GLFunctions
    {
		/// <summary>
		/// Scalar form of the SUN replacement-code vertex call. It passes a replacement code,
		/// texture coordinates s and t, RGBA color, normal and position as thirteen separate
		/// values. The values go straight to the delegate, with no range clamping or normalisation
		/// here.
		/// </summary>
		public void glReplacementCodeuiTexCoord2fColor4fNormal3fVertex3fSUN(uint rc, float s, float t, float r, float g, float b, float a, float nx, float ny, float nz, float x, float y, float z)
		{
			// Get is called again on every invocation, with no caching in this method. The result
			// is held in a local so that the null test and the call on the next line act on the
			// same reference.
			var fun = Get<glReplacementCodeuiTexCoord2fColor4fNormal3fVertex3fSUN>();
			// When Get yields null, the method returns silently. No exception, log entry or return
			// value tells the caller that the entry point was unavailable, so a missing extension
			// looks exactly like a successful call.
			if(fun != null) { fun(rc, s, t, r, g, b, a, nx, ny, nz, x, y, z);  }
		}

        /// <summary>
        /// Vector form of the call above. The five arrays reach the delegate as the same array
        /// references. Nothing here checks their lengths against the component counts in the name,
        /// such as 2 for tc or 4 for c, or tests them for null.
        /// </summary>
        public void glReplacementCodeuiTexCoord2fColor4fNormal3fVertex3fvSUN(uint[] rc, float[] tc, float[] c, float[] n, float[] v)
		{
			var fun = Get<glReplacementCodeuiTexCoord2fColor4fNormal3fVertex3fvSUN>();
			if(fun != null) { fun(rc, tc, c, n, v);  }
		}

        /// <summary>
        /// Same pattern without the color components: nine scalars made of a replacement code, s/t,
        /// normal and position.
        /// </summary>
        public void glReplacementCodeuiTexCoord2fNormal3fVertex3fSUN(uint rc, float s, float t, float nx, float ny, float nz, float x, float y, float z)
		{
			var fun = Get<glReplacementCodeuiTexCoord2fNormal3fVertex3fSUN>();
			if(fun != null) { fun(rc, s, t, nx, ny, nz, x, y, z);  }
		}

        /// <summary>
        /// Array counterpart of the texcoord-normal-vertex call. As with the other v forms, array
        /// lengths are the caller's responsibility.
        /// </summary>
        public void glReplacementCodeuiTexCoord2fNormal3fVertex3fvSUN(uint[] rc, float[] tc, float[] n, float[] v)
		{
			var fun = Get<glReplacementCodeuiTexCoord2fNormal3fVertex3fvSUN>();
			if(fun != null) { fun(rc, tc, n, v);  }
		}

        /// <summary>
        /// Drops the normal as well, leaving replacement code, s/t and position.
        /// </summary>
        public void glReplacementCodeuiTexCoord2fVertex3fSUN(uint rc, float s, float t, float x, float y, float z)
		{
			var fun = Get<glReplacementCodeuiTexCoord2fVertex3fSUN>();
			if(fun != null) { fun(rc, s, t, x, y, z);  }
		}

        /// <summary>
        /// Array form taking the code, texcoord and vertex arrays in that order.
        /// </summary>
        public void glReplacementCodeuiTexCoord2fVertex3fvSUN(uint[] rc, float[] tc, float[] v)
		{
			var fun = Get<glReplacementCodeuiTexCoord2fVertex3fvSUN>();
			if(fun != null) { fun(rc, tc, v);  }
		}

        /// <summary>
        /// Smallest vertex variant: a replacement code plus x, y, z.
        /// </summary>
        public void glReplacementCodeuiVertex3fSUN(uint rc, float x, float y, float z)
		{
			var fun = Get<glReplacementCodeuiVertex3fSUN>();
			if(fun != null) { fun(rc, x, y, z);  }
		}

        /// <summary>
        /// Array form of the code-plus-vertex call. The rc array and the v array are independent
        /// references, both forwarded unchanged.
        /// </summary>
        public void glReplacementCodeuiVertex3fvSUN(uint[] rc, float[] v)
		{
			var fun = Get<glReplacementCodeuiVertex3fvSUN>();
			if(fun != null) { fun(rc, v);  }
		}

        /// <summary>
        /// Sets a replacement code from a uint array rather than a scalar. No length argument
        /// exists, so the delegate sees the array just as the caller built it.
        /// </summary>
        public void glReplacementCodeuivSUN(uint[] code)
		{
			var fun = Get<glReplacementCodeuivSUN>();
			if(fun != null) { fun(code);  }
		}

        /// <summary>
        /// The 16-bit unsigned scalar variant. A value outside ushort range cannot reach here,
        /// because the compiler requires an explicit cast at the call site.
        /// </summary>
        public void glReplacementCodeusSUN(ushort code)
		{
			var fun = Get<glReplacementCodeusSUN>();
			if(fun != null) { fun(code);  }
		}

        /// <summary>
        /// The ushort array counterpart of glReplacementCodeusSUN.
        /// </summary>
        public void glReplacementCodeusvSUN(ushort[] code)
		{
			var fun = Get<glReplacementCodeusvSUN>();
			if(fun != null) { fun(code);  }
		}

        /// <summary>
        /// The count n travels separately from the programs array. Nothing here compares n with
        /// programs.Length, so the delegate receives exactly the count the caller supplies, even if
        /// the array is shorter or longer.
        /// </summary>
        public void glRequestResidentProgramsNV(uint n, uint[] programs)
		{
			var fun = Get<glRequestResidentProgramsNV>();
			if(fun != null) { fun(n, programs);  }
		}

        /// <summary>
        /// Core-profile reset of the histogram target.
        /// </summary>
        public void glResetHistogram(uint target)
		{
			var fun = Get<glResetHistogram>();
			if(fun != null) { fun(target);  }
		}

        /// <summary>
        /// The EXT variant is looked up under its own delegate type. If only one of the two is
        /// available, calling the other does nothing, and neither falls back to the other.
        /// </summary>
        public void glResetHistogramEXT(uint target)
		{
			var fun = Get<glResetHistogramEXT>();
			if(fun != null) { fun(target);  }
		}

        /// <summary>
        /// Forwards a memory object name and a parameter name as two uints.
        /// </summary>
        public void glResetMemoryObjectParameterNV(uint memory, uint pname)
		{
			var fun = Get<glResetMemoryObjectParameterNV>();
			if(fun != null) { fun(memory, pname);  }
		}

        /// <summary>
        /// The core and EXT minmax resets mirror the histogram pair above: separate lookups, with
        /// no fallback between them.
        /// </summary>
        public void glResetMinmax(uint target)
		{
			var fun = Get<glResetMinmax>();
			if(fun != null) { fun(target);  }
		}

        public void glResetMinmaxEXT(uint target)
		{
			var fun = Get<glResetMinmaxEXT>();
			if(fun != null) { fun(target);  }
		}

        /// <summary>
        /// Parameterless entry points like this one only do something when Get supplies a delegate.
        /// Otherwise the call is a no-op.
        /// </summary>
        public void glResizeBuffersMESA()
		{
			var fun = Get<glResizeBuffersMESA>();
			if(fun != null) { fun();  }
		}

        /// <summary>
        /// Takes no arguments. It acts on whatever state the bound context holds.
        /// </summary>
        public void glResolveDepthValuesNV()
		{
			var fun = Get<glResolveDepthValuesNV>();
			if(fun != null) { fun();  }
		}

        /// <summary>
        /// Another parameterless call, resolved through its own delegate type.
        /// </summary>
        public void glResolveMultisampleFramebufferAPPLE()
		{
			var fun = Get<glResolveMultisampleFramebufferAPPLE>();
			if(fun != null) { fun();  }
		}

        /// <summary>
        /// Core resume call. The NV variant below is a separate lookup.
        /// </summary>
        public void glResumeTransformFeedback()
		{
			var fun = Get<glResumeTransformFeedback>();
			if(fun != null) { fun();  }
		}

        /// <summary>
        /// NV-suffixed resume, resolved independently of the core version.
        /// </summary>
        public void glResumeTransformFeedbackNV()
		{
			var fun = Get<glResumeTransformFeedbackNV>();
			if(fun != null) { fun();  }
		}

        /// <summary>
        /// The double-precision rotation. It forwards angle and axis unchanged, and doubles are not
        /// narrowed to float here.
        /// </summary>
        public void glRotated(double angle, double x, double y, double z)
		{
			var fun = Get<glRotated>();
			if(fun != null) { fun(angle, x, y, z);  }
		}

        /// <summary>
        /// Single-precision rotation.
        /// </summary>
        public void glRotatef(float angle, float x, float y, float z)
		{
			var fun = Get<glRotatef>();
			if(fun != null) { fun(angle, x, y, z);  }
		}

        /// <summary>
        /// The x suffix takes int arguments. Under the OpenGL ES fixed-point convention these are
        /// 16.16 values, so 90 degrees is passed as 90 × 65536 = 5898240, and a unit axis component
        /// 1.0 is passed as 65536. No conversion from float happens in this method.
        /// </summary>
        public void glRotatex(int angle, int x, int y, int z)
		{
			var fun = Get<glRotatex>();
			if(fun != null) { fun(angle, x, y, z);  }
		}

        /// <summary>
        /// OES-suffixed fixed-point rotation. Its arguments use the same 16.16 encoding as
        /// glRotatex but go through a separate delegate.
        /// </summary>
        public void glRotatexOES(int angle, int x, int y, int z)
		{
			var fun = Get<glRotatexOES>();
			if(fun != null) { fun(angle, x, y, z);  }
		}

        /// <summary>
        /// The coverage value and the invert flag are forwarded as they are, so a value outside 0
        /// to 1 is not clamped here.
        /// </summary>
        public void glSampleCoverage(float value, bool invert)
		{
			var fun = Get<glSampleCoverage>();
			if(fun != null) { fun(value, invert);  }
		}

        /// <summary>
        /// The ARB variant, with the same parameters as the core call.
        /// </summary>
        public void glSampleCoverageARB(float value, bool invert)
		{
			var fun = Get<glSampleCoverageARB>();
			if(fun != null) { fun(value, invert);  }
		}

        /// <summary>
        /// Fixed-point coverage. In 16.16 encoding a coverage of 0.5 is passed as 32768 and 1.0 as
        /// 65536.
        /// </summary>
        public void glSampleCoveragex(int value, bool invert)
		{
			var fun = Get<glSampleCoveragex>();
			if(fun != null) { fun(value, invert);  }
		}

        /// <summary>
        /// OES counterpart of glSampleCoveragex.
        /// </summary>
        public void glSampleCoveragexOES(int value, bool invert)
		{
			var fun = Get<glSampleCoveragexOES>();
			if(fun != null) { fun(value, invert);  }
		}

        /// <summary>
        /// Three uints for destination, interpolator and swizzle, passed in that order.
        /// </summary>
        public void glSampleMapATI(uint dst, uint interp, uint swizzle)
		{
			var fun = Get<glSampleMapATI>();
			if(fun != null) { fun(dst, interp, swizzle);  }
		}

        /// <summary>
        /// Float mask value plus invert flag, matching the SGIS variant below in shape but not in
        /// lookup.
        /// </summary>
        public void glSampleMaskEXT(float value, bool invert)
		{
			var fun = Get<glSampleMaskEXT>();
			if(fun != null) { fun(value, invert);  }
		}

        /// <summary>
        /// Index and bit mask, both uint. An index selects which mask word is written.
        /// </summary>
        public void glSampleMaskIndexedNV(uint index, uint mask)
		{
			var fun = Get<glSampleMaskIndexedNV>();
			if(fun != null) { fun(index, mask);  }
		}

        public void glSampleMaskSGIS(float value, bool invert)
		{
			var fun = Get<glSampleMaskSGIS>();
			if(fun != null) { fun(value, invert);  }
		}

        /// <summary>
        /// Core form of the indexed sample mask. maskNumber plays the same role as index in the NV
        /// form.
        /// </summary>
        public void glSampleMaski(uint maskNumber, uint mask)
		{
			var fun = Get<glSampleMaski>();
			if(fun != null) { fun(maskNumber, mask);  }
		}

        /// <summary>
        /// The EXT and SGIS pattern calls each take one enum-like uint.
        /// </summary>
        public void glSamplePatternEXT(uint pattern)
		{
			var fun = Get<glSamplePatternEXT>();
			if(fun != null) { fun(pattern);  }
		}

        public void glSamplePatternSGIS(uint pattern)
		{
			var fun = Get<glSamplePatternSGIS>();
			if(fun != null) { fun(pattern);  }
		}

        /// <summary>
        /// Signed integer array form. The Iuiv methods below take uint[] instead, so callers choose
        /// the variant by the signedness of their data.
        /// </summary>
        public void glSamplerParameterIiv(uint sampler, uint pname, int[] param)
		{
			var fun = Get<glSamplerParameterIiv>();
			if(fun != null) { fun(sampler, pname, param);  }
		}

        /// <summary>
        /// EXT variant of the signed-integer sampler parameter call.
        /// </summary>
        public void glSamplerParameterIivEXT(uint sampler, uint pname, int[] param)
		{
			var fun = Get<glSamplerParameterIivEXT>();
			if(fun != null) { fun(sampler, pname, param);  }
		}

        /// <summary>
        /// OES variant of the signed-integer sampler parameter call.
        /// </summary>
        public void glSamplerParameterIivOES(uint sampler, uint pname, int[] param)
		{
			var fun = Get<glSamplerParameterIivOES>();
			if(fun != null) { fun(sampler, pname, param);  }
		}

        /// <summary>
        /// Unsigned integer array form, resolved separately from the signed Iiv forms.
        /// </summary>
        public void glSamplerParameterIuiv(uint sampler, uint pname, uint[] param)
		{
			var fun = Get<glSamplerParameterIuiv>();
			if(fun != null) { fun(sampler, pname, param);  }
		}

        public void glSamplerParameterIuivEXT(uint sampler, uint pname, uint[] param)
		{
			var fun = Get<glSamplerParameterIuivEXT>();
			if(fun != null) { fun(sampler, pname, param);  }
		}

        public void glSamplerParameterIuivOES(uint sampler, uint pname, uint[] param)
		{
			var fun = Get<glSamplerParameterIuivOES>();
			if(fun != null) { fun(sampler, pname, param);  }
		}

        /// <summary>
        /// The four plain sampler-parameter calls split by scalar versus array and by float versus
        /// int. Each one is a distinct lookup.
        /// </summary>
        public void glSamplerParameterf(uint sampler, uint pname, float param)
		{
			var fun = Get<glSamplerParameterf>();
			if(fun != null) { fun(sampler, pname, param);  }
		}

        public void glSamplerParameterfv(uint sampler, uint pname, float[] param)
		{
			var fun = Get<glSamplerParameterfv>();
			if(fun != null) { fun(sampler, pname, param);  }
		}

        public void glSamplerParameteri(uint sampler, uint pname, int param)
		{
			var fun = Get<glSamplerParameteri>();
			if(fun != null) { fun(sampler, pname, param);  }
		}

        /// <summary>
        /// Integer array form. The required array length depends on pname and is not checked here.
        /// </summary>
        public void glSamplerParameteriv(uint sampler, uint pname, int[] param)
		{
			var fun = Get<glSamplerParameteriv>();
			if(fun != null) { fun(sampler, pname, param);  }
		}

        /// <summary>
        /// Double-precision scale factors, forwarded unchanged.
        /// </summary>
        public void glScaled(double x, double y, double z)
		{
			var fun = Get<glScaled>();
			if(fun != null) { fun(x, y, z);  }
		}

        public void glScalef(float x, float y, float z)
		{
			var fun = Get<glScalef>();
			if(fun != null) { fun(x, y, z);  }
		}

        /// <summary>
        /// Fixed-point scale in 16.16 form: a factor of 2.0 is passed as 131072, and 0.5 as 32768.
        /// </summary>
        public void glScalex(int x, int y, int z)
		{
			var fun = Get<glScalex>();
			if(fun != null) { fun(x, y, z);  }
		}

        /// <summary>
        /// OES counterpart of glScalex, with the same 16.16 encoding.
        /// </summary>
        public void glScalexOES(int x, int y, int z)
		{
			var fun = Get<glScalexOES>();
			if(fun != null) { fun(x, y, z);  }
		}

        /// <summary>
        /// The origin is signed int while width and height are uint, so a negative size cannot be
        /// passed without an explicit cast by the caller.
        /// </summary>
        public void glScissor(int x, int y, uint width, uint height)
		{
			var fun = Get<glScissor>();
			if(fun != null) { fun(x, y, width, height);  }
		}

        /// <summary>
        /// Under the OpenGL definition each rectangle takes four ints (left, bottom, width,
        /// height). A count of 2 therefore expects at least 8 values in v, but that is not checked
        /// before forwarding.
        /// </summary>
        public void glScissorArrayv(uint first, uint count, int[] v)
		{
			var fun = Get<glScissorArrayv>();
			if(fun != null) { fun(first, count, v);  }
		}

        public void glScissorArrayvNV(uint first, uint count, int[] v)
		{
			var fun = Get<glScissorArrayvNV>();
			if(fun != null) { fun(first, count, v);  }
		}

        public void glScissorArrayvOES(uint first, uint count, int[] v)
		{
			var fun = Get<glScissorArrayvOES>();
			if(fun != null) { fun(first, count, v);  }
		}

        /// <summary>
        /// NV exclusive-scissor array. It has the same first/count/v shape as glScissorArrayv.
        /// </summary>
        public void glScissorExclusiveArrayvNV(uint first, uint count, int[] v)
		{
			var fun = Get<glScissorExclusiveArrayvNV>();
			if(fun != null) { fun(first, count, v);  }
		}

        /// <summary>
        /// Single exclusive rectangle, with the same signed-origin, unsigned-size layout as
        /// glScissor.
        /// </summary>
        public void glScissorExclusiveNV(int x, int y, uint width, uint height)
		{
			var fun = Get<glScissorExclusiveNV>();
			if(fun != null) { fun(x, y, width, height);  }
		}

        /// <summary>
        /// Indexed scissor with the rectangle as four scalars. Core, NV and OES forms each use
        /// their own delegate.
        /// </summary>
        public void glScissorIndexed(uint index, int left, int bottom, uint width, uint height)
		{
			var fun = Get<glScissorIndexed>();
			if(fun != null) { fun(index, left, bottom, width, height);  }
		}

        public void glScissorIndexedNV(uint index, int left, int bottom, uint width, uint height)
		{
			var fun = Get<glScissorIndexedNV>();
			if(fun != null) { fun(index, left, bottom, width, height);  }
		}

        public void glScissorIndexedOES(uint index, int left, int bottom, uint width, uint height)
		{
			var fun = Get<glScissorIndexedOES>();
			if(fun != null) { fun(index, left, bottom, width, height);  }
		}

        /// <summary>
        /// The rectangle is supplied as an int array rather than four scalars, and its length is
        /// left to the caller.
        /// </summary>
        public void glScissorIndexedv(uint index, int[] v)
		{
			var fun = Get<glScissorIndexedv>();
			if(fun != null) { fun(index, v);  }
		}

        public void glScissorIndexedvNV(uint index, int[] v)
		{
			var fun = Get<glScissorIndexedvNV>();
			if(fun != null) { fun(index, v);  }
		}

        public void glScissorIndexedvOES(uint index, int[] v)
		{
			var fun = Get<glScissorIndexedvOES>();
			if(fun != null) { fun(index, v);  }
		}

        /// <summary>
        /// The 3b variants take int components even though the name says byte. Values are forwarded
        /// as int without narrowing.
        /// </summary>
        public void glSecondaryColor3b(int red, int green, int blue)
		{
			var fun = Get<glSecondaryColor3b>();
			if(fun != null) { fun(red, green, blue);  }
		}

        public void glSecondaryColor3bEXT(int red, int green, int blue)
		{
			var fun = Get<glSecondaryColor3bEXT>();
			if(fun != null) { fun(red, green, blue);  }
		}

        /// <summary>
        /// The byte array is passed as given, three components being the expected amount.
        /// </summary>
        public void glSecondaryColor3bv(byte[] v)
		{
			var fun = Get<glSecondaryColor3bv>();
			if(fun != null) { fun(v);  }
		}

        public void glSecondaryColor3bvEXT(byte[] v)
		{
			var fun = Get<glSecondaryColor3bvEXT>();
			if(fun != null) { fun(v);  }
		}

        /// <summary>
        /// Double-precision secondary color components.
        /// </summary>
        public void glSecondaryColor3d(double red, double green, double blue)
		{
			var fun = Get<glSecondaryColor3d>();
			if(fun != null) { fun(red, green, blue);  }
		}

        public void glSecondaryColor3dEXT(double red, double green, double blue)
		{
			var fun = Get<glSecondaryColor3dEXT>();
			if(fun != null) { fun(red, green, blue);  }
		}

        /// <summary>
        /// Double array form, forwarded unchanged.
        /// </summary>
        public void glSecondaryColor3dv(double[] v)
		{
			var fun = Get<glSecondaryColor3dv>();
			if(fun != null) { fun(v);  }
		}

        public void glSecondaryColor3dvEXT(double[] v)
		{
			var fun = Get<glSecondaryColor3dvEXT>();
			if(fun != null) { fun(v);  }
		}

        /// <summary>
        /// Float components, and the float array forms follow below.
        /// </summary>
        public void glSecondaryColor3f(float red, float green, float blue)
		{
			var fun = Get<glSecondaryColor3f>();
			if(fun != null) { fun(red, green, blue);  }
		}

        public void glSecondaryColor3fEXT(float red, float green, float blue)
		{
			var fun = Get<glSecondaryColor3fEXT>();
			if(fun != null) { fun(red, green, blue);  }
		}

        public void glSecondaryColor3fv(float[] v)
		{
			var fun = Get<glSecondaryColor3fv>();
			if(fun != null) { fun(v);  }
		}

        public void glSecondaryColor3fvEXT(float[] v)
		{
			var fun = Get<glSecondaryColor3fvEXT>();
			if(fun != null) { fun(v);  }
		}

        /// <summary>
        /// Half-float components are carried as raw ushort bit patterns, not converted from float
        /// here.
        /// </summary>
        public void glSecondaryColor3hNV(ushort red, ushort green, ushort blue)
		{
			var fun = Get<glSecondaryColor3hNV>();
			if(fun != null) { fun(red, green, blue);  }
		}

        /// <summary>
        /// The half-float vector form takes an IntPtr. The caller owns the memory it points to and
        /// must keep it valid until the call returns.
        /// </summary>
        public void glSecondaryColor3hvNV(IntPtr v)
		{
			var fun = Get<glSecondaryColor3hvNV>();
			if(fun != null) { fun(v);  }
		}

        /// <summary>
        /// Signed 32-bit integer components.
        /// </summary>
        public void glSecondaryColor3i(int red, int green, int blue)
		{
			var fun = Get<glSecondaryColor3i>();
			if(fun != null) { fun(red, green, blue);  }
		}

        public void glSecondaryColor3iEXT(int red, int green, int blue)
		{
			var fun = Get<glSecondaryColor3iEXT>();
			if(fun != null) { fun(red, green, blue);  }
		}

        public void glSecondaryColor3iv(int[] v)
		{
			var fun = Get<glSecondaryColor3iv>();
			if(fun != null) { fun(v);  }
		}

        public void glSecondaryColor3ivEXT(int[] v)
		{
			var fun = Get<glSecondaryColor3ivEXT>();
			if(fun != null) { fun(v);  }
		}

        /// <summary>
        /// Signed 16-bit components.
        /// </summary>
        public void glSecondaryColor3s(short red, short green, short blue)
		{
			var fun = Get<glSecondaryColor3s>();
			if(fun != null) { fun(red, green, blue);  }
		}

        public void glSecondaryColor3sEXT(short red, short green, short blue)
		{
			var fun = Get<glSecondaryColor3sEXT>();
			if(fun != null) { fun(red, green, blue);  }
		}

        public void glSecondaryColor3sv(short[] v)
		{
			var fun = Get<glSecondaryColor3sv>();
			if(fun != null) { fun(v);  }
		}

        public void glSecondaryColor3svEXT(short[] v)
		{
			var fun = Get<glSecondaryColor3svEXT>();
			if(fun != null) { fun(v);  }
		}

        /// <summary>
        /// Unsigned byte components, each 0 to 255.
        /// </summary>
        public void glSecondaryColor3ub(byte red, byte green, byte blue)
		{
			var fun = Get<glSecondaryColor3ub>();
			if(fun != null) { fun(red, green, blue);  }
		}

        public void glSecondaryColor3ubEXT(byte red, byte green, byte blue)
		{
			var fun = Get<glSecondaryColor3ubEXT>();
			if(fun != null) { fun(red, green, blue);  }
		}

        /// <summary>
        /// Unlike the other vector forms, ubv takes a raw pointer rather than a byte array, so the
        /// caller supplies the address of three bytes.
        /// </summary>
        public void glSecondaryColor3ubv(IntPtr v)
		{
			var fun = Get<glSecondaryColor3ubv>();
			if(fun != null) { fun(v);  }
		}

        public void glSecondaryColor3ubvEXT(IntPtr v)
		{
			var fun = Get<glSecondaryColor3ubvEXT>();
			if(fun != null) { fun(v);  }
		}

        /// <summary>
        /// Unsigned 32-bit components, with array forms that follow.
        /// </summary>
        public void glSecondaryColor3ui(uint red, uint green, uint blue)
		{
			var fun = Get<glSecondaryColor3ui>();
			if(fun != null) { fun(red, green, blue);  }
		}

        public void glSecondaryColor3uiEXT(uint red, uint green, uint blue)
		{
			var fun = Get<glSecondaryColor3uiEXT>();
			if(fun != null) { fun(red, green, blue);  }
		}

        public void glSecondaryColor3uiv(uint[] v)
		{
			var fun = Get<glSecondaryColor3uiv>();
			if(fun != null) { fun(v);  }
		}

        public void glSecondaryColor3uivEXT(uint[] v)
		{
			var fun = Get<glSecondaryColor3uivEXT>();
			if(fun != null) { fun(v);  }
		}

        /// <summary>
        /// Unsigned 16-bit components.
        /// </summary>
        public void glSecondaryColor3us(ushort red, ushort green, ushort blue)
		{
			var fun = Get<glSecondaryColor3us>();
			if(fun != null) { fun(red, green, blue);  }
		}

        public void glSecondaryColor3usEXT(ushort red, ushort green, ushort blue)
		{
			var fun = Get<glSecondaryColor3usEXT>();
			if(fun != null) { fun(red, green, blue);  }
		}

        public void glSecondaryColor3usv(ushort[] v)
		{
			var fun = Get<glSecondaryColor3usv>();
			if(fun != null) { fun(v);  }
		}

        public void glSecondaryColor3usvEXT(ushort[] v)
		{
			var fun = Get<glSecondaryColor3usvEXT>();
			if(fun != null) { fun(v);  }
		}

        /// <summary>
        /// Describes the format of secondary-color data with no pointer argument.
        /// </summary>
        public void glSecondaryColorFormatNV(int size, uint type, uint stride)
		{
			var fun = Get<glSecondaryColorFormatNV>();
			if(fun != null) { fun(size, type, stride);  }
		}

        /// <summary>
        /// Packed form: type selects the packing, and color carries all components in one uint.
        /// </summary>
        public void glSecondaryColorP3ui(uint type, uint color)
		{
			var fun = Get<glSecondaryColorP3ui>();
			if(fun != null) { fun(type, color);  }
		}

        /// <summary>
        /// Array form of the packed call. The packed value comes from the array rather than a
        /// scalar.
        /// </summary>
        public void glSecondaryColorP3uiv(uint type, uint[] color)
		{
			var fun = Get<glSecondaryColorP3uiv>();
			if(fun != null) { fun(type, color);  }
		}

        /// <summary>
        /// Here stride is uint and the data address is an IntPtr that goes unchanged to the
        /// delegate.
        /// </summary>
        public void glSecondaryColorPointer(int size, uint type, uint stride, IntPtr pointer)
		{
			var fun = Get<glSecondaryColorPointer>();
			if(fun != null) { fun(size, type, stride, pointer);  }
		}

        public void glSecondaryColorPointerEXT(int size, uint type, uint stride, IntPtr pointer)
		{
			var fun = Get<glSecondaryColorPointerEXT>();
			if(fun != null) { fun(size, type, stride, pointer);  }
		}

        /// <summary>
        /// The IBM list variant uses a signed stride and adds ptrstride, unlike the core and EXT
        /// forms above.
        /// </summary>
        public void glSecondaryColorPointerListIBM(int size, uint type, int stride, IntPtr pointer, int ptrstride)
		{
			var fun = Get<glSecondaryColorPointerListIBM>();
			if(fun != null) { fun(size, type, stride, pointer, ptrstride);  }
		}

        /// <summary>
        /// The size is passed alongside the buffer array, and nothing here relates it to
        /// buffer.Length.
        /// </summary>
        public void glSelectBuffer(uint size, uint[] buffer)
		{
			var fun = Get<glSelectBuffer>();
			if(fun != null) { fun(size, buffer);  }
		}

        /// <summary>
        /// numCounters is signed and forwarded next to counterList with no comparison against the
        /// array length.
        /// </summary>
        public void glSelectPerfMonitorCountersAMD(uint monitor, bool enable, uint group, int numCounters, uint[] counterList)
		{
			var fun = Get<glSelectPerfMonitorCountersAMD>();
			if(fun != null) { fun(monitor, enable, group, numCounters, counterList);  }
		}

        /// <summary>
        /// The _params name carries a leading underscore because params is a C# keyword.
        /// </summary>
        public void glSemaphoreParameterivNV(uint semaphore, uint pname, int[] _params)
		{
			var fun = Get<glSemaphoreParameterivNV>();
			if(fun != null) { fun(semaphore, pname, _params);  }
		}

        /// <summary>
        /// 64-bit unsigned parameter values for the semaphore.
        /// </summary>
        public void glSemaphoreParameterui64vEXT(uint semaphore, uint pname, ulong[] _params)
		{
			var fun = Get<glSemaphoreParameterui64vEXT>();
			if(fun != null) { fun(semaphore, pname, _params);  }
		}

        /// <summary>
        /// The row and column filter data arrive as raw pointers, and their layout is set by format
        /// and type.
        /// </summary>
        public void glSeparableFilter2D(uint target, uint internalformat, uint width, uint height, uint format, uint type, IntPtr row, IntPtr column)
		{
			var fun = Get<glSeparableFilter2D>();
			if(fun != null) { fun(target, internalformat, width, height, format, type, row, column);  }
		}

        /// <summary>
        /// EXT counterpart with an identical parameter list and a separate lookup.
        /// </summary>
        public void glSeparableFilter2DEXT(uint target, uint internalformat, uint width, uint height, uint format, uint type, IntPtr row, IntPtr column)
		{
			var fun = Get<glSeparableFilter2DEXT>();
			if(fun != null) { fun(target, internalformat, width, height, format, type, row, column);  }
		}

        /// <summary>
        /// The APPLE fence takes only the fence name, while the NV form below also takes a
        /// condition.
        /// </summary>
        public void glSetFenceAPPLE(uint fence)
		{
			var fun = Get<glSetFenceAPPLE>();
			if(fun != null) { fun(fence);  }
		}

        public void glSetFenceNV(uint fence, uint condition)
		{
			var fun = Get<glSetFenceNV>();
			if(fun != null) { fun(fence, condition);  }
		}

        /// <summary>
        /// The constant's components come from a float array whose length is not checked here.
        /// </summary>
        public void glSetFragmentShaderConstantATI(uint dst, float[] value)
		{
			var fun = Get<glSetFragmentShaderConstantATI>();
			if(fun != null) { fun(dst, value);  }
		}

        /// <summary>
        /// The data address is an IntPtr whose element type is given by type. The same shape is
        /// used by glSetLocalConstantEXT.
        /// </summary>
        public void glSetInvariantEXT(uint id, uint type, IntPtr addr)
		{
			var fun = Get<glSetInvariantEXT>();
			if(fun != null) { fun(id, type, addr);  }
		}

        public void glSetLocalConstantEXT(uint id, uint type, IntPtr addr)
		{
			var fun = Get<glSetLocalConstantEXT>();
			if(fun != null) { fun(id, type, addr);  }
		}

        /// <summary>
        /// pname, index and a float array of sample values, forwarded unchanged.
        /// </summary>
        public void glSetMultisamplefvAMD(uint pname, uint index, float[] val)
		{
			var fun = Get<glSetMultisamplefvAMD>();
			if(fun != null) { fun(pname, index, val);  }
		}

        /// <summary>
        /// One enum-like uint selects the shading mode.
        /// </summary>
        public void glShadeModel(uint mode)
		{
			var fun = Get<glShadeModel>();
			if(fun != null) { fun(mode);  }
		}

        /// <summary>
        /// The shaders array and count travel separately, as do the binary pointer and its byte
        /// length, and neither pair is cross-checked here.
        /// </summary>
        public void glShaderBinary(uint count, uint[] shaders, uint binaryFormat, IntPtr binary, uint length)
		{
			var fun = Get<glShaderBinary>();
			if(fun != null) { fun(count, shaders, binaryFormat, binary, length);  }
		}

        public void glShaderOp1EXT(uint op, uint res, uint arg1)
		{
			var fun = Get<glShaderOp1EXT>();
			if(fun != null) { fun(op, res, arg1);  }
		}

        public void glShaderOp2EXT(uint op, uint res, uint arg1, uint arg2)
		{
			var fun = Get<glShaderOp2EXT>();
			if(fun != null) { fun(op, res, arg1, arg2);  }
		}

        public void glShaderOp3EXT(uint op, uint res, uint arg1, uint arg2, uint arg3)
		{
			var fun = Get<glShaderOp3EXT>();
			if(fun != null) { fun(op, res, arg1, arg2, arg3);  }
		}

        /// <summary>
        /// The source strings arrive as a managed string array with a parallel length array, unlike
        /// the ARB form below.
        /// </summary>
        public void glShaderSource(uint shader, uint count, string[] _string, int[] length)
		{
			var fun = Get<glShaderSource>();
			if(fun != null) { fun(shader, count, _string, length);  }
		}

        /// <summary>
        /// The ARB form takes the shader object and the string list as raw pointers. The caller has
        /// to build the pointer array that the managed glShaderSource form accepts directly as
        /// strings.
        /// </summary>
        public void glShaderSourceARB(IntPtr shaderObj, uint count, IntPtr _string, int[] length)
		{
			var fun = Get<glShaderSourceARB>();
			if(fun != null) { fun(shaderObj, count, _string, length);  }
		}

        /// <summary>
        /// Program, block index and binding point, all uint.
        /// </summary>
        public void glShaderStorageBlockBinding(uint program, uint storageBlockIndex, uint storageBlockBinding)
		{
			var fun = Get<glShaderStorageBlockBinding>();
			if(fun != null) { fun(program, storageBlockIndex, storageBlockBinding);  }
		}

        /// <summary>
        /// Two combiner operations, forwarded in order.
        /// </summary>
        public void glShadingRateCombinerOpsEXT(uint combinerOp0, uint combinerOp1)
		{
			var fun = Get<glShadingRateCombinerOpsEXT>();
			if(fun != null) { fun(combinerOp0, combinerOp1);  }
		}

        /// <summary>
        /// The EXT and QCOM shading-rate calls each take a single uint rate.
        /// </summary>
        public void glShadingRateEXT(uint rate)
		{
			var fun = Get<glShadingRateEXT>();
			if(fun != null) { fun(rate);  }
		}

        /// <summary>
        /// The bool is forwarded as is, with any conversion to a native boolean left to the
        /// delegate.
        /// </summary>
        public void glShadingRateImageBarrierNV(bool synchronize)
		{
			var fun = Get<glShadingRateImageBarrierNV>();
			if(fun != null) { fun(synchronize);  }
		}

        /// <summary>
        /// The palette rates are supplied as a raw pointer together with a first index and a count.
        /// </summary>
        public void glShadingRateImagePaletteNV(uint viewport, uint first, uint count, IntPtr rates)
		{
			var fun = Get<glShadingRateImagePaletteNV>();
			if(fun != null) { fun(viewport, first, count, rates);  }
		}

        public void glShadingRateQCOM(uint rate)
		{
			var fun = Get<glShadingRateQCOM>();
			if(fun != null) { fun(rate);  }
		}

        /// <summary>
        /// The locations array length is tied to rate and samples only by the caller.
        /// </summary>
        public void glShadingRateSampleOrderCustomNV(uint rate, uint samples, int[] locations)
		{
			var fun = Get<glShadingRateSampleOrderCustomNV>();
			if(fun != null) { fun(rate, samples, locations);  }
		}

        public void glShadingRateSampleOrderNV(uint order)
		{
			var fun = Get<glShadingRateSampleOrderNV>();
			if(fun != null) { fun(order);  }
		}

        /// <summary>
        /// n is the number of points, but points is a float array whose length is not compared with
        /// n.
        /// </summary>
        public void glSharpenTexFuncSGIS(uint target, uint n, float[] points)
		{
			var fun = Get<glSharpenTexFuncSGIS>();
			if(fun != null) { fun(target, n, points);  }
		}

        /// <summary>
        /// Each barrier count travels separately from its array, and dstLayouts is a raw pointer
        /// with no count of its own.
        /// </summary>
        public void glSignalSemaphoreEXT(uint semaphore, uint numBufferBarriers, uint[] buffers, uint numTextureBarriers, uint[] textures, IntPtr dstLayouts)
		{
			var fun = Get<glSignalSemaphoreEXT>();
			if(fun != null) { fun(semaphore, numBufferBarriers, buffers, numTextureBarriers, textures, dstLayouts);  }
		}

        /// <summary>
        /// fenceObjectCount is forwarded with two parallel arrays and is not checked against either
        /// of them.
        /// </summary>
        public void glSignalSemaphoreui64NVX(uint signalGpu, uint fenceObjectCount, uint[] semaphoreArray, ulong[] fenceValueArray)
		{
			var fun = Get<glSignalSemaphoreui64NVX>();
			if(fun != null) { fun(signalGpu, fenceObjectCount, semaphoreArray, fenceValueArray);  }
		}

        /// <summary>
        /// The Vulkan fence handle is passed as a 64-bit ulong, matching the width of a
        /// non-dispatchable Vulkan handle.
        /// </summary>
        public void glSignalVkFenceNV(ulong vkFence)
		{
			var fun = Get<glSignalVkFenceNV>();
			if(fun != null) { fun(vkFence);  }
		}

        /// <summary>
        /// Same 64-bit handle treatment for a Vulkan semaphore, resolved through its own delegate
        /// type.
        /// </summary>
        public void glSignalVkSemaphoreNV(ulong vkSemaphore)
		{
			var fun = Get<glSignalVkSemaphoreNV>();
			if(fun != null) { fun(vkSemaphore);  }
		}
    }
}
