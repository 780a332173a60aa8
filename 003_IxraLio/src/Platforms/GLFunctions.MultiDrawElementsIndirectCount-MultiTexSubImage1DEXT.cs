/*
 * Exposes a run of OpenGL entry points as public instance methods of the abstract partial
 * GLFunctions class: indirect and multi-mode draws, multitexture coordinate setters, and the
 * texture-unit-addressed environment, texgen, parameter, renderbuffer and image calls. Every
 * method follows one pattern: it asks Get<T> for a delegate whose type has the method's own name,
 * holds it in a local of that same name, and invokes it only when the result is non-null, passing
 * its arguments unchanged and in order. No method returns a value or reports whether the native
 * call ran, so an unavailable entry point turns the call into a silent no-op. No fields or shared
 * state are kept here, and no call order is imposed beyond what OpenGL itself requires.
 */
namespace IxraLio.Platforms;

public abstract partial class GLFunctions
{

	/// <summary>
	/// Core indirect-count draw. In OpenGL, indirect locates packed draw-command records and
	/// drawcount is a byte offset into the bound parameter buffer where the real draw count is
	/// read, capped at maxdrawcount. Both are nint so they keep pointer width. A stride of 0 means
	/// the records are tightly packed.
	/// </summary>
	public void glMultiDrawElementsIndirectCount(uint mode, uint type, nint indirect, nint drawcount, uint maxdrawcount, uint stride)
	{
		// Because the local shares the method's name, inside this body the name binds to the
		// delegate. The call below therefore invokes the resolved function instead of recursing
		// into this method. The same shadowing holds in every method of this file.
		glMultiDrawElementsIndirectCount glMultiDrawElementsIndirectCount = Get<glMultiDrawElementsIndirectCount>();
		// Get is asked again on each call; any caching is up to Get. Reading into a local first
		// means the null check and the call use the same reference. A null result skips the call
		// without throwing, so the caller cannot tell that the draw was dropped.
		if (glMultiDrawElementsIndirectCount != null)
		{
			// No argument is validated here. Mode, type, offsets and counts reach the native
			// function exactly as given.
			glMultiDrawElementsIndirectCount(mode, type, indirect, drawcount, maxdrawcount, stride);
		}
	}

	/// <summary>
	/// Same parameters and order as the core version, but it resolves a different delegate type.
	/// Neither method tries the other, so a caller wanting a fallback between them must choose the
	/// path itself.
	/// </summary>
	public void glMultiDrawElementsIndirectCountARB(uint mode, uint type, nint indirect, nint drawcount, uint maxdrawcount, uint stride)
	{
		glMultiDrawElementsIndirectCountARB glMultiDrawElementsIndirectCountARB = Get<glMultiDrawElementsIndirectCountARB>();
		if (glMultiDrawElementsIndirectCountARB != null)
		{
			glMultiDrawElementsIndirectCountARB(mode, type, indirect, drawcount, maxdrawcount, stride);
		}
	}

	/// <summary>
	/// Unlike the count variants, drawcount is a plain uint used directly rather than an offset to
	/// read it from. The number of draws is therefore fixed at call time.
	/// </summary>
	public void glMultiDrawElementsIndirectEXT(uint mode, uint type, nint indirect, uint drawcount, uint stride)
	{
		glMultiDrawElementsIndirectEXT glMultiDrawElementsIndirectEXT = Get<glMultiDrawElementsIndirectEXT>();
		if (glMultiDrawElementsIndirectEXT != null)
		{
			glMultiDrawElementsIndirectEXT(mode, type, indirect, drawcount, stride);
		}
	}

	/// <summary>
	/// Mesh-task dispatch has no primitive mode or index type. As in the core count variant, the
	/// dispatch count is read at the drawcount offset and limited by maxdrawcount.
	/// </summary>
	public void glMultiDrawMeshTasksIndirectCountNV(nint indirect, nint drawcount, uint maxdrawcount, uint stride)
	{
		glMultiDrawMeshTasksIndirectCountNV glMultiDrawMeshTasksIndirectCountNV = Get<glMultiDrawMeshTasksIndirectCountNV>();
		if (glMultiDrawMeshTasksIndirectCountNV != null)
		{
			glMultiDrawMeshTasksIndirectCountNV(indirect, drawcount, maxdrawcount, stride);
		}
	}

	/// <summary>
	/// Direct-count form of the mesh-task dispatch: drawcount records are read from indirect, each
	/// stride bytes apart, with 0 meaning packed.
	/// </summary>
	public void glMultiDrawMeshTasksIndirectNV(nint indirect, uint drawcount, uint stride)
	{
		glMultiDrawMeshTasksIndirectNV glMultiDrawMeshTasksIndirectNV = Get<glMultiDrawMeshTasksIndirectNV>();
		if (glMultiDrawMeshTasksIndirectNV != null)
		{
			glMultiDrawMeshTasksIndirectNV(indirect, drawcount, stride);
		}
	}

	/// <summary>
	/// first and count are managed arrays, each expected to hold at least primcount entries. start
	/// and end bound the index values the draws may touch. primcount is not compared with the array
	/// lengths here, so a mismatch reaches the native side unchanged.
	/// </summary>
	public void glMultiDrawRangeElementArrayAPPLE(uint mode, uint start, uint end, int[] first, uint[] count, uint primcount)
	{
		glMultiDrawRangeElementArrayAPPLE glMultiDrawRangeElementArrayAPPLE = Get<glMultiDrawRangeElementArrayAPPLE>();
		if (glMultiDrawRangeElementArrayAPPLE != null)
		{
			glMultiDrawRangeElementArrayAPPLE(mode, start, end, first, count, primcount);
		}
	}

	/// <summary>
	/// mode is an nint rather than a single enum. It points at an array of modes, stepped
	/// modestride bytes per primitive, used alongside the first and count arrays of primcount
	/// entries each.
	/// </summary>
	public void glMultiModeDrawArraysIBM(nint mode, int[] first, uint[] count, uint primcount, int modestride)
	{
		glMultiModeDrawArraysIBM glMultiModeDrawArraysIBM = Get<glMultiModeDrawArraysIBM>();
		if (glMultiModeDrawArraysIBM != null)
		{
			glMultiModeDrawArraysIBM(mode, first, count, primcount, modestride);
		}
	}

	/// <summary>
	/// Here indices is a raw pointer, either to client memory or as an offset into a bound element
	/// buffer. The caller must keep any memory it refers to alive for the duration of the call.
	/// </summary>
	public void glMultiModeDrawElementsIBM(nint mode, uint[] count, uint type, nint indices, uint primcount, int modestride)
	{
		glMultiModeDrawElementsIBM glMultiModeDrawElementsIBM = Get<glMultiModeDrawElementsIBM>();
		if (glMultiModeDrawElementsIBM != null)
		{
			glMultiModeDrawElementsIBM(mode, count, type, indices, primcount, modestride);
		}
	}

	/// <summary>
	/// texunit names the texture unit directly, so the active unit is neither read nor changed.
	/// Every MultiTex...EXT method below keeps this rule.
	/// </summary>
	public void glMultiTexBufferEXT(uint texunit, uint target, uint internalformat, uint buffer)
	{
		glMultiTexBufferEXT glMultiTexBufferEXT = Get<glMultiTexBufferEXT>();
		if (glMultiTexBufferEXT != null)
		{
			glMultiTexBufferEXT(texunit, target, internalformat, buffer);
		}
	}

	/// <summary>
	/// The byte-coordinate setters take each component as an int in this wrapper, so values outside
	/// the byte range are passed on without narrowing here.
	/// </summary>
	public void glMultiTexCoord1bOES(uint texture, int s)
	{
		glMultiTexCoord1bOES glMultiTexCoord1bOES = Get<glMultiTexCoord1bOES>();
		if (glMultiTexCoord1bOES != null)
		{
			glMultiTexCoord1bOES(texture, s);
		}
	}

	/// <summary>
	/// The vector form takes a byte array, of which OpenGL reads as many leading elements as the
	/// digit in the name: one here.
	/// </summary>
	public void glMultiTexCoord1bvOES(uint texture, byte[] coords)
	{
		glMultiTexCoord1bvOES glMultiTexCoord1bvOES = Get<glMultiTexCoord1bvOES>();
		if (glMultiTexCoord1bvOES != null)
		{
			glMultiTexCoord1bvOES(texture, coords);
		}
	}

	/// <summary>
	/// From here each core setter is followed by an ARB twin with identical parameters. target is a
	/// texture unit enum, GL_TEXTURE0 plus the unit index, so unit 2 is GL_TEXTURE0 + 2.
	/// </summary>
	public void glMultiTexCoord1d(uint target, double s)
	{
		glMultiTexCoord1d glMultiTexCoord1d = Get<glMultiTexCoord1d>();
		if (glMultiTexCoord1d != null)
		{
			glMultiTexCoord1d(target, s);
		}
	}

	public void glMultiTexCoord1dARB(uint target, double s)
	{
		glMultiTexCoord1dARB glMultiTexCoord1dARB = Get<glMultiTexCoord1dARB>();
		if (glMultiTexCoord1dARB != null)
		{
			glMultiTexCoord1dARB(target, s);
		}
	}

	/// <summary>
	/// OpenGL reads only the first element of v here. A longer array is accepted, and a shorter or
	/// null array is forwarded without any check in this method.
	/// </summary>
	public void glMultiTexCoord1dv(uint target, double[] v)
	{
		glMultiTexCoord1dv glMultiTexCoord1dv = Get<glMultiTexCoord1dv>();
		if (glMultiTexCoord1dv != null)
		{
			glMultiTexCoord1dv(target, v);
		}
	}

	public void glMultiTexCoord1dvARB(uint target, double[] v)
	{
		glMultiTexCoord1dvARB glMultiTexCoord1dvARB = Get<glMultiTexCoord1dvARB>();
		if (glMultiTexCoord1dvARB != null)
		{
			glMultiTexCoord1dvARB(target, v);
		}
	}

	/// <summary>
	/// The single-precision float form. Unspecified components t, r and q take their OpenGL
	/// defaults of 0, 0 and 1.
	/// </summary>
	public void glMultiTexCoord1f(uint target, float s)
	{
		glMultiTexCoord1f glMultiTexCoord1f = Get<glMultiTexCoord1f>();
		if (glMultiTexCoord1f != null)
		{
			glMultiTexCoord1f(target, s);
		}
	}

	public void glMultiTexCoord1fARB(uint target, float s)
	{
		glMultiTexCoord1fARB glMultiTexCoord1fARB = Get<glMultiTexCoord1fARB>();
		if (glMultiTexCoord1fARB != null)
		{
			glMultiTexCoord1fARB(target, s);
		}
	}

	public void glMultiTexCoord1fv(uint target, float[] v)
	{
		glMultiTexCoord1fv glMultiTexCoord1fv = Get<glMultiTexCoord1fv>();
		if (glMultiTexCoord1fv != null)
		{
			glMultiTexCoord1fv(target, v);
		}
	}

	public void glMultiTexCoord1fvARB(uint target, float[] v)
	{
		glMultiTexCoord1fvARB glMultiTexCoord1fvARB = Get<glMultiTexCoord1fvARB>();
		if (glMultiTexCoord1fvARB != null)
		{
			glMultiTexCoord1fvARB(target, v);
		}
	}

	/// <summary>
	/// s is the raw bit pattern of a half-precision float, not an integer value. For example, 1.0
	/// is 0x3C00, so passing 1 sets about 5.96e-8, the smallest subnormal half.
	/// </summary>
	public void glMultiTexCoord1hNV(uint target, ushort s)
	{
		glMultiTexCoord1hNV glMultiTexCoord1hNV = Get<glMultiTexCoord1hNV>();
		if (glMultiTexCoord1hNV != null)
		{
			glMultiTexCoord1hNV(target, s);
		}
	}

	/// <summary>
	/// v is a pointer to half-float bit patterns rather than a managed array. The caller owns that
	/// memory and must keep it valid until this call returns.
	/// </summary>
	public void glMultiTexCoord1hvNV(uint target, nint v)
	{
		glMultiTexCoord1hvNV glMultiTexCoord1hvNV = Get<glMultiTexCoord1hvNV>();
		if (glMultiTexCoord1hvNV != null)
		{
			glMultiTexCoord1hvNV(target, v);
		}
	}

	/// <summary>
	/// Signed integer components are stored as their numeric values. For example, 3 sets the
	/// coordinate 3.0 rather than a normalized fraction.
	/// </summary>
	public void glMultiTexCoord1i(uint target, int s)
	{
		glMultiTexCoord1i glMultiTexCoord1i = Get<glMultiTexCoord1i>();
		if (glMultiTexCoord1i != null)
		{
			glMultiTexCoord1i(target, s);
		}
	}

	public void glMultiTexCoord1iARB(uint target, int s)
	{
		glMultiTexCoord1iARB glMultiTexCoord1iARB = Get<glMultiTexCoord1iARB>();
		if (glMultiTexCoord1iARB != null)
		{
			glMultiTexCoord1iARB(target, s);
		}
	}

	public void glMultiTexCoord1iv(uint target, int[] v)
	{
		glMultiTexCoord1iv glMultiTexCoord1iv = Get<glMultiTexCoord1iv>();
		if (glMultiTexCoord1iv != null)
		{
			glMultiTexCoord1iv(target, v);
		}
	}

	public void glMultiTexCoord1ivARB(uint target, int[] v)
	{
		glMultiTexCoord1ivARB glMultiTexCoord1ivARB = Get<glMultiTexCoord1ivARB>();
		if (glMultiTexCoord1ivARB != null)
		{
			glMultiTexCoord1ivARB(target, v);
		}
	}

	public void glMultiTexCoord1s(uint target, short s)
	{
		glMultiTexCoord1s glMultiTexCoord1s = Get<glMultiTexCoord1s>();
		if (glMultiTexCoord1s != null)
		{
			glMultiTexCoord1s(target, s);
		}
	}

	public void glMultiTexCoord1sARB(uint target, short s)
	{
		glMultiTexCoord1sARB glMultiTexCoord1sARB = Get<glMultiTexCoord1sARB>();
		if (glMultiTexCoord1sARB != null)
		{
			glMultiTexCoord1sARB(target, s);
		}
	}

	public void glMultiTexCoord1sv(uint target, short[] v)
	{
		glMultiTexCoord1sv glMultiTexCoord1sv = Get<glMultiTexCoord1sv>();
		if (glMultiTexCoord1sv != null)
		{
			glMultiTexCoord1sv(target, v);
		}
	}

	public void glMultiTexCoord1svARB(uint target, short[] v)
	{
		glMultiTexCoord1svARB glMultiTexCoord1svARB = Get<glMultiTexCoord1svARB>();
		if (glMultiTexCoord1svARB != null)
		{
			glMultiTexCoord1svARB(target, v);
		}
	}

	/// <summary>
	/// Fixed-point form: s is a 16.16 GLfixed. For example, 1.5 is passed as 98304, that is 1.5 ×
	/// 65536.
	/// </summary>
	public void glMultiTexCoord1xOES(uint texture, int s)
	{
		glMultiTexCoord1xOES glMultiTexCoord1xOES = Get<glMultiTexCoord1xOES>();
		if (glMultiTexCoord1xOES != null)
		{
			glMultiTexCoord1xOES(texture, s);
		}
	}

	/// <summary>
	/// Unlike the byte vector form, which takes byte[], coords here is a raw pointer to GLfixed
	/// values.
	/// </summary>
	public void glMultiTexCoord1xvOES(uint texture, nint coords)
	{
		glMultiTexCoord1xvOES glMultiTexCoord1xvOES = Get<glMultiTexCoord1xvOES>();
		if (glMultiTexCoord1xvOES != null)
		{
			glMultiTexCoord1xvOES(texture, coords);
		}
	}

	/// <summary>
	/// Two-component byte form: s and t are set, and r and q keep the OpenGL defaults of 0 and 1.
	/// </summary>
	public void glMultiTexCoord2bOES(uint texture, int s, int t)
	{
		glMultiTexCoord2bOES glMultiTexCoord2bOES = Get<glMultiTexCoord2bOES>();
		if (glMultiTexCoord2bOES != null)
		{
			glMultiTexCoord2bOES(texture, s, t);
		}
	}

	public void glMultiTexCoord2bvOES(uint texture, byte[] coords)
	{
		glMultiTexCoord2bvOES glMultiTexCoord2bvOES = Get<glMultiTexCoord2bvOES>();
		if (glMultiTexCoord2bvOES != null)
		{
			glMultiTexCoord2bvOES(texture, coords);
		}
	}

	/// <summary>
	/// The two-component double form. As with all these setters, the values go to the unit named by
	/// target, not to the active unit.
	/// </summary>
	public void glMultiTexCoord2d(uint target, double s, double t)
	{
		glMultiTexCoord2d glMultiTexCoord2d = Get<glMultiTexCoord2d>();
		if (glMultiTexCoord2d != null)
		{
			glMultiTexCoord2d(target, s, t);
		}
	}

	public void glMultiTexCoord2dARB(uint target, double s, double t)
	{
		glMultiTexCoord2dARB glMultiTexCoord2dARB = Get<glMultiTexCoord2dARB>();
		if (glMultiTexCoord2dARB != null)
		{
			glMultiTexCoord2dARB(target, s, t);
		}
	}

	public void glMultiTexCoord2dv(uint target, double[] v)
	{
		glMultiTexCoord2dv glMultiTexCoord2dv = Get<glMultiTexCoord2dv>();
		if (glMultiTexCoord2dv != null)
		{
			glMultiTexCoord2dv(target, v);
		}
	}

	public void glMultiTexCoord2dvARB(uint target, double[] v)
	{
		glMultiTexCoord2dvARB glMultiTexCoord2dvARB = Get<glMultiTexCoord2dvARB>();
		if (glMultiTexCoord2dvARB != null)
		{
			glMultiTexCoord2dvARB(target, v);
		}
	}

	public void glMultiTexCoord2f(uint target, float s, float t)
	{
		glMultiTexCoord2f glMultiTexCoord2f = Get<glMultiTexCoord2f>();
		if (glMultiTexCoord2f != null)
		{
			glMultiTexCoord2f(target, s, t);
		}
	}

	public void glMultiTexCoord2fARB(uint target, float s, float t)
	{
		glMultiTexCoord2fARB glMultiTexCoord2fARB = Get<glMultiTexCoord2fARB>();
		if (glMultiTexCoord2fARB != null)
		{
			glMultiTexCoord2fARB(target, s, t);
		}
	}

	public void glMultiTexCoord2fv(uint target, float[] v)
	{
		glMultiTexCoord2fv glMultiTexCoord2fv = Get<glMultiTexCoord2fv>();
		if (glMultiTexCoord2fv != null)
		{
			glMultiTexCoord2fv(target, v);
		}
	}

	public void glMultiTexCoord2fvARB(uint target, float[] v)
	{
		glMultiTexCoord2fvARB glMultiTexCoord2fvARB = Get<glMultiTexCoord2fvARB>();
		if (glMultiTexCoord2fvARB != null)
		{
			glMultiTexCoord2fvARB(target, v);
		}
	}

	/// <summary>
	/// Two half-float bit patterns. For example, (0.5, 2.0) is passed as (0x3800, 0x4000).
	/// </summary>
	public void glMultiTexCoord2hNV(uint target, ushort s, ushort t)
	{
		glMultiTexCoord2hNV glMultiTexCoord2hNV = Get<glMultiTexCoord2hNV>();
		if (glMultiTexCoord2hNV != null)
		{
			glMultiTexCoord2hNV(target, s, t);
		}
	}

	/// <summary>
	/// Reads two consecutive half values from the memory at v.
	/// </summary>
	public void glMultiTexCoord2hvNV(uint target, nint v)
	{
		glMultiTexCoord2hvNV glMultiTexCoord2hvNV = Get<glMultiTexCoord2hvNV>();
		if (glMultiTexCoord2hvNV != null)
		{
			glMultiTexCoord2hvNV(target, v);
		}
	}

	public void glMultiTexCoord2i(uint target, int s, int t)
	{
		glMultiTexCoord2i glMultiTexCoord2i = Get<glMultiTexCoord2i>();
		if (glMultiTexCoord2i != null)
		{
			glMultiTexCoord2i(target, s, t);
		}
	}

	public void glMultiTexCoord2iARB(uint target, int s, int t)
	{
		glMultiTexCoord2iARB glMultiTexCoord2iARB = Get<glMultiTexCoord2iARB>();
		if (glMultiTexCoord2iARB != null)
		{
			glMultiTexCoord2iARB(target, s, t);
		}
	}

	public void glMultiTexCoord2iv(uint target, int[] v)
	{
		glMultiTexCoord2iv glMultiTexCoord2iv = Get<glMultiTexCoord2iv>();
		if (glMultiTexCoord2iv != null)
		{
			glMultiTexCoord2iv(target, v);
		}
	}

	public void glMultiTexCoord2ivARB(uint target, int[] v)
	{
		glMultiTexCoord2ivARB glMultiTexCoord2ivARB = Get<glMultiTexCoord2ivARB>();
		if (glMultiTexCoord2ivARB != null)
		{
			glMultiTexCoord2ivARB(target, v);
		}
	}

	public void glMultiTexCoord2s(uint target, short s, short t)
	{
		glMultiTexCoord2s glMultiTexCoord2s = Get<glMultiTexCoord2s>();
		if (glMultiTexCoord2s != null)
		{
			glMultiTexCoord2s(target, s, t);
		}
	}

	public void glMultiTexCoord2sARB(uint target, short s, short t)
	{
		glMultiTexCoord2sARB glMultiTexCoord2sARB = Get<glMultiTexCoord2sARB>();
		if (glMultiTexCoord2sARB != null)
		{
			glMultiTexCoord2sARB(target, s, t);
		}
	}

	public void glMultiTexCoord2sv(uint target, short[] v)
	{
		glMultiTexCoord2sv glMultiTexCoord2sv = Get<glMultiTexCoord2sv>();
		if (glMultiTexCoord2sv != null)
		{
			glMultiTexCoord2sv(target, v);
		}
	}

	public void glMultiTexCoord2svARB(uint target, short[] v)
	{
		glMultiTexCoord2svARB glMultiTexCoord2svARB = Get<glMultiTexCoord2svARB>();
		if (glMultiTexCoord2svARB != null)
		{
			glMultiTexCoord2svARB(target, v);
		}
	}

	/// <summary>
	/// Both components are 16.16 fixed point. For example, (0.25, -1.0) becomes (16384, -65536).
	/// </summary>
	public void glMultiTexCoord2xOES(uint texture, int s, int t)
	{
		glMultiTexCoord2xOES glMultiTexCoord2xOES = Get<glMultiTexCoord2xOES>();
		if (glMultiTexCoord2xOES != null)
		{
			glMultiTexCoord2xOES(texture, s, t);
		}
	}

	/// <summary>
	/// Reads two GLfixed values from coords.
	/// </summary>
	public void glMultiTexCoord2xvOES(uint texture, nint coords)
	{
		glMultiTexCoord2xvOES glMultiTexCoord2xvOES = Get<glMultiTexCoord2xvOES>();
		if (glMultiTexCoord2xvOES != null)
		{
			glMultiTexCoord2xvOES(texture, coords);
		}
	}

	/// <summary>
	/// Three-component byte form: s, t and r are set, and q stays 1.
	/// </summary>
	public void glMultiTexCoord3bOES(uint texture, int s, int t, int r)
	{
		glMultiTexCoord3bOES glMultiTexCoord3bOES = Get<glMultiTexCoord3bOES>();
		if (glMultiTexCoord3bOES != null)
		{
			glMultiTexCoord3bOES(texture, s, t, r);
		}
	}

	public void glMultiTexCoord3bvOES(uint texture, byte[] coords)
	{
		glMultiTexCoord3bvOES glMultiTexCoord3bvOES = Get<glMultiTexCoord3bvOES>();
		if (glMultiTexCoord3bvOES != null)
		{
			glMultiTexCoord3bvOES(texture, coords);
		}
	}

	/// <summary>
	/// Three-component double form, commonly used for cube-map or 3D texture lookups.
	/// </summary>
	public void glMultiTexCoord3d(uint target, double s, double t, double r)
	{
		glMultiTexCoord3d glMultiTexCoord3d = Get<glMultiTexCoord3d>();
		if (glMultiTexCoord3d != null)
		{
			glMultiTexCoord3d(target, s, t, r);
		}
	}

	public void glMultiTexCoord3dARB(uint target, double s, double t, double r)
	{
		glMultiTexCoord3dARB glMultiTexCoord3dARB = Get<glMultiTexCoord3dARB>();
		if (glMultiTexCoord3dARB != null)
		{
			glMultiTexCoord3dARB(target, s, t, r);
		}
	}

	public void glMultiTexCoord3dv(uint target, double[] v)
	{
		glMultiTexCoord3dv glMultiTexCoord3dv = Get<glMultiTexCoord3dv>();
		if (glMultiTexCoord3dv != null)
		{
			glMultiTexCoord3dv(target, v);
		}
	}

	public void glMultiTexCoord3dvARB(uint target, double[] v)
	{
		glMultiTexCoord3dvARB glMultiTexCoord3dvARB = Get<glMultiTexCoord3dvARB>();
		if (glMultiTexCoord3dvARB != null)
		{
			glMultiTexCoord3dvARB(target, v);
		}
	}

	public void glMultiTexCoord3f(uint target, float s, float t, float r)
	{
		glMultiTexCoord3f glMultiTexCoord3f = Get<glMultiTexCoord3f>();
		if (glMultiTexCoord3f != null)
		{
			glMultiTexCoord3f(target, s, t, r);
		}
	}

	public void glMultiTexCoord3fARB(uint target, float s, float t, float r)
	{
		glMultiTexCoord3fARB glMultiTexCoord3fARB = Get<glMultiTexCoord3fARB>();
		if (glMultiTexCoord3fARB != null)
		{
			glMultiTexCoord3fARB(target, s, t, r);
		}
	}

	public void glMultiTexCoord3fv(uint target, float[] v)
	{
		glMultiTexCoord3fv glMultiTexCoord3fv = Get<glMultiTexCoord3fv>();
		if (glMultiTexCoord3fv != null)
		{
			glMultiTexCoord3fv(target, v);
		}
	}

	public void glMultiTexCoord3fvARB(uint target, float[] v)
	{
		glMultiTexCoord3fvARB glMultiTexCoord3fvARB = Get<glMultiTexCoord3fvARB>();
		if (glMultiTexCoord3fvARB != null)
		{
			glMultiTexCoord3fvARB(target, v);
		}
	}

	/// <summary>
	/// Three half-float bit patterns, encoded the same way as the one- and two-component forms.
	/// </summary>
	public void glMultiTexCoord3hNV(uint target, ushort s, ushort t, ushort r)
	{
		glMultiTexCoord3hNV glMultiTexCoord3hNV = Get<glMultiTexCoord3hNV>();
		if (glMultiTexCoord3hNV != null)
		{
			glMultiTexCoord3hNV(target, s, t, r);
		}
	}

	public void glMultiTexCoord3hvNV(uint target, nint v)
	{
		glMultiTexCoord3hvNV glMultiTexCoord3hvNV = Get<glMultiTexCoord3hvNV>();
		if (glMultiTexCoord3hvNV != null)
		{
			glMultiTexCoord3hvNV(target, v);
		}
	}

	public void glMultiTexCoord3i(uint target, int s, int t, int r)
	{
		glMultiTexCoord3i glMultiTexCoord3i = Get<glMultiTexCoord3i>();
		if (glMultiTexCoord3i != null)
		{
			glMultiTexCoord3i(target, s, t, r);
		}
	}

	public void glMultiTexCoord3iARB(uint target, int s, int t, int r)
	{
		glMultiTexCoord3iARB glMultiTexCoord3iARB = Get<glMultiTexCoord3iARB>();
		if (glMultiTexCoord3iARB != null)
		{
			glMultiTexCoord3iARB(target, s, t, r);
		}
	}

	public void glMultiTexCoord3iv(uint target, int[] v)
	{
		glMultiTexCoord3iv glMultiTexCoord3iv = Get<glMultiTexCoord3iv>();
		if (glMultiTexCoord3iv != null)
		{
			glMultiTexCoord3iv(target, v);
		}
	}

	public void glMultiTexCoord3ivARB(uint target, int[] v)
	{
		glMultiTexCoord3ivARB glMultiTexCoord3ivARB = Get<glMultiTexCoord3ivARB>();
		if (glMultiTexCoord3ivARB != null)
		{
			glMultiTexCoord3ivARB(target, v);
		}
	}

	public void glMultiTexCoord3s(uint target, short s, short t, short r)
	{
		glMultiTexCoord3s glMultiTexCoord3s = Get<glMultiTexCoord3s>();
		if (glMultiTexCoord3s != null)
		{
			glMultiTexCoord3s(target, s, t, r);
		}
	}

	public void glMultiTexCoord3sARB(uint target, short s, short t, short r)
	{
		glMultiTexCoord3sARB glMultiTexCoord3sARB = Get<glMultiTexCoord3sARB>();
		if (glMultiTexCoord3sARB != null)
		{
			glMultiTexCoord3sARB(target, s, t, r);
		}
	}

	public void glMultiTexCoord3sv(uint target, short[] v)
	{
		glMultiTexCoord3sv glMultiTexCoord3sv = Get<glMultiTexCoord3sv>();
		if (glMultiTexCoord3sv != null)
		{
			glMultiTexCoord3sv(target, v);
		}
	}

	public void glMultiTexCoord3svARB(uint target, short[] v)
	{
		glMultiTexCoord3svARB glMultiTexCoord3svARB = Get<glMultiTexCoord3svARB>();
		if (glMultiTexCoord3svARB != null)
		{
			glMultiTexCoord3svARB(target, v);
		}
	}

	public void glMultiTexCoord3xOES(uint texture, int s, int t, int r)
	{
		glMultiTexCoord3xOES glMultiTexCoord3xOES = Get<glMultiTexCoord3xOES>();
		if (glMultiTexCoord3xOES != null)
		{
			glMultiTexCoord3xOES(texture, s, t, r);
		}
	}

	public void glMultiTexCoord3xvOES(uint texture, nint coords)
	{
		glMultiTexCoord3xvOES glMultiTexCoord3xvOES = Get<glMultiTexCoord3xvOES>();
		if (glMultiTexCoord3xvOES != null)
		{
			glMultiTexCoord3xvOES(texture, coords);
		}
	}

	/// <summary>
	/// Four-component byte form: all of s, t, r and q are supplied, so no component takes a
	/// default.
	/// </summary>
	public void glMultiTexCoord4bOES(uint texture, int s, int t, int r, int q)
	{
		glMultiTexCoord4bOES glMultiTexCoord4bOES = Get<glMultiTexCoord4bOES>();
		if (glMultiTexCoord4bOES != null)
		{
			glMultiTexCoord4bOES(texture, s, t, r, q);
		}
	}

	public void glMultiTexCoord4bvOES(uint texture, byte[] coords)
	{
		glMultiTexCoord4bvOES glMultiTexCoord4bvOES = Get<glMultiTexCoord4bvOES>();
		if (glMultiTexCoord4bvOES != null)
		{
			glMultiTexCoord4bvOES(texture, coords);
		}
	}

	/// <summary>
	/// q acts as the homogeneous divisor in projective lookups. For example, s = 1 and t = 0.5 with
	/// q = 2 sample at (0.5, 0.25).
	/// </summary>
	public void glMultiTexCoord4d(uint target, double s, double t, double r, double q)
	{
		glMultiTexCoord4d glMultiTexCoord4d = Get<glMultiTexCoord4d>();
		if (glMultiTexCoord4d != null)
		{
			glMultiTexCoord4d(target, s, t, r, q);
		}
	}

	public void glMultiTexCoord4dARB(uint target, double s, double t, double r, double q)
	{
		glMultiTexCoord4dARB glMultiTexCoord4dARB = Get<glMultiTexCoord4dARB>();
		if (glMultiTexCoord4dARB != null)
		{
			glMultiTexCoord4dARB(target, s, t, r, q);
		}
	}

	/// <summary>
	/// Reads four doubles from v, in the order s, t, r, q.
	/// </summary>
	public void glMultiTexCoord4dv(uint target, double[] v)
	{
		glMultiTexCoord4dv glMultiTexCoord4dv = Get<glMultiTexCoord4dv>();
		if (glMultiTexCoord4dv != null)
		{
			glMultiTexCoord4dv(target, v);
		}
	}

	public void glMultiTexCoord4dvARB(uint target, double[] v)
	{
		glMultiTexCoord4dvARB glMultiTexCoord4dvARB = Get<glMultiTexCoord4dvARB>();
		if (glMultiTexCoord4dvARB != null)
		{
			glMultiTexCoord4dvARB(target, v);
		}
	}

	public void glMultiTexCoord4f(uint target, float s, float t, float r, float q)
	{
		glMultiTexCoord4f glMultiTexCoord4f = Get<glMultiTexCoord4f>();
		if (glMultiTexCoord4f != null)
		{
			glMultiTexCoord4f(target, s, t, r, q);
		}
	}

	public void glMultiTexCoord4fARB(uint target, float s, float t, float r, float q)
	{
		glMultiTexCoord4fARB glMultiTexCoord4fARB = Get<glMultiTexCoord4fARB>();
		if (glMultiTexCoord4fARB != null)
		{
			glMultiTexCoord4fARB(target, s, t, r, q);
		}
	}

	public void glMultiTexCoord4fv(uint target, float[] v)
	{
		glMultiTexCoord4fv glMultiTexCoord4fv = Get<glMultiTexCoord4fv>();
		if (glMultiTexCoord4fv != null)
		{
			glMultiTexCoord4fv(target, v);
		}
	}

	public void glMultiTexCoord4fvARB(uint target, float[] v)
	{
		glMultiTexCoord4fvARB glMultiTexCoord4fvARB = Get<glMultiTexCoord4fvARB>();
		if (glMultiTexCoord4fvARB != null)
		{
			glMultiTexCoord4fvARB(target, v);
		}
	}

	/// <summary>
	/// Four half-float bit patterns. q = 0x3C00 (1.0) leaves projective lookups undivided.
	/// </summary>
	public void glMultiTexCoord4hNV(uint target, ushort s, ushort t, ushort r, ushort q)
	{
		glMultiTexCoord4hNV glMultiTexCoord4hNV = Get<glMultiTexCoord4hNV>();
		if (glMultiTexCoord4hNV != null)
		{
			glMultiTexCoord4hNV(target, s, t, r, q);
		}
	}

	public void glMultiTexCoord4hvNV(uint target, nint v)
	{
		glMultiTexCoord4hvNV glMultiTexCoord4hvNV = Get<glMultiTexCoord4hvNV>();
		if (glMultiTexCoord4hvNV != null)
		{
			glMultiTexCoord4hvNV(target, v);
		}
	}

	public void glMultiTexCoord4i(uint target, int s, int t, int r, int q)
	{
		glMultiTexCoord4i glMultiTexCoord4i = Get<glMultiTexCoord4i>();
		if (glMultiTexCoord4i != null)
		{
			glMultiTexCoord4i(target, s, t, r, q);
		}
	}

	public void glMultiTexCoord4iARB(uint target, int s, int t, int r, int q)
	{
		glMultiTexCoord4iARB glMultiTexCoord4iARB = Get<glMultiTexCoord4iARB>();
		if (glMultiTexCoord4iARB != null)
		{
			glMultiTexCoord4iARB(target, s, t, r, q);
		}
	}

	public void glMultiTexCoord4iv(uint target, int[] v)
	{
		glMultiTexCoord4iv glMultiTexCoord4iv = Get<glMultiTexCoord4iv>();
		if (glMultiTexCoord4iv != null)
		{
			glMultiTexCoord4iv(target, v);
		}
	}

	public void glMultiTexCoord4ivARB(uint target, int[] v)
	{
		glMultiTexCoord4ivARB glMultiTexCoord4ivARB = Get<glMultiTexCoord4ivARB>();
		if (glMultiTexCoord4ivARB != null)
		{
			glMultiTexCoord4ivARB(target, v);
		}
	}

	public void glMultiTexCoord4s(uint target, short s, short t, short r, short q)
	{
		glMultiTexCoord4s glMultiTexCoord4s = Get<glMultiTexCoord4s>();
		if (glMultiTexCoord4s != null)
		{
			glMultiTexCoord4s(target, s, t, r, q);
		}
	}

	public void glMultiTexCoord4sARB(uint target, short s, short t, short r, short q)
	{
		glMultiTexCoord4sARB glMultiTexCoord4sARB = Get<glMultiTexCoord4sARB>();
		if (glMultiTexCoord4sARB != null)
		{
			glMultiTexCoord4sARB(target, s, t, r, q);
		}
	}

	public void glMultiTexCoord4sv(uint target, short[] v)
	{
		glMultiTexCoord4sv glMultiTexCoord4sv = Get<glMultiTexCoord4sv>();
		if (glMultiTexCoord4sv != null)
		{
			glMultiTexCoord4sv(target, v);
		}
	}

	public void glMultiTexCoord4svARB(uint target, short[] v)
	{
		glMultiTexCoord4svARB glMultiTexCoord4svARB = Get<glMultiTexCoord4svARB>();
		if (glMultiTexCoord4svARB != null)
		{
			glMultiTexCoord4svARB(target, v);
		}
	}

	/// <summary>
	/// The unsuffixed fixed-point setter and its OES twin below share one signature, but each
	/// resolves its own delegate. If only one exists, only calls to that one take effect.
	/// </summary>
	public void glMultiTexCoord4x(uint texture, int s, int t, int r, int q)
	{
		glMultiTexCoord4x glMultiTexCoord4x = Get<glMultiTexCoord4x>();
		if (glMultiTexCoord4x != null)
		{
			glMultiTexCoord4x(texture, s, t, r, q);
		}
	}

	public void glMultiTexCoord4xOES(uint texture, int s, int t, int r, int q)
	{
		glMultiTexCoord4xOES glMultiTexCoord4xOES = Get<glMultiTexCoord4xOES>();
		if (glMultiTexCoord4xOES != null)
		{
			glMultiTexCoord4xOES(texture, s, t, r, q);
		}
	}

	/// <summary>
	/// Reads four GLfixed values from coords, so the memory must span at least 16 bytes.
	/// </summary>
	public void glMultiTexCoord4xvOES(uint texture, nint coords)
	{
		glMultiTexCoord4xvOES glMultiTexCoord4xvOES = Get<glMultiTexCoord4xvOES>();
		if (glMultiTexCoord4xvOES != null)
		{
			glMultiTexCoord4xvOES(texture, coords);
		}
	}

	/// <summary>
	/// Packed form: coords holds every component in one 32-bit word laid out according to type, in
	/// OpenGL GL_INT_2_10_10_10_REV or its unsigned twin. The P1 variant uses only the lowest
	/// field, bits 0 to 9.
	/// </summary>
	public void glMultiTexCoordP1ui(uint texture, uint type, uint coords)
	{
		glMultiTexCoordP1ui glMultiTexCoordP1ui = Get<glMultiTexCoordP1ui>();
		if (glMultiTexCoordP1ui != null)
		{
			glMultiTexCoordP1ui(texture, type, coords);
		}
	}

	/// <summary>
	/// The array form reads its packed word from the first element of coords. Other elements are
	/// ignored by OpenGL.
	/// </summary>
	public void glMultiTexCoordP1uiv(uint texture, uint type, uint[] coords)
	{
		glMultiTexCoordP1uiv glMultiTexCoordP1uiv = Get<glMultiTexCoordP1uiv>();
		if (glMultiTexCoordP1uiv != null)
		{
			glMultiTexCoordP1uiv(texture, type, coords);
		}
	}

	/// <summary>
	/// P2 uses the two lowest 10-bit fields, bits 0 to 9 and 10 to 19, as s and t.
	/// </summary>
	public void glMultiTexCoordP2ui(uint texture, uint type, uint coords)
	{
		glMultiTexCoordP2ui glMultiTexCoordP2ui = Get<glMultiTexCoordP2ui>();
		if (glMultiTexCoordP2ui != null)
		{
			glMultiTexCoordP2ui(texture, type, coords);
		}
	}

	public void glMultiTexCoordP2uiv(uint texture, uint type, uint[] coords)
	{
		glMultiTexCoordP2uiv glMultiTexCoordP2uiv = Get<glMultiTexCoordP2uiv>();
		if (glMultiTexCoordP2uiv != null)
		{
			glMultiTexCoordP2uiv(texture, type, coords);
		}
	}

	/// <summary>
	/// P3 adds the third 10-bit field, bits 20 to 29, as r.
	/// </summary>
	public void glMultiTexCoordP3ui(uint texture, uint type, uint coords)
	{
		glMultiTexCoordP3ui glMultiTexCoordP3ui = Get<glMultiTexCoordP3ui>();
		if (glMultiTexCoordP3ui != null)
		{
			glMultiTexCoordP3ui(texture, type, coords);
		}
	}

	public void glMultiTexCoordP3uiv(uint texture, uint type, uint[] coords)
	{
		glMultiTexCoordP3uiv glMultiTexCoordP3uiv = Get<glMultiTexCoordP3uiv>();
		if (glMultiTexCoordP3uiv != null)
		{
			glMultiTexCoordP3uiv(texture, type, coords);
		}
	}

	/// <summary>
	/// P4 also uses the top 2 bits, 30 and 31, as q, which gives q only four possible raw values.
	/// </summary>
	public void glMultiTexCoordP4ui(uint texture, uint type, uint coords)
	{
		glMultiTexCoordP4ui glMultiTexCoordP4ui = Get<glMultiTexCoordP4ui>();
		if (glMultiTexCoordP4ui != null)
		{
			glMultiTexCoordP4ui(texture, type, coords);
		}
	}

	public void glMultiTexCoordP4uiv(uint texture, uint type, uint[] coords)
	{
		glMultiTexCoordP4uiv glMultiTexCoordP4uiv = Get<glMultiTexCoordP4uiv>();
		if (glMultiTexCoordP4uiv != null)
		{
			glMultiTexCoordP4uiv(texture, type, coords);
		}
	}

	/// <summary>
	/// size is the number of components per vertex (1 to 4), and stride is the byte gap between
	/// vertices, with 0 meaning packed. pointer is either a buffer offset or a client address. In
	/// the client case the memory must remain valid until the draws that read it, which nothing
	/// here manages.
	/// </summary>
	public void glMultiTexCoordPointerEXT(uint texunit, int size, uint type, uint stride, nint pointer)
	{
		glMultiTexCoordPointerEXT glMultiTexCoordPointerEXT = Get<glMultiTexCoordPointerEXT>();
		if (glMultiTexCoordPointerEXT != null)
		{
			glMultiTexCoordPointerEXT(texunit, size, type, stride, pointer);
		}
	}

	/// <summary>
	/// Sets one scalar texture-environment value on the named unit. For example, pname
	/// GL_TEXTURE_ENV_MODE with target GL_TEXTURE_ENV picks how that unit combines colors.
	/// </summary>
	public void glMultiTexEnvfEXT(uint texunit, uint target, uint pname, float param)
	{
		glMultiTexEnvfEXT glMultiTexEnvfEXT = Get<glMultiTexEnvfEXT>();
		if (glMultiTexEnvfEXT != null)
		{
			glMultiTexEnvfEXT(texunit, target, pname, param);
		}
	}

	/// <summary>
	/// params is a C# keyword, so the array parameter is named _params. It must hold as many values
	/// as pname needs, such as four for an environment color.
	/// </summary>
	public void glMultiTexEnvfvEXT(uint texunit, uint target, uint pname, float[] _params)
	{
		glMultiTexEnvfvEXT glMultiTexEnvfvEXT = Get<glMultiTexEnvfvEXT>();
		if (glMultiTexEnvfvEXT != null)
		{
			glMultiTexEnvfvEXT(texunit, target, pname, _params);
		}
	}

	public void glMultiTexEnviEXT(uint texunit, uint target, uint pname, int param)
	{
		glMultiTexEnviEXT glMultiTexEnviEXT = Get<glMultiTexEnviEXT>();
		if (glMultiTexEnviEXT != null)
		{
			glMultiTexEnviEXT(texunit, target, pname, param);
		}
	}

	public void glMultiTexEnvivEXT(uint texunit, uint target, uint pname, int[] _params)
	{
		glMultiTexEnvivEXT glMultiTexEnvivEXT = Get<glMultiTexEnvivEXT>();
		if (glMultiTexEnvivEXT != null)
		{
			glMultiTexEnvivEXT(texunit, target, pname, _params);
		}
	}

	/// <summary>
	/// coord selects which generated coordinate (S, T, R or Q) the setting applies to, on the given
	/// unit.
	/// </summary>
	public void glMultiTexGendEXT(uint texunit, uint coord, uint pname, double param)
	{
		glMultiTexGendEXT glMultiTexGendEXT = Get<glMultiTexGendEXT>();
		if (glMultiTexGendEXT != null)
		{
			glMultiTexGendEXT(texunit, coord, pname, param);
		}
	}

	/// <summary>
	/// For plane parameters OpenGL reads four values from _params, the plane's coefficients.
	/// </summary>
	public void glMultiTexGendvEXT(uint texunit, uint coord, uint pname, double[] _params)
	{
		glMultiTexGendvEXT glMultiTexGendvEXT = Get<glMultiTexGendvEXT>();
		if (glMultiTexGendvEXT != null)
		{
			glMultiTexGendvEXT(texunit, coord, pname, _params);
		}
	}

	public void glMultiTexGenfEXT(uint texunit, uint coord, uint pname, float param)
	{
		glMultiTexGenfEXT glMultiTexGenfEXT = Get<glMultiTexGenfEXT>();
		if (glMultiTexGenfEXT != null)
		{
			glMultiTexGenfEXT(texunit, coord, pname, param);
		}
	}

	public void glMultiTexGenfvEXT(uint texunit, uint coord, uint pname, float[] _params)
	{
		glMultiTexGenfvEXT glMultiTexGenfvEXT = Get<glMultiTexGenfvEXT>();
		if (glMultiTexGenfvEXT != null)
		{
			glMultiTexGenfvEXT(texunit, coord, pname, _params);
		}
	}

	public void glMultiTexGeniEXT(uint texunit, uint coord, uint pname, int param)
	{
		glMultiTexGeniEXT glMultiTexGeniEXT = Get<glMultiTexGeniEXT>();
		if (glMultiTexGeniEXT != null)
		{
			glMultiTexGeniEXT(texunit, coord, pname, param);
		}
	}

	public void glMultiTexGenivEXT(uint texunit, uint coord, uint pname, int[] _params)
	{
		glMultiTexGenivEXT glMultiTexGenivEXT = Get<glMultiTexGenivEXT>();
		if (glMultiTexGenivEXT != null)
		{
			glMultiTexGenivEXT(texunit, coord, pname, _params);
		}
	}

	/// <summary>
	/// pixels is a pointer or buffer offset. In OpenGL, 0 allocates the level without uploading.
	/// For example, width 256 with GL_RGBA and GL_UNSIGNED_BYTE reads 1024 bytes.
	/// </summary>
	public void glMultiTexImage1DEXT(uint texunit, uint target, int level, int internalformat, uint width, int border, uint format, uint type, nint pixels)
	{
		glMultiTexImage1DEXT glMultiTexImage1DEXT = Get<glMultiTexImage1DEXT>();
		if (glMultiTexImage1DEXT != null)
		{
			glMultiTexImage1DEXT(texunit, target, level, internalformat, width, border, format, type, pixels);
		}
	}

	/// <summary>
	/// For example, 64 × 32 texels in GL_RGBA with GL_UNSIGNED_BYTE read 8192 bytes, subject to the
	/// unpack alignment in effect.
	/// </summary>
	public void glMultiTexImage2DEXT(uint texunit, uint target, int level, int internalformat, uint width, uint height, int border, uint format, uint type, nint pixels)
	{
		glMultiTexImage2DEXT glMultiTexImage2DEXT = Get<glMultiTexImage2DEXT>();
		if (glMultiTexImage2DEXT != null)
		{
			glMultiTexImage2DEXT(texunit, target, level, internalformat, width, height, border, format, type, pixels);
		}
	}

	/// <summary>
	/// For example, 16 × 16 × 4 texels in GL_RGBA with GL_FLOAT read 16384 bytes, 16 bytes per
	/// texel.
	/// </summary>
	public void glMultiTexImage3DEXT(uint texunit, uint target, int level, int internalformat, uint width, uint height, uint depth, int border, uint format, uint type, nint pixels)
	{
		glMultiTexImage3DEXT glMultiTexImage3DEXT = Get<glMultiTexImage3DEXT>();
		if (glMultiTexImage3DEXT != null)
		{
			glMultiTexImage3DEXT(texunit, target, level, internalformat, width, height, depth, border, format, type, pixels);
		}
	}

	public void glMultiTexParameterIivEXT(uint texunit, uint target, uint pname, int[] _params)
	{
		glMultiTexParameterIivEXT glMultiTexParameterIivEXT = Get<glMultiTexParameterIivEXT>();
		if (glMultiTexParameterIivEXT != null)
		{
			glMultiTexParameterIivEXT(texunit, target, pname, _params);
		}
	}

	/// <summary>
	/// The unsigned counterpart: _params is uint[], so values above int.MaxValue pass without
	/// reinterpretation.
	/// </summary>
	public void glMultiTexParameterIuivEXT(uint texunit, uint target, uint pname, uint[] _params)
	{
		glMultiTexParameterIuivEXT glMultiTexParameterIuivEXT = Get<glMultiTexParameterIuivEXT>();
		if (glMultiTexParameterIuivEXT != null)
		{
			glMultiTexParameterIuivEXT(texunit, target, pname, _params);
		}
	}

	/// <summary>
	/// Scalar float parameter on the named unit's texture. For example, GL_TEXTURE_MIN_LOD takes a
	/// level-of-detail value.
	/// </summary>
	public void glMultiTexParameterfEXT(uint texunit, uint target, uint pname, float param)
	{
		glMultiTexParameterfEXT glMultiTexParameterfEXT = Get<glMultiTexParameterfEXT>();
		if (glMultiTexParameterfEXT != null)
		{
			glMultiTexParameterfEXT(texunit, target, pname, param);
		}
	}

	public void glMultiTexParameterfvEXT(uint texunit, uint target, uint pname, float[] _params)
	{
		glMultiTexParameterfvEXT glMultiTexParameterfvEXT = Get<glMultiTexParameterfvEXT>();
		if (glMultiTexParameterfvEXT != null)
		{
			glMultiTexParameterfvEXT(texunit, target, pname, _params);
		}
	}

	public void glMultiTexParameteriEXT(uint texunit, uint target, uint pname, int param)
	{
		glMultiTexParameteriEXT glMultiTexParameteriEXT = Get<glMultiTexParameteriEXT>();
		if (glMultiTexParameteriEXT != null)
		{
			glMultiTexParameteriEXT(texunit, target, pname, param);
		}
	}

	public void glMultiTexParameterivEXT(uint texunit, uint target, uint pname, int[] _params)
	{
		glMultiTexParameterivEXT glMultiTexParameterivEXT = Get<glMultiTexParameterivEXT>();
		if (glMultiTexParameterivEXT != null)
		{
			glMultiTexParameterivEXT(texunit, target, pname, _params);
		}
	}

	/// <summary>
	/// Attaches the renderbuffer's storage to the texture target on the named unit. renderbuffer is
	/// a name produced earlier by OpenGL.
	/// </summary>
	public void glMultiTexRenderbufferEXT(uint texunit, uint target, uint renderbuffer)
	{
		glMultiTexRenderbufferEXT glMultiTexRenderbufferEXT = Get<glMultiTexRenderbufferEXT>();
		if (glMultiTexRenderbufferEXT != null)
		{
			glMultiTexRenderbufferEXT(texunit, target, renderbuffer);
		}
	}

	/// <summary>
	/// Overwrites width texels starting at xoffset in an existing level. For example, xoffset 10
	/// and width 20 write texels 10 to 29, which must already exist, for instance allocated by
	/// glMultiTexImage1DEXT.
	/// </summary>
	public void glMultiTexSubImage1DEXT(uint texunit, uint target, int level, int xoffset, uint width, uint format, uint type, nint pixels)
	{
		glMultiTexSubImage1DEXT glMultiTexSubImage1DEXT = Get<glMultiTexSubImage1DEXT>();
		if (glMultiTexSubImage1DEXT != null)
		{
			glMultiTexSubImage1DEXT(texunit, target, level, xoffset, width, format, type, pixels);
		}
	}
}
