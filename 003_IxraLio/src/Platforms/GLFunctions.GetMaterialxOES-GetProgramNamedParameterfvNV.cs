/*
 * Exposes a long run of query entry points as instance methods. Each one asks the inherited Get<T>
 * for a delegate of the same-named type and, when one comes back, invokes it with its own
 * arguments in the same order. The methods share no fields and need no calling order among
 * themselves. Results travel back through the caller's arrays, StringBuilder objects or raw IntPtr
 * addresses; glGetPathLengthNV is the one method that returns a value. A null delegate turns a
 * call into a no-op rather than an error.
 */
namespace IxraLio.Platforms
{
	public abstract partial class GLFunctions
	{
		public void glGetMaterialxOES(global::System.UInt32 face, global::System.UInt32 pname, global::System.Int32 param)
		{
			// The lookup runs on every call and its result is held in a local, so the null test
			// and the invocation act on the same delegate reference even if Get would answer
			// differently a moment later.
			global::IxraLio.Platforms.glGetMaterialxOES ptr = this.Get<global::IxraLio.Platforms.glGetMaterialxOES>();
			// With no delegate the method returns without an exception or error code; nothing
			// reports the skipped call, so a caller cannot tell it apart from a query that ran.
			if (ptr != null) {
				// Arguments go across exactly as received; no conversion, range check or null
				// check happens in the wrapper.
				ptr(face, pname, param);
			}
		}

		/// <summary>
		/// The leading underscore on _params, _string and _object throughout this class is needed
		/// because params, string and object are C# keywords. Here _params is an unmanaged address
		/// that the caller owns and must keep valid for the length of the call.
		/// </summary>
		public void glGetMaterialxv(global::System.UInt32 face, global::System.UInt32 pname, global::System.IntPtr _params)
		{
			global::IxraLio.Platforms.glGetMaterialxv ptr = this.Get<global::IxraLio.Platforms.glGetMaterialxv>();
			if (ptr != null) {
				ptr(face, pname, _params);
			}
		}

		/// <summary>
		/// Resolved through its own delegate type rather than sharing glGetMaterialxv's, so either
		/// one can be available while the other yields null and does nothing.
		/// </summary>
		public void glGetMaterialxvOES(global::System.UInt32 face, global::System.UInt32 pname, global::System.IntPtr _params)
		{
			global::IxraLio.Platforms.glGetMaterialxvOES ptr = this.Get<global::IxraLio.Platforms.glGetMaterialxvOES>();
			if (ptr != null) {
				ptr(face, pname, _params);
			}
		}

		/// <summary>
		/// first and count travel as scalars next to the _params array and are never compared with
		/// its Length. For example, count 8 with a four-element array reaches the delegate
		/// unchanged, and a null array is forwarded as null.
		/// </summary>
		public void glGetMemoryObjectDetachedResourcesuivNV(global::System.UInt32 memory, global::System.UInt32 pname, global::System.Int32 first, global::System.UInt32 count, global::System.UInt32[] _params)
		{
			global::IxraLio.Platforms.glGetMemoryObjectDetachedResourcesuivNV ptr = this.Get<global::IxraLio.Platforms.glGetMemoryObjectDetachedResourcesuivNV>();
			if (ptr != null) {
				ptr(memory, pname, first, count, _params);
			}
		}

		/// <summary>
		/// Int32 arrays are blittable, so the marshaller pins them and writes made during the call
		/// land directly in the caller's array; when the delegate is null the array keeps its prior
		/// contents.
		/// </summary>
		public void glGetMemoryObjectParameterivEXT(global::System.UInt32 memoryObject, global::System.UInt32 pname, global::System.Int32[] _params)
		{
			global::IxraLio.Platforms.glGetMemoryObjectParameterivEXT ptr = this.Get<global::IxraLio.Platforms.glGetMemoryObjectParameterivEXT>();
			if (ptr != null) {
				ptr(memoryObject, pname, _params);
			}
		}

		/// <summary>
		/// reset is a managed bool and values is a raw address; the wrapper never relates the size
		/// of the block behind values to format or type, so sizing it is left entirely to the
		/// caller.
		/// </summary>
		public void glGetMinmax(global::System.UInt32 target, global::System.Boolean reset, global::System.UInt32 format, global::System.UInt32 type, global::System.IntPtr values)
		{
			global::IxraLio.Platforms.glGetMinmax ptr = this.Get<global::IxraLio.Platforms.glGetMinmax>();
			if (ptr != null) {
				ptr(target, reset, format, type, values);
			}
		}

		/// <summary>
		/// The EXT form mirrors glGetMinmax argument for argument; the two differ only in which
		/// delegate type Get is asked for.
		/// </summary>
		public void glGetMinmaxEXT(global::System.UInt32 target, global::System.Boolean reset, global::System.UInt32 format, global::System.UInt32 type, global::System.IntPtr values)
		{
			global::IxraLio.Platforms.glGetMinmaxEXT ptr = this.Get<global::IxraLio.Platforms.glGetMinmaxEXT>();
			if (ptr != null) {
				ptr(target, reset, format, type, values);
			}
		}

		/// <summary>
		/// The fv and iv forms of this query differ only in element type: Single[] here and Int32[]
		/// in glGetMinmaxParameteriv. Each matches the delegate type it forwards to, so an array of
		/// the wrong type is rejected at compile time.
		/// </summary>
		public void glGetMinmaxParameterfv(global::System.UInt32 target, global::System.UInt32 pname, global::System.Single[] _params)
		{
			global::IxraLio.Platforms.glGetMinmaxParameterfv ptr = this.Get<global::IxraLio.Platforms.glGetMinmaxParameterfv>();
			if (ptr != null) {
				ptr(target, pname, _params);
			}
		}

		public void glGetMinmaxParameterfvEXT(global::System.UInt32 target, global::System.UInt32 pname, global::System.Single[] _params)
		{
			global::IxraLio.Platforms.glGetMinmaxParameterfvEXT ptr = this.Get<global::IxraLio.Platforms.glGetMinmaxParameterfvEXT>();
			if (ptr != null) {
				ptr(target, pname, _params);
			}
		}

		public void glGetMinmaxParameteriv(global::System.UInt32 target, global::System.UInt32 pname, global::System.Int32[] _params)
		{
			global::IxraLio.Platforms.glGetMinmaxParameteriv ptr = this.Get<global::IxraLio.Platforms.glGetMinmaxParameteriv>();
			if (ptr != null) {
				ptr(target, pname, _params);
			}
		}

		public void glGetMinmaxParameterivEXT(global::System.UInt32 target, global::System.UInt32 pname, global::System.Int32[] _params)
		{
			global::IxraLio.Platforms.glGetMinmaxParameterivEXT ptr = this.Get<global::IxraLio.Platforms.glGetMinmaxParameterivEXT>();
			if (ptr != null) {
				ptr(target, pname, _params);
			}
		}

		/// <summary>
		/// texunit comes first, ahead of target and pname. Because all three are UInt32, swapping
		/// any two still compiles and is forwarded as written, so argument order is the caller's to
		/// get right.
		/// </summary>
		public void glGetMultiTexEnvfvEXT(global::System.UInt32 texunit, global::System.UInt32 target, global::System.UInt32 pname, global::System.Single[] _params)
		{
			global::IxraLio.Platforms.glGetMultiTexEnvfvEXT ptr = this.Get<global::IxraLio.Platforms.glGetMultiTexEnvfvEXT>();
			if (ptr != null) {
				ptr(texunit, target, pname, _params);
			}
		}

		public void glGetMultiTexEnvivEXT(global::System.UInt32 texunit, global::System.UInt32 target, global::System.UInt32 pname, global::System.Int32[] _params)
		{
			global::IxraLio.Platforms.glGetMultiTexEnvivEXT ptr = this.Get<global::IxraLio.Platforms.glGetMultiTexEnvivEXT>();
			if (ptr != null) {
				ptr(texunit, target, pname, _params);
			}
		}

		/// <summary>
		/// This is the Double[] form of the texture-generation trio; the fv and iv siblings that
		/// follow take Single[] and Int32[] behind the same three leading selectors.
		/// </summary>
		public void glGetMultiTexGendvEXT(global::System.UInt32 texunit, global::System.UInt32 coord, global::System.UInt32 pname, global::System.Double[] _params)
		{
			global::IxraLio.Platforms.glGetMultiTexGendvEXT ptr = this.Get<global::IxraLio.Platforms.glGetMultiTexGendvEXT>();
			if (ptr != null) {
				ptr(texunit, coord, pname, _params);
			}
		}

		public void glGetMultiTexGenfvEXT(global::System.UInt32 texunit, global::System.UInt32 coord, global::System.UInt32 pname, global::System.Single[] _params)
		{
			global::IxraLio.Platforms.glGetMultiTexGenfvEXT ptr = this.Get<global::IxraLio.Platforms.glGetMultiTexGenfvEXT>();
			if (ptr != null) {
				ptr(texunit, coord, pname, _params);
			}
		}

		public void glGetMultiTexGenivEXT(global::System.UInt32 texunit, global::System.UInt32 coord, global::System.UInt32 pname, global::System.Int32[] _params)
		{
			global::IxraLio.Platforms.glGetMultiTexGenivEXT ptr = this.Get<global::IxraLio.Platforms.glGetMultiTexGenivEXT>();
			if (ptr != null) {
				ptr(texunit, coord, pname, _params);
			}
		}

		/// <summary>
		/// level is the only signed scalar among six arguments; pixels is an unmanaged address, and
		/// the wrapper does not pin, allocate or size the block it points to.
		/// </summary>
		public void glGetMultiTexImageEXT(global::System.UInt32 texunit, global::System.UInt32 target, global::System.Int32 level, global::System.UInt32 format, global::System.UInt32 type, global::System.IntPtr pixels)
		{
			global::IxraLio.Platforms.glGetMultiTexImageEXT ptr = this.Get<global::IxraLio.Platforms.glGetMultiTexImageEXT>();
			if (ptr != null) {
				ptr(texunit, target, level, format, type, pixels);
			}
		}

		/// <summary>
		/// level sits between target and pname here, unlike the plain parameter queries below,
		/// which take no level at all.
		/// </summary>
		public void glGetMultiTexLevelParameterfvEXT(global::System.UInt32 texunit, global::System.UInt32 target, global::System.Int32 level, global::System.UInt32 pname, global::System.Single[] _params)
		{
			global::IxraLio.Platforms.glGetMultiTexLevelParameterfvEXT ptr = this.Get<global::IxraLio.Platforms.glGetMultiTexLevelParameterfvEXT>();
			if (ptr != null) {
				ptr(texunit, target, level, pname, _params);
			}
		}

		public void glGetMultiTexLevelParameterivEXT(global::System.UInt32 texunit, global::System.UInt32 target, global::System.Int32 level, global::System.UInt32 pname, global::System.Int32[] _params)
		{
			global::IxraLio.Platforms.glGetMultiTexLevelParameterivEXT ptr = this.Get<global::IxraLio.Platforms.glGetMultiTexLevelParameterivEXT>();
			if (ptr != null) {
				ptr(texunit, target, level, pname, _params);
			}
		}

		/// <summary>
		/// The Iiv and Iuiv pair share an argument list and differ only in array element type,
		/// Int32[] versus UInt32[]; a value above Int32.MaxValue, such as 3,000,000,000, is
		/// representable only in the unsigned form.
		/// </summary>
		public void glGetMultiTexParameterIivEXT(global::System.UInt32 texunit, global::System.UInt32 target, global::System.UInt32 pname, global::System.Int32[] _params)
		{
			global::IxraLio.Platforms.glGetMultiTexParameterIivEXT ptr = this.Get<global::IxraLio.Platforms.glGetMultiTexParameterIivEXT>();
			if (ptr != null) {
				ptr(texunit, target, pname, _params);
			}
		}

		public void glGetMultiTexParameterIuivEXT(global::System.UInt32 texunit, global::System.UInt32 target, global::System.UInt32 pname, global::System.UInt32[] _params)
		{
			global::IxraLio.Platforms.glGetMultiTexParameterIuivEXT ptr = this.Get<global::IxraLio.Platforms.glGetMultiTexParameterIuivEXT>();
			if (ptr != null) {
				ptr(texunit, target, pname, _params);
			}
		}

		public void glGetMultiTexParameterfvEXT(global::System.UInt32 texunit, global::System.UInt32 target, global::System.UInt32 pname, global::System.Single[] _params)
		{
			global::IxraLio.Platforms.glGetMultiTexParameterfvEXT ptr = this.Get<global::IxraLio.Platforms.glGetMultiTexParameterfvEXT>();
			if (ptr != null) {
				ptr(texunit, target, pname, _params);
			}
		}

		public void glGetMultiTexParameterivEXT(global::System.UInt32 texunit, global::System.UInt32 target, global::System.UInt32 pname, global::System.Int32[] _params)
		{
			global::IxraLio.Platforms.glGetMultiTexParameterivEXT ptr = this.Get<global::IxraLio.Platforms.glGetMultiTexParameterivEXT>();
			if (ptr != null) {
				ptr(texunit, target, pname, _params);
			}
		}

		/// <summary>
		/// The array here is named val rather than _params; it is still forwarded as the third
		/// argument, after pname and index.
		/// </summary>
		public void glGetMultisamplefv(global::System.UInt32 pname, global::System.UInt32 index, global::System.Single[] val)
		{
			global::IxraLio.Platforms.glGetMultisamplefv ptr = this.Get<global::IxraLio.Platforms.glGetMultisamplefv>();
			if (ptr != null) {
				ptr(pname, index, val);
			}
		}

		/// <summary>
		/// NV-suffixed twin of glGetMultisamplefv with an identical argument list and its own
		/// delegate lookup.
		/// </summary>
		public void glGetMultisamplefvNV(global::System.UInt32 pname, global::System.UInt32 index, global::System.Single[] val)
		{
			global::IxraLio.Platforms.glGetMultisamplefvNV ptr = this.Get<global::IxraLio.Platforms.glGetMultisamplefvNV>();
			if (ptr != null) {
				ptr(pname, index, val);
			}
		}

		/// <summary>
		/// Int64[] holds 64-bit results, so a value such as 5,000,000,000, which overflows Int32,
		/// fits without truncation.
		/// </summary>
		public void glGetNamedBufferParameteri64v(global::System.UInt32 buffer, global::System.UInt32 pname, global::System.Int64[] _params)
		{
			global::IxraLio.Platforms.glGetNamedBufferParameteri64v ptr = this.Get<global::IxraLio.Platforms.glGetNamedBufferParameteri64v>();
			if (ptr != null) {
				ptr(buffer, pname, _params);
			}
		}

		public void glGetNamedBufferParameteriv(global::System.UInt32 buffer, global::System.UInt32 pname, global::System.Int32[] _params)
		{
			global::IxraLio.Platforms.glGetNamedBufferParameteriv ptr = this.Get<global::IxraLio.Platforms.glGetNamedBufferParameteriv>();
			if (ptr != null) {
				ptr(buffer, pname, _params);
			}
		}

		public void glGetNamedBufferParameterivEXT(global::System.UInt32 buffer, global::System.UInt32 pname, global::System.Int32[] _params)
		{
			global::IxraLio.Platforms.glGetNamedBufferParameterivEXT ptr = this.Get<global::IxraLio.Platforms.glGetNamedBufferParameterivEXT>();
			if (ptr != null) {
				ptr(buffer, pname, _params);
			}
		}

		/// <summary>
		/// UInt64[] replaces Int64[] here, so the full unsigned 64-bit range up to
		/// 18,446,744,073,709,551,615 can be held without sign wrap.
		/// </summary>
		public void glGetNamedBufferParameterui64vNV(global::System.UInt32 buffer, global::System.UInt32 pname, global::System.UInt64[] _params)
		{
			global::IxraLio.Platforms.glGetNamedBufferParameterui64vNV ptr = this.Get<global::IxraLio.Platforms.glGetNamedBufferParameterui64vNV>();
			if (ptr != null) {
				ptr(buffer, pname, _params);
			}
		}

		/// <summary>
		/// Both this and the EXT form below forward _params as a bare IntPtr, so no managed array
		/// is involved and nothing is pinned by this code.
		/// </summary>
		public void glGetNamedBufferPointerv(global::System.UInt32 buffer, global::System.UInt32 pname, global::System.IntPtr _params)
		{
			global::IxraLio.Platforms.glGetNamedBufferPointerv ptr = this.Get<global::IxraLio.Platforms.glGetNamedBufferPointerv>();
			if (ptr != null) {
				ptr(buffer, pname, _params);
			}
		}

		public void glGetNamedBufferPointervEXT(global::System.UInt32 buffer, global::System.UInt32 pname, global::System.IntPtr _params)
		{
			global::IxraLio.Platforms.glGetNamedBufferPointervEXT ptr = this.Get<global::IxraLio.Platforms.glGetNamedBufferPointervEXT>();
			if (ptr != null) {
				ptr(buffer, pname, _params);
			}
		}

		/// <summary>
		/// offset and size are IntPtr, so their width follows the process: 4 bytes in a 32-bit
		/// process and 8 in a 64-bit one. A 3,000,000,000-byte offset fits only in the 64-bit case,
		/// since it exceeds the 2,147,483,647 limit of a 32-bit IntPtr.
		/// </summary>
		public void glGetNamedBufferSubData(global::System.UInt32 buffer, global::System.IntPtr offset, global::System.IntPtr size, global::System.IntPtr data)
		{
			global::IxraLio.Platforms.glGetNamedBufferSubData ptr = this.Get<global::IxraLio.Platforms.glGetNamedBufferSubData>();
			if (ptr != null) {
				ptr(buffer, offset, size, data);
			}
		}

		/// <summary>
		/// Takes the same four arguments as glGetNamedBufferSubData; data is a caller-owned
		/// unmanaged address in both.
		/// </summary>
		public void glGetNamedBufferSubDataEXT(global::System.UInt32 buffer, global::System.IntPtr offset, global::System.IntPtr size, global::System.IntPtr data)
		{
			global::IxraLio.Platforms.glGetNamedBufferSubDataEXT ptr = this.Get<global::IxraLio.Platforms.glGetNamedBufferSubDataEXT>();
			if (ptr != null) {
				ptr(buffer, offset, size, data);
			}
		}

		/// <summary>
		/// framebuffer, attachment and pname precede the result array, and the named and EXT forms
		/// below accept their arguments in exactly the same sequence.
		/// </summary>
		public void glGetNamedFramebufferAttachmentParameteriv(global::System.UInt32 framebuffer, global::System.UInt32 attachment, global::System.UInt32 pname, global::System.Int32[] _params)
		{
			global::IxraLio.Platforms.glGetNamedFramebufferAttachmentParameteriv ptr = this.Get<global::IxraLio.Platforms.glGetNamedFramebufferAttachmentParameteriv>();
			if (ptr != null) {
				ptr(framebuffer, attachment, pname, _params);
			}
		}

		public void glGetNamedFramebufferAttachmentParameterivEXT(global::System.UInt32 framebuffer, global::System.UInt32 attachment, global::System.UInt32 pname, global::System.Int32[] _params)
		{
			global::IxraLio.Platforms.glGetNamedFramebufferAttachmentParameterivEXT ptr = this.Get<global::IxraLio.Platforms.glGetNamedFramebufferAttachmentParameterivEXT>();
			if (ptr != null) {
				ptr(framebuffer, attachment, pname, _params);
			}
		}

		/// <summary>
		/// Six arguments are forwarded in order; size, numsamples and pixelindex are plain UInt32
		/// values that the wrapper never checks against values.Length.
		/// </summary>
		public void glGetNamedFramebufferParameterfvAMD(global::System.UInt32 framebuffer, global::System.UInt32 pname, global::System.UInt32 numsamples, global::System.UInt32 pixelindex, global::System.UInt32 size, global::System.Single[] values)
		{
			global::IxraLio.Platforms.glGetNamedFramebufferParameterfvAMD ptr = this.Get<global::IxraLio.Platforms.glGetNamedFramebufferParameterfvAMD>();
			if (ptr != null) {
				ptr(framebuffer, pname, numsamples, pixelindex, size, values);
			}
		}

		/// <summary>
		/// This form names its result array param, where its EXT sibling uses _params; the
		/// difference is in the name only, since both take an Int32[] in third position.
		/// </summary>
		public void glGetNamedFramebufferParameteriv(global::System.UInt32 framebuffer, global::System.UInt32 pname, global::System.Int32[] param)
		{
			global::IxraLio.Platforms.glGetNamedFramebufferParameteriv ptr = this.Get<global::IxraLio.Platforms.glGetNamedFramebufferParameteriv>();
			if (ptr != null) {
				ptr(framebuffer, pname, param);
			}
		}

		public void glGetNamedFramebufferParameterivEXT(global::System.UInt32 framebuffer, global::System.UInt32 pname, global::System.Int32[] _params)
		{
			global::IxraLio.Platforms.glGetNamedFramebufferParameterivEXT ptr = this.Get<global::IxraLio.Platforms.glGetNamedFramebufferParameterivEXT>();
			if (ptr != null) {
				ptr(framebuffer, pname, _params);
			}
		}

		/// <summary>
		/// Four program-local queries follow with the same program, target and index leading
		/// arguments, differing only in result element type: Int32, UInt32, Double and Single.
		/// </summary>
		public void glGetNamedProgramLocalParameterIivEXT(global::System.UInt32 program, global::System.UInt32 target, global::System.UInt32 index, global::System.Int32[] _params)
		{
			global::IxraLio.Platforms.glGetNamedProgramLocalParameterIivEXT ptr = this.Get<global::IxraLio.Platforms.glGetNamedProgramLocalParameterIivEXT>();
			if (ptr != null) {
				ptr(program, target, index, _params);
			}
		}

		public void glGetNamedProgramLocalParameterIuivEXT(global::System.UInt32 program, global::System.UInt32 target, global::System.UInt32 index, global::System.UInt32[] _params)
		{
			global::IxraLio.Platforms.glGetNamedProgramLocalParameterIuivEXT ptr = this.Get<global::IxraLio.Platforms.glGetNamedProgramLocalParameterIuivEXT>();
			if (ptr != null) {
				ptr(program, target, index, _params);
			}
		}

		public void glGetNamedProgramLocalParameterdvEXT(global::System.UInt32 program, global::System.UInt32 target, global::System.UInt32 index, global::System.Double[] _params)
		{
			global::IxraLio.Platforms.glGetNamedProgramLocalParameterdvEXT ptr = this.Get<global::IxraLio.Platforms.glGetNamedProgramLocalParameterdvEXT>();
			if (ptr != null) {
				ptr(program, target, index, _params);
			}
		}

		public void glGetNamedProgramLocalParameterfvEXT(global::System.UInt32 program, global::System.UInt32 target, global::System.UInt32 index, global::System.Single[] _params)
		{
			global::IxraLio.Platforms.glGetNamedProgramLocalParameterfvEXT ptr = this.Get<global::IxraLio.Platforms.glGetNamedProgramLocalParameterfvEXT>();
			if (ptr != null) {
				ptr(program, target, index, _params);
			}
		}

		/// <summary>
		/// _string is an unmanaged address rather than a .NET string or StringBuilder, so whatever
		/// the delegate writes stays in the caller's block and is not converted here.
		/// </summary>
		public void glGetNamedProgramStringEXT(global::System.UInt32 program, global::System.UInt32 target, global::System.UInt32 pname, global::System.IntPtr _string)
		{
			global::IxraLio.Platforms.glGetNamedProgramStringEXT ptr = this.Get<global::IxraLio.Platforms.glGetNamedProgramStringEXT>();
			if (ptr != null) {
				ptr(program, target, pname, _string);
			}
		}

		public void glGetNamedProgramivEXT(global::System.UInt32 program, global::System.UInt32 target, global::System.UInt32 pname, global::System.Int32[] _params)
		{
			global::IxraLio.Platforms.glGetNamedProgramivEXT ptr = this.Get<global::IxraLio.Platforms.glGetNamedProgramivEXT>();
			if (ptr != null) {
				ptr(program, target, pname, _params);
			}
		}

		public void glGetNamedRenderbufferParameteriv(global::System.UInt32 renderbuffer, global::System.UInt32 pname, global::System.Int32[] _params)
		{
			global::IxraLio.Platforms.glGetNamedRenderbufferParameteriv ptr = this.Get<global::IxraLio.Platforms.glGetNamedRenderbufferParameteriv>();
			if (ptr != null) {
				ptr(renderbuffer, pname, _params);
			}
		}

		public void glGetNamedRenderbufferParameterivEXT(global::System.UInt32 renderbuffer, global::System.UInt32 pname, global::System.Int32[] _params)
		{
			global::IxraLio.Platforms.glGetNamedRenderbufferParameterivEXT ptr = this.Get<global::IxraLio.Platforms.glGetNamedRenderbufferParameterivEXT>();
			if (ptr != null) {
				ptr(renderbuffer, pname, _params);
			}
		}

		/// <summary>
		/// namelen is signed and bufSize unsigned. Both are forwarded unchanged, and neither is
		/// computed from the Length or Capacity of the StringBuilder arguments, so keeping them
		/// consistent rests with the caller.
		/// </summary>
		public void glGetNamedStringARB(global::System.Int32 namelen, global::System.Text.StringBuilder name, global::System.UInt32 bufSize, global::System.Int32[] stringlen, global::System.Text.StringBuilder _string)
		{
			global::IxraLio.Platforms.glGetNamedStringARB ptr = this.Get<global::IxraLio.Platforms.glGetNamedStringARB>();
			if (ptr != null) {
				ptr(namelen, name, bufSize, stringlen, _string);
			}
		}

		/// <summary>
		/// Shares the namelen and name lead-in with glGetNamedStringARB, but the trailing result is
		/// an Int32[] selected by pname instead of a second StringBuilder.
		/// </summary>
		public void glGetNamedStringivARB(global::System.Int32 namelen, global::System.Text.StringBuilder name, global::System.UInt32 pname, global::System.Int32[] _params)
		{
			global::IxraLio.Platforms.glGetNamedStringivARB ptr = this.Get<global::IxraLio.Platforms.glGetNamedStringivARB>();
			if (ptr != null) {
				ptr(namelen, name, pname, _params);
			}
		}

		/// <summary>
		/// Because the method returns void, the only value it can hand back is whatever the
		/// delegate writes into nextQueryId; with a null delegate the array keeps its prior
		/// contents.
		/// </summary>
		public void glGetNextPerfQueryIdINTEL(global::System.UInt32 queryId, global::System.UInt32[] nextQueryId)
		{
			global::IxraLio.Platforms.glGetNextPerfQueryIdINTEL ptr = this.Get<global::IxraLio.Platforms.glGetNextPerfQueryIdINTEL>();
			if (ptr != null) {
				ptr(queryId, nextQueryId);
			}
		}

		/// <summary>
		/// ATI buffer queries come in float and int form; both take buffer and pname before the
		/// array.
		/// </summary>
		public void glGetObjectBufferfvATI(global::System.UInt32 buffer, global::System.UInt32 pname, global::System.Single[] _params)
		{
			global::IxraLio.Platforms.glGetObjectBufferfvATI ptr = this.Get<global::IxraLio.Platforms.glGetObjectBufferfvATI>();
			if (ptr != null) {
				ptr(buffer, pname, _params);
			}
		}

		public void glGetObjectBufferivATI(global::System.UInt32 buffer, global::System.UInt32 pname, global::System.Int32[] _params)
		{
			global::IxraLio.Platforms.glGetObjectBufferivATI ptr = this.Get<global::IxraLio.Platforms.glGetObjectBufferivATI>();
			if (ptr != null) {
				ptr(buffer, pname, _params);
			}
		}

		/// <summary>
		/// length is a UInt32[] and label a StringBuilder, and bufSize is passed separately rather
		/// than read from label.Capacity.
		/// </summary>
		public void glGetObjectLabel(global::System.UInt32 identifier, global::System.UInt32 name, global::System.UInt32 bufSize, global::System.UInt32[] length, global::System.Text.StringBuilder label)
		{
			global::IxraLio.Platforms.glGetObjectLabel ptr = this.Get<global::IxraLio.Platforms.glGetObjectLabel>();
			if (ptr != null) {
				ptr(identifier, name, bufSize, length, label);
			}
		}

		/// <summary>
		/// Uses the same argument shapes as glGetObjectLabel under the names type and _object; the
		/// positions match, so a call can be switched between the two without reordering.
		/// </summary>
		public void glGetObjectLabelEXT(global::System.UInt32 type, global::System.UInt32 _object, global::System.UInt32 bufSize, global::System.UInt32[] length, global::System.Text.StringBuilder label)
		{
			global::IxraLio.Platforms.glGetObjectLabelEXT ptr = this.Get<global::IxraLio.Platforms.glGetObjectLabelEXT>();
			if (ptr != null) {
				ptr(type, _object, bufSize, length, label);
			}
		}

		/// <summary>
		/// KHR form with the exact parameter list of glGetObjectLabel, resolved through a separate
		/// delegate type.
		/// </summary>
		public void glGetObjectLabelKHR(global::System.UInt32 identifier, global::System.UInt32 name, global::System.UInt32 bufSize, global::System.UInt32[] length, global::System.Text.StringBuilder label)
		{
			global::IxraLio.Platforms.glGetObjectLabelKHR ptr = this.Get<global::IxraLio.Platforms.glGetObjectLabelKHR>();
			if (ptr != null) {
				ptr(identifier, name, bufSize, length, label);
			}
		}

		/// <summary>
		/// obj is an IntPtr handle here, not a UInt32 name as in most queries in this class, so a
		/// 64-bit process passes an 8-byte value.
		/// </summary>
		public void glGetObjectParameterfvARB(global::System.IntPtr obj, global::System.UInt32 pname, global::System.Single[] _params)
		{
			global::IxraLio.Platforms.glGetObjectParameterfvARB ptr = this.Get<global::IxraLio.Platforms.glGetObjectParameterfvARB>();
			if (ptr != null) {
				ptr(obj, pname, _params);
			}
		}

		/// <summary>
		/// objectType and name come before pname, giving four arguments against the three of the
		/// ARB forms on either side.
		/// </summary>
		public void glGetObjectParameterivAPPLE(global::System.UInt32 objectType, global::System.UInt32 name, global::System.UInt32 pname, global::System.Int32[] _params)
		{
			global::IxraLio.Platforms.glGetObjectParameterivAPPLE ptr = this.Get<global::IxraLio.Platforms.glGetObjectParameterivAPPLE>();
			if (ptr != null) {
				ptr(objectType, name, pname, _params);
			}
		}

		public void glGetObjectParameterivARB(global::System.IntPtr obj, global::System.UInt32 pname, global::System.Int32[] _params)
		{
			global::IxraLio.Platforms.glGetObjectParameterivARB ptr = this.Get<global::IxraLio.Platforms.glGetObjectParameterivARB>();
			if (ptr != null) {
				ptr(obj, pname, _params);
			}
		}

		/// <summary>
		/// The local is named function because the parameter already uses the name ptr; C# forbids
		/// a local that reuses a parameter's name in the same method, so the usual local name would
		/// not compile.
		/// </summary>
		public void glGetObjectPtrLabel(global::System.IntPtr ptr, global::System.UInt32 bufSize, global::System.UInt32[] length, global::System.Text.StringBuilder label)
		{
			global::IxraLio.Platforms.glGetObjectPtrLabel function = this.Get<global::IxraLio.Platforms.glGetObjectPtrLabel>();
			if (function != null) {
				function(ptr, bufSize, length, label);
			}
		}

		/// <summary>
		/// The same naming constraint as in glGetObjectPtrLabel applies: the parameter ptr forces
		/// the delegate local to be called function.
		/// </summary>
		public void glGetObjectPtrLabelKHR(global::System.IntPtr ptr, global::System.UInt32 bufSize, global::System.UInt32[] length, global::System.Text.StringBuilder label)
		{
			global::IxraLio.Platforms.glGetObjectPtrLabelKHR function = this.Get<global::IxraLio.Platforms.glGetObjectPtrLabelKHR>();
			if (function != null) {
				function(ptr, bufSize, length, label);
			}
		}

		/// <summary>
		/// The iv and uiv occlusion queries differ only in array element type, Int32[] versus
		/// UInt32[], with id and pname ahead of the array in both.
		/// </summary>
		public void glGetOcclusionQueryivNV(global::System.UInt32 id, global::System.UInt32 pname, global::System.Int32[] _params)
		{
			global::IxraLio.Platforms.glGetOcclusionQueryivNV ptr = this.Get<global::IxraLio.Platforms.glGetOcclusionQueryivNV>();
			if (ptr != null) {
				ptr(id, pname, _params);
			}
		}

		public void glGetOcclusionQueryuivNV(global::System.UInt32 id, global::System.UInt32 pname, global::System.UInt32[] _params)
		{
			global::IxraLio.Platforms.glGetOcclusionQueryuivNV ptr = this.Get<global::IxraLio.Platforms.glGetOcclusionQueryuivNV>();
			if (ptr != null) {
				ptr(id, pname, _params);
			}
		}

		public void glGetPathColorGenfvNV(global::System.UInt32 color, global::System.UInt32 pname, global::System.Single[] value)
		{
			global::IxraLio.Platforms.glGetPathColorGenfvNV ptr = this.Get<global::IxraLio.Platforms.glGetPathColorGenfvNV>();
			if (ptr != null) {
				ptr(color, pname, value);
			}
		}

		public void glGetPathColorGenivNV(global::System.UInt32 color, global::System.UInt32 pname, global::System.Int32[] value)
		{
			global::IxraLio.Platforms.glGetPathColorGenivNV ptr = this.Get<global::IxraLio.Platforms.glGetPathColorGenivNV>();
			if (ptr != null) {
				ptr(color, pname, value);
			}
		}

		/// <summary>
		/// commands goes out as a raw IntPtr, while coords in the next method is a Single[]; the
		/// first needs caller-managed unmanaged memory and the second a managed array.
		/// </summary>
		public void glGetPathCommandsNV(global::System.UInt32 path, global::System.IntPtr commands)
		{
			global::IxraLio.Platforms.glGetPathCommandsNV ptr = this.Get<global::IxraLio.Platforms.glGetPathCommandsNV>();
			if (ptr != null) {
				ptr(path, commands);
			}
		}

		public void glGetPathCoordsNV(global::System.UInt32 path, global::System.Single[] coords)
		{
			global::IxraLio.Platforms.glGetPathCoordsNV ptr = this.Get<global::IxraLio.Platforms.glGetPathCoordsNV>();
			if (ptr != null) {
				ptr(path, coords);
			}
		}

		public void glGetPathDashArrayNV(global::System.UInt32 path, global::System.Single[] dashArray)
		{
			global::IxraLio.Platforms.glGetPathDashArrayNV ptr = this.Get<global::IxraLio.Platforms.glGetPathDashArrayNV>();
			if (ptr != null) {
				ptr(path, dashArray);
			}
		}

		/// <summary>
		/// The only method in this class that returns a value; the delegate's float result is
		/// passed straight back to the caller.
		/// </summary>
		public global::System.Single glGetPathLengthNV(global::System.UInt32 path, global::System.UInt32 startSegment, global::System.UInt32 numSegments)
		{
			global::IxraLio.Platforms.glGetPathLengthNV ptr = this.Get<global::IxraLio.Platforms.glGetPathLengthNV>();
			if (ptr != null) {
				// Returning inside the branch keeps the delegate's answer intact, with no clamping
				// or rounding on the way out.
				return ptr(path, startSegment, numSegments);
			}

			// Reached only when Get yields null. Because 0f can also be a genuine result, a caller
			// cannot tell a missing delegate from a zero answer: with no delegate,
			// glGetPathLengthNV(p, 0, 4) returns 0f without running any query.
			return 0f;
		}

		/// <summary>
		/// stride and numPaths are forwarded as given; the wrapper does not multiply them out or
		/// compare the product with metrics.Length.
		/// </summary>
		public void glGetPathMetricRangeNV(global::System.UInt32 metricQueryMask, global::System.UInt32 firstPathName, global::System.UInt32 numPaths, global::System.UInt32 stride, global::System.Single[] metrics)
		{
			global::IxraLio.Platforms.glGetPathMetricRangeNV ptr = this.Get<global::IxraLio.Platforms.glGetPathMetricRangeNV>();
			if (ptr != null) {
				ptr(metricQueryMask, firstPathName, numPaths, stride, metrics);
			}
		}

		/// <summary>
		/// Seven arguments go across in fixed order. paths is an unmanaged address whose element
		/// layout the wrapper does not interpret, and pathNameType and pathBase are passed through
		/// beside it.
		/// </summary>
		public void glGetPathMetricsNV(global::System.UInt32 metricQueryMask, global::System.UInt32 numPaths, global::System.UInt32 pathNameType, global::System.IntPtr paths, global::System.UInt32 pathBase, global::System.UInt32 stride, global::System.Single[] metrics)
		{
			global::IxraLio.Platforms.glGetPathMetricsNV ptr = this.Get<global::IxraLio.Platforms.glGetPathMetricsNV>();
			if (ptr != null) {
				ptr(metricQueryMask, numPaths, pathNameType, paths, pathBase, stride, metrics);
			}
		}

		public void glGetPathParameterfvNV(global::System.UInt32 path, global::System.UInt32 pname, global::System.Single[] value)
		{
			global::IxraLio.Platforms.glGetPathParameterfvNV ptr = this.Get<global::IxraLio.Platforms.glGetPathParameterfvNV>();
			if (ptr != null) {
				ptr(path, pname, value);
			}
		}

		public void glGetPathParameterivNV(global::System.UInt32 path, global::System.UInt32 pname, global::System.Int32[] value)
		{
			global::IxraLio.Platforms.glGetPathParameterivNV ptr = this.Get<global::IxraLio.Platforms.glGetPathParameterivNV>();
			if (ptr != null) {
				ptr(path, pname, value);
			}
		}

		/// <summary>
		/// Nine arguments mix UInt32, IntPtr and Single. advanceScale and kerningScale are the only
		/// floats and sit between pathBase and transformType, so a misplaced argument fails to
		/// compile only where the types differ.
		/// </summary>
		public void glGetPathSpacingNV(global::System.UInt32 pathListMode, global::System.UInt32 numPaths, global::System.UInt32 pathNameType, global::System.IntPtr paths, global::System.UInt32 pathBase, global::System.Single advanceScale, global::System.Single kerningScale, global::System.UInt32 transformType, global::System.Single[] returnedSpacing)
		{
			global::IxraLio.Platforms.glGetPathSpacingNV ptr = this.Get<global::IxraLio.Platforms.glGetPathSpacingNV>();
			if (ptr != null) {
				ptr(pathListMode, numPaths, pathNameType, paths, pathBase, advanceScale, kerningScale, transformType, returnedSpacing);
			}
		}

		public void glGetPathTexGenfvNV(global::System.UInt32 texCoordSet, global::System.UInt32 pname, global::System.Single[] value)
		{
			global::IxraLio.Platforms.glGetPathTexGenfvNV ptr = this.Get<global::IxraLio.Platforms.glGetPathTexGenfvNV>();
			if (ptr != null) {
				ptr(texCoordSet, pname, value);
			}
		}

		public void glGetPathTexGenivNV(global::System.UInt32 texCoordSet, global::System.UInt32 pname, global::System.Int32[] value)
		{
			global::IxraLio.Platforms.glGetPathTexGenivNV ptr = this.Get<global::IxraLio.Platforms.glGetPathTexGenivNV>();
			if (ptr != null) {
				ptr(texCoordSet, pname, value);
			}
		}

		/// <summary>
		/// Eleven arguments: two StringBuilder buffers, each preceded by its own UInt32 length,
		/// then five result arrays, four UInt32[] and a final UInt64[].
		/// </summary>
		public void glGetPerfCounterInfoINTEL(global::System.UInt32 queryId, global::System.UInt32 counterId, global::System.UInt32 counterNameLength, global::System.Text.StringBuilder counterName, global::System.UInt32 counterDescLength, global::System.Text.StringBuilder counterDesc, global::System.UInt32[] counterOffset, global::System.UInt32[] counterDataSize, global::System.UInt32[] counterTypeEnum, global::System.UInt32[] counterDataTypeEnum, global::System.UInt64[] rawCounterMaxValue)
		{
			global::IxraLio.Platforms.glGetPerfCounterInfoINTEL ptr = this.Get<global::IxraLio.Platforms.glGetPerfCounterInfoINTEL>();
			if (ptr != null) {
				ptr(queryId, counterId, counterNameLength, counterName, counterDescLength, counterDesc, counterOffset, counterDataSize, counterTypeEnum, counterDataTypeEnum, rawCounterMaxValue);
			}
		}

		/// <summary>
		/// bytesWritten is an Int32[] here, while glGetPerfQueryDataINTEL further down takes a
		/// UInt32[] under the same name, so the two calls need different array types.
		/// </summary>
		public void glGetPerfMonitorCounterDataAMD(global::System.UInt32 monitor, global::System.UInt32 pname, global::System.UInt32 dataSize, global::System.UInt32[] data, global::System.Int32[] bytesWritten)
		{
			global::IxraLio.Platforms.glGetPerfMonitorCounterDataAMD ptr = this.Get<global::IxraLio.Platforms.glGetPerfMonitorCounterDataAMD>();
			if (ptr != null) {
				ptr(monitor, pname, dataSize, data, bytesWritten);
			}
		}

		public void glGetPerfMonitorCounterInfoAMD(global::System.UInt32 group, global::System.UInt32 counter, global::System.UInt32 pname, global::System.IntPtr data)
		{
			global::IxraLio.Platforms.glGetPerfMonitorCounterInfoAMD ptr = this.Get<global::IxraLio.Platforms.glGetPerfMonitorCounterInfoAMD>();
			if (ptr != null) {
				ptr(group, counter, pname, data);
			}
		}

		/// <summary>
		/// Follows the same order as the object label queries: a size, a UInt32[] for the length,
		/// then the StringBuilder.
		/// </summary>
		public void glGetPerfMonitorCounterStringAMD(global::System.UInt32 group, global::System.UInt32 counter, global::System.UInt32 bufSize, global::System.UInt32[] length, global::System.Text.StringBuilder counterString)
		{
			global::IxraLio.Platforms.glGetPerfMonitorCounterStringAMD ptr = this.Get<global::IxraLio.Platforms.glGetPerfMonitorCounterStringAMD>();
			if (ptr != null) {
				ptr(group, counter, bufSize, length, counterString);
			}
		}

		/// <summary>
		/// numCounters and maxActiveCounters are Int32[] holders, and counters is a UInt32[] whose
		/// size is given separately by counterSize and not checked here.
		/// </summary>
		public void glGetPerfMonitorCountersAMD(global::System.UInt32 group, global::System.Int32[] numCounters, global::System.Int32[] maxActiveCounters, global::System.UInt32 counterSize, global::System.UInt32[] counters)
		{
			global::IxraLio.Platforms.glGetPerfMonitorCountersAMD ptr = this.Get<global::IxraLio.Platforms.glGetPerfMonitorCountersAMD>();
			if (ptr != null) {
				ptr(group, numCounters, maxActiveCounters, counterSize, counters);
			}
		}

		public void glGetPerfMonitorGroupStringAMD(global::System.UInt32 group, global::System.UInt32 bufSize, global::System.UInt32[] length, global::System.Text.StringBuilder groupString)
		{
			global::IxraLio.Platforms.glGetPerfMonitorGroupStringAMD ptr = this.Get<global::IxraLio.Platforms.glGetPerfMonitorGroupStringAMD>();
			if (ptr != null) {
				ptr(group, bufSize, length, groupString);
			}
		}

		/// <summary>
		/// numGroups is an Int32[] while groups is a UInt32[]; groupsSize is forwarded without
		/// reference to either array's Length.
		/// </summary>
		public void glGetPerfMonitorGroupsAMD(global::System.Int32[] numGroups, global::System.UInt32 groupsSize, global::System.UInt32[] groups)
		{
			global::IxraLio.Platforms.glGetPerfMonitorGroupsAMD ptr = this.Get<global::IxraLio.Platforms.glGetPerfMonitorGroupsAMD>();
			if (ptr != null) {
				ptr(numGroups, groupsSize, groups);
			}
		}

		/// <summary>
		/// dataSize is forwarded next to the unmanaged data address without being checked against
		/// it, and bytesWritten is a UInt32[]; the wrapper ties none of the three to the others.
		/// </summary>
		public void glGetPerfQueryDataINTEL(global::System.UInt32 queryHandle, global::System.UInt32 flags, global::System.UInt32 dataSize, global::System.IntPtr data, global::System.UInt32[] bytesWritten)
		{
			global::IxraLio.Platforms.glGetPerfQueryDataINTEL ptr = this.Get<global::IxraLio.Platforms.glGetPerfQueryDataINTEL>();
			if (ptr != null) {
				ptr(queryHandle, flags, dataSize, data, bytesWritten);
			}
		}

		/// <summary>
		/// queryName is taken as a StringBuilder rather than a string, and queryId is an array so
		/// that a value can come back through it in this void method.
		/// </summary>
		public void glGetPerfQueryIdByNameINTEL(global::System.Text.StringBuilder queryName, global::System.UInt32[] queryId)
		{
			global::IxraLio.Platforms.glGetPerfQueryIdByNameINTEL ptr = this.Get<global::IxraLio.Platforms.glGetPerfQueryIdByNameINTEL>();
			if (ptr != null) {
				ptr(queryName, queryId);
			}
		}

		/// <summary>
		/// queryNameLength precedes the queryName buffer, then four UInt32[] holders follow; all
		/// seven arguments are forwarded in that order.
		/// </summary>
		public void glGetPerfQueryInfoINTEL(global::System.UInt32 queryId, global::System.UInt32 queryNameLength, global::System.Text.StringBuilder queryName, global::System.UInt32[] dataSize, global::System.UInt32[] noCounters, global::System.UInt32[] noInstances, global::System.UInt32[] capsMask)
		{
			global::IxraLio.Platforms.glGetPerfQueryInfoINTEL ptr = this.Get<global::IxraLio.Platforms.glGetPerfQueryInfoINTEL>();
			if (ptr != null) {
				ptr(queryId, queryNameLength, queryName, dataSize, noCounters, noInstances, capsMask);
			}
		}

		/// <summary>
		/// The three pixel-map reads that follow differ only in the element type of values:
		/// Single[], UInt32[] and UInt16[].
		/// </summary>
		public void glGetPixelMapfv(global::System.UInt32 map, global::System.Single[] values)
		{
			global::IxraLio.Platforms.glGetPixelMapfv ptr = this.Get<global::IxraLio.Platforms.glGetPixelMapfv>();
			if (ptr != null) {
				ptr(map, values);
			}
		}

		public void glGetPixelMapuiv(global::System.UInt32 map, global::System.UInt32[] values)
		{
			global::IxraLio.Platforms.glGetPixelMapuiv ptr = this.Get<global::IxraLio.Platforms.glGetPixelMapuiv>();
			if (ptr != null) {
				ptr(map, values);
			}
		}

		public void glGetPixelMapusv(global::System.UInt32 map, global::System.UInt16[] values)
		{
			global::IxraLio.Platforms.glGetPixelMapusv ptr = this.Get<global::IxraLio.Platforms.glGetPixelMapusv>();
			if (ptr != null) {
				ptr(map, values);
			}
		}

		/// <summary>
		/// Unlike the three array forms above, this one takes an explicit Int32 size and an
		/// unmanaged values address.
		/// </summary>
		public void glGetPixelMapxv(global::System.UInt32 map, global::System.Int32 size, global::System.IntPtr values)
		{
			global::IxraLio.Platforms.glGetPixelMapxv ptr = this.Get<global::IxraLio.Platforms.glGetPixelMapxv>();
			if (ptr != null) {
				ptr(map, size, values);
			}
		}

		public void glGetPixelTexGenParameterfvSGIS(global::System.UInt32 pname, global::System.Single[] _params)
		{
			global::IxraLio.Platforms.glGetPixelTexGenParameterfvSGIS ptr = this.Get<global::IxraLio.Platforms.glGetPixelTexGenParameterfvSGIS>();
			if (ptr != null) {
				ptr(pname, _params);
			}
		}

		public void glGetPixelTexGenParameterivSGIS(global::System.UInt32 pname, global::System.Int32[] _params)
		{
			global::IxraLio.Platforms.glGetPixelTexGenParameterivSGIS ptr = this.Get<global::IxraLio.Platforms.glGetPixelTexGenParameterivSGIS>();
			if (ptr != null) {
				ptr(pname, _params);
			}
		}

		public void glGetPixelTransformParameterfvEXT(global::System.UInt32 target, global::System.UInt32 pname, global::System.Single[] _params)
		{
			global::IxraLio.Platforms.glGetPixelTransformParameterfvEXT ptr = this.Get<global::IxraLio.Platforms.glGetPixelTransformParameterfvEXT>();
			if (ptr != null) {
				ptr(target, pname, _params);
			}
		}

		public void glGetPixelTransformParameterivEXT(global::System.UInt32 target, global::System.UInt32 pname, global::System.Int32[] _params)
		{
			global::IxraLio.Platforms.glGetPixelTransformParameterivEXT ptr = this.Get<global::IxraLio.Platforms.glGetPixelTransformParameterivEXT>();
			if (ptr != null) {
				ptr(target, pname, _params);
			}
		}

		/// <summary>
		/// glGetPointerIndexedvEXT and glGetPointeri_vEXT have the same UInt32, UInt32, IntPtr
		/// shape but name their selectors differently: target and index here, pname and index in
		/// the next.
		/// </summary>
		public void glGetPointerIndexedvEXT(global::System.UInt32 target, global::System.UInt32 index, global::System.IntPtr data)
		{
			global::IxraLio.Platforms.glGetPointerIndexedvEXT ptr = this.Get<global::IxraLio.Platforms.glGetPointerIndexedvEXT>();
			if (ptr != null) {
				ptr(target, index, data);
			}
		}

		public void glGetPointeri_vEXT(global::System.UInt32 pname, global::System.UInt32 index, global::System.IntPtr _params)
		{
			global::IxraLio.Platforms.glGetPointeri_vEXT ptr = this.Get<global::IxraLio.Platforms.glGetPointeri_vEXT>();
			if (ptr != null) {
				ptr(pname, index, _params);
			}
		}

		/// <summary>
		/// Three pointer queries follow, each with a single pname and an IntPtr destination; each
		/// resolves its own delegate, so availability of one says nothing about the others.
		/// </summary>
		public void glGetPointerv(global::System.UInt32 pname, global::System.IntPtr _params)
		{
			global::IxraLio.Platforms.glGetPointerv ptr = this.Get<global::IxraLio.Platforms.glGetPointerv>();
			if (ptr != null) {
				ptr(pname, _params);
			}
		}

		public void glGetPointervEXT(global::System.UInt32 pname, global::System.IntPtr _params)
		{
			global::IxraLio.Platforms.glGetPointervEXT ptr = this.Get<global::IxraLio.Platforms.glGetPointervEXT>();
			if (ptr != null) {
				ptr(pname, _params);
			}
		}

		public void glGetPointervKHR(global::System.UInt32 pname, global::System.IntPtr _params)
		{
			global::IxraLio.Platforms.glGetPointervKHR ptr = this.Get<global::IxraLio.Platforms.glGetPointervKHR>();
			if (ptr != null) {
				ptr(pname, _params);
			}
		}

		/// <summary>
		/// Takes only the destination address, the smallest argument list in this class.
		/// </summary>
		public void glGetPolygonStipple(global::System.IntPtr mask)
		{
			global::IxraLio.Platforms.glGetPolygonStipple ptr = this.Get<global::IxraLio.Platforms.glGetPolygonStipple>();
			if (ptr != null) {
				ptr(mask);
			}
		}

		/// <summary>
		/// binaryFormat and binary are both raw addresses while length is a UInt32[]; bufSize is
		/// forwarded as given and not derived from either address.
		/// </summary>
		public void glGetProgramBinary(global::System.UInt32 program, global::System.UInt32 bufSize, global::System.UInt32[] length, global::System.IntPtr binaryFormat, global::System.IntPtr binary)
		{
			global::IxraLio.Platforms.glGetProgramBinary ptr = this.Get<global::IxraLio.Platforms.glGetProgramBinary>();
			if (ptr != null) {
				ptr(program, bufSize, length, binaryFormat, binary);
			}
		}

		/// <summary>
		/// OES form with the same five arguments, in the same order, as glGetProgramBinary.
		/// </summary>
		public void glGetProgramBinaryOES(global::System.UInt32 program, global::System.UInt32 bufSize, global::System.UInt32[] length, global::System.IntPtr binaryFormat, global::System.IntPtr binary)
		{
			global::IxraLio.Platforms.glGetProgramBinaryOES ptr = this.Get<global::IxraLio.Platforms.glGetProgramBinaryOES>();
			if (ptr != null) {
				ptr(program, bufSize, length, binaryFormat, binary);
			}
		}

		/// <summary>
		/// The env and local parameter queries here come in Iiv, Iuiv, dv and fv forms. All take
		/// target and index before an array of Int32, UInt32, Double or Single respectively.
		/// </summary>
		public void glGetProgramEnvParameterIivNV(global::System.UInt32 target, global::System.UInt32 index, global::System.Int32[] _params)
		{
			global::IxraLio.Platforms.glGetProgramEnvParameterIivNV ptr = this.Get<global::IxraLio.Platforms.glGetProgramEnvParameterIivNV>();
			if (ptr != null) {
				ptr(target, index, _params);
			}
		}

		public void glGetProgramEnvParameterIuivNV(global::System.UInt32 target, global::System.UInt32 index, global::System.UInt32[] _params)
		{
			global::IxraLio.Platforms.glGetProgramEnvParameterIuivNV ptr = this.Get<global::IxraLio.Platforms.glGetProgramEnvParameterIuivNV>();
			if (ptr != null) {
				ptr(target, index, _params);
			}
		}

		public void glGetProgramEnvParameterdvARB(global::System.UInt32 target, global::System.UInt32 index, global::System.Double[] _params)
		{
			global::IxraLio.Platforms.glGetProgramEnvParameterdvARB ptr = this.Get<global::IxraLio.Platforms.glGetProgramEnvParameterdvARB>();
			if (ptr != null) {
				ptr(target, index, _params);
			}
		}

		public void glGetProgramEnvParameterfvARB(global::System.UInt32 target, global::System.UInt32 index, global::System.Single[] _params)
		{
			global::IxraLio.Platforms.glGetProgramEnvParameterfvARB ptr = this.Get<global::IxraLio.Platforms.glGetProgramEnvParameterfvARB>();
			if (ptr != null) {
				ptr(target, index, _params);
			}
		}

		/// <summary>
		/// bufSize, length and infoLog follow the same size, length, buffer order as the label
		/// queries, and the StringBuilder's capacity is not consulted.
		/// </summary>
		public void glGetProgramInfoLog(global::System.UInt32 program, global::System.UInt32 bufSize, global::System.UInt32[] length, global::System.Text.StringBuilder infoLog)
		{
			global::IxraLio.Platforms.glGetProgramInfoLog ptr = this.Get<global::IxraLio.Platforms.glGetProgramInfoLog>();
			if (ptr != null) {
				ptr(program, bufSize, length, infoLog);
			}
		}

		public void glGetProgramInterfaceiv(global::System.UInt32 program, global::System.UInt32 programInterface, global::System.UInt32 pname, global::System.Int32[] _params)
		{
			global::IxraLio.Platforms.glGetProgramInterfaceiv ptr = this.Get<global::IxraLio.Platforms.glGetProgramInterfaceiv>();
			if (ptr != null) {
				ptr(program, programInterface, pname, _params);
			}
		}

		public void glGetProgramLocalParameterIivNV(global::System.UInt32 target, global::System.UInt32 index, global::System.Int32[] _params)
		{
			global::IxraLio.Platforms.glGetProgramLocalParameterIivNV ptr = this.Get<global::IxraLio.Platforms.glGetProgramLocalParameterIivNV>();
			if (ptr != null) {
				ptr(target, index, _params);
			}
		}

		public void glGetProgramLocalParameterIuivNV(global::System.UInt32 target, global::System.UInt32 index, global::System.UInt32[] _params)
		{
			global::IxraLio.Platforms.glGetProgramLocalParameterIuivNV ptr = this.Get<global::IxraLio.Platforms.glGetProgramLocalParameterIuivNV>();
			if (ptr != null) {
				ptr(target, index, _params);
			}
		}

		public void glGetProgramLocalParameterdvARB(global::System.UInt32 target, global::System.UInt32 index, global::System.Double[] _params)
		{
			global::IxraLio.Platforms.glGetProgramLocalParameterdvARB ptr = this.Get<global::IxraLio.Platforms.glGetProgramLocalParameterdvARB>();
			if (ptr != null) {
				ptr(target, index, _params);
			}
		}

		public void glGetProgramLocalParameterfvARB(global::System.UInt32 target, global::System.UInt32 index, global::System.Single[] _params)
		{
			global::IxraLio.Platforms.glGetProgramLocalParameterfvARB ptr = this.Get<global::IxraLio.Platforms.glGetProgramLocalParameterfvARB>();
			if (ptr != null) {
				ptr(target, index, _params);
			}
		}

		/// <summary>
		/// name is an unmanaged address with len passed beside it as a separate UInt32. The wrapper
		/// reads neither, so the bytes at name are never copied into managed memory here.
		/// </summary>
		public void glGetProgramNamedParameterdvNV(global::System.UInt32 id, global::System.UInt32 len, global::System.IntPtr name, global::System.Double[] _params)
		{
			global::IxraLio.Platforms.glGetProgramNamedParameterdvNV ptr = this.Get<global::IxraLio.Platforms.glGetProgramNamedParameterdvNV>();
			if (ptr != null) {
				ptr(id, len, name, _params);
			}
		}

		/// <summary>
		/// Single[] counterpart of glGetProgramNamedParameterdvNV, with the same id, len and name
		/// lead-in.
		/// </summary>
		public void glGetProgramNamedParameterfvNV(global::System.UInt32 id, global::System.UInt32 len, global::System.IntPtr name, global::System.Single[] _params)
		{
			global::IxraLio.Platforms.glGetProgramNamedParameterfvNV ptr = this.Get<global::IxraLio.Platforms.glGetProgramNamedParameterfvNV>();
			if (ptr != null) {
				ptr(id, len, name, _params);
			}
		}
	}
}
