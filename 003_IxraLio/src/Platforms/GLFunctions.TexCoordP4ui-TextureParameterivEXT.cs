/*
 * Thin wrappers forward OpenGL texture calls to delegates: texture coordinates, texture
 * environment, coordinate generation, image upload, storage allocation, sub-image updates,
 * parameters and direct-state texture calls. Every method asks Get for a delegate whose type has
 * the same name as the method. If the result is not null, the method passes its own arguments to
 * it unchanged and in the same order. If the result is null, the method returns silently, so a
 * caller cannot tell an unavailable entry point from a completed call. The methods keep no state
 * of their own, the lookup runs again on each call, and every method returns void.
 */
namespace IxraLio.Platforms;

public abstract partial class GLFunctions
{
	/// <summary>
	/// Packed texture coordinate: coords holds all four components in one 32-bit value, and type
	/// says how they are packed. Both values pass through untouched, with no unpacking or range
	/// check on the managed side.
	/// </summary>
	public void glTexCoordP4ui(uint type, uint coords)
	{
		// The delegate is read into a local once, so the null check and the call below use the
		// same reference.
		var func = Get<glTexCoordP4ui>();
		// A null delegate means the entry point is not available here; the call is dropped with no
		// exception and no result to show it.
		if(func != null)
		{
			func(type, coords);
		}
	}
	/// <summary>
	/// Array form of the call above. The managed array goes to the delegate as is: its length and
	/// whether it is null are not checked here, so the caller must supply at least the element the
	/// packed value needs.
	/// </summary>
	public void glTexCoordP4uiv(uint type, uint[] coords)
	{
		var func = Get<glTexCoordP4uiv>();
		if(func != null)
		{
			func(type, coords);
		}
	}
	/// <summary>
	/// The pointer is a raw address or buffer offset held as nint. Nothing here pins or copies
	/// memory, so the caller must keep what it points to alive and in place for as long as GL may
	/// read it.
	/// </summary>
	public void glTexCoordPointer(int size, uint type, uint stride, nint pointer)
	{
		var func = Get<glTexCoordPointer>();
		if(func != null)
		{
			func(size, type, stride, pointer);
		}
	}
	/// <summary>
	/// Same shape as glTexCoordPointer plus a count, which is forwarded between stride and pointer;
	/// stride stays unsigned as above.
	/// </summary>
	public void glTexCoordPointerEXT(int size, uint type, uint stride, uint count, nint pointer)
	{
		var func = Get<glTexCoordPointerEXT>();
		if(func != null)
		{
			func(size, type, stride, count, pointer);
		}
	}
	/// <summary>
	/// Here stride is signed, unlike the unsigned stride of the two calls above, and ptrstride is
	/// forwarded last; each argument keeps its position in the delegate call.
	/// </summary>
	public void glTexCoordPointerListIBM(int size, uint type, int stride, nint pointer, int ptrstride)
	{
		var func = Get<glTexCoordPointerListIBM>();
		if(func != null)
		{
			func(size, type, stride, pointer, ptrstride);
		}
	}
	/// <summary>
	/// This variant takes no stride; only size, type and the address reach the delegate.
	/// </summary>
	public void glTexCoordPointervINTEL(int size, uint type, nint pointer)
	{
		var func = Get<glTexCoordPointervINTEL>();
		if(func != null)
		{
			func(size, type, pointer);
		}
	}
	/// <summary>
	/// Scalar texture-environment setter: target and pname are GL enum values carried as uint, and
	/// the float is passed without conversion.
	/// </summary>
	public void glTexEnvf(uint target, uint pname, float param)
	{
		var func = Get<glTexEnvf>();
		if(func != null)
		{
			func(target, pname, param);
		}
	}
	/// <summary>
	/// Vector form: the array is forwarded without a length check, so it must hold as many values
	/// as pname needs.
	/// </summary>
	public void glTexEnvfv(uint target, uint pname, float[] _params)
	{
		var func = Get<glTexEnvfv>();
		if(func != null)
		{
			func(target, pname, _params);
		}
	}
	public void glTexEnvi(uint target, uint pname, int param)
	{
		var func = Get<glTexEnvi>();
		if(func != null)
		{
			func(target, pname, param);
		}
	}
	/// <summary>
	/// Integer vector form; as with the float array above, a shorter array than pname needs is not
	/// caught here.
	/// </summary>
	public void glTexEnviv(uint target, uint pname, int[] _params)
	{
		var func = Get<glTexEnviv>();
		if(func != null)
		{
			func(target, pname, _params);
		}
	}
	/// <summary>
	/// The x variants take an int that GL reads as 16.16 fixed point, so 1.0 is passed as 65536 and
	/// 0.5 as 32768; no conversion from float happens in this wrapper.
	/// </summary>
	public void glTexEnvx(uint target, uint pname, int param)
	{
		var func = Get<glTexEnvx>();
		if(func != null)
		{
			func(target, pname, param);
		}
	}
	/// <summary>
	/// Same fixed-point int as glTexEnvx, but looked up under its own OES-suffixed delegate, so
	/// either one can be available while the other is not.
	/// </summary>
	public void glTexEnvxOES(uint target, uint pname, int param)
	{
		var func = Get<glTexEnvxOES>();
		if(func != null)
		{
			func(target, pname, param);
		}
	}
	/// <summary>
	/// Unlike the float and int vector forms, the fixed-point vectors take a raw nint address
	/// instead of a managed array; the caller owns that memory and must keep it valid for the call.
	/// </summary>
	public void glTexEnvxv(uint target, uint pname, nint _params)
	{
		var func = Get<glTexEnvxv>();
		if(func != null)
		{
			func(target, pname, _params);
		}
	}
	public void glTexEnvxvOES(uint target, uint pname, nint _params)
	{
		var func = Get<glTexEnvxvOES>();
		if(func != null)
		{
			func(target, pname, _params);
		}
	}
	/// <summary>
	/// All three arguments are GL object names carried as uint and forwarded in the order _ref,
	/// target, output.
	/// </summary>
	public void glTexEstimateMotionQCOM(uint _ref, uint target, uint output)
	{
		var func = Get<glTexEstimateMotionQCOM>();
		if(func != null)
		{
			func(_ref, target, output);
		}
	}
	/// <summary>
	/// Adds a mask name after output; otherwise identical in shape to the call above.
	/// </summary>
	public void glTexEstimateMotionRegionsQCOM(uint _ref, uint target, uint output, uint mask)
	{
		var func = Get<glTexEstimateMotionRegionsQCOM>();
		if(func != null)
		{
			func(_ref, target, output, mask);
		}
	}
	/// <summary>
	/// n is passed separately from weights and is not compared with weights.Length here, so the
	/// caller has to keep the two consistent.
	/// </summary>
	public void glTexFilterFuncSGIS(uint target, uint filter, uint n, float[] weights)
	{
		var func = Get<glTexFilterFuncSGIS>();
		if(func != null)
		{
			func(target, filter, n, weights);
		}
	}
	/// <summary>
	/// Coordinate generation comes in double, float, int and fixed-point forms below. Each form is
	/// a separate delegate lookup, so one being available says nothing about the others.
	/// </summary>
	public void glTexGend(uint coord, uint pname, double param)
	{
		var func = Get<glTexGend>();
		if(func != null)
		{
			func(coord, pname, param);
		}
	}
	public void glTexGendv(uint coord, uint pname, double[] _params)
	{
		var func = Get<glTexGendv>();
		if(func != null)
		{
			func(coord, pname, _params);
		}
	}
	public void glTexGenf(uint coord, uint pname, float param)
	{
		var func = Get<glTexGenf>();
		if(func != null)
		{
			func(coord, pname, param);
		}
	}
	/// <summary>
	/// The OES float form forwards the same three arguments as glTexGenf under its own delegate.
	/// </summary>
	public void glTexGenfOES(uint coord, uint pname, float param)
	{
		var func = Get<glTexGenfOES>();
		if(func != null)
		{
			func(coord, pname, param);
		}
	}
	public void glTexGenfv(uint coord, uint pname, float[] _params)
	{
		var func = Get<glTexGenfv>();
		if(func != null)
		{
			func(coord, pname, _params);
		}
	}
	public void glTexGenfvOES(uint coord, uint pname, float[] _params)
	{
		var func = Get<glTexGenfvOES>();
		if(func != null)
		{
			func(coord, pname, _params);
		}
	}
	public void glTexGeni(uint coord, uint pname, int param)
	{
		var func = Get<glTexGeni>();
		if(func != null)
		{
			func(coord, pname, param);
		}
	}
	public void glTexGeniOES(uint coord, uint pname, int param)
	{
		var func = Get<glTexGeniOES>();
		if(func != null)
		{
			func(coord, pname, param);
		}
	}
	public void glTexGeniv(uint coord, uint pname, int[] _params)
	{
		var func = Get<glTexGeniv>();
		if(func != null)
		{
			func(coord, pname, _params);
		}
	}
	public void glTexGenivOES(uint coord, uint pname, int[] _params)
	{
		var func = Get<glTexGenivOES>();
		if(func != null)
		{
			func(coord, pname, _params);
		}
	}
	/// <summary>
	/// Fixed-point coordinate generation: param is 16.16, so 2.0 is passed as 131072.
	/// </summary>
	public void glTexGenxOES(uint coord, uint pname, int param)
	{
		var func = Get<glTexGenxOES>();
		if(func != null)
		{
			func(coord, pname, param);
		}
	}
	/// <summary>
	/// The fixed-point vector takes an nint address, like glTexEnvxv, not a managed array.
	/// </summary>
	public void glTexGenxvOES(uint coord, uint pname, nint _params)
	{
		var func = Get<glTexGenxvOES>();
		if(func != null)
		{
			func(coord, pname, _params);
		}
	}
	/// <summary>
	/// internalformat is a signed int in this form but unsigned in the EXT and OES 3D forms below.
	/// pixels is an nint because GL may read it either as a client address or as an offset into a
	/// bound unpack buffer.
	/// </summary>
	public void glTexImage1D(uint target, int level, int internalformat, uint width, int border, uint format, uint type, nint pixels)
	{
		var func = Get<glTexImage1D>();
		if(func != null)
		{
			func(target, level, internalformat, width, border, format, type, pixels);
		}
	}
	/// <summary>
	/// width and height are uint, so negative sizes cannot be written. Example: a 256 by 128 level
	/// in a 4-byte-per-texel format reads 256*128*4 = 131072 bytes starting at pixels, if the rows
	/// are tightly packed.
	/// </summary>
	public void glTexImage2D(uint target, int level, int internalformat, uint width, uint height, int border, uint format, uint type, nint pixels)
	{
		var func = Get<glTexImage2D>();
		if(func != null)
		{
			func(target, level, internalformat, width, height, border, format, type, pixels);
		}
	}
	/// <summary>
	/// There are no level or pixel arguments: the multisample image is allocated with samples per
	/// texel and is not filled from client memory.
	/// </summary>
	public void glTexImage2DMultisample(uint target, uint samples, uint internalformat, uint width, uint height, bool fixedsamplelocations)
	{
		var func = Get<glTexImage2DMultisample>();
		if(func != null)
		{
			func(target, samples, internalformat, width, height, fixedsamplelocations);
		}
	}
	/// <summary>
	/// Coverage and color sample counts are passed separately, and internalFormat is signed here,
	/// unlike the glTexImage2DMultisample form above.
	/// </summary>
	public void glTexImage2DMultisampleCoverageNV(uint target, uint coverageSamples, uint colorSamples, int internalFormat, uint width, uint height, bool fixedSampleLocations)
	{
		var func = Get<glTexImage2DMultisampleCoverageNV>();
		if(func != null)
		{
			func(target, coverageSamples, colorSamples, internalFormat, width, height, fixedSampleLocations);
		}
	}
	/// <summary>
	/// Same as the 2D form with depth inserted after height, for ten forwarded arguments.
	/// </summary>
	public void glTexImage3D(uint target, int level, int internalformat, uint width, uint height, uint depth, int border, uint format, uint type, nint pixels)
	{
		var func = Get<glTexImage3D>();
		if(func != null)
		{
			func(target, level, internalformat, width, height, depth, border, format, type, pixels);
		}
	}
	public void glTexImage3DEXT(uint target, int level, uint internalformat, uint width, uint height, uint depth, int border, uint format, uint type, nint pixels)
	{
		var func = Get<glTexImage3DEXT>();
		if(func != null)
		{
			func(target, level, internalformat, width, height, depth, border, format, type, pixels);
		}
	}
	public void glTexImage3DMultisample(uint target, uint samples, uint internalformat, uint width, uint height, uint depth, bool fixedsamplelocations)
	{
		var func = Get<glTexImage3DMultisample>();
		if(func != null)
		{
			func(target, samples, internalformat, width, height, depth, fixedsamplelocations);
		}
	}
	public void glTexImage3DMultisampleCoverageNV(uint target, uint coverageSamples, uint colorSamples, int internalFormat, uint width, uint height, uint depth, bool fixedSampleLocations)
	{
		var func = Get<glTexImage3DMultisampleCoverageNV>();
		if(func != null)
		{
			func(target, coverageSamples, colorSamples, internalFormat, width, height, depth, fixedSampleLocations);
		}
	}
	/// <summary>
	/// The OES 3D form has the same argument list as glTexImage3DEXT, but it is looked up under its
	/// own delegate.
	/// </summary>
	public void glTexImage3DOES(uint target, int level, uint internalformat, uint width, uint height, uint depth, int border, uint format, uint type, nint pixels)
	{
		var func = Get<glTexImage3DOES>();
		if(func != null)
		{
			func(target, level, internalformat, width, height, depth, border, format, type, pixels);
		}
	}
	/// <summary>
	/// Adds size4d after depth, giving eleven forwarded arguments.
	/// </summary>
	public void glTexImage4DSGIS(uint target, int level, uint internalformat, uint width, uint height, uint depth, uint size4d, int border, uint format, uint type, nint pixels)
	{
		var func = Get<glTexImage4DSGIS>();
		if(func != null)
		{
			func(target, level, internalformat, width, height, depth, size4d, border, format, type, pixels);
		}
	}
	/// <summary>
	/// The region is given in texels: xoffset 0 with width 256 covers texels 0 to 255 along x.
	/// commit true asks for backing memory for the region and false releases it.
	/// </summary>
	public void glTexPageCommitmentARB(uint target, int level, int xoffset, int yoffset, int zoffset, uint width, uint height, uint depth, bool commit)
	{
		var func = Get<glTexPageCommitmentARB>();
		if(func != null)
		{
			func(target, level, xoffset, yoffset, zoffset, width, height, depth, commit);
		}
	}
	/// <summary>
	/// Same arguments as the ARB form; a separate delegate, so the two may differ in availability.
	/// </summary>
	public void glTexPageCommitmentEXT(uint target, int level, int xoffset, int yoffset, int zoffset, uint width, uint height, uint depth, bool commit)
	{
		var func = Get<glTexPageCommitmentEXT>();
		if(func != null)
		{
			func(target, level, xoffset, yoffset, zoffset, width, height, depth, commit);
		}
	}
	/// <summary>
	/// Adds a layer before level, and a memory object plus a 64-bit ulong offset just before
	/// commit.
	/// </summary>
	public void glTexPageCommitmentMemNV(uint target, int layer, int level, int xoffset, int yoffset, int zoffset, uint width, uint height, uint depth, uint memory, ulong offset, bool commit)
	{
		var func = Get<glTexPageCommitmentMemNV>();
		if(func != null)
		{
			func(target, layer, level, xoffset, yoffset, zoffset, width, height, depth, memory, offset, commit);
		}
	}
	public void glTexParameterIiv(uint target, uint pname, int[] _params)
	{
		var func = Get<glTexParameterIiv>();
		if(func != null)
		{
			func(target, pname, _params);
		}
	}
	public void glTexParameterIivEXT(uint target, uint pname, int[] _params)
	{
		var func = Get<glTexParameterIivEXT>();
		if(func != null)
		{
			func(target, pname, _params);
		}
	}
	public void glTexParameterIivOES(uint target, uint pname, int[] _params)
	{
		var func = Get<glTexParameterIivOES>();
		if(func != null)
		{
			func(target, pname, _params);
		}
	}
	/// <summary>
	/// Unsigned counterpart of glTexParameterIiv; the uint array goes through without a length
	/// check.
	/// </summary>
	public void glTexParameterIuiv(uint target, uint pname, uint[] _params)
	{
		var func = Get<glTexParameterIuiv>();
		if(func != null)
		{
			func(target, pname, _params);
		}
	}
	public void glTexParameterIuivEXT(uint target, uint pname, uint[] _params)
	{
		var func = Get<glTexParameterIuivEXT>();
		if(func != null)
		{
			func(target, pname, _params);
		}
	}
	public void glTexParameterIuivOES(uint target, uint pname, uint[] _params)
	{
		var func = Get<glTexParameterIuivOES>();
		if(func != null)
		{
			func(target, pname, _params);
		}
	}
	/// <summary>
	/// Scalar parameter setters for the bound texture of target; float and int values are forwarded
	/// without conversion.
	/// </summary>
	public void glTexParameterf(uint target, uint pname, float param)
	{
		var func = Get<glTexParameterf>();
		if(func != null)
		{
			func(target, pname, param);
		}
	}
	public void glTexParameterfv(uint target, uint pname, float[] _params)
	{
		var func = Get<glTexParameterfv>();
		if(func != null)
		{
			func(target, pname, _params);
		}
	}
	public void glTexParameteri(uint target, uint pname, int param)
	{
		var func = Get<glTexParameteri>();
		if(func != null)
		{
			func(target, pname, param);
		}
	}
	public void glTexParameteriv(uint target, uint pname, int[] _params)
	{
		var func = Get<glTexParameteriv>();
		if(func != null)
		{
			func(target, pname, _params);
		}
	}
	/// <summary>
	/// Fixed-point parameter: param is read as 16.16, so 1.5 is passed as 98304.
	/// </summary>
	public void glTexParameterx(uint target, uint pname, int param)
	{
		var func = Get<glTexParameterx>();
		if(func != null)
		{
			func(target, pname, param);
		}
	}
	public void glTexParameterxOES(uint target, uint pname, int param)
	{
		var func = Get<glTexParameterxOES>();
		if(func != null)
		{
			func(target, pname, param);
		}
	}
	/// <summary>
	/// The fixed-point vector again takes an nint address instead of a managed array.
	/// </summary>
	public void glTexParameterxv(uint target, uint pname, nint _params)
	{
		var func = Get<glTexParameterxv>();
		if(func != null)
		{
			func(target, pname, _params);
		}
	}
	public void glTexParameterxvOES(uint target, uint pname, nint _params)
	{
		var func = Get<glTexParameterxvOES>();
		if(func != null)
		{
			func(target, pname, _params);
		}
	}
	/// <summary>
	/// Two names are forwarded, target first and renderbuffer second, with nothing else.
	/// </summary>
	public void glTexRenderbufferNV(uint target, uint renderbuffer)
	{
		var func = Get<glTexRenderbufferNV>();
		if(func != null)
		{
			func(target, renderbuffer);
		}
	}
	/// <summary>
	/// levels is the number of mip levels to allocate. For a width of 256, a full chain is 9
	/// levels: 256, 128, 64, 32, 16, 8, 4, 2, 1.
	/// </summary>
	public void glTexStorage1D(uint target, uint levels, uint internalformat, uint width)
	{
		var func = Get<glTexStorage1D>();
		if(func != null)
		{
			func(target, levels, internalformat, width);
		}
	}
	public void glTexStorage1DEXT(uint target, uint levels, uint internalformat, uint width)
	{
		var func = Get<glTexStorage1DEXT>();
		if(func != null)
		{
			func(target, levels, internalformat, width);
		}
	}
	/// <summary>
	/// The larger dimension sets the full chain length. For 256 by 64 it is still 9 levels: 256x64,
	/// 128x32, 64x16, 32x8, 16x4, 8x2, 4x1, 2x1, 1x1.
	/// </summary>
	public void glTexStorage2D(uint target, uint levels, uint internalformat, uint width, uint height)
	{
		var func = Get<glTexStorage2D>();
		if(func != null)
		{
			func(target, levels, internalformat, width, height);
		}
	}
	public void glTexStorage2DEXT(uint target, uint levels, uint internalformat, uint width, uint height)
	{
		var func = Get<glTexStorage2DEXT>();
		if(func != null)
		{
			func(target, levels, internalformat, width, height);
		}
	}
	/// <summary>
	/// Takes a sample count instead of levels and has no pixel data, like glTexImage2DMultisample.
	/// </summary>
	public void glTexStorage2DMultisample(uint target, uint samples, uint internalformat, uint width, uint height, bool fixedsamplelocations)
	{
		var func = Get<glTexStorage2DMultisample>();
		if(func != null)
		{
			func(target, samples, internalformat, width, height, fixedsamplelocations);
		}
	}
	/// <summary>
	/// Adds depth after height; a cube-array or 2D-array target reads it as a layer count.
	/// </summary>
	public void glTexStorage3D(uint target, uint levels, uint internalformat, uint width, uint height, uint depth)
	{
		var func = Get<glTexStorage3D>();
		if(func != null)
		{
			func(target, levels, internalformat, width, height, depth);
		}
	}
	public void glTexStorage3DEXT(uint target, uint levels, uint internalformat, uint width, uint height, uint depth)
	{
		var func = Get<glTexStorage3DEXT>();
		if(func != null)
		{
			func(target, levels, internalformat, width, height, depth);
		}
	}
	public void glTexStorage3DMultisample(uint target, uint samples, uint internalformat, uint width, uint height, uint depth, bool fixedsamplelocations)
	{
		var func = Get<glTexStorage3DMultisample>();
		if(func != null)
		{
			func(target, samples, internalformat, width, height, depth, fixedsamplelocations);
		}
	}
	public void glTexStorage3DMultisampleOES(uint target, uint samples, uint internalformat, uint width, uint height, uint depth, bool fixedsamplelocations)
	{
		var func = Get<glTexStorage3DMultisampleOES>();
		if(func != null)
		{
			func(target, samples, internalformat, width, height, depth, fixedsamplelocations);
		}
	}
	/// <summary>
	/// attrib_list is a managed int array forwarded as is; its length and any terminating entry are
	/// left to the caller.
	/// </summary>
	public void glTexStorageAttribs2DEXT(uint target, uint levels, uint internalformat, uint width, uint height, int[] attrib_list)
	{
		var func = Get<glTexStorageAttribs2DEXT>();
		if(func != null)
		{
			func(target, levels, internalformat, width, height, attrib_list);
		}
	}
	public void glTexStorageAttribs3DEXT(uint target, uint levels, uint internalformat, uint width, uint height, uint depth, int[] attrib_list)
	{
		var func = Get<glTexStorageAttribs3DEXT>();
		if(func != null)
		{
			func(target, levels, internalformat, width, height, depth, attrib_list);
		}
	}
	/// <summary>
	/// memory names an external memory object, and offset is a 64-bit byte offset into it, passed
	/// last.
	/// </summary>
	public void glTexStorageMem1DEXT(uint target, uint levels, uint internalFormat, uint width, uint memory, ulong offset)
	{
		var func = Get<glTexStorageMem1DEXT>();
		if(func != null)
		{
			func(target, levels, internalFormat, width, memory, offset);
		}
	}
	public void glTexStorageMem2DEXT(uint target, uint levels, uint internalFormat, uint width, uint height, uint memory, ulong offset)
	{
		var func = Get<glTexStorageMem2DEXT>();
		if(func != null)
		{
			func(target, levels, internalFormat, width, height, memory, offset);
		}
	}
	/// <summary>
	/// fixedSampleLocations sits before memory and offset here, matching the order of the delegate
	/// call.
	/// </summary>
	public void glTexStorageMem2DMultisampleEXT(uint target, uint samples, uint internalFormat, uint width, uint height, bool fixedSampleLocations, uint memory, ulong offset)
	{
		var func = Get<glTexStorageMem2DMultisampleEXT>();
		if(func != null)
		{
			func(target, samples, internalFormat, width, height, fixedSampleLocations, memory, offset);
		}
	}
	public void glTexStorageMem3DEXT(uint target, uint levels, uint internalFormat, uint width, uint height, uint depth, uint memory, ulong offset)
	{
		var func = Get<glTexStorageMem3DEXT>();
		if(func != null)
		{
			func(target, levels, internalFormat, width, height, depth, memory, offset);
		}
	}
	public void glTexStorageMem3DMultisampleEXT(uint target, uint samples, uint internalFormat, uint width, uint height, uint depth, bool fixedSampleLocations, uint memory, ulong offset)
	{
		var func = Get<glTexStorageMem3DMultisampleEXT>();
		if(func != null)
		{
			func(target, samples, internalFormat, width, height, depth, fixedSampleLocations, memory, offset);
		}
	}
	/// <summary>
	/// There is no levels argument, and flags is forwarded last, after layers.
	/// </summary>
	public void glTexStorageSparseAMD(uint target, uint internalFormat, uint width, uint height, uint depth, uint layers, uint flags)
	{
		var func = Get<glTexStorageSparseAMD>();
		if(func != null)
		{
			func(target, internalFormat, width, height, depth, layers, flags);
		}
	}
	/// <summary>
	/// Updates part of an existing level. xoffset is signed and width unsigned, so the region runs
	/// from xoffset to xoffset+width-1; with xoffset 10 and width 4 that is texels 10 to 13.
	/// </summary>
	public void glTexSubImage1D(uint target, int level, int xoffset, uint width, uint format, uint type, nint pixels)
	{
		var func = Get<glTexSubImage1D>();
		if(func != null)
		{
			func(target, level, xoffset, width, format, type, pixels);
		}
	}
	public void glTexSubImage1DEXT(uint target, int level, int xoffset, uint width, uint format, uint type, nint pixels)
	{
		var func = Get<glTexSubImage1DEXT>();
		if(func != null)
		{
			func(target, level, xoffset, width, format, type, pixels);
		}
	}
	/// <summary>
	/// Example: xoffset 16, yoffset 8, width 32, height 4 updates columns 16 to 47 of rows 8 to 11
	/// of the given level.
	/// </summary>
	public void glTexSubImage2D(uint target, int level, int xoffset, int yoffset, uint width, uint height, uint format, uint type, nint pixels)
	{
		var func = Get<glTexSubImage2D>();
		if(func != null)
		{
			func(target, level, xoffset, yoffset, width, height, format, type, pixels);
		}
	}
	public void glTexSubImage2DEXT(uint target, int level, int xoffset, int yoffset, uint width, uint height, uint format, uint type, nint pixels)
	{
		var func = Get<glTexSubImage2DEXT>();
		if(func != null)
		{
			func(target, level, xoffset, yoffset, width, height, format, type, pixels);
		}
	}
	/// <summary>
	/// Adds zoffset and depth; zoffset 2 with depth 3 updates slices 2, 3 and 4.
	/// </summary>
	public void glTexSubImage3D(uint target, int level, int xoffset, int yoffset, int zoffset, uint width, uint height, uint depth, uint format, uint type, nint pixels)
	{
		var func = Get<glTexSubImage3D>();
		if(func != null)
		{
			func(target, level, xoffset, yoffset, zoffset, width, height, depth, format, type, pixels);
		}
	}
	public void glTexSubImage3DEXT(uint target, int level, int xoffset, int yoffset, int zoffset, uint width, uint height, uint depth, uint format, uint type, nint pixels)
	{
		var func = Get<glTexSubImage3DEXT>();
		if(func != null)
		{
			func(target, level, xoffset, yoffset, zoffset, width, height, depth, format, type, pixels);
		}
	}
	public void glTexSubImage3DOES(uint target, int level, int xoffset, int yoffset, int zoffset, uint width, uint height, uint depth, uint format, uint type, nint pixels)
	{
		var func = Get<glTexSubImage3DOES>();
		if(func != null)
		{
			func(target, level, xoffset, yoffset, zoffset, width, height, depth, format, type, pixels);
		}
	}
	/// <summary>
	/// Adds a fourth offset, woffset, and a fourth size, size4d, for thirteen forwarded arguments.
	/// </summary>
	public void glTexSubImage4DSGIS(uint target, int level, int xoffset, int yoffset, int zoffset, int woffset, uint width, uint height, uint depth, uint size4d, uint format, uint type, nint pixels)
	{
		var func = Get<glTexSubImage4DSGIS>();
		if(func != null)
		{
			func(target, level, xoffset, yoffset, zoffset, woffset, width, height, depth, size4d, format, type, pixels);
		}
	}
	/// <summary>
	/// Binds a texture to a memory object at a 64-bit offset; the three values are forwarded in
	/// that order.
	/// </summary>
	public void glTextureAttachMemoryNV(uint texture, uint memory, ulong offset)
	{
		var func = Get<glTextureAttachMemoryNV>();
		if(func != null)
		{
			func(texture, memory, offset);
		}
	}
	/// <summary>
	/// This barrier and the NV form below are the only parameterless calls here; if the delegate is
	/// missing, no barrier is issued and nothing reports it.
	/// </summary>
	public void glTextureBarrier()
	{
		var func = Get<glTextureBarrier>();
		if(func != null)
		{
			func();
		}
	}
	public void glTextureBarrierNV()
	{
		var func = Get<glTextureBarrierNV>();
		if(func != null)
		{
			func();
		}
	}
	/// <summary>
	/// Direct-state form: the texture is named directly. The EXT form below also takes a target
	/// after the texture name.
	/// </summary>
	public void glTextureBuffer(uint texture, uint internalformat, uint buffer)
	{
		var func = Get<glTextureBuffer>();
		if(func != null)
		{
			func(texture, internalformat, buffer);
		}
	}
	public void glTextureBufferEXT(uint texture, uint target, uint internalformat, uint buffer)
	{
		var func = Get<glTextureBufferEXT>();
		if(func != null)
		{
			func(texture, target, internalformat, buffer);
		}
	}
	/// <summary>
	/// offset and size are nint, so they are pointer-sized and can go past the int range in a
	/// 64-bit process.
	/// </summary>
	public void glTextureBufferRange(uint texture, uint internalformat, uint buffer, nint offset, nint size)
	{
		var func = Get<glTextureBufferRange>();
		if(func != null)
		{
			func(texture, internalformat, buffer, offset, size);
		}
	}
	public void glTextureBufferRangeEXT(uint texture, uint target, uint internalformat, uint buffer, nint offset, nint size)
	{
		var func = Get<glTextureBufferRangeEXT>();
		if(func != null)
		{
			func(texture, target, internalformat, buffer, offset, size);
		}
	}
	/// <summary>
	/// Four bools are forwarded in red, green, blue, alpha order.
	/// </summary>
	public void glTextureColorMaskSGIS(bool red, bool green, bool blue, bool alpha)
	{
		var func = Get<glTextureColorMaskSGIS>();
		if(func != null)
		{
			func(red, green, blue, alpha);
		}
	}
	/// <summary>
	/// Three uint values come first, then five floats in the order focalX, focalY, gainX, gainY,
	/// foveaArea.
	/// </summary>
	public void glTextureFoveationParametersQCOM(uint texture, uint layer, uint focalPoint, float focalX, float focalY, float gainX, float gainY, float foveaArea)
	{
		var func = Get<glTextureFoveationParametersQCOM>();
		if(func != null)
		{
			func(texture, layer, focalPoint, focalX, focalY, gainX, gainY, foveaArea);
		}
	}
	/// <summary>
	/// The EXT direct-state image calls take the texture name and then the target, followed by the
	/// same arguments as the matching glTexImage call.
	/// </summary>
	public void glTextureImage1DEXT(uint texture, uint target, int level, int internalformat, uint width, int border, uint format, uint type, nint pixels)
	{
		var func = Get<glTextureImage1DEXT>();
		if(func != null)
		{
			func(texture, target, level, internalformat, width, border, format, type, pixels);
		}
	}
	public void glTextureImage2DEXT(uint texture, uint target, int level, int internalformat, uint width, uint height, int border, uint format, uint type, nint pixels)
	{
		var func = Get<glTextureImage2DEXT>();
		if(func != null)
		{
			func(texture, target, level, internalformat, width, height, border, format, type, pixels);
		}
	}
	/// <summary>
	/// Like glTexImage2DMultisampleCoverageNV but with the texture name placed first.
	/// </summary>
	public void glTextureImage2DMultisampleCoverageNV(uint texture, uint target, uint coverageSamples, uint colorSamples, int internalFormat, uint width, uint height, bool fixedSampleLocations)
	{
		var func = Get<glTextureImage2DMultisampleCoverageNV>();
		if(func != null)
		{
			func(texture, target, coverageSamples, colorSamples, internalFormat, width, height, fixedSampleLocations);
		}
	}
	public void glTextureImage2DMultisampleNV(uint texture, uint target, uint samples, int internalFormat, uint width, uint height, bool fixedSampleLocations)
	{
		var func = Get<glTextureImage2DMultisampleNV>();
		if(func != null)
		{
			func(texture, target, samples, internalFormat, width, height, fixedSampleLocations);
		}
	}
	public void glTextureImage3DEXT(uint texture, uint target, int level, int internalformat, uint width, uint height, uint depth, int border, uint format, uint type, nint pixels)
	{
		var func = Get<glTextureImage3DEXT>();
		if(func != null)
		{
			func(texture, target, level, internalformat, width, height, depth, border, format, type, pixels);
		}
	}
	public void glTextureImage3DMultisampleCoverageNV(uint texture, uint target, uint coverageSamples, uint colorSamples, int internalFormat, uint width, uint height, uint depth, bool fixedSampleLocations)
	{
		var func = Get<glTextureImage3DMultisampleCoverageNV>();
		if(func != null)
		{
			func(texture, target, coverageSamples, colorSamples, internalFormat, width, height, depth, fixedSampleLocations);
		}
	}
	public void glTextureImage3DMultisampleNV(uint texture, uint target, uint samples, int internalFormat, uint width, uint height, uint depth, bool fixedSampleLocations)
	{
		var func = Get<glTextureImage3DMultisampleNV>();
		if(func != null)
		{
			func(texture, target, samples, internalFormat, width, height, depth, fixedSampleLocations);
		}
	}
	/// <summary>
	/// A single enum value is forwarded, with no texture or target.
	/// </summary>
	public void glTextureLightEXT(uint pname)
	{
		var func = Get<glTextureLightEXT>();
		if(func != null)
		{
			func(pname);
		}
	}
	public void glTextureMaterialEXT(uint face, uint mode)
	{
		var func = Get<glTextureMaterialEXT>();
		if(func != null)
		{
			func(face, mode);
		}
	}
	public void glTextureNormalEXT(uint mode)
	{
		var func = Get<glTextureNormalEXT>();
		if(func != null)
		{
			func(mode);
		}
	}
	/// <summary>
	/// Same region rules as glTexPageCommitmentEXT, but with a texture name in place of a target.
	/// </summary>
	public void glTexturePageCommitmentEXT(uint texture, int level, int xoffset, int yoffset, int zoffset, uint width, uint height, uint depth, bool commit)
	{
		var func = Get<glTexturePageCommitmentEXT>();
		if(func != null)
		{
			func(texture, level, xoffset, yoffset, zoffset, width, height, depth, commit);
		}
	}
	/// <summary>
	/// Texture-named form of glTexPageCommitmentMemNV: the layer and the memory object with its
	/// 64-bit offset keep the same positions.
	/// </summary>
	public void glTexturePageCommitmentMemNV(uint texture, int layer, int level, int xoffset, int yoffset, int zoffset, uint width, uint height, uint depth, uint memory, ulong offset, bool commit)
	{
		var func = Get<glTexturePageCommitmentMemNV>();
		if(func != null)
		{
			func(texture, layer, level, xoffset, yoffset, zoffset, width, height, depth, memory, offset, commit);
		}
	}
	/// <summary>
	/// Integer parameter arrays for a named texture; the EXT forms below insert a target between
	/// texture and pname.
	/// </summary>
	public void glTextureParameterIiv(uint texture, uint pname, int[] _params)
	{
		var func = Get<glTextureParameterIiv>();
		if(func != null)
		{
			func(texture, pname, _params);
		}
	}
	public void glTextureParameterIivEXT(uint texture, uint target, uint pname, int[] _params)
	{
		var func = Get<glTextureParameterIivEXT>();
		if(func != null)
		{
			func(texture, target, pname, _params);
		}
	}
	public void glTextureParameterIuiv(uint texture, uint pname, uint[] _params)
	{
		var func = Get<glTextureParameterIuiv>();
		if(func != null)
		{
			func(texture, pname, _params);
		}
	}
	public void glTextureParameterIuivEXT(uint texture, uint target, uint pname, uint[] _params)
	{
		var func = Get<glTextureParameterIuivEXT>();
		if(func != null)
		{
			func(texture, target, pname, _params);
		}
	}
	/// <summary>
	/// The non-EXT scalar forms name the texture only, while the EXT forms add a target. Each uses
	/// a separate delegate.
	/// </summary>
	public void glTextureParameterf(uint texture, uint pname, float param)
	{
		var func = Get<glTextureParameterf>();
		if(func != null)
		{
			func(texture, pname, param);
		}
	}
	public void glTextureParameterfEXT(uint texture, uint target, uint pname, float param)
	{
		var func = Get<glTextureParameterfEXT>();
		if(func != null)
		{
			func(texture, target, pname, param);
		}
	}
	/// <summary>
	/// The array here is named param but is forwarded the same way as the _params arrays of the EXT
	/// form below.
	/// </summary>
	public void glTextureParameterfv(uint texture, uint pname, float[] param)
	{
		var func = Get<glTextureParameterfv>();
		if(func != null)
		{
			func(texture, pname, param);
		}
	}
	public void glTextureParameterfvEXT(uint texture, uint target, uint pname, float[] _params)
	{
		var func = Get<glTextureParameterfvEXT>();
		if(func != null)
		{
			func(texture, target, pname, _params);
		}
	}
	public void glTextureParameteri(uint texture, uint pname, int param)
	{
		var func = Get<glTextureParameteri>();
		if(func != null)
		{
			func(texture, pname, param);
		}
	}
	public void glTextureParameteriEXT(uint texture, uint target, uint pname, int param)
	{
		var func = Get<glTextureParameteriEXT>();
		if(func != null)
		{
			func(texture, target, pname, param);
		}
	}
	/// <summary>
	/// As in glTextureParameterfv, the int array is named param and passed through without a length
	/// check.
	/// </summary>
	public void glTextureParameteriv(uint texture, uint pname, int[] param)
	{
		var func = Get<glTextureParameteriv>();
		if(func != null)
		{
			func(texture, pname, param);
		}
	}
	/// <summary>
	/// EXT vector form: texture, target, pname and the int array are forwarded in that order.
	/// </summary>
	public void glTextureParameterivEXT(uint texture, uint target, uint pname, int[] _params)
	{
		var func = Get<glTextureParameterivEXT>();
		if(func != null)
		{
			func(texture, target, pname, _params);
		}
	}
}
