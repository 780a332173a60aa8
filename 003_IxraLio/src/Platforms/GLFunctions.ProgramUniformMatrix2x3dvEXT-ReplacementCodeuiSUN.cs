/*
 * Exposes a range of OpenGL entry points, from the program-uniform matrix setters through the SUN
 * replacement-code calls, as instance methods on the abstract partial class GLFunctions. Each
 * method calls Get with the delegate type that shares its name and, if the result is an instance
 * of that delegate, forwards its own arguments unchanged and in the same order. If the lookup
 * gives nothing usable, the void methods just return, so a missing entry point looks the same as a
 * successful call. The four methods that return a value (glQueryMatrixxOES, glQueryResourceNV,
 * glReleaseKeyedMutexWin32EXT and glRenderMode) throw EntryPointNotFoundException instead. These
 * methods keep no state of their own; anything shared between calls lives behind Get.
 */
namespace IxraLio.Platforms
{
    /// <summary>
    /// Abstract class providing OpenGL function calls.
    /// </summary>
    public abstract partial class GLFunctions
    {
        /// <summary>
        /// Provides OpenGL function call.
        /// </summary>
        public void glProgramUniformMatrix2x3dvEXT(uint program, int location, uint count, bool transpose, double[] value)
        {
            // The `is` pattern fails for null as well as for an object of another type, so if Get
            // has no matching delegate the call is skipped without an error. Each 2x3 double
            // matrix takes 6 values, so a count of 2 reads 12 doubles from value. With transpose
            // set to true, those values are read row by row instead of column by column.
            if (this.Get<glProgramUniformMatrix2x3dvEXT>() is glProgramUniformMatrix2x3dvEXT func)
                func(program, location, count, transpose, value);
        }
        /// <summary>
        /// Provides OpenGL function call.
        /// </summary>
        public void glProgramUniformMatrix2x3fv(uint program, int location, uint count, bool transpose, float[] value)
        {
            // This is the float form of the 2x3 setter and uses the same layout of 6 values per
            // matrix, so a count of 3 reads 18 floats from value.
            if (this.Get<glProgramUniformMatrix2x3fv>() is glProgramUniformMatrix2x3fv func)
                func(program, location, count, transpose, value);
        }
        /// <summary>
        /// Provides OpenGL function call.
        /// </summary>
        public void glProgramUniformMatrix2x3fvEXT(uint program, int location, uint count, bool transpose, float[] value)
        {
            // The EXT variant is requested through its own delegate type, not the one used by
            // glProgramUniformMatrix2x3fv, so the result of each lookup is separate even though
            // the argument lists match.
            if (this.Get<glProgramUniformMatrix2x3fvEXT>() is glProgramUniformMatrix2x3fvEXT func)
                func(program, location, count, transpose, value);
        }
        /// <summary>
        /// Provides OpenGL function call.
        /// </summary>
        public void glProgramUniformMatrix2x4dv(uint program, int location, uint count, bool transpose, double[] value)
        {
            // A 2x4 matrix has 2 columns of 4 rows, which is 8 doubles per matrix, so a count of 1
            // needs at least 8 entries in value.
            if (this.Get<glProgramUniformMatrix2x4dv>() is glProgramUniformMatrix2x4dv func)
                func(program, location, count, transpose, value);
        }
        /// <summary>
        /// Provides OpenGL function call.
        /// </summary>
        public void glProgramUniformMatrix2x4dvEXT(uint program, int location, uint count, bool transpose, double[] value)
        {
            // Under OpenGL a location of -1 is silently ignored by the driver. This wrapper does
            // not check location, so such a call still reaches the delegate.
            if (this.Get<glProgramUniformMatrix2x4dvEXT>() is glProgramUniformMatrix2x4dvEXT func)
                func(program, location, count, transpose, value);
        }
        /// <summary>
        /// Provides OpenGL function call.
        /// </summary>
        public void glProgramUniformMatrix2x4fv(uint program, int location, uint count, bool transpose, float[] value)
        {
            // This is the float 2x4 form with 8 values per matrix, so a count of 2 reads 16
            // floats.
            if (this.Get<glProgramUniformMatrix2x4fv>() is glProgramUniformMatrix2x4fv func)
                func(program, location, count, transpose, value);
        }
        /// <summary>
        /// Provides OpenGL function call.
        /// </summary>
        public void glProgramUniformMatrix2x4fvEXT(uint program, int location, uint count, bool transpose, float[] value)
        {
            // The program argument names the target program directly, so, unlike the glUniform
            // calls, the result does not depend on which program is currently in use.
            if (this.Get<glProgramUniformMatrix2x4fvEXT>() is glProgramUniformMatrix2x4fvEXT func)
                func(program, location, count, transpose, value);
        }
        /// <summary>
        /// Provides OpenGL function call.
        /// </summary>
        public void glProgramUniformMatrix3dv(uint program, int location, uint count, bool transpose, double[] value)
        {
            // This is the square 3x3 case, 9 doubles per matrix. Transpose changes only the order
            // in which values are read, not how many, so a count of 2 reads 18 doubles either way.
            if (this.Get<glProgramUniformMatrix3dv>() is glProgramUniformMatrix3dv func)
                func(program, location, count, transpose, value);
        }
        /// <summary>
        /// Provides OpenGL function call.
        /// </summary>
        public void glProgramUniformMatrix3dvEXT(uint program, int location, uint count, bool transpose, double[] value)
        {
            if (this.Get<glProgramUniformMatrix3dvEXT>() is glProgramUniformMatrix3dvEXT func)
                func(program, location, count, transpose, value);
        }
        /// <summary>
        /// Provides OpenGL function call.
        /// </summary>
        public void glProgramUniformMatrix3fv(uint program, int location, uint count, bool transpose, float[] value)
        {
            // The float 3x3 setter reads 9 floats per matrix, so a count of 4 reads 36 floats from
            // value.
            if (this.Get<glProgramUniformMatrix3fv>() is glProgramUniformMatrix3fv func)
                func(program, location, count, transpose, value);
        }
        /// <summary>
        /// Provides OpenGL function call.
        /// </summary>
        public void glProgramUniformMatrix3fvEXT(uint program, int location, uint count, bool transpose, float[] value)
        {
            if (this.Get<glProgramUniformMatrix3fvEXT>() is glProgramUniformMatrix3fvEXT func)
                func(program, location, count, transpose, value);
        }
        /// <summary>
        /// Provides OpenGL function call.
        /// </summary>
        public void glProgramUniformMatrix3x2dv(uint program, int location, uint count, bool transpose, double[] value)
        {
            // A 3x2 matrix has 3 columns of 2 rows. It holds the same 6 values as a 2x3 matrix but
            // in a different layout, so calling the wrong one of the two puts the values in the
            // wrong cells without any size mismatch to flag it.
            if (this.Get<glProgramUniformMatrix3x2dv>() is glProgramUniformMatrix3x2dv func)
                func(program, location, count, transpose, value);
        }
        /// <summary>
        /// Provides OpenGL function call.
        /// </summary>
        public void glProgramUniformMatrix3x2dvEXT(uint program, int location, uint count, bool transpose, double[] value)
        {
            if (this.Get<glProgramUniformMatrix3x2dvEXT>() is glProgramUniformMatrix3x2dvEXT func)
                func(program, location, count, transpose, value);
        }
        /// <summary>
        /// Provides OpenGL function call.
        /// </summary>
        public void glProgramUniformMatrix3x2fv(uint program, int location, uint count, bool transpose, float[] value)
        {
            // This is the float 3x2 setter; like the double form, it reads 6 values per matrix.
            if (this.Get<glProgramUniformMatrix3x2fv>() is glProgramUniformMatrix3x2fv func)
                func(program, location, count, transpose, value);
        }
        /// <summary>
        /// Provides OpenGL function call.
        /// </summary>
        public void glProgramUniformMatrix3x2fvEXT(uint program, int location, uint count, bool transpose, float[] value)
        {
            if (this.Get<glProgramUniformMatrix3x2fvEXT>() is glProgramUniformMatrix3x2fvEXT func)
                func(program, location, count, transpose, value);
        }
        /// <summary>
        /// Provides OpenGL function call.
        /// </summary>
        public void glProgramUniformMatrix3x4dv(uint program, int location, uint count, bool transpose, double[] value)
        {
            // A 3x4 matrix takes 12 doubles, so a count of 2 reads 24 entries of value.
            if (this.Get<glProgramUniformMatrix3x4dv>() is glProgramUniformMatrix3x4dv func)
                func(program, location, count, transpose, value);
        }
        /// <summary>
        /// Provides OpenGL function call.
        /// </summary>
        public void glProgramUniformMatrix3x4dvEXT(uint program, int location, uint count, bool transpose, double[] value)
        {
            if (this.Get<glProgramUniformMatrix3x4dvEXT>() is glProgramUniformMatrix3x4dvEXT func)
                func(program, location, count, transpose, value);
        }
        /// <summary>
        /// Provides OpenGL function call.
        /// </summary>
        public void glProgramUniformMatrix3x4fv(uint program, int location, uint count, bool transpose, float[] value)
        {
            // This is the float 3x4 form with 12 floats per matrix. A value array holding fewer
            // than count times 12 entries does not match what the native call reads.
            if (this.Get<glProgramUniformMatrix3x4fv>() is glProgramUniformMatrix3x4fv func)
                func(program, location, count, transpose, value);
        }
        /// <summary>
        /// Provides OpenGL function call.
        /// </summary>
        public void glProgramUniformMatrix3x4fvEXT(uint program, int location, uint count, bool transpose, float[] value)
        {
            if (this.Get<glProgramUniformMatrix3x4fvEXT>() is glProgramUniformMatrix3x4fvEXT func)
                func(program, location, count, transpose, value);
        }
        /// <summary>
        /// Provides OpenGL function call.
        /// </summary>
        public void glProgramUniformMatrix4dv(uint program, int location, uint count, bool transpose, double[] value)
        {
            // A 4x4 matrix takes 16 doubles, so a count of 1 reads the whole of a 16-element
            // array.
            if (this.Get<glProgramUniformMatrix4dv>() is glProgramUniformMatrix4dv func)
                func(program, location, count, transpose, value);
        }
        /// <summary>
        /// Provides OpenGL function call.
        /// </summary>
        public void glProgramUniformMatrix4dvEXT(uint program, int location, uint count, bool transpose, double[] value)
        {
            if (this.Get<glProgramUniformMatrix4dvEXT>() is glProgramUniformMatrix4dvEXT func)
                func(program, location, count, transpose, value);
        }
        /// <summary>
        /// Provides OpenGL function call.
        /// </summary>
        public void glProgramUniformMatrix4fv(uint program, int location, uint count, bool transpose, float[] value)
        {
            // This is the float 4x4 setter with 16 floats per matrix, so a count of 3 reads 48
            // floats. Passing transpose true lets a row-major array be used as it is.
            if (this.Get<glProgramUniformMatrix4fv>() is glProgramUniformMatrix4fv func)
                func(program, location, count, transpose, value);
        }
        /// <summary>
        /// Provides OpenGL function call.
        /// </summary>
        public void glProgramUniformMatrix4fvEXT(uint program, int location, uint count, bool transpose, float[] value)
        {
            if (this.Get<glProgramUniformMatrix4fvEXT>() is glProgramUniformMatrix4fvEXT func)
                func(program, location, count, transpose, value);
        }
        /// <summary>
        /// Provides OpenGL function call.
        /// </summary>
        public void glProgramUniformMatrix4x2dv(uint program, int location, uint count, bool transpose, double[] value)
        {
            // A 4x2 matrix has 4 columns of 2 rows, 8 doubles per matrix.
            if (this.Get<glProgramUniformMatrix4x2dv>() is glProgramUniformMatrix4x2dv func)
                func(program, location, count, transpose, value);
        }
        /// <summary>
        /// Provides OpenGL function call.
        /// </summary>
        public void glProgramUniformMatrix4x2dvEXT(uint program, int location, uint count, bool transpose, double[] value)
        {
            if (this.Get<glProgramUniformMatrix4x2dvEXT>() is glProgramUniformMatrix4x2dvEXT func)
                func(program, location, count, transpose, value);
        }
        /// <summary>
        /// Provides OpenGL function call.
        /// </summary>
        public void glProgramUniformMatrix4x2fv(uint program, int location, uint count, bool transpose, float[] value)
        {
            // This is the float 4x2 form, which reads 8 floats per matrix.
            if (this.Get<glProgramUniformMatrix4x2fv>() is glProgramUniformMatrix4x2fv func)
                func(program, location, count, transpose, value);
        }
        /// <summary>
        /// Provides OpenGL function call.
        /// </summary>
        public void glProgramUniformMatrix4x2fvEXT(uint program, int location, uint count, bool transpose, float[] value)
        {
            if (this.Get<glProgramUniformMatrix4x2fvEXT>() is glProgramUniformMatrix4x2fvEXT func)
                func(program, location, count, transpose, value);
        }
        /// <summary>
        /// Provides OpenGL function call.
        /// </summary>
        public void glProgramUniformMatrix4x3dv(uint program, int location, uint count, bool transpose, double[] value)
        {
            // A 4x3 matrix has 4 columns of 3 rows, 12 doubles per matrix, the same total as 3x4
            // but laid out differently.
            if (this.Get<glProgramUniformMatrix4x3dv>() is glProgramUniformMatrix4x3dv func)
                func(program, location, count, transpose, value);
        }
        /// <summary>
        /// Provides OpenGL function call.
        /// </summary>
        public void glProgramUniformMatrix4x3dvEXT(uint program, int location, uint count, bool transpose, double[] value)
        {
            if (this.Get<glProgramUniformMatrix4x3dvEXT>() is glProgramUniformMatrix4x3dvEXT func)
                func(program, location, count, transpose, value);
        }
        /// <summary>
        /// Provides OpenGL function call.
        /// </summary>
        public void glProgramUniformMatrix4x3fv(uint program, int location, uint count, bool transpose, float[] value)
        {
            // This is the float 4x3 setter with 12 floats per matrix; a count of 2 reads 24.
            if (this.Get<glProgramUniformMatrix4x3fv>() is glProgramUniformMatrix4x3fv func)
                func(program, location, count, transpose, value);
        }
        /// <summary>
        /// Provides OpenGL function call.
        /// </summary>
        public void glProgramUniformMatrix4x3fvEXT(uint program, int location, uint count, bool transpose, float[] value)
        {
            if (this.Get<glProgramUniformMatrix4x3fvEXT>() is glProgramUniformMatrix4x3fvEXT func)
                func(program, location, count, transpose, value);
        }
        /// <summary>
        /// Provides OpenGL function call.
        /// </summary>
        public void glProgramUniformui64NV(uint program, int location, ulong value)
        {
            // This passes a single unsigned 64-bit value. It is the scalar partner of
            // glProgramUniformui64vNV, which takes an array.
            if (this.Get<glProgramUniformui64NV>() is glProgramUniformui64NV func)
                func(program, location, value);
        }
        /// <summary>
        /// Provides OpenGL function call.
        /// </summary>
        public void glProgramUniformui64vNV(uint program, int location, uint count, ulong[] value)
        {
            // count says how many 64-bit values the native call reads from value. A count of 3
            // expects at least 3 ulongs in the array.
            if (this.Get<glProgramUniformui64vNV>() is glProgramUniformui64vNV func)
                func(program, location, count, value);
        }
        /// <summary>
        /// Provides OpenGL function call.
        /// </summary>
        public void glProgramVertexLimitNV(uint target, int limit)
        {
            // target and limit are forwarded as they are. The wrapper applies no range check to
            // limit.
            if (this.Get<glProgramVertexLimitNV>() is glProgramVertexLimitNV func)
                func(target, limit);
        }
        /// <summary>
        /// Provides OpenGL function call.
        /// </summary>
        public void glProvokingVertex(uint mode)
        {
            // mode selects which vertex of a primitive supplies flat-shaded values. The wrapper
            // passes the uint through without checking it.
            if (this.Get<glProvokingVertex>() is glProvokingVertex func)
                func(mode);
        }
        /// <summary>
        /// Provides OpenGL function call.
        /// </summary>
        public void glProvokingVertexEXT(uint mode)
        {
            if (this.Get<glProvokingVertexEXT>() is glProvokingVertexEXT func)
                func(mode);
        }
        /// <summary>
        /// Provides OpenGL function call.
        /// </summary>
        public void glPushAttrib(uint mask)
        {
            // mask is a bitwise OR of attribute group bits. Under OpenGL each push is undone by a
            // matching pop, and this wrapper does not track that pairing.
            if (this.Get<glPushAttrib>() is glPushAttrib func)
                func(mask);
        }
        /// <summary>
        /// Provides OpenGL function call.
        /// </summary>
        public void glPushClientAttrib(uint mask)
        {
            // This is the client-side counterpart of glPushAttrib and also takes a mask of OR'd
            // group bits.
            if (this.Get<glPushClientAttrib>() is glPushClientAttrib func)
                func(mask);
        }
        /// <summary>
        /// Provides OpenGL function call.
        /// </summary>
        public void glPushClientAttribDefaultEXT(uint mask)
        {
            // Takes the same kind of client attribute mask as glPushClientAttrib and is looked up
            // through its own delegate type.
            if (this.Get<glPushClientAttribDefaultEXT>() is glPushClientAttribDefaultEXT func)
                func(mask);
        }
        /// <summary>
        /// Provides OpenGL function call.
        /// </summary>
        public void glPushDebugGroup(uint source, uint id, uint length, System.Text.StringBuilder message)
        {
            // source, id, length and the message builder are forwarded in the native order. length
            // is unsigned here, so it is meant to be a character count for message.
            if (this.Get<glPushDebugGroup>() is glPushDebugGroup func)
                func(source, id, length, message);
        }
        /// <summary>
        /// Provides OpenGL function call.
        /// </summary>
        public void glPushDebugGroupKHR(uint source, uint id, uint length, System.Text.StringBuilder message)
        {
            // The KHR form has the same argument list as glPushDebugGroup but is resolved through
            // a separate delegate.
            if (this.Get<glPushDebugGroupKHR>() is glPushDebugGroupKHR func)
                func(source, id, length, message);
        }
        /// <summary>
        /// Provides OpenGL function call.
        /// </summary>
        public void glPushGroupMarkerEXT(uint length, System.Text.StringBuilder marker)
        {
            // length and marker are forwarded as a pair, with length giving the size of the marker
            // text passed in the builder.
            if (this.Get<glPushGroupMarkerEXT>() is glPushGroupMarkerEXT func)
                func(length, marker);
        }
        /// <summary>
        /// Provides OpenGL function call.
        /// </summary>
        public void glPushMatrix()
        {
            // This takes no arguments, so the only possible outcomes are invoking the delegate or
            // doing nothing when none is available.
            if (this.Get<glPushMatrix>() is glPushMatrix func)
                func();
        }
        /// <summary>
        /// Provides OpenGL function call.
        /// </summary>
        public void glPushName(uint name)
        {
            // name is pushed as an unsigned integer. Under OpenGL this takes effect only while the
            // render mode is set to selection.
            if (this.Get<glPushName>() is glPushName func)
                func(name);
        }
        /// <summary>
        /// Provides OpenGL function call.
        /// </summary>
        public void glQueryCounter(uint id, uint target)
        {
            // Under OpenGL, target must be the timestamp target, and the query object id then
            // receives the time at which earlier commands completed.
            if (this.Get<glQueryCounter>() is glQueryCounter func)
                func(id, target);
        }
        /// <summary>
        /// Provides OpenGL function call.
        /// </summary>
        public void glQueryCounterEXT(uint id, uint target)
        {
            if (this.Get<glQueryCounterEXT>() is glQueryCounterEXT func)
                func(id, target);
        }
        /// <summary>
        /// Provides OpenGL function call.
        /// </summary>
        public uint glQueryMatrixxOES(nint mantissa, int[] exponent)
        {
            // mantissa is a raw address that, under the OES query-matrix convention, receives 16
            // fixed-point values, and exponent is expected to hold 16 ints. The returned uint is
            // passed back exactly as the delegate produced it.
            if (this.Get<glQueryMatrixxOES>() is glQueryMatrixxOES func)
                return func(mantissa, exponent);

            // This line runs only when Get yields no usable delegate. Because there is no value to
            // hand back, the method throws instead of returning, so a caller probing for support
            // has to catch EntryPointNotFoundException.
            throw new System.EntryPointNotFoundException();
        }
        /// <summary>
        /// Provides OpenGL function call.
        /// </summary>
        public void glQueryObjectParameteruiAMD(uint target, uint id, uint pname, uint param)
        {
            // All four uint arguments go straight through; param is passed by value, not as an
            // array.
            if (this.Get<glQueryObjectParameteruiAMD>() is glQueryObjectParameteruiAMD func)
                func(target, id, pname, param);
        }
        /// <summary>
        /// Provides OpenGL function call.
        /// </summary>
        public int glQueryResourceNV(uint queryType, int tagId, uint count, int[] buffer)
        {
            // The int result comes straight from the delegate. As with the other value-returning
            // wrappers here, a missing entry point does not fall back to a default.
            if (this.Get<glQueryResourceNV>() is glQueryResourceNV func)
                return func(queryType, tagId, count, buffer);

            // Throws for the same reason as the other value-returning wrappers: a void-style
            // silent return would have no int to give the caller.
            throw new System.EntryPointNotFoundException();
        }
        /// <summary>
        /// Provides OpenGL function call.
        /// </summary>
        public void glQueryResourceTagNV(int tagId, System.Text.StringBuilder tagString)
        {
            // tagId and the tag string builder are forwarded as they are.
            if (this.Get<glQueryResourceTagNV>() is glQueryResourceTagNV func)
                func(tagId, tagString);
        }
        /// <summary>
        /// Provides OpenGL function call.
        /// </summary>
        public void glRasterPos2d(double x, double y)
        {
            // Under OpenGL, the 2-component raster position forms set z to 0 and w to 1.
            if (this.Get<glRasterPos2d>() is glRasterPos2d func)
                func(x, y);
        }
        /// <summary>
        /// Provides OpenGL function call.
        /// </summary>
        public void glRasterPos2dv(double[] v)
        {
            // The v forms read as many elements as the digit in the name, so this one reads v[0]
            // and v[1].
            if (this.Get<glRasterPos2dv>() is glRasterPos2dv func)
                func(v);
        }
        /// <summary>
        /// Provides OpenGL function call.
        /// </summary>
        public void glRasterPos2f(float x, float y)
        {
            if (this.Get<glRasterPos2f>() is glRasterPos2f func)
                func(x, y);
        }
        /// <summary>
        /// Provides OpenGL function call.
        /// </summary>
        public void glRasterPos2fv(float[] v)
        {
            if (this.Get<glRasterPos2fv>() is glRasterPos2fv func)
                func(v);
        }
        /// <summary>
        /// Provides OpenGL function call.
        /// </summary>
        public void glRasterPos2i(int x, int y)
        {
            // This integer form gives x and y as whole window-independent coordinates and leaves z
            // at 0 and w at 1.
            if (this.Get<glRasterPos2i>() is glRasterPos2i func)
                func(x, y);
        }
        /// <summary>
        /// Provides OpenGL function call.
        /// </summary>
        public void glRasterPos2iv(int[] v)
        {
            if (this.Get<glRasterPos2iv>() is glRasterPos2iv func)
                func(v);
        }
        /// <summary>
        /// Provides OpenGL function call.
        /// </summary>
        public void glRasterPos2s(short x, short y)
        {
            if (this.Get<glRasterPos2s>() is glRasterPos2s func)
                func(x, y);
        }
        /// <summary>
        /// Provides OpenGL function call.
        /// </summary>
        public void glRasterPos2sv(short[] v)
        {
            // This short-array form reads two entries from v.
            if (this.Get<glRasterPos2sv>() is glRasterPos2sv func)
                func(v);
        }
        /// <summary>
        /// Provides OpenGL function call.
        /// </summary>
        public void glRasterPos2xOES(int x, int y)
        {
            // Here x and y are fixed-point ints under the OES convention of 16 integer and 16
            // fraction bits. For example, 1.5 is passed as 98304 (1.5 × 65536) and -2 as -131072.
            if (this.Get<glRasterPos2xOES>() is glRasterPos2xOES func)
                func(x, y);
        }
        /// <summary>
        /// Provides OpenGL function call.
        /// </summary>
        public void glRasterPos2xvOES(nint coords)
        {
            // coords is a raw address, not a managed array, so the caller must keep memory for two
            // fixed-point ints valid for the whole call.
            if (this.Get<glRasterPos2xvOES>() is glRasterPos2xvOES func)
                func(coords);
        }
        /// <summary>
        /// Provides OpenGL function call.
        /// </summary>
        public void glRasterPos3d(double x, double y, double z)
        {
            // The 3-component forms take x, y and z and leave w at 1.
            if (this.Get<glRasterPos3d>() is glRasterPos3d func)
                func(x, y, z);
        }
        /// <summary>
        /// Provides OpenGL function call.
        /// </summary>
        public void glRasterPos3dv(double[] v)
        {
            if (this.Get<glRasterPos3dv>() is glRasterPos3dv func)
                func(v);
        }
        /// <summary>
        /// Provides OpenGL function call.
        /// </summary>
        public void glRasterPos3f(float x, float y, float z)
        {
            if (this.Get<glRasterPos3f>() is glRasterPos3f func)
                func(x, y, z);
        }
        /// <summary>
        /// Provides OpenGL function call.
        /// </summary>
        public void glRasterPos3fv(float[] v)
        {
            if (this.Get<glRasterPos3fv>() is glRasterPos3fv func)
                func(v);
        }
        /// <summary>
        /// Provides OpenGL function call.
        /// </summary>
        public void glRasterPos3i(int x, int y, int z)
        {
            if (this.Get<glRasterPos3i>() is glRasterPos3i func)
                func(x, y, z);
        }
        /// <summary>
        /// Provides OpenGL function call.
        /// </summary>
        public void glRasterPos3iv(int[] v)
        {
            // This reads three ints from v: v[0] as x, v[1] as y and v[2] as z.
            if (this.Get<glRasterPos3iv>() is glRasterPos3iv func)
                func(v);
        }
        /// <summary>
        /// Provides OpenGL function call.
        /// </summary>
        public void glRasterPos3s(short x, short y, short z)
        {
            if (this.Get<glRasterPos3s>() is glRasterPos3s func)
                func(x, y, z);
        }
        /// <summary>
        /// Provides OpenGL function call.
        /// </summary>
        public void glRasterPos3sv(short[] v)
        {
            if (this.Get<glRasterPos3sv>() is glRasterPos3sv func)
                func(v);
        }
        /// <summary>
        /// Provides OpenGL function call.
        /// </summary>
        public void glRasterPos3xOES(int x, int y, int z)
        {
            // This takes three fixed-point ints using the same 16.16 scaling as glRasterPos2xOES,
            // so 0.25 is passed as 16384.
            if (this.Get<glRasterPos3xOES>() is glRasterPos3xOES func)
                func(x, y, z);
        }
        /// <summary>
        /// Provides OpenGL function call.
        /// </summary>
        public void glRasterPos3xvOES(nint coords)
        {
            // coords points to three fixed-point values that the caller supplies and keeps valid
            // for the call.
            if (this.Get<glRasterPos3xvOES>() is glRasterPos3xvOES func)
                func(coords);
        }
        /// <summary>
        /// Provides OpenGL function call.
        /// </summary>
        public void glRasterPos4d(double x, double y, double z, double w)
        {
            // The 4-component forms set w explicitly as well, and these are the only raster
            // position forms that do so.
            if (this.Get<glRasterPos4d>() is glRasterPos4d func)
                func(x, y, z, w);
        }
        /// <summary>
        /// Provides OpenGL function call.
        /// </summary>
        public void glRasterPos4dv(double[] v)
        {
            if (this.Get<glRasterPos4dv>() is glRasterPos4dv func)
                func(v);
        }
        /// <summary>
        /// Provides OpenGL function call.
        /// </summary>
        public void glRasterPos4f(float x, float y, float z, float w)
        {
            if (this.Get<glRasterPos4f>() is glRasterPos4f func)
                func(x, y, z, w);
        }
        /// <summary>
        /// Provides OpenGL function call.
        /// </summary>
        public void glRasterPos4fv(float[] v)
        {
            if (this.Get<glRasterPos4fv>() is glRasterPos4fv func)
                func(v);
        }
        /// <summary>
        /// Provides OpenGL function call.
        /// </summary>
        public void glRasterPos4i(int x, int y, int z, int w)
        {
            if (this.Get<glRasterPos4i>() is glRasterPos4i func)
                func(x, y, z, w);
        }
        /// <summary>
        /// Provides OpenGL function call.
        /// </summary>
        public void glRasterPos4iv(int[] v)
        {
            // This reads four ints from v, in the order x, y, z, w.
            if (this.Get<glRasterPos4iv>() is glRasterPos4iv func)
                func(v);
        }
        /// <summary>
        /// Provides OpenGL function call.
        /// </summary>
        public void glRasterPos4s(short x, short y, short z, short w)
        {
            if (this.Get<glRasterPos4s>() is glRasterPos4s func)
                func(x, y, z, w);
        }
        /// <summary>
        /// Provides OpenGL function call.
        /// </summary>
        public void glRasterPos4sv(short[] v)
        {
            if (this.Get<glRasterPos4sv>() is glRasterPos4sv func)
                func(v);
        }
        /// <summary>
        /// Provides OpenGL function call.
        /// </summary>
        public void glRasterPos4xOES(int x, int y, int z, int w)
        {
            // This takes four fixed-point ints; a w of 1.0 is passed as 65536.
            if (this.Get<glRasterPos4xOES>() is glRasterPos4xOES func)
                func(x, y, z, w);
        }
        /// <summary>
        /// Provides OpenGL function call.
        /// </summary>
        public void glRasterPos4xvOES(nint coords)
        {
            // coords must point to four fixed-point values.
            if (this.Get<glRasterPos4xvOES>() is glRasterPos4xvOES func)
                func(coords);
        }
        /// <summary>
        /// Provides OpenGL function call.
        /// </summary>
        public void glRasterSamplesEXT(uint samples, bool fixedsamplelocations)
        {
            // samples and the fixedsamplelocations flag are forwarded together. No check links the
            // sample count to any framebuffer state here.
            if (this.Get<glRasterSamplesEXT>() is glRasterSamplesEXT func)
                func(samples, fixedsamplelocations);
        }
        /// <summary>
        /// Provides OpenGL function call.
        /// </summary>
        public void glReadBuffer(uint src)
        {
            // src selects the color buffer that later pixel reads use, so it has to be set before
            // the glReadPixels family is called if a buffer other than the current one is wanted.
            if (this.Get<glReadBuffer>() is glReadBuffer func)
                func(src);
        }
        /// <summary>
        /// Provides OpenGL function call.
        /// </summary>
        public void glReadBufferIndexedEXT(uint src, int index)
        {
            // index is a signed int here even though src is unsigned; both go to the delegate
            // unchanged.
            if (this.Get<glReadBufferIndexedEXT>() is glReadBufferIndexedEXT func)
                func(src, index);
        }
        /// <summary>
        /// Provides OpenGL function call.
        /// </summary>
        public void glReadBufferNV(uint mode)
        {
            if (this.Get<glReadBufferNV>() is glReadBufferNV func)
                func(mode);
        }
        /// <summary>
        /// Provides OpenGL function call.
        /// </summary>
        public void glReadInstrumentsSGIX(int marker)
        {
            // marker is forwarded as a signed int without checking.
            if (this.Get<glReadInstrumentsSGIX>() is glReadInstrumentsSGIX func)
                func(marker);
        }
        /// <summary>
        /// Provides OpenGL function call.
        /// </summary>
        public void glReadPixels(int x, int y, uint width, uint height, uint format, uint type, nint pixels)
        {
            // pixels is a raw address that the caller owns and must size for the whole region. For
            // example, a 4 by 2 area read as RGBA unsigned bytes needs 4 × 2 × 4 = 32 bytes, and
            // any row padding from the pack alignment is extra.
            if (this.Get<glReadPixels>() is glReadPixels func)
                func(x, y, width, height, format, type, pixels);
        }
        /// <summary>
        /// Provides OpenGL function call.
        /// </summary>
        public void glReadnPixels(int x, int y, uint width, uint height, uint format, uint type, uint bufSize, nint data)
        {
            // bufSize bounds how many bytes may be written through data. Under OpenGL a read that
            // would need more than bufSize raises an error rather than writing past it, so the
            // 32-byte RGBA example needs a bufSize of at least 32.
            if (this.Get<glReadnPixels>() is glReadnPixels func)
                func(x, y, width, height, format, type, bufSize, data);
        }
        /// <summary>
        /// Provides OpenGL function call.
        /// </summary>
        public void glReadnPixelsARB(int x, int y, uint width, uint height, uint format, uint type, uint bufSize, nint data)
        {
            // This is the ARB form of glReadnPixels and takes the same bounded-size argument list.
            if (this.Get<glReadnPixelsARB>() is glReadnPixelsARB func)
                func(x, y, width, height, format, type, bufSize, data);
        }
        /// <summary>
        /// Provides OpenGL function call.
        /// </summary>
        public void glReadnPixelsEXT(int x, int y, uint width, uint height, uint format, uint type, uint bufSize, nint data)
        {
            if (this.Get<glReadnPixelsEXT>() is glReadnPixelsEXT func)
                func(x, y, width, height, format, type, bufSize, data);
        }
        /// <summary>
        /// Provides OpenGL function call.
        /// </summary>
        public void glReadnPixelsKHR(int x, int y, uint width, uint height, uint format, uint type, uint bufSize, nint data)
        {
            if (this.Get<glReadnPixelsKHR>() is glReadnPixelsKHR func)
                func(x, y, width, height, format, type, bufSize, data);
        }
        /// <summary>
        /// Provides OpenGL function call.
        /// </summary>
        public void glRectd(double x1, double y1, double x2, double y2)
        {
            // x1, y1 and x2, y2 are opposite corners of the rectangle. Under OpenGL, swapping the
            // corners reverses the winding and so which side faces front.
            if (this.Get<glRectd>() is glRectd func)
                func(x1, y1, x2, y2);
        }
        /// <summary>
        /// Provides OpenGL function call.
        /// </summary>
        public void glRectdv(double[] v1, double[] v2)
        {
            // v1 and v2 each supply two entries, one corner per array.
            if (this.Get<glRectdv>() is glRectdv func)
                func(v1, v2);
        }
        /// <summary>
        /// Provides OpenGL function call.
        /// </summary>
        public void glRectf(float x1, float y1, float x2, float y2)
        {
            if (this.Get<glRectf>() is glRectf func)
                func(x1, y1, x2, y2);
        }
        /// <summary>
        /// Provides OpenGL function call.
        /// </summary>
        public void glRectfv(float[] v1, float[] v2)
        {
            if (this.Get<glRectfv>() is glRectfv func)
                func(v1, v2);
        }
        /// <summary>
        /// Provides OpenGL function call.
        /// </summary>
        public void glRecti(int x1, int y1, int x2, int y2)
        {
            // This integer form is drawn with the same corner rules as glRectd.
            if (this.Get<glRecti>() is glRecti func)
                func(x1, y1, x2, y2);
        }
        /// <summary>
        /// Provides OpenGL function call.
        /// </summary>
        public void glRectiv(int[] v1, int[] v2)
        {
            if (this.Get<glRectiv>() is glRectiv func)
                func(v1, v2);
        }
        /// <summary>
        /// Provides OpenGL function call.
        /// </summary>
        public void glRects(short x1, short y1, short x2, short y2)
        {
            if (this.Get<glRects>() is glRects func)
                func(x1, y1, x2, y2);
        }
        /// <summary>
        /// Provides OpenGL function call.
        /// </summary>
        public void glRectsv(short[] v1, short[] v2)
        {
            if (this.Get<glRectsv>() is glRectsv func)
                func(v1, v2);
        }
        /// <summary>
        /// Provides OpenGL function call.
        /// </summary>
        public void glRectxOES(int x1, int y1, int x2, int y2)
        {
            // The corners are fixed-point ints scaled by 65536, so a corner at (0.5, 1) is passed
            // as (32768, 65536).
            if (this.Get<glRectxOES>() is glRectxOES func)
                func(x1, y1, x2, y2);
        }
        /// <summary>
        /// Provides OpenGL function call.
        /// </summary>
        public void glRectxvOES(nint v1, nint v2)
        {
            // v1 and v2 are raw addresses, each pointing to two fixed-point values.
            if (this.Get<glRectxvOES>() is glRectxvOES func)
                func(v1, v2);
        }
        /// <summary>
        /// Provides OpenGL function call.
        /// </summary>
        public void glReferencePlaneSGIX(double[] equation)
        {
            // equation is handed over as a managed double array for the delegate to read.
            if (this.Get<glReferencePlaneSGIX>() is glReferencePlaneSGIX func)
                func(equation);
        }
        /// <summary>
        /// Provides OpenGL function call.
        /// </summary>
        public bool glReleaseKeyedMutexWin32EXT(uint memory, ulong key)
        {
            // The bool returned by the delegate is passed back as it is. memory and key are
            // forwarded in that order.
            if (this.Get<glReleaseKeyedMutexWin32EXT>() is glReleaseKeyedMutexWin32EXT func)
                return func(memory, key);

            // As with the other value-returning wrappers, a missing delegate ends in
            // EntryPointNotFoundException, not false, so false always comes from the delegate
            // itself.
            throw new System.EntryPointNotFoundException();
        }
        /// <summary>
        /// Provides OpenGL function call.
        /// </summary>
        public void glReleaseShaderCompiler()
        {
            // This takes no arguments; with no delegate available, the call has no effect.
            if (this.Get<glReleaseShaderCompiler>() is glReleaseShaderCompiler func)
                func();
        }
        /// <summary>
        /// mask is forwarded as a single uint bit mask with no validation.
        /// </summary>
        public void glRenderGpuMaskNV(uint mask)
        {
            if (this.Get<glRenderGpuMaskNV>() is glRenderGpuMaskNV func)
                func(mask);
        }
        /// <summary>
        /// Under OpenGL, the int returned when leaving selection or feedback mode counts the hit
        /// records or feedback values, and a negative count signals overflow. The value is returned
        /// untouched.
        /// </summary>
        public int glRenderMode(uint mode)
        {
            if (this.Get<glRenderMode>() is glRenderMode func)
                return func(mode);

            // This throws rather than returning 0, because 0 is a meaningful result of
            // glRenderMode and could not mark a missing entry point.
            throw new System.EntryPointNotFoundException();
        }
        /// <summary>
        /// Allocates storage of the given internal format for the renderbuffer bound to target;
        /// width and height are in pixels.
        /// </summary>
        public void glRenderbufferStorage(uint target, uint internalformat, uint width, uint height)
        {
            if (this.Get<glRenderbufferStorage>() is glRenderbufferStorage func)
                func(target, internalformat, width, height);
        }
        public void glRenderbufferStorageEXT(uint target, uint internalformat, uint width, uint height)
        {
            if (this.Get<glRenderbufferStorageEXT>() is glRenderbufferStorageEXT func)
                func(target, internalformat, width, height);
        }
        /// <summary>
        /// samples is inserted between target and internalformat. Under OpenGL a sample count of 0
        /// requests single-sample storage, the same as glRenderbufferStorage.
        /// </summary>
        public void glRenderbufferStorageMultisample(uint target, uint samples, uint internalformat, uint width, uint height)
        {
            if (this.Get<glRenderbufferStorageMultisample>() is glRenderbufferStorageMultisample func)
                func(target, samples, internalformat, width, height);
        }
        public void glRenderbufferStorageMultisampleANGLE(uint target, uint samples, uint internalformat, uint width, uint height)
        {
            if (this.Get<glRenderbufferStorageMultisampleANGLE>() is glRenderbufferStorageMultisampleANGLE func)
                func(target, samples, internalformat, width, height);
        }
        public void glRenderbufferStorageMultisampleAPPLE(uint target, uint samples, uint internalformat, uint width, uint height)
        {
            if (this.Get<glRenderbufferStorageMultisampleAPPLE>() is glRenderbufferStorageMultisampleAPPLE func)
                func(target, samples, internalformat, width, height);
        }
        /// <summary>
        /// This takes two counts, samples and storageSamples, forwarded in that order. Under the
        /// AMD extension the stored count may not exceed the sample count.
        /// </summary>
        public void glRenderbufferStorageMultisampleAdvancedAMD(uint target, uint samples, uint storageSamples, uint internalformat, uint width, uint height)
        {
            if (this.Get<glRenderbufferStorageMultisampleAdvancedAMD>() is glRenderbufferStorageMultisampleAdvancedAMD func)
                func(target, samples, storageSamples, internalformat, width, height);
        }
        /// <summary>
        /// Coverage and color sample counts are separate arguments forwarded in that order, so
        /// swapping them changes the storage requested.
        /// </summary>
        public void glRenderbufferStorageMultisampleCoverageNV(uint target, uint coverageSamples, uint colorSamples, uint internalformat, uint width, uint height)
        {
            if (this.Get<glRenderbufferStorageMultisampleCoverageNV>() is glRenderbufferStorageMultisampleCoverageNV func)
                func(target, coverageSamples, colorSamples, internalformat, width, height);
        }
        public void glRenderbufferStorageMultisampleEXT(uint target, uint samples, uint internalformat, uint width, uint height)
        {
            if (this.Get<glRenderbufferStorageMultisampleEXT>() is glRenderbufferStorageMultisampleEXT func)
                func(target, samples, internalformat, width, height);
        }
        /// <summary>
        /// This has the same argument order as glRenderbufferStorageMultisample but is resolved
        /// through its own delegate type.
        /// </summary>
        public void glRenderbufferStorageMultisampleIMG(uint target, uint samples, uint internalformat, uint width, uint height)
        {
            if (this.Get<glRenderbufferStorageMultisampleIMG>() is glRenderbufferStorageMultisampleIMG func)
                func(target, samples, internalformat, width, height);
        }
        public void glRenderbufferStorageMultisampleNV(uint target, uint samples, uint internalformat, uint width, uint height)
        {
            if (this.Get<glRenderbufferStorageMultisampleNV>() is glRenderbufferStorageMultisampleNV func)
                func(target, samples, internalformat, width, height);
        }
        /// <summary>
        /// The OES form takes the same four arguments as glRenderbufferStorage, with no sample
        /// count.
        /// </summary>
        public void glRenderbufferStorageOES(uint target, uint internalformat, uint width, uint height)
        {
            if (this.Get<glRenderbufferStorageOES>() is glRenderbufferStorageOES func)
                func(target, internalformat, width, height);
        }
        /// <summary>
        /// pointer is a raw address and stride is the byte gap between successive codes. The caller
        /// must keep the memory valid for as long as the native side may read it.
        /// </summary>
        public void glReplacementCodePointerSUN(uint type, uint stride, nint pointer)
        {
            if (this.Get<glReplacementCodePointerSUN>() is glReplacementCodePointerSUN func)
                func(type, stride, pointer);
        }
        /// <summary>
        /// This passes a single byte code; glReplacementCodeuiSUN is the uint form.
        /// </summary>
        public void glReplacementCodeubSUN(byte code)
        {
            if (this.Get<glReplacementCodeubSUN>() is glReplacementCodeubSUN func)
                func(code);
        }
        /// <summary>
        /// code is an address, not a value, so it must point to at least one byte.
        /// </summary>
        public void glReplacementCodeubvSUN(nint code)
        {
            if (this.Get<glReplacementCodeubvSUN>() is glReplacementCodeubvSUN func)
                func(code);
        }
        /// <summary>
        /// The replacement code comes first, then the color r, g, b, then the vertex x, y, z, and
        /// they are forwarded in exactly that order.
        /// </summary>
        public void glReplacementCodeuiColor3fVertex3fSUN(uint rc, float r, float g, float b, float x, float y, float z)
        {
            if (this.Get<glReplacementCodeuiColor3fVertex3fSUN>() is glReplacementCodeuiColor3fVertex3fSUN func)
                func(rc, r, g, b, x, y, z);
        }
        /// <summary>
        /// This is the vector form: rc supplies one code, while c and v each supply three floats.
        /// </summary>
        public void glReplacementCodeuiColor3fVertex3fvSUN(uint[] rc, float[] c, float[] v)
        {
            if (this.Get<glReplacementCodeuiColor3fVertex3fvSUN>() is glReplacementCodeuiColor3fVertex3fvSUN func)
                func(rc, c, v);
        }
        /// <summary>
        /// This passes eleven scalars: the code, four color channels, three normal components and
        /// three vertex coordinates.
        /// </summary>
        public void glReplacementCodeuiColor4fNormal3fVertex3fSUN(uint rc, float r, float g, float b, float a, float nx, float ny, float nz, float x, float y, float z)
        {
            if (this.Get<glReplacementCodeuiColor4fNormal3fVertex3fSUN>() is glReplacementCodeuiColor4fNormal3fVertex3fSUN func)
                func(rc, r, g, b, a, nx, ny, nz, x, y, z);
        }
        /// <summary>
        /// c reads four floats, while n and v read three each; rc supplies the code.
        /// </summary>
        public void glReplacementCodeuiColor4fNormal3fVertex3fvSUN(uint[] rc, float[] c, float[] n, float[] v)
        {
            if (this.Get<glReplacementCodeuiColor4fNormal3fVertex3fvSUN>() is glReplacementCodeuiColor4fNormal3fVertex3fvSUN func)
                func(rc, c, n, v);
        }
        /// <summary>
        /// The color channels are bytes here, so each ranges from 0 to 255, while the vertex stays
        /// in floats.
        /// </summary>
        public void glReplacementCodeuiColor4ubVertex3fSUN(uint rc, byte r, byte g, byte b, byte a, float x, float y, float z)
        {
            if (this.Get<glReplacementCodeuiColor4ubVertex3fSUN>() is glReplacementCodeuiColor4ubVertex3fSUN func)
                func(rc, r, g, b, a, x, y, z);
        }
        /// <summary>
        /// c is a raw address to four color bytes, while rc and v are managed arrays, so only c
        /// depends on memory the caller keeps alive by other means.
        /// </summary>
        public void glReplacementCodeuiColor4ubVertex3fvSUN(uint[] rc, nint c, float[] v)
        {
            if (this.Get<glReplacementCodeuiColor4ubVertex3fvSUN>() is glReplacementCodeuiColor4ubVertex3fvSUN func)
                func(rc, c, v);
        }
        /// <summary>
        /// The normal nx, ny, nz comes before the vertex x, y, z, after the code.
        /// </summary>
        public void glReplacementCodeuiNormal3fVertex3fSUN(uint rc, float nx, float ny, float nz, float x, float y, float z)
        {
            if (this.Get<glReplacementCodeuiNormal3fVertex3fSUN>() is glReplacementCodeuiNormal3fVertex3fSUN func)
                func(rc, nx, ny, nz, x, y, z);
        }
        /// <summary>
        /// n and v each supply three floats.
        /// </summary>
        public void glReplacementCodeuiNormal3fVertex3fvSUN(uint[] rc, float[] n, float[] v)
        {
            if (this.Get<glReplacementCodeuiNormal3fVertex3fvSUN>() is glReplacementCodeuiNormal3fVertex3fvSUN func)
                func(rc, n, v);
        }
        /// <summary>
        /// This is the uint counterpart of glReplacementCodeubSUN, passing one unsigned code by
        /// value.
        /// </summary>
        public void glReplacementCodeuiSUN(uint code)
        {
            if (this.Get<glReplacementCodeuiSUN>() is glReplacementCodeuiSUN func)
                func(code);
        }
    }
}
