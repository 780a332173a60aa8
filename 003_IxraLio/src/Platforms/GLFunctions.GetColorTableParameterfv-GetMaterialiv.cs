/*
 * Wraps a run of OpenGL query entry points, from color-table parameters through material
 * parameters, as instance methods of the abstract partial GLFunctions class. Each method asks Get
 * for the delegate type that shares its name and forwards its own arguments to it unchanged and in
 * the same order. Methods returning void use a null-conditional call, so a null delegate turns the
 * call into a silent no-op that leaves output arrays and buffers untouched. Methods that return a
 * value cannot do that, so they throw EntryPointNotFoundException naming the method instead. These
 * methods keep no fields of their own; their only shared dependency is Get.
 */
using System;
using System.Text;

namespace IxraLio.Platforms
{
    public abstract partial class GLFunctions
    {
        /// <summary>glGetColorTableParameterfv</summary>
        public void glGetColorTableParameterfv(
        	uint target, 
        	uint pname, 
        	float[] _params)
        {
            // Get is consulted on every call with the delegate type named
            // glGetColorTableParameterfv. Nothing in this method remembers a null answer from an
            // earlier call.
            var func = Get<glGetColorTableParameterfv>();
            // _params is the caller's buffer that receives the queried values. It is forwarded
            // without any length check, so the caller must size it for the pname asked about. If
            // func is null the array keeps its prior contents: a fresh float[4] stays at 0f in
            // every slot, which looks like a real answer.
            func?.Invoke(target, pname, _params);
        }

        /// <summary>glGetColorTableParameterfvEXT</summary>
        public void glGetColorTableParameterfvEXT(
        	uint target, 
        	uint pname, 
        	float[] _params)
        {
            // The EXT form is looked up under its own delegate type. Having the core
            // glGetColorTableParameterfv resolved does not make this one callable, and the reverse
            // holds too.
            var func = Get<glGetColorTableParameterfvEXT>();
            // This is the same forwarding as the core float query. A null delegate again skips the
            // call and leaves _params as the caller filled it.
            func?.Invoke(target, pname, _params);
        }

        /// <summary>glGetColorTableParameterfvSGI</summary>
        public void glGetColorTableParameterfvSGI(
        	uint target, 
        	uint pname, 
        	float[] _params)
        {
            // The SGI variant is a third independent lookup with an identical argument list.
            var func = Get<glGetColorTableParameterfvSGI>();
            func?.Invoke(target, pname, _params);
        }

        /// <summary>glGetColorTableParameteriv</summary>
        public void glGetColorTableParameteriv(
        	uint target, 
        	uint pname, 
        	int[] _params)
        {
            // This is the integer counterpart of the color-table parameter query. The caller
            // supplies an int[] rather than a float[], and otherwise the flow is the same.
            var func = Get<glGetColorTableParameteriv>();
            // A missing entry point means _params is never written. Callers that need to tell
            // "absent" from "zero" must check availability some other way.
            func?.Invoke(target, pname, _params);
        }

        /// <summary>glGetColorTableParameterivEXT</summary>
        public void glGetColorTableParameterivEXT(
        	uint target, 
        	uint pname, 
        	int[] _params)
        {
            var func = Get<glGetColorTableParameterivEXT>();
            // It is forwarded exactly like the core integer query, under the EXT delegate type.
            func?.Invoke(target, pname, _params);
        }

        /// <summary>glGetColorTableParameterivSGI</summary>
        public void glGetColorTableParameterivSGI(
        	uint target, 
        	uint pname, 
        	int[] _params)
        {
            var func = Get<glGetColorTableParameterivSGI>();
            // It is forwarded exactly like the core integer query, under the SGI delegate type.
            func?.Invoke(target, pname, _params);
        }

        /// <summary>glGetColorTableSGI</summary>
        public void glGetColorTableSGI(
        	uint target, 
        	uint format, 
        	uint type, 
        	IntPtr table)
        {
            // table is a raw pointer rather than an array, so the caller owns and pins or
            // allocates that memory.
            var func = Get<glGetColorTableSGI>();
            // No size argument exists here. The memory behind table must already be large enough
            // for the whole table in the given format and type, because nothing here bounds the
            // write.
            func?.Invoke(target, format, type, table);
        }

        /// <summary>glGetCombinerInputParameterfvNV</summary>
        public void glGetCombinerInputParameterfvNV(
        	uint stage, 
        	uint portion, 
        	uint variable, 
        	uint pname, 
        	float[] _params)
        {
            // The combiner input query takes five arguments, the most of the combiner family here.
            var func = Get<glGetCombinerInputParameterfvNV>();
            // The arguments go in the declared order stage, portion, variable, pname, _params.
            // That order must match the delegate type's parameter list, since nothing here
            // reorders them.
            func?.Invoke(stage, portion, variable, pname, _params);
        }

        /// <summary>glGetCombinerInputParameterivNV</summary>
        public void glGetCombinerInputParameterivNV(
        	uint stage, 
        	uint portion, 
        	uint variable, 
        	uint pname, 
        	int[] _params)
        {
            var func = Get<glGetCombinerInputParameterivNV>();
            func?.Invoke(stage, portion, variable, pname, _params);
        }

        /// <summary>glGetCombinerOutputParameterfvNV</summary>
        public void glGetCombinerOutputParameterfvNV(
        	uint stage, 
        	uint portion, 
        	uint pname, 
        	float[] _params)
        {
            // The output-parameter form drops the variable argument that the input form needs, so
            // it forwards four values.
            var func = Get<glGetCombinerOutputParameterfvNV>();
            // _params receives float results for the given stage and portion. With no delegate,
            // the call is skipped.
            func?.Invoke(stage, portion, pname, _params);
        }

        /// <summary>glGetCombinerOutputParameterivNV</summary>
        public void glGetCombinerOutputParameterivNV(
        	uint stage, 
        	uint portion, 
        	uint pname, 
        	int[] _params)
        {
            var func = Get<glGetCombinerOutputParameterivNV>();
            // This is the integer twin of the combiner output query, with the same null behaviour.
            func?.Invoke(stage, portion, pname, _params);
        }

        /// <summary>glGetCombinerStageParameterfvNV</summary>
        public void glGetCombinerStageParameterfvNV(
        	uint stage, 
        	uint pname, 
        	float[] _params)
        {
            var func = Get<glGetCombinerStageParameterfvNV>();
            // This stage-level query is keyed only by stage and pname.
            func?.Invoke(stage, pname, _params);
        }

        /// <summary>glGetCommandHeaderNV</summary>
        public uint glGetCommandHeaderNV(
        	uint tokenID, 
        	uint size)
        {
            // This is one of the value-returning wrappers, so a missing delegate cannot fall back
            // to a no-op.
            var func = Get<glGetCommandHeaderNV>();
            // The null test stands in for the ?. used elsewhere, because a uint result must come
            // from somewhere.
            if (func != null)
                return func(tokenID, size);
            // nameof yields the literal text "glGetCommandHeaderNV", so the exception message
            // names the exact entry point that was not available.
            throw new EntryPointNotFoundException(nameof(glGetCommandHeaderNV));
        }

        /// <summary>glGetCompressedMultiTexImageEXT</summary>
        public void glGetCompressedMultiTexImageEXT(
        	uint texunit, 
        	uint target, 
        	int lod, 
        	IntPtr img)
        {
            // The multi-texture form adds texunit ahead of target. lod is signed, matching the int
            // level used by the other image queries.
            var func = Get<glGetCompressedMultiTexImageEXT>();
            // img is a raw destination pointer whose capacity the caller guarantees.
            func?.Invoke(texunit, target, lod, img);
        }

        /// <summary>glGetCompressedTexImage</summary>
        public void glGetCompressedTexImage(
        	uint target, 
        	int level, 
        	IntPtr img)
        {
            // The core compressed-image query carries no bufSize, so img must hold the entire
            // compressed level.
            var func = Get<glGetCompressedTexImage>();
            // If the delegate is null, the memory at img is left as it was.
            func?.Invoke(target, level, img);
        }

        /// <summary>glGetCompressedTexImageARB</summary>
        public void glGetCompressedTexImageARB(
        	uint target, 
        	int level, 
        	IntPtr img)
        {
            var func = Get<glGetCompressedTexImageARB>();
            // The ARB form is resolved separately but otherwise mirrors glGetCompressedTexImage.
            func?.Invoke(target, level, img);
        }

        /// <summary>glGetCompressedTextureImage</summary>
        public void glGetCompressedTextureImage(
        	uint texture, 
        	int level, 
        	uint bufSize, 
        	IntPtr pixels)
        {
            // Unlike the target-based forms, this texture-object query passes bufSize along with
            // the pointer. That bound is only forwarded, not compared to any allocation here.
            var func = Get<glGetCompressedTextureImage>();
            // The arguments are texture, level, bufSize and pixels, in that order.
            func?.Invoke(texture, level, bufSize, pixels);
        }

        /// <summary>glGetCompressedTextureImageEXT</summary>
        public void glGetCompressedTextureImageEXT(
        	uint texture, 
        	uint target, 
        	int lod, 
        	IntPtr img)
        {
            // The EXT form pairs a texture name with a target and lod, and has no size bound.
            var func = Get<glGetCompressedTextureImageEXT>();
            func?.Invoke(texture, target, lod, img);
        }

        /// <summary>glGetCompressedTextureSubImage</summary>
        public void glGetCompressedTextureSubImage(
        	uint texture, 
        	int level, 
        	int xoffset, 
        	int yoffset, 
        	int zoffset, 
        	uint width, 
        	uint height, 
        	uint depth, 
        	uint bufSize, 
        	IntPtr pixels)
        {
            // This sub-image query has the widest signature in the file.
            var func = Get<glGetCompressedTextureSubImage>();
            // Ten arguments pass through unchanged. The offsets are signed ints, while width,
            // height, depth and bufSize are uint, so a negative size can't be expressed here but a
            // negative offset can.
            func?.Invoke(texture, level, xoffset, yoffset, zoffset, width, height, depth, bufSize, pixels);
        }

        /// <summary>glGetConvolutionFilter</summary>
        public void glGetConvolutionFilter(
        	uint target, 
        	uint format, 
        	uint type, 
        	IntPtr image)
        {
            // The convolution filter is read into image using the requested format and type.
            var func = Get<glGetConvolutionFilter>();
            // There is no size argument, so image must be large enough for the whole filter.
            func?.Invoke(target, format, type, image);
        }

        /// <summary>glGetConvolutionFilterEXT</summary>
        public void glGetConvolutionFilterEXT(
        	uint target, 
        	uint format, 
        	uint type, 
        	IntPtr image)
        {
            var func = Get<glGetConvolutionFilterEXT>();
            // The EXT form is a separate lookup with the same four arguments.
            func?.Invoke(target, format, type, image);
        }

        /// <summary>glGetConvolutionParameterfv</summary>
        public void glGetConvolutionParameterfv(
        	uint target, 
        	uint pname, 
        	float[] _params)
        {
            var func = Get<glGetConvolutionParameterfv>();
            // It fills _params with float parameters of the convolution target.
            func?.Invoke(target, pname, _params);
        }

        /// <summary>glGetConvolutionParameterfvEXT</summary>
        public void glGetConvolutionParameterfvEXT(
        	uint target, 
        	uint pname, 
        	float[] _params)
        {
            var func = Get<glGetConvolutionParameterfvEXT>();
            // It is forwarded identically under the EXT delegate type.
            func?.Invoke(target, pname, _params);
        }

        /// <summary>glGetConvolutionParameteriv</summary>
        public void glGetConvolutionParameteriv(
        	uint target, 
        	uint pname, 
        	int[] _params)
        {
            var func = Get<glGetConvolutionParameteriv>();
            // This is the integer form of the convolution parameter query.
            func?.Invoke(target, pname, _params);
        }

        /// <summary>glGetConvolutionParameterivEXT</summary>
        public void glGetConvolutionParameterivEXT(
        	uint target, 
        	uint pname, 
        	int[] _params)
        {
            var func = Get<glGetConvolutionParameterivEXT>();
            // This is the EXT integer form, with the same no-op when absent.
            func?.Invoke(target, pname, _params);
        }

        /// <summary>glGetConvolutionParameterxvOES</summary>
        public void glGetConvolutionParameterxvOES(
        	uint target, 
        	uint pname, 
        	IntPtr _params)
        {
            // This variant takes _params as an IntPtr rather than a typed array, so the caller
            // manages the element layout and size.
            var func = Get<glGetConvolutionParameterxvOES>();
            // The pointer is forwarded as is.
            func?.Invoke(target, pname, _params);
        }

        /// <summary>glGetCoverageModulationTableNV</summary>
        public void glGetCoverageModulationTableNV(
        	uint bufSize, 
        	float[] v)
        {
            // bufSize comes first here, ahead of the array it describes.
            var func = Get<glGetCoverageModulationTableNV>();
            // v is the float array receiving the table, and bufSize is passed alongside it without
            // being checked against v.Length.
            func?.Invoke(bufSize, v);
        }

        /// <summary>glGetDebugMessageLog</summary>
        public uint glGetDebugMessageLog(
        	uint count, 
        	uint bufSize, 
        	IntPtr sources, 
        	IntPtr types, 
        	uint[] ids, 
        	IntPtr severities, 
        	uint[] lengths, 
        	StringBuilder messageLog)
        {
            // This is a value-returning wrapper, so a missing entry point throws instead of
            // returning 0. A drain loop such as while (glGetDebugMessageLog(...) > 0) would
            // therefore raise an exception rather than end quietly.
            var func = Get<glGetDebugMessageLog>();
            // The function is invoked only when the delegate exists. Its uint result, the count
            // reported back, is returned directly.
            if (func != null)
                return func(count, bufSize, sources, types, ids, severities, lengths, messageLog);
            // The exception text is the method name, via nameof.
            throw new EntryPointNotFoundException(nameof(glGetDebugMessageLog));
        }

        /// <summary>glGetDebugMessageLogAMD</summary>
        public uint glGetDebugMessageLogAMD(
        	uint count, 
        	uint bufSize, 
        	IntPtr categories, 
        	IntPtr severities, 
        	uint[] ids, 
        	uint[] lengths, 
        	StringBuilder message)
        {
            // The AMD form has a different shape: categories replaces sources and types, and
            // severities comes before ids.
            var func = Get<glGetDebugMessageLogAMD>();
            if (func != null)
                return func(count, bufSize, categories, severities, ids, lengths, message);
            // It throws under its own name, so a caller can tell which of the four debug-log
            // variants was missing.
            throw new EntryPointNotFoundException(nameof(glGetDebugMessageLogAMD));
        }

        /// <summary>glGetDebugMessageLogARB</summary>
        public uint glGetDebugMessageLogARB(
        	uint count, 
        	uint bufSize, 
        	IntPtr sources, 
        	IntPtr types, 
        	uint[] ids, 
        	IntPtr severities, 
        	uint[] lengths, 
        	StringBuilder messageLog)
        {
            // The ARB form matches the core signature exactly, but it is resolved through its own
            // delegate type.
            var func = Get<glGetDebugMessageLogARB>();
            if (func != null)
                return func(count, bufSize, sources, types, ids, severities, lengths, messageLog);
            // The ARB name is reported on failure.
            throw new EntryPointNotFoundException(nameof(glGetDebugMessageLogARB));
        }

        /// <summary>glGetDebugMessageLogKHR</summary>
        public uint glGetDebugMessageLogKHR(
        	uint count, 
        	uint bufSize, 
        	IntPtr sources, 
        	IntPtr types, 
        	uint[] ids, 
        	IntPtr severities, 
        	uint[] lengths, 
        	StringBuilder messageLog)
        {
            // The KHR form has the same signature and flow as the core and ARB versions.
            var func = Get<glGetDebugMessageLogKHR>();
            if (func != null)
                return func(count, bufSize, sources, types, ids, severities, lengths, messageLog);
            // The KHR name is reported on failure.
            throw new EntryPointNotFoundException(nameof(glGetDebugMessageLogKHR));
        }

        /// <summary>glGetDetailTexFuncSGIS</summary>
        public void glGetDetailTexFuncSGIS(
        	uint target, 
        	float[] points)
        {
            var func = Get<glGetDetailTexFuncSGIS>();
            // points receives the function's values. If the delegate is absent, the array is left
            // untouched.
            func?.Invoke(target, points);
        }

        /// <summary>glGetDoubleIndexedvEXT</summary>
        public void glGetDoubleIndexedvEXT(
        	uint target, 
        	uint index, 
        	double[] data)
        {
            var func = Get<glGetDoubleIndexedvEXT>();
            // data is a double[] indexed by target and index.
            func?.Invoke(target, index, data);
        }

        /// <summary>glGetDoublei_v</summary>
        public void glGetDoublei_v(
        	uint target, 
        	uint index, 
        	double[] data)
        {
            var func = Get<glGetDoublei_v>();
            // This is the core indexed double query, forwarded the same way.
            func?.Invoke(target, index, data);
        }

        /// <summary>glGetDoublei_vEXT</summary>
        public void glGetDoublei_vEXT(
        	uint pname, 
        	uint index, 
        	double[] _params)
        {
            // This variant's first parameter is named pname instead of target. It is forwarded in
            // the same first position regardless.
            var func = Get<glGetDoublei_vEXT>();
            func?.Invoke(pname, index, _params);
        }

        /// <summary>glGetDoublev</summary>
        public void glGetDoublev(
        	uint pname, 
        	double[] data)
        {
            var func = Get<glGetDoublev>();
            // This is the non-indexed double query, with just a pname and the destination array.
            func?.Invoke(pname, data);
        }

        /// <summary>glGetDriverControlStringQCOM</summary>
        public void glGetDriverControlStringQCOM(
        	uint driverControl, 
        	uint bufSize, 
        	uint[] length, 
        	StringBuilder driverControlString)
        {
            // The QCOM string query writes text into driverControlString.
            var func = Get<glGetDriverControlStringQCOM>();
            // length is a uint[] that receives the written length. bufSize is passed through
            // beside it, and the StringBuilder is handed over as is.
            func?.Invoke(driverControl, bufSize, length, driverControlString);
        }

        /// <summary>glGetDriverControlsQCOM</summary>
        public void glGetDriverControlsQCOM(
        	int[] num, 
        	uint size, 
        	uint[] driverControls)
        {
            // num is int[] while driverControls is uint[], so the two outputs differ in
            // signedness.
            var func = Get<glGetDriverControlsQCOM>();
            // size is forwarded between them, in the delegate's parameter order.
            func?.Invoke(num, size, driverControls);
        }

        /// <summary>glGetError</summary>
        public uint glGetError()
        {
            // glGetError takes no arguments and returns a value.
            var func = Get<glGetError>();
            // A present delegate returns the pending error code.
            if (func != null)
                return func();
            // A missing glGetError throws. An error-polling loop like while (glGetError() != 0)
            // therefore raises EntryPointNotFoundException instead of exiting at once.
            throw new EntryPointNotFoundException(nameof(glGetError));
        }

        /// <summary>glGetFenceivNV</summary>
        public void glGetFenceivNV(
        	uint fence, 
        	uint pname, 
        	int[] _params)
        {
            var func = Get<glGetFenceivNV>();
            // The fence query writes int results for the given fence and pname.
            func?.Invoke(fence, pname, _params);
        }

        /// <summary>glGetFinalCombinerInputParameterfvNV</summary>
        public void glGetFinalCombinerInputParameterfvNV(
        	uint variable, 
        	uint pname, 
        	float[] _params)
        {
            var func = Get<glGetFinalCombinerInputParameterfvNV>();
            // The final-combiner float query is keyed by variable, with no stage.
            func?.Invoke(variable, pname, _params);
        }

        /// <summary>glGetFinalCombinerInputParameterivNV</summary>
        public void glGetFinalCombinerInputParameterivNV(
        	uint variable, 
        	uint pname, 
        	int[] _params)
        {
            var func = Get<glGetFinalCombinerInputParameterivNV>();
            // This is the integer twin of the final-combiner input query.
            func?.Invoke(variable, pname, _params);
        }

        /// <summary>glGetFirstPerfQueryIdINTEL</summary>
        public void glGetFirstPerfQueryIdINTEL(
        	uint[] queryId)
        {
            // This is a single-argument query whose only argument is the output array.
            var func = Get<glGetFirstPerfQueryIdINTEL>();
            // queryId receives the id. If the delegate is absent it keeps whatever value the
            // caller placed there.
            func?.Invoke(queryId);
        }

        /// <summary>glGetFixedv</summary>
        public void glGetFixedv(
        	uint pname, 
        	IntPtr _params)
        {
            var func = Get<glGetFixedv>();
            // _params is a raw pointer, so the element width and count are the caller's
            // responsibility.
            func?.Invoke(pname, _params);
        }

        /// <summary>glGetFixedvOES</summary>
        public void glGetFixedvOES(
        	uint pname, 
        	IntPtr _params)
        {
            var func = Get<glGetFixedvOES>();
            // The OES form is resolved separately with the same two arguments.
            func?.Invoke(pname, _params);
        }

        /// <summary>glGetFloatIndexedvEXT</summary>
        public void glGetFloatIndexedvEXT(
        	uint target, 
        	uint index, 
        	float[] data)
        {
            var func = Get<glGetFloatIndexedvEXT>();
            // This is the indexed float query forwarding target, index and data.
            func?.Invoke(target, index, data);
        }

        /// <summary>glGetFloati_v</summary>
        public void glGetFloati_v(
        	uint target, 
        	uint index, 
        	float[] data)
        {
            var func = Get<glGetFloati_v>();
            // This is the core indexed float query.
            func?.Invoke(target, index, data);
        }

        /// <summary>glGetFloati_vEXT</summary>
        public void glGetFloati_vEXT(
        	uint pname, 
        	uint index, 
        	float[] _params)
        {
            var func = Get<glGetFloati_vEXT>();
            // As with the double EXT form, the first argument is named pname but is forwarded in
            // the same slot.
            func?.Invoke(pname, index, _params);
        }

        /// <summary>glGetFloati_vNV</summary>
        public void glGetFloati_vNV(
        	uint target, 
        	uint index, 
        	float[] data)
        {
            var func = Get<glGetFloati_vNV>();
            // The NV-suffixed indexed float query has identical forwarding.
            func?.Invoke(target, index, data);
        }

        /// <summary>glGetFloati_vOES</summary>
        public void glGetFloati_vOES(
        	uint target, 
        	uint index, 
        	float[] data)
        {
            var func = Get<glGetFloati_vOES>();
            // The OES-suffixed indexed float query has identical forwarding.
            func?.Invoke(target, index, data);
        }

        /// <summary>glGetFloatv</summary>
        public void glGetFloatv(
        	uint pname, 
        	float[] data)
        {
            var func = Get<glGetFloatv>();
            // This is the basic float state query. data must have room for every value that pname
            // yields.
            func?.Invoke(pname, data);
        }

        /// <summary>glGetFogFuncSGIS</summary>
        public void glGetFogFuncSGIS(
        	float[] points)
        {
            var func = Get<glGetFogFuncSGIS>();
            // points is the sole argument and the destination.
            func?.Invoke(points);
        }

        /// <summary>glGetFragDataIndex</summary>
        public int glGetFragDataIndex(
        	uint program, 
        	StringBuilder name)
        {
            // This returns an int. A missing entry point throws, so it is never confused with a
            // negative result the function itself may return.
            var func = Get<glGetFragDataIndex>();
            if (func != null)
                return func(program, name);
            // The exception names glGetFragDataIndex.
            throw new EntryPointNotFoundException(nameof(glGetFragDataIndex));
        }

        /// <summary>glGetFragDataIndexEXT</summary>
        public int glGetFragDataIndexEXT(
        	uint program, 
        	StringBuilder name)
        {
            var func = Get<glGetFragDataIndexEXT>();
            if (func != null)
                return func(program, name);
            // The EXT index lookup fails under its own name.
            throw new EntryPointNotFoundException(nameof(glGetFragDataIndexEXT));
        }

        /// <summary>glGetFragDataLocation</summary>
        public int glGetFragDataLocation(
        	uint program, 
        	StringBuilder name)
        {
            // The location query has the same shape as the index query: program, name, int result.
            var func = Get<glGetFragDataLocation>();
            if (func != null)
                return func(program, name);
            // Absence throws rather than yielding a sentinel int.
            throw new EntryPointNotFoundException(nameof(glGetFragDataLocation));
        }

        /// <summary>glGetFragDataLocationEXT</summary>
        public int glGetFragDataLocationEXT(
        	uint program, 
        	StringBuilder name)
        {
            var func = Get<glGetFragDataLocationEXT>();
            if (func != null)
                return func(program, name);
            // The EXT location lookup fails under its own name.
            throw new EntryPointNotFoundException(nameof(glGetFragDataLocationEXT));
        }

        /// <summary>glGetFragmentLightfvSGIX</summary>
        public void glGetFragmentLightfvSGIX(
        	uint light, 
        	uint pname, 
        	float[] _params)
        {
            var func = Get<glGetFragmentLightfvSGIX>();
            // light and pname select what is written into the float array.
            func?.Invoke(light, pname, _params);
        }

        /// <summary>glGetFragmentLightivSGIX</summary>
        public void glGetFragmentLightivSGIX(
        	uint light, 
        	uint pname, 
        	int[] _params)
        {
            var func = Get<glGetFragmentLightivSGIX>();
            // This is the integer form of the fragment light query.
            func?.Invoke(light, pname, _params);
        }

        /// <summary>glGetFragmentMaterialfvSGIX</summary>
        public void glGetFragmentMaterialfvSGIX(
        	uint face, 
        	uint pname, 
        	float[] _params)
        {
            var func = Get<glGetFragmentMaterialfvSGIX>();
            // face and pname select the material values written into _params.
            func?.Invoke(face, pname, _params);
        }

        /// <summary>glGetFragmentMaterialivSGIX</summary>
        public void glGetFragmentMaterialivSGIX(
        	uint face, 
        	uint pname, 
        	int[] _params)
        {
            var func = Get<glGetFragmentMaterialivSGIX>();
            // This is the integer form of the fragment material query.
            func?.Invoke(face, pname, _params);
        }

        /// <summary>glGetFragmentShadingRatesEXT</summary>
        public void glGetFragmentShadingRatesEXT(
        	uint samples, 
        	uint maxCount, 
        	uint[] count, 
        	IntPtr shadingRates)
        {
            // maxCount bounds how many entries the function may write to shadingRates.
            var func = Get<glGetFragmentShadingRatesEXT>();
            // count is a uint[] through which the written number comes back. shadingRates is a raw
            // pointer, so the caller sizes it for at least maxCount entries.
            func?.Invoke(samples, maxCount, count, shadingRates);
        }

        /// <summary>glGetFramebufferAttachmentParameteriv</summary>
        public void glGetFramebufferAttachmentParameteriv(
        	uint target, 
        	uint attachment, 
        	uint pname, 
        	int[] _params)
        {
            var func = Get<glGetFramebufferAttachmentParameteriv>();
            // The arguments are target, attachment, pname and the int[] destination, in declared
            // order.
            func?.Invoke(target, attachment, pname, _params);
        }

        /// <summary>glGetFramebufferAttachmentParameterivEXT</summary>
        public void glGetFramebufferAttachmentParameterivEXT(
        	uint target, 
        	uint attachment, 
        	uint pname, 
        	int[] _params)
        {
            var func = Get<glGetFramebufferAttachmentParameterivEXT>();
            // The EXT form is a separate lookup with identical arguments.
            func?.Invoke(target, attachment, pname, _params);
        }

        /// <summary>glGetFramebufferAttachmentParameterivOES</summary>
        public void glGetFramebufferAttachmentParameterivOES(
        	uint target, 
        	uint attachment, 
        	uint pname, 
        	int[] _params)
        {
            var func = Get<glGetFramebufferAttachmentParameterivOES>();
            // The OES form is a separate lookup with identical arguments.
            func?.Invoke(target, attachment, pname, _params);
        }

        /// <summary>glGetFramebufferParameterfvAMD</summary>
        public void glGetFramebufferParameterfvAMD(
        	uint target, 
        	uint pname, 
        	uint numsamples, 
        	uint pixelindex, 
        	uint size, 
        	float[] values)
        {
            // This AMD query carries six arguments.
            var func = Get<glGetFramebufferParameterfvAMD>();
            // numsamples, pixelindex and size are forwarded beside values. size is not checked
            // against values.Length here.
            func?.Invoke(target, pname, numsamples, pixelindex, size, values);
        }

        /// <summary>glGetFramebufferParameteriv</summary>
        public void glGetFramebufferParameteriv(
        	uint target, 
        	uint pname, 
        	int[] _params)
        {
            var func = Get<glGetFramebufferParameteriv>();
            // This is the core framebuffer parameter query.
            func?.Invoke(target, pname, _params);
        }

        /// <summary>glGetFramebufferParameterivEXT</summary>
        public void glGetFramebufferParameterivEXT(
        	uint framebuffer, 
        	uint pname, 
        	int[] _params)
        {
            // This EXT form takes a framebuffer name in first position where the core form takes a
            // target.
            var func = Get<glGetFramebufferParameterivEXT>();
            func?.Invoke(framebuffer, pname, _params);
        }

        /// <summary>glGetFramebufferParameterivMESA</summary>
        public void glGetFramebufferParameterivMESA(
        	uint target, 
        	uint pname, 
        	int[] _params)
        {
            var func = Get<glGetFramebufferParameterivMESA>();
            // The MESA form has the same shape as the core query.
            func?.Invoke(target, pname, _params);
        }

        /// <summary>glGetFramebufferPixelLocalStorageSizeEXT</summary>
        public uint glGetFramebufferPixelLocalStorageSizeEXT(
        	uint target)
        {
            // This returns a uint, so absence throws.
            var func = Get<glGetFramebufferPixelLocalStorageSizeEXT>();
            if (func != null)
                return func(target);
            // The exception names glGetFramebufferPixelLocalStorageSizeEXT.
            throw new EntryPointNotFoundException(nameof(glGetFramebufferPixelLocalStorageSizeEXT));
        }

        /// <summary>glGetGraphicsResetStatus</summary>
        public uint glGetGraphicsResetStatus()
        {
            // This takes no arguments and returns a status. It throws when unavailable, because a
            // default value would pass for a real status.
            var func = Get<glGetGraphicsResetStatus>();
            if (func != null)
                return func();
            throw new EntryPointNotFoundException(nameof(glGetGraphicsResetStatus));
        }

        /// <summary>glGetGraphicsResetStatusARB</summary>
        public uint glGetGraphicsResetStatusARB()
        {
            // The ARB reset-status form is a separate lookup.
            var func = Get<glGetGraphicsResetStatusARB>();
            if (func != null)
                return func();
            throw new EntryPointNotFoundException(nameof(glGetGraphicsResetStatusARB));
        }

        /// <summary>glGetGraphicsResetStatusEXT</summary>
        public uint glGetGraphicsResetStatusEXT()
        {
            // The EXT reset-status form is a separate lookup.
            var func = Get<glGetGraphicsResetStatusEXT>();
            if (func != null)
                return func();
            throw new EntryPointNotFoundException(nameof(glGetGraphicsResetStatusEXT));
        }

        /// <summary>glGetGraphicsResetStatusKHR</summary>
        public uint glGetGraphicsResetStatusKHR()
        {
            // The KHR reset-status form is a separate lookup, and each of the four fails under its
            // own name.
            var func = Get<glGetGraphicsResetStatusKHR>();
            if (func != null)
                return func();
            throw new EntryPointNotFoundException(nameof(glGetGraphicsResetStatusKHR));
        }

        /// <summary>glGetHandleARB</summary>
        public IntPtr glGetHandleARB(
        	uint pname)
        {
            // This returns an IntPtr handle. A missing delegate throws rather than returning
            // IntPtr.Zero.
            var func = Get<glGetHandleARB>();
            if (func != null)
                return func(pname);
            throw new EntryPointNotFoundException(nameof(glGetHandleARB));
        }

        /// <summary>glGetHistogram</summary>
        public void glGetHistogram(
        	uint target, 
        	bool reset, 
        	uint format, 
        	uint type, 
        	IntPtr values)
        {
            // reset is a bool forwarded unchanged beside format and type.
            var func = Get<glGetHistogram>();
            // values is a raw destination pointer with no size bound, so it must fit the whole
            // histogram in that format and type.
            func?.Invoke(target, reset, format, type, values);
        }

        /// <summary>glGetHistogramEXT</summary>
        public void glGetHistogramEXT(
        	uint target, 
        	bool reset, 
        	uint format, 
        	uint type, 
        	IntPtr values)
        {
            var func = Get<glGetHistogramEXT>();
            // The EXT histogram read is forwarded identically.
            func?.Invoke(target, reset, format, type, values);
        }

        /// <summary>glGetHistogramParameterfv</summary>
        public void glGetHistogramParameterfv(
        	uint target, 
        	uint pname, 
        	float[] _params)
        {
            var func = Get<glGetHistogramParameterfv>();
            // This reads float parameters of the histogram target.
            func?.Invoke(target, pname, _params);
        }

        /// <summary>glGetHistogramParameterfvEXT</summary>
        public void glGetHistogramParameterfvEXT(
        	uint target, 
        	uint pname, 
        	float[] _params)
        {
            var func = Get<glGetHistogramParameterfvEXT>();
            func?.Invoke(target, pname, _params);
        }

        /// <summary>glGetHistogramParameteriv</summary>
        public void glGetHistogramParameteriv(
        	uint target, 
        	uint pname, 
        	int[] _params)
        {
            var func = Get<glGetHistogramParameteriv>();
            // This reads integer parameters of the histogram target.
            func?.Invoke(target, pname, _params);
        }

        /// <summary>glGetHistogramParameterivEXT</summary>
        public void glGetHistogramParameterivEXT(
        	uint target, 
        	uint pname, 
        	int[] _params)
        {
            var func = Get<glGetHistogramParameterivEXT>();
            func?.Invoke(target, pname, _params);
        }

        /// <summary>glGetHistogramParameterxvOES</summary>
        public void glGetHistogramParameterxvOES(
        	uint target, 
        	uint pname, 
        	IntPtr _params)
        {
            // The pointer-based variant leaves layout and size to the caller.
            var func = Get<glGetHistogramParameterxvOES>();
            func?.Invoke(target, pname, _params);
        }

        /// <summary>glGetImageHandleARB</summary>
        public ulong glGetImageHandleARB(
        	uint texture, 
        	int level, 
        	bool layered, 
        	int layer, 
        	uint format)
        {
            // This returns a 64-bit ulong handle, so it must throw when absent rather than skip.
            var func = Get<glGetImageHandleARB>();
            if (func != null)
                return func(texture, level, layered, layer, format);
            throw new EntryPointNotFoundException(nameof(glGetImageHandleARB));
        }

        /// <summary>glGetImageHandleNV</summary>
        public ulong glGetImageHandleNV(
        	uint texture, 
        	int level, 
        	bool layered, 
        	int layer, 
        	uint format)
        {
            // The NV form mirrors the ARB image-handle query under its own delegate type.
            var func = Get<glGetImageHandleNV>();
            if (func != null)
                return func(texture, level, layered, layer, format);
            throw new EntryPointNotFoundException(nameof(glGetImageHandleNV));
        }

        /// <summary>glGetImageTransformParameterfvHP</summary>
        public void glGetImageTransformParameterfvHP(
        	uint target, 
        	uint pname, 
        	float[] _params)
        {
            // The HP float query is keyed by target and pname.
            var func = Get<glGetImageTransformParameterfvHP>();
            func?.Invoke(target, pname, _params);
        }

        /// <summary>glGetImageTransformParameterivHP</summary>
        public void glGetImageTransformParameterivHP(
        	uint target, 
        	uint pname, 
        	int[] _params)
        {
            // The HP integer query is keyed by target and pname.
            var func = Get<glGetImageTransformParameterivHP>();
            func?.Invoke(target, pname, _params);
        }

        /// <summary>glGetInfoLogARB</summary>
        public void glGetInfoLogARB(
        	IntPtr obj, 
        	uint maxLength, 
        	uint[] length, 
        	StringBuilder infoLog)
        {
            // obj is an IntPtr here, not a uint program, so callers pass the handle type this
            // wrapper declares.
            var func = Get<glGetInfoLogARB>();
            // maxLength is forwarded with infoLog, and length receives the size that was written.
            func?.Invoke(obj, maxLength, length, infoLog);
        }

        /// <summary>glGetInstrumentsSGIX</summary>
        public int glGetInstrumentsSGIX()
        {
            // This returns an int and throws when the entry point is absent.
            var func = Get<glGetInstrumentsSGIX>();
            if (func != null)
                return func();
            throw new EntryPointNotFoundException(nameof(glGetInstrumentsSGIX));
        }

        /// <summary>glGetInteger64i_v</summary>
        public void glGetInteger64i_v(
        	uint target, 
        	uint index, 
        	long[] data)
        {
            // This is the indexed query with 64-bit results in a long[].
            var func = Get<glGetInteger64i_v>();
            func?.Invoke(target, index, data);
        }

        /// <summary>glGetInteger64v</summary>
        public void glGetInteger64v(
        	uint pname, 
        	long[] data)
        {
            var func = Get<glGetInteger64v>();
            // This is the non-indexed 64-bit query.
            func?.Invoke(pname, data);
        }

        /// <summary>glGetInteger64vAPPLE</summary>
        public void glGetInteger64vAPPLE(
        	uint pname, 
        	long[] _params)
        {
            var func = Get<glGetInteger64vAPPLE>();
            // The APPLE form takes the destination as _params instead of data. The forwarding is
            // the same.
            func?.Invoke(pname, _params);
        }

        /// <summary>glGetInteger64vEXT</summary>
        public void glGetInteger64vEXT(
        	uint pname, 
        	long[] data)
        {
            var func = Get<glGetInteger64vEXT>();
            // The EXT 64-bit form forwards identically.
            func?.Invoke(pname, data);
        }

        /// <summary>glGetIntegerIndexedvEXT</summary>
        public void glGetIntegerIndexedvEXT(
        	uint target, 
        	uint index, 
        	int[] data)
        {
            var func = Get<glGetIntegerIndexedvEXT>();
            // This is the indexed int query, with the EXT-indexed naming.
            func?.Invoke(target, index, data);
        }

        /// <summary>glGetIntegeri_v</summary>
        public void glGetIntegeri_v(
        	uint target, 
        	uint index, 
        	int[] data)
        {
            var func = Get<glGetIntegeri_v>();
            // This is the core indexed int query.
            func?.Invoke(target, index, data);
        }

        /// <summary>glGetIntegeri_vEXT</summary>
        public void glGetIntegeri_vEXT(
        	uint target, 
        	uint index, 
        	int[] data)
        {
            var func = Get<glGetIntegeri_vEXT>();
            // This is the EXT indexed int query, which is separate from glGetIntegerIndexedvEXT
            // above.
            func?.Invoke(target, index, data);
        }

        /// <summary>glGetIntegerui64i_vNV</summary>
        public void glGetIntegerui64i_vNV(
        	uint value, 
        	uint index, 
        	ulong[] result)
        {
            // The first argument is named value, and result is a ulong[] for unsigned 64-bit
            // output.
            var func = Get<glGetIntegerui64i_vNV>();
            func?.Invoke(value, index, result);
        }

        /// <summary>glGetIntegerui64vNV</summary>
        public void glGetIntegerui64vNV(
        	uint value, 
        	ulong[] result)
        {
            var func = Get<glGetIntegerui64vNV>();
            // This is the non-indexed unsigned 64-bit form.
            func?.Invoke(value, result);
        }

        /// <summary>glGetIntegerv</summary>
        public void glGetIntegerv(
        	uint pname, 
        	int[] data)
        {
            var func = Get<glGetIntegerv>();
            // This is the basic int state query. For example, an int[] data = new int[1] still
            // holds 0 after the call if the delegate is missing.
            func?.Invoke(pname, data);
        }

        /// <summary>glGetInternalformatSampleivNV</summary>
        public void glGetInternalformatSampleivNV(
        	uint target, 
        	uint internalformat, 
        	uint samples, 
        	uint pname, 
        	uint count, 
        	int[] _params)
        {
            // count tells the function how many ints _params can take.
            var func = Get<glGetInternalformatSampleivNV>();
            // count and _params.Length are not compared here, so the caller keeps them in step.
            func?.Invoke(target, internalformat, samples, pname, count, _params);
        }

        /// <summary>glGetInternalformati64v</summary>
        public void glGetInternalformati64v(
        	uint target, 
        	uint internalformat, 
        	uint pname, 
        	uint count, 
        	long[] _params)
        {
            var func = Get<glGetInternalformati64v>();
            // This is the 64-bit form. count again describes the long[] capacity.
            func?.Invoke(target, internalformat, pname, count, _params);
        }

        /// <summary>glGetInternalformativ</summary>
        public void glGetInternalformativ(
        	uint target, 
        	uint internalformat, 
        	uint pname, 
        	uint count, 
        	int[] _params)
        {
            var func = Get<glGetInternalformativ>();
            // This is the 32-bit form, with the same count rule.
            func?.Invoke(target, internalformat, pname, count, _params);
        }

        /// <summary>glGetInvariantBooleanvEXT</summary>
        public void glGetInvariantBooleanvEXT(
        	uint id, 
        	uint value, 
        	IntPtr data)
        {
            // Boolean results come back through a raw pointer rather than a bool array.
            var func = Get<glGetInvariantBooleanvEXT>();
            func?.Invoke(id, value, data);
        }

        /// <summary>glGetInvariantFloatvEXT</summary>
        public void glGetInvariantFloatvEXT(
        	uint id, 
        	uint value, 
        	float[] data)
        {
            var func = Get<glGetInvariantFloatvEXT>();
            // Float invariant values for id and value go into data.
            func?.Invoke(id, value, data);
        }

        /// <summary>glGetInvariantIntegervEXT</summary>
        public void glGetInvariantIntegervEXT(
        	uint id, 
        	uint value, 
        	int[] data)
        {
            var func = Get<glGetInvariantIntegervEXT>();
            // Integer invariant values for id and value go into data.
            func?.Invoke(id, value, data);
        }

        /// <summary>glGetLightfv</summary>
        public void glGetLightfv(
        	uint light, 
        	uint pname, 
        	float[] _params)
        {
            var func = Get<glGetLightfv>();
            // light and pname pick the values written to _params.
            func?.Invoke(light, pname, _params);
        }

        /// <summary>glGetLightiv</summary>
        public void glGetLightiv(
        	uint light, 
        	uint pname, 
        	int[] _params)
        {
            var func = Get<glGetLightiv>();
            // This is the integer form of the light query.
            func?.Invoke(light, pname, _params);
        }

        /// <summary>glGetLightxOES</summary>
        public void glGetLightxOES(
        	uint light, 
        	uint pname, 
        	IntPtr _params)
        {
            var func = Get<glGetLightxOES>();
            // This pointer-based light query leaves buffer sizing to the caller.
            func?.Invoke(light, pname, _params);
        }

        /// <summary>glGetLightxv</summary>
        public void glGetLightxv(
        	uint light, 
        	uint pname, 
        	IntPtr _params)
        {
            var func = Get<glGetLightxv>();
            // This is the same pointer shape under a different delegate type.
            func?.Invoke(light, pname, _params);
        }

        /// <summary>glGetLightxvOES</summary>
        public void glGetLightxvOES(
        	uint light, 
        	uint pname, 
        	IntPtr _params)
        {
            var func = Get<glGetLightxvOES>();
            // The OES-suffixed pointer variant is looked up on its own.
            func?.Invoke(light, pname, _params);
        }

        /// <summary>glGetListParameterfvSGIX</summary>
        public void glGetListParameterfvSGIX(
        	uint list, 
        	uint pname, 
        	float[] _params)
        {
            var func = Get<glGetListParameterfvSGIX>();
            // This list query is keyed by list and pname.
            func?.Invoke(list, pname, _params);
        }

        /// <summary>glGetListParameterivSGIX</summary>
        public void glGetListParameterivSGIX(
        	uint list, 
        	uint pname, 
        	int[] _params)
        {
            var func = Get<glGetListParameterivSGIX>();
            // This is the integer form of the list query.
            func?.Invoke(list, pname, _params);
        }

        /// <summary>glGetLocalConstantBooleanvEXT</summary>
        public void glGetLocalConstantBooleanvEXT(
        	uint id, 
        	uint value, 
        	IntPtr data)
        {
            var func = Get<glGetLocalConstantBooleanvEXT>();
            // Booleans come back through a raw pointer, as in the invariant query.
            func?.Invoke(id, value, data);
        }

        /// <summary>glGetLocalConstantFloatvEXT</summary>
        public void glGetLocalConstantFloatvEXT(
        	uint id, 
        	uint value, 
        	float[] data)
        {
            var func = Get<glGetLocalConstantFloatvEXT>();
            // This is the float local-constant query.
            func?.Invoke(id, value, data);
        }

        /// <summary>glGetLocalConstantIntegervEXT</summary>
        public void glGetLocalConstantIntegervEXT(
        	uint id, 
        	uint value, 
        	int[] data)
        {
            var func = Get<glGetLocalConstantIntegervEXT>();
            // This is the integer local-constant query.
            func?.Invoke(id, value, data);
        }

        /// <summary>glGetMapAttribParameterfvNV</summary>
        public void glGetMapAttribParameterfvNV(
        	uint target, 
        	uint index, 
        	uint pname, 
        	float[] _params)
        {
            var func = Get<glGetMapAttribParameterfvNV>();
            // target, index and pname select the attribute values written to the float array.
            func?.Invoke(target, index, pname, _params);
        }

        /// <summary>glGetMapAttribParameterivNV</summary>
        public void glGetMapAttribParameterivNV(
        	uint target, 
        	uint index, 
        	uint pname, 
        	int[] _params)
        {
            var func = Get<glGetMapAttribParameterivNV>();
            // This is the integer form of the map attribute query.
            func?.Invoke(target, index, pname, _params);
        }

        /// <summary>glGetMapControlPointsNV</summary>
        public void glGetMapControlPointsNV(
        	uint target, 
        	uint index, 
        	uint type, 
        	uint ustride, 
        	uint vstride, 
        	bool packed, 
        	IntPtr points)
        {
            // This has seven arguments: strides, the packed flag and a raw points pointer.
            var func = Get<glGetMapControlPointsNV>();
            // ustride, vstride and packed are forwarded untouched. The memory at points must fit
            // whatever layout they imply, since nothing here checks it.
            func?.Invoke(target, index, type, ustride, vstride, packed, points);
        }

        /// <summary>glGetMapParameterfvNV</summary>
        public void glGetMapParameterfvNV(
        	uint target, 
        	uint pname, 
        	float[] _params)
        {
            var func = Get<glGetMapParameterfvNV>();
            // This is the float map parameter query.
            func?.Invoke(target, pname, _params);
        }

        /// <summary>glGetMapParameterivNV</summary>
        public void glGetMapParameterivNV(
        	uint target, 
        	uint pname, 
        	int[] _params)
        {
            var func = Get<glGetMapParameterivNV>();
            // This is the integer map parameter query.
            func?.Invoke(target, pname, _params);
        }

        /// <summary>glGetMapdv</summary>
        public void glGetMapdv(
        	uint target, 
        	uint query, 
        	double[] v)
        {
            var func = Get<glGetMapdv>();
            // query selects what is read into the double array v.
            func?.Invoke(target, query, v);
        }

        /// <summary>glGetMapfv</summary>
        public void glGetMapfv(
        	uint target, 
        	uint query, 
        	float[] v)
        {
            var func = Get<glGetMapfv>();
            // This is the float map query with the same target and query pair.
            func?.Invoke(target, query, v);
        }

        /// <summary>glGetMapiv</summary>
        public void glGetMapiv(
        	uint target, 
        	uint query, 
        	int[] v)
        {
            var func = Get<glGetMapiv>();
            // This is the integer map query with the same target and query pair.
            func?.Invoke(target, query, v);
        }

        /// <summary>glGetMapxvOES</summary>
        public void glGetMapxvOES(
        	uint target, 
        	uint query, 
        	IntPtr v)
        {
            var func = Get<glGetMapxvOES>();
            // This pointer-based map query leaves sizing to the caller.
            func?.Invoke(target, query, v);
        }

        /// <summary>glGetMaterialfv</summary>
        public void glGetMaterialfv(
        	uint face, 
        	uint pname, 
        	float[] _params)
        {
            var func = Get<glGetMaterialfv>();
            // face and pname pick the material values written into _params.
            func?.Invoke(face, pname, _params);
        }

        /// <summary>glGetMaterialiv</summary>
        public void glGetMaterialiv(
        	uint face, 
        	uint pname, 
        	int[] _params)
        {
            var func = Get<glGetMaterialiv>();
            // This is the integer material query. As with every void method here, a missing
            // delegate leaves _params unchanged and raises no error.
            func?.Invoke(face, pname, _params);
        }
    }
}
