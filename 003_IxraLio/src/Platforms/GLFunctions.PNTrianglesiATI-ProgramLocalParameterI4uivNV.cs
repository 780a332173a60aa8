/*
 * Exposes one public method per native graphics entry point. Each method asks Get<T> for a
 * delegate of the matching type and, if one comes back, calls it with the caller's arguments
 * unchanged. If Get<T> yields null, the call does nothing: void methods return quietly, methods
 * returning uint or int return 0, and the method returning bool returns false. Every method looks
 * up its delegate again on each call and keeps it only in a local, so nothing here carries state
 * between calls. Arrays and IntPtr arguments reach the delegate without length checks or
 * conversion, so sizes and memory lifetimes stay with the caller.
 */
using System;

namespace IxraLio.Platforms {
    public abstract partial class GLFunctions {
        #region Points of Entry

        /// <summary>
        /// Every method below has this shape. The delegate is read once into delegateInstance, so
        /// the null test and the call use the same reference even if a second
        /// Get&lt;glPNTrianglesiATI&gt; call would give a different answer. With no delegate, pname
        /// and param are dropped.
        /// </summary>
        public void glPNTrianglesiATI (uint pname, int param) {
            glPNTrianglesiATI delegateInstance = Get<glPNTrianglesiATI> ();
            // A null delegate is the only sign that an entry point is unavailable. No exception is
            // thrown and no flag is set, so a void caller cannot tell whether the call took
            // effect.
            if (delegateInstance != null) {
                // Any exception thrown by the delegate is not caught here and goes straight to the
                // caller.
                delegateInstance (pname, param);

            }
        }

        /// <summary>
        /// dst, coord and swizzle are all uint and go through with no range check. Any validation
        /// is left to the delegate, so a value swapped between the three compiles and is forwarded
        /// as is.
        /// </summary>
        public void glPassTexCoordATI (uint dst, uint coord, uint swizzle) {
            glPassTexCoordATI delegateInstance = Get<glPassTexCoordATI> ();
            if (delegateInstance != null) {
                delegateInstance (dst, coord, swizzle);

            }
        }

        /// <summary>
        /// token is a float here, while glPassThroughxOES below takes an int. Neither method
        /// converts between the two, so the caller picks the method that matches the encoding it
        /// holds.
        /// </summary>
        public void glPassThrough (float token) {
            glPassThrough delegateInstance = Get<glPassThrough> ();
            if (delegateInstance != null) {
                delegateInstance (token);

            }
        }

        public void glPassThroughxOES (int token) {
            glPassThroughxOES delegateInstance = Get<glPassThroughxOES> ();
            if (delegateInstance != null) {
                delegateInstance (token);

            }
        }

        /// <summary>
        /// values is handed over as the same array reference. Nothing checks that its length suits
        /// pname, so a short array, or a null one, reaches the delegate unchanged.
        /// </summary>
        public void glPatchParameterfv (uint pname, float[] values) {
            glPatchParameterfv delegateInstance = Get<glPatchParameterfv> ();
            if (delegateInstance != null) {
                delegateInstance (pname, values);

            }
        }

        /// <summary>
        /// glPatchParameteri and its EXT and OES forms have identical signatures but each looks up
        /// its own delegate type. One being unavailable says nothing about the others, and no
        /// method falls back to a sibling.
        /// </summary>
        public void glPatchParameteri (uint pname, int value) {
            glPatchParameteri delegateInstance = Get<glPatchParameteri> ();
            if (delegateInstance != null) {
                delegateInstance (pname, value);

            }
        }

        /// <summary>
        /// Same arguments as glPatchParameteri, with a separate delegate lookup.
        /// Get&lt;glPatchParameteriEXT&gt; returning null makes this a no-op even if the unsuffixed
        /// form would succeed.
        /// </summary>
        public void glPatchParameteriEXT (uint pname, int value) {
            glPatchParameteriEXT delegateInstance = Get<glPatchParameteriEXT> ();
            if (delegateInstance != null) {
                delegateInstance (pname, value);

            }
        }

        public void glPatchParameteriOES (uint pname, int value) {
            glPatchParameteriOES delegateInstance = Get<glPatchParameteriOES> ();
            if (delegateInstance != null) {
                delegateInstance (pname, value);

            }
        }

        /// <summary>
        /// color, genMode and colorFormat are plain uint values, and coeffs is passed as the array
        /// reference. How many coefficients are read is not decided here.
        /// </summary>
        public void glPathColorGenNV (uint color, uint genMode, uint colorFormat, float[] coeffs) {
            glPathColorGenNV delegateInstance = Get<glPathColorGenNV> ();
            if (delegateInstance != null) {
                delegateInstance (color, genMode, colorFormat, coeffs);

            }
        }

        /// <summary>
        /// numCommands and numCoords travel next to the raw pointers commands and coords, but
        /// nothing here compares them with the memory behind those pointers. The caller must keep
        /// that memory valid and large enough for the whole synchronous call.
        /// </summary>
        public void glPathCommandsNV (uint path, uint numCommands, IntPtr commands, uint numCoords, uint coordType, IntPtr coords) {
            glPathCommandsNV delegateInstance = Get<glPathCommandsNV> ();
            if (delegateInstance != null) {
                delegateInstance (path, numCommands, commands, numCoords, coordType, coords);

            }
        }

        /// <summary>
        /// coordType is forwarded beside coords and is not used to size or interpret the pointer in
        /// this code. For example, numCoords 6 with any coordType is passed on as the bare number
        /// 6.
        /// </summary>
        public void glPathCoordsNV (uint path, uint numCoords, uint coordType, IntPtr coords) {
            glPathCoordsNV delegateInstance = Get<glPathCoordsNV> ();
            if (delegateInstance != null) {
                delegateInstance (path, numCoords, coordType, coords);

            }
        }

        /// <summary>
        /// A single uint goes through. With no delegate nothing happens, and nothing here records
        /// the requested value.
        /// </summary>
        public void glPathCoverDepthFuncNV (uint func) {
            glPathCoverDepthFuncNV delegateInstance = Get<glPathCoverDepthFuncNV> ();
            if (delegateInstance != null) {
                delegateInstance (func);

            }
        }

        /// <summary>
        /// dashCount and dashArray.Length are independent. Passing dashCount 4 with a 2-element
        /// array is not caught here and reaches the delegate as given.
        /// </summary>
        public void glPathDashArrayNV (uint path, uint dashCount, float[] dashArray) {
            glPathDashArrayNV delegateInstance = Get<glPathDashArrayNV> ();
            if (delegateInstance != null) {
                delegateInstance (path, dashCount, dashArray);

            }
        }

        public void glPathFogGenNV (uint genMode) {
            glPathFogGenNV delegateInstance = Get<glPathFogGenNV> ();
            if (delegateInstance != null) {
                delegateInstance (genMode);

            }
        }

        /// <summary>
        /// The delegate's uint result is returned unchanged. If no delegate is available the method
        /// returns 0, which a caller cannot tell apart from a 0 produced by the delegate itself.
        /// </summary>
        public uint glPathGlyphIndexArrayNV (uint firstPathName, uint fontTarget, IntPtr fontName, uint fontStyle, uint firstGlyphIndex, uint numGlyphs, uint pathParameterTemplate, float emScale) {
            glPathGlyphIndexArrayNV delegateInstance = Get<glPathGlyphIndexArrayNV> ();
            if (delegateInstance != null) {
                return delegateInstance (firstPathName, fontTarget, fontName, fontStyle, firstGlyphIndex, numGlyphs, pathParameterTemplate, emScale);
            }
            // Fallback for an unavailable entry point. None of the arguments, including the
            // fontName pointer, is read on this path.
            return 0;
        }

        /// <summary>
        /// When the method falls back to 0, nothing touches baseAndCount, so it keeps whatever the
        /// caller put in it. Check the return value before trusting the array's contents.
        /// </summary>
        public uint glPathGlyphIndexRangeNV (uint fontTarget, IntPtr fontName, uint fontStyle, uint pathParameterTemplate, float emScale, uint[] baseAndCount) {
            glPathGlyphIndexRangeNV delegateInstance = Get<glPathGlyphIndexRangeNV> ();
            if (delegateInstance != null) {
                return delegateInstance (fontTarget, fontName, fontStyle, pathParameterTemplate, emScale, baseAndCount);
            }
            // Same zero fallback as glPathGlyphIndexArrayNV. It returns uint 0, not a sentinel
            // such as uint.MaxValue.
            return 0;
        }

        /// <summary>
        /// fontName is an IntPtr, so the caller builds and owns the native buffer it points to, and
        /// that buffer must outlive this synchronous call. numGlyphs and firstGlyph are forwarded
        /// without arithmetic, so no overflow check happens on their sum.
        /// </summary>
        public void glPathGlyphRangeNV (uint firstPathName, uint fontTarget, IntPtr fontName, uint fontStyle, uint firstGlyph, uint numGlyphs, uint handleMissingGlyphs, uint pathParameterTemplate, float emScale) {
            glPathGlyphRangeNV delegateInstance = Get<glPathGlyphRangeNV> ();
            if (delegateInstance != null) {
                delegateInstance (firstPathName, fontTarget, fontName, fontStyle, firstGlyph, numGlyphs, handleMissingGlyphs, pathParameterTemplate, emScale);

            }
        }

        /// <summary>
        /// charcodes is a raw pointer whose element layout is described only by type and numGlyphs.
        /// The wrapper passes all three through and reads none of them.
        /// </summary>
        public void glPathGlyphsNV (uint firstPathName, uint fontTarget, IntPtr fontName, uint fontStyle, uint numGlyphs, uint type, IntPtr charcodes, uint handleMissingGlyphs, uint pathParameterTemplate, float emScale) {
            glPathGlyphsNV delegateInstance = Get<glPathGlyphsNV> ();
            if (delegateInstance != null) {
                delegateInstance (firstPathName, fontTarget, fontName, fontStyle, numGlyphs, type, charcodes, handleMissingGlyphs, pathParameterTemplate, emScale);

            }
        }

        /// <summary>
        /// fontSize is an IntPtr here, not an integer, and it is forwarded as a pointer-sized value
        /// next to fontData. On an unavailable entry point the method returns 0 and neither pointer
        /// is touched.
        /// </summary>
        public uint glPathMemoryGlyphIndexArrayNV (uint firstPathName, uint fontTarget, IntPtr fontSize, IntPtr fontData, uint faceIndex, uint firstGlyphIndex, uint numGlyphs, uint pathParameterTemplate, float emScale) {
            glPathMemoryGlyphIndexArrayNV delegateInstance = Get<glPathMemoryGlyphIndexArrayNV> ();
            if (delegateInstance != null) {
                return delegateInstance (firstPathName, fontTarget, fontSize, fontData, faceIndex, firstGlyphIndex, numGlyphs, pathParameterTemplate, emScale);
            }
            // Zero fallback, as in the other uint-returning path methods in this file.
            return 0;
        }

        /// <summary>
        /// This is the scalar float form of the path parameter setter. The fv, i and iv methods
        /// that follow each look up a different delegate, so their availability is independent.
        /// </summary>
        public void glPathParameterfNV (uint path, uint pname, float value) {
            glPathParameterfNV delegateInstance = Get<glPathParameterfNV> ();
            if (delegateInstance != null) {
                delegateInstance (path, pname, value);

            }
        }

        /// <summary>
        /// The array form passes value as the same float[] reference. Its required length depends
        /// on pname, and it is not checked here.
        /// </summary>
        public void glPathParameterfvNV (uint path, uint pname, float[] value) {
            glPathParameterfvNV delegateInstance = Get<glPathParameterfvNV> ();
            if (delegateInstance != null) {
                delegateInstance (path, pname, value);

            }
        }

        /// <summary>
        /// This is the scalar int form. The int value is forwarded as given, with no widening or
        /// clamping.
        /// </summary>
        public void glPathParameteriNV (uint path, uint pname, int value) {
            glPathParameteriNV delegateInstance = Get<glPathParameteriNV> ();
            if (delegateInstance != null) {
                delegateInstance (path, pname, value);

            }
        }

        /// <summary>
        /// This is the int[] form. A null array is not guarded against here and goes to the
        /// delegate as null.
        /// </summary>
        public void glPathParameterivNV (uint path, uint pname, int[] value) {
            glPathParameterivNV delegateInstance = Get<glPathParameterivNV> ();
            if (delegateInstance != null) {
                delegateInstance (path, pname, value);

            }
        }

        /// <summary>
        /// factor and units are forwarded in that order. Both are float, so swapping them at the
        /// call site compiles and goes unnoticed.
        /// </summary>
        public void glPathStencilDepthOffsetNV (float factor, float units) {
            glPathStencilDepthOffsetNV delegateInstance = Get<glPathStencilDepthOffsetNV> ();
            if (delegateInstance != null) {
                delegateInstance (factor, units);

            }
        }

        /// <summary>
        /// func and mask are uint, while _ref is a signed int. The three values pass through
        /// unchanged, so a negative _ref reaches the delegate as negative.
        /// </summary>
        public void glPathStencilFuncNV (uint func, int _ref, uint mask) {
            glPathStencilFuncNV delegateInstance = Get<glPathStencilFuncNV> ();
            if (delegateInstance != null) {
                delegateInstance (func, _ref, mask);

            }
        }

        /// <summary>
        /// length is the caller's statement of how much data sits behind pathString. Nothing here
        /// measures the buffer, so a wrong length is forwarded as is.
        /// </summary>
        public void glPathStringNV (uint path, uint format, uint length, IntPtr pathString) {
            glPathStringNV delegateInstance = Get<glPathStringNV> ();
            if (delegateInstance != null) {
                delegateInstance (path, format, length, pathString);

            }
        }

        /// <summary>
        /// commandStart and commandsToDelete select the span being replaced, and numCommands with
        /// commands supplies the replacement. This method neither adds nor checks any of these
        /// counts.
        /// </summary>
        public void glPathSubCommandsNV (uint path, uint commandStart, uint commandsToDelete, uint numCommands, IntPtr commands, uint numCoords, uint coordType, IntPtr coords) {
            glPathSubCommandsNV delegateInstance = Get<glPathSubCommandsNV> ();
            if (delegateInstance != null) {
                delegateInstance (path, commandStart, commandsToDelete, numCommands, commands, numCoords, coordType, coords);

            }
        }

        /// <summary>
        /// coordStart and numCoords are forwarded without a bounds check against coords or against
        /// the existing path.
        /// </summary>
        public void glPathSubCoordsNV (uint path, uint coordStart, uint numCoords, uint coordType, IntPtr coords) {
            glPathSubCoordsNV delegateInstance = Get<glPathSubCoordsNV> ();
            if (delegateInstance != null) {
                delegateInstance (path, coordStart, numCoords, coordType, coords);

            }
        }

        /// <summary>
        /// components is a signed int, and coeffs is passed as the array reference. No relation
        /// between components and coeffs.Length is enforced here.
        /// </summary>
        public void glPathTexGenNV (uint texCoordSet, uint genMode, int components, float[] coeffs) {
            glPathTexGenNV delegateInstance = Get<glPathTexGenNV> ();
            if (delegateInstance != null) {
                delegateInstance (texCoordSet, genMode, components, coeffs);

            }
        }

        /// <summary>
        /// Takes no arguments. If the delegate is missing the call is a silent no-op, and this
        /// class keeps no record of whether a pause happened.
        /// </summary>
        public void glPauseTransformFeedback () {
            glPauseTransformFeedback delegateInstance = Get<glPauseTransformFeedback> ();
            if (delegateInstance != null) {
                delegateInstance ();

            }
        }

        /// <summary>
        /// This suffixed variant is looked up under its own delegate type. It is not tried as a
        /// fallback for glPauseTransformFeedback, and the reverse is not done either.
        /// </summary>
        public void glPauseTransformFeedbackNV () {
            glPauseTransformFeedbackNV delegateInstance = Get<glPauseTransformFeedbackNV> ();
            if (delegateInstance != null) {
                delegateInstance ();

            }
        }

        /// <summary>
        /// length is a uint and pointer is a raw IntPtr. The caller owns the memory range they
        /// describe, and this method neither allocates nor frees it.
        /// </summary>
        public void glPixelDataRangeNV (uint target, uint length, IntPtr pointer) {
            glPixelDataRangeNV delegateInstance = Get<glPixelDataRangeNV> ();
            if (delegateInstance != null) {
                delegateInstance (target, length, pointer);

            }
        }

        /// <summary>
        /// mapsize and values.Length are separate inputs. For example, mapsize 8 with a 4-element
        /// array is forwarded without complaint.
        /// </summary>
        public void glPixelMapfv (uint map, uint mapsize, float[] values) {
            glPixelMapfv delegateInstance = Get<glPixelMapfv> ();
            if (delegateInstance != null) {
                delegateInstance (map, mapsize, values);

            }
        }

        /// <summary>
        /// This is the uint[] counterpart of glPixelMapfv, with the same unchecked relation between
        /// mapsize and the array length.
        /// </summary>
        public void glPixelMapuiv (uint map, uint mapsize, uint[] values) {
            glPixelMapuiv delegateInstance = Get<glPixelMapuiv> ();
            if (delegateInstance != null) {
                delegateInstance (map, mapsize, values);

            }
        }

        /// <summary>
        /// This is the ushort[] counterpart. The values are not widened here; the array reference
        /// itself is passed.
        /// </summary>
        public void glPixelMapusv (uint map, uint mapsize, ushort[] values) {
            glPixelMapusv delegateInstance = Get<glPixelMapusv> ();
            if (delegateInstance != null) {
                delegateInstance (map, mapsize, values);

            }
        }

        /// <summary>
        /// Unlike the three methods above, size is a signed int and values is an IntPtr rather than
        /// a managed array. The caller must supply native memory.
        /// </summary>
        public void glPixelMapx (uint map, int size, IntPtr values) {
            glPixelMapx delegateInstance = Get<glPixelMapx> ();
            if (delegateInstance != null) {
                delegateInstance (map, size, values);

            }
        }

        /// <summary>
        /// This is the float form of the pixel store setter. The int form below it goes through a
        /// different delegate, and nothing here converts between them.
        /// </summary>
        public void glPixelStoref (uint pname, float param) {
            glPixelStoref delegateInstance = Get<glPixelStoref> ();
            if (delegateInstance != null) {
                delegateInstance (pname, param);

            }
        }

        /// <summary>
        /// param is forwarded as a signed int. Whether a given pname accepts it is decided only by
        /// the delegate.
        /// </summary>
        public void glPixelStorei (uint pname, int param) {
            glPixelStorei delegateInstance = Get<glPixelStorei> ();
            if (delegateInstance != null) {
                delegateInstance (pname, param);

            }
        }

        /// <summary>
        /// This also takes an int param, but it is looked up as glPixelStorex, not glPixelStorei.
        /// Identical arguments can therefore succeed through one method and do nothing through the
        /// other.
        /// </summary>
        public void glPixelStorex (uint pname, int param) {
            glPixelStorex delegateInstance = Get<glPixelStorex> ();
            if (delegateInstance != null) {
                delegateInstance (pname, param);

            }
        }

        /// <summary>
        /// This is the first of four pixel tex-gen parameter setters (f, fv, i, iv). Each uses its
        /// own delegate type and has its own null check.
        /// </summary>
        public void glPixelTexGenParameterfSGIS (uint pname, float param) {
            glPixelTexGenParameterfSGIS delegateInstance = Get<glPixelTexGenParameterfSGIS> ();
            if (delegateInstance != null) {
                delegateInstance (pname, param);

            }
        }

        /// <summary>
        /// _params is passed as the array reference, with no length validation against pname.
        /// </summary>
        public void glPixelTexGenParameterfvSGIS (uint pname, float[] _params) {
            glPixelTexGenParameterfvSGIS delegateInstance = Get<glPixelTexGenParameterfvSGIS> ();
            if (delegateInstance != null) {
                delegateInstance (pname, _params);

            }
        }

        /// <summary>
        /// This is the scalar int form. It shares the pname argument with the float form but not
        /// its delegate.
        /// </summary>
        public void glPixelTexGenParameteriSGIS (uint pname, int param) {
            glPixelTexGenParameteriSGIS delegateInstance = Get<glPixelTexGenParameteriSGIS> ();
            if (delegateInstance != null) {
                delegateInstance (pname, param);

            }
        }

        /// <summary>
        /// This is the int[] form. A null array goes through unguarded.
        /// </summary>
        public void glPixelTexGenParameterivSGIS (uint pname, int[] _params) {
            glPixelTexGenParameterivSGIS delegateInstance = Get<glPixelTexGenParameterivSGIS> ();
            if (delegateInstance != null) {
                delegateInstance (pname, _params);

            }
        }

        /// <summary>
        /// mode is the only argument, and it is forwarded as a uint.
        /// </summary>
        public void glPixelTexGenSGIX (uint mode) {
            glPixelTexGenSGIX delegateInstance = Get<glPixelTexGenSGIX> ();
            if (delegateInstance != null) {
                delegateInstance (mode);

            }
        }

        /// <summary>
        /// This is the float pixel transfer setter. The int and xOES forms below are separate
        /// lookups with the same pname/param layout.
        /// </summary>
        public void glPixelTransferf (uint pname, float param) {
            glPixelTransferf delegateInstance = Get<glPixelTransferf> ();
            if (delegateInstance != null) {
                delegateInstance (pname, param);

            }
        }

        /// <summary>
        /// This is the int form, with the same silent no-op behaviour when its delegate is
        /// unavailable.
        /// </summary>
        public void glPixelTransferi (uint pname, int param) {
            glPixelTransferi delegateInstance = Get<glPixelTransferi> ();
            if (delegateInstance != null) {
                delegateInstance (pname, param);

            }
        }

        /// <summary>
        /// param is a plain int and is passed without scaling, so the caller supplies it already in
        /// the encoding this entry point expects.
        /// </summary>
        public void glPixelTransferxOES (uint pname, int param) {
            glPixelTransferxOES delegateInstance = Get<glPixelTransferxOES> ();
            if (delegateInstance != null) {
                delegateInstance (pname, param);

            }
        }

        /// <summary>
        /// target, pname and param are forwarded in declared order. This is the first of four forms
        /// (f, fv, i, iv) that differ only in the type of the last argument.
        /// </summary>
        public void glPixelTransformParameterfEXT (uint target, uint pname, float param) {
            glPixelTransformParameterfEXT delegateInstance = Get<glPixelTransformParameterfEXT> ();
            if (delegateInstance != null) {
                delegateInstance (target, pname, param);

            }
        }

        /// <summary>
        /// This is the float[] form. How many elements are read is not set here.
        /// </summary>
        public void glPixelTransformParameterfvEXT (uint target, uint pname, float[] _params) {
            glPixelTransformParameterfvEXT delegateInstance = Get<glPixelTransformParameterfvEXT> ();
            if (delegateInstance != null) {
                delegateInstance (target, pname, _params);

            }
        }

        /// <summary>
        /// This is the scalar int form of the pixel transform parameter.
        /// </summary>
        public void glPixelTransformParameteriEXT (uint target, uint pname, int param) {
            glPixelTransformParameteriEXT delegateInstance = Get<glPixelTransformParameteriEXT> ();
            if (delegateInstance != null) {
                delegateInstance (target, pname, param);

            }
        }

        /// <summary>
        /// This is the int[] form. The array reference goes straight to the delegate.
        /// </summary>
        public void glPixelTransformParameterivEXT (uint target, uint pname, int[] _params) {
            glPixelTransformParameterivEXT delegateInstance = Get<glPixelTransformParameterivEXT> ();
            if (delegateInstance != null) {
                delegateInstance (target, pname, _params);

            }
        }

        /// <summary>
        /// xfactor and yfactor are floats with no sign or range check. Negative values are
        /// forwarded unchanged.
        /// </summary>
        public void glPixelZoom (float xfactor, float yfactor) {
            glPixelZoom delegateInstance = Get<glPixelZoom> ();
            if (delegateInstance != null) {
                delegateInstance (xfactor, yfactor);

            }
        }

        /// <summary>
        /// This is the int counterpart of glPixelZoom. The values are not converted from float, so
        /// the caller must pre-encode them.
        /// </summary>
        public void glPixelZoomxOES (int xfactor, int yfactor) {
            glPixelZoomxOES delegateInstance = Get<glPixelZoomxOES> ();
            if (delegateInstance != null) {
                delegateInstance (xfactor, yfactor);

            }
        }

        /// <summary>
        /// The four output arrays are handed to the delegate as references. On the fallback path
        /// the method returns false and leaves x, y, tangentX and tangentY exactly as the caller
        /// passed them.
        /// </summary>
        public bool glPointAlongPathNV (uint path, uint startSegment, uint numSegments, float distance, float[] x, float[] y, float[] tangentX, float[] tangentY) {
            glPointAlongPathNV delegateInstance = Get<glPointAlongPathNV> ();
            if (delegateInstance != null) {
                return delegateInstance (path, startSegment, numSegments, distance, x, y, tangentX, tangentY);
            }
            // false here means only that no delegate was available. It is indistinguishable from a
            // false returned by the delegate.
            return false;
        }

        /// <summary>
        /// pname/param is forwarded through the unsuffixed point parameter delegate. The ARB, EXT
        /// and SGIS methods below have identical signatures but separate lookups and no fallback
        /// among them.
        /// </summary>
        public void glPointParameterf (uint pname, float param) {
            glPointParameterf delegateInstance = Get<glPointParameterf> ();
            if (delegateInstance != null) {
                delegateInstance (pname, param);

            }
        }

        /// <summary>
        /// Same arguments as glPointParameterf, looked up under its own delegate type.
        /// </summary>
        public void glPointParameterfARB (uint pname, float param) {
            glPointParameterfARB delegateInstance = Get<glPointParameterfARB> ();
            if (delegateInstance != null) {
                delegateInstance (pname, param);

            }
        }

        /// <summary>
        /// Same arguments again. Availability depends only on Get&lt;glPointParameterfEXT&gt;.
        /// </summary>
        public void glPointParameterfEXT (uint pname, float param) {
            glPointParameterfEXT delegateInstance = Get<glPointParameterfEXT> ();
            if (delegateInstance != null) {
                delegateInstance (pname, param);

            }
        }

        /// <summary>
        /// This is the last float-scalar variant in this group, with the same silent no-op when it
        /// is absent.
        /// </summary>
        public void glPointParameterfSGIS (uint pname, float param) {
            glPointParameterfSGIS delegateInstance = Get<glPointParameterfSGIS> ();
            if (delegateInstance != null) {
                delegateInstance (pname, param);

            }
        }

        /// <summary>
        /// This is the float[] form. _params is passed by reference, and its length is the caller's
        /// concern.
        /// </summary>
        public void glPointParameterfv (uint pname, float[] _params) {
            glPointParameterfv delegateInstance = Get<glPointParameterfv> ();
            if (delegateInstance != null) {
                delegateInstance (pname, _params);

            }
        }

        /// <summary>
        /// This is the array form of the ARB variant. It is independent of glPointParameterfv.
        /// </summary>
        public void glPointParameterfvARB (uint pname, float[] _params) {
            glPointParameterfvARB delegateInstance = Get<glPointParameterfvARB> ();
            if (delegateInstance != null) {
                delegateInstance (pname, _params);

            }
        }

        /// <summary>
        /// This is the array form of the EXT variant, with no length check.
        /// </summary>
        public void glPointParameterfvEXT (uint pname, float[] _params) {
            glPointParameterfvEXT delegateInstance = Get<glPointParameterfvEXT> ();
            if (delegateInstance != null) {
                delegateInstance (pname, _params);

            }
        }

        /// <summary>
        /// This is the array form of the SGIS variant. A null _params goes through unguarded.
        /// </summary>
        public void glPointParameterfvSGIS (uint pname, float[] _params) {
            glPointParameterfvSGIS delegateInstance = Get<glPointParameterfvSGIS> ();
            if (delegateInstance != null) {
                delegateInstance (pname, _params);

            }
        }

        /// <summary>
        /// This is the int scalar form. param keeps its sign when forwarded.
        /// </summary>
        public void glPointParameteri (uint pname, int param) {
            glPointParameteri delegateInstance = Get<glPointParameteri> ();
            if (delegateInstance != null) {
                delegateInstance (pname, param);

            }
        }

        /// <summary>
        /// This is the NV int form, looked up separately from glPointParameteri.
        /// </summary>
        public void glPointParameteriNV (uint pname, int param) {
            glPointParameteriNV delegateInstance = Get<glPointParameteriNV> ();
            if (delegateInstance != null) {
                delegateInstance (pname, param);

            }
        }

        /// <summary>
        /// This is the int[] form. The array reference goes straight to the delegate.
        /// </summary>
        public void glPointParameteriv (uint pname, int[] _params) {
            glPointParameteriv delegateInstance = Get<glPointParameteriv> ();
            if (delegateInstance != null) {
                delegateInstance (pname, _params);

            }
        }

        /// <summary>
        /// This is the NV int[] form, with the same unchecked array length.
        /// </summary>
        public void glPointParameterivNV (uint pname, int[] _params) {
            glPointParameterivNV delegateInstance = Get<glPointParameterivNV> ();
            if (delegateInstance != null) {
                delegateInstance (pname, _params);

            }
        }

        /// <summary>
        /// This is an int scalar form under the x name. The value is not converted from float here.
        /// </summary>
        public void glPointParameterx (uint pname, int param) {
            glPointParameterx delegateInstance = Get<glPointParameterx> ();
            if (delegateInstance != null) {
                delegateInstance (pname, param);

            }
        }

        /// <summary>
        /// This is the OES counterpart of glPointParameterx, with identical arguments and a
        /// separate lookup.
        /// </summary>
        public void glPointParameterxOES (uint pname, int param) {
            glPointParameterxOES delegateInstance = Get<glPointParameterxOES> ();
            if (delegateInstance != null) {
                delegateInstance (pname, param);

            }
        }

        /// <summary>
        /// Unlike the float and int array forms above, _params here is a raw IntPtr. The caller
        /// must provide native memory, not a managed array.
        /// </summary>
        public void glPointParameterxv (uint pname, IntPtr _params) {
            glPointParameterxv delegateInstance = Get<glPointParameterxv> ();
            if (delegateInstance != null) {
                delegateInstance (pname, _params);

            }
        }

        /// <summary>
        /// This is the OES counterpart of glPointParameterxv, also taking a raw pointer.
        /// </summary>
        public void glPointParameterxvOES (uint pname, IntPtr _params) {
            glPointParameterxvOES delegateInstance = Get<glPointParameterxvOES> ();
            if (delegateInstance != null) {
                delegateInstance (pname, _params);

            }
        }

        /// <summary>
        /// size is a float and is forwarded with no check for zero or negative values.
        /// </summary>
        public void glPointSize (float size) {
            glPointSize delegateInstance = Get<glPointSize> ();
            if (delegateInstance != null) {
                delegateInstance (size);

            }
        }

        /// <summary>
        /// stride and pointer together describe caller-owned memory. The pointer must stay valid
        /// for as long as the native side uses it, which can be beyond this call.
        /// </summary>
        public void glPointSizePointerOES (uint type, uint stride, IntPtr pointer) {
            glPointSizePointerOES delegateInstance = Get<glPointSizePointerOES> ();
            if (delegateInstance != null) {
                delegateInstance (type, stride, pointer);

            }
        }

        /// <summary>
        /// This takes size as an int, and glPointSizexOES below has the same signature. Nothing is
        /// converted from float.
        /// </summary>
        public void glPointSizex (int size) {
            glPointSizex delegateInstance = Get<glPointSizex> ();
            if (delegateInstance != null) {
                delegateInstance (size);

            }
        }

        /// <summary>
        /// This is the OES variant of glPointSizex, looked up under its own delegate type.
        /// </summary>
        public void glPointSizexOES (int size) {
            glPointSizexOES delegateInstance = Get<glPointSizexOES> ();
            if (delegateInstance != null) {
                delegateInstance (size);

            }
        }

        /// <summary>
        /// The int result comes straight from the delegate. When none is available the method
        /// returns 0 and markerp is not touched, so its contents are then the caller's own.
        /// </summary>
        public int glPollAsyncSGIX (uint[] markerp) {
            glPollAsyncSGIX delegateInstance = Get<glPollAsyncSGIX> ();
            if (delegateInstance != null) {
                return delegateInstance (markerp);
            }
            // Zero fallback for an unavailable entry point.
            return 0;
        }

        /// <summary>
        /// This has the same pattern as glPollAsyncSGIX, but marker_p is int[] rather than uint[].
        /// </summary>
        public int glPollInstrumentsSGIX (int[] marker_p) {
            glPollInstrumentsSGIX delegateInstance = Get<glPollInstrumentsSGIX> ();
            if (delegateInstance != null) {
                return delegateInstance (marker_p);
            }
            // Returns 0 without reading marker_p when the delegate is missing.
            return 0;
        }

        /// <summary>
        /// face and mode are both uint, so passing them in swapped order compiles and goes through
        /// unchanged.
        /// </summary>
        public void glPolygonMode (uint face, uint mode) {
            glPolygonMode delegateInstance = Get<glPolygonMode> ();
            if (delegateInstance != null) {
                delegateInstance (face, mode);

            }
        }

        /// <summary>
        /// This is the NV variant with the same face/mode layout and an independent lookup.
        /// </summary>
        public void glPolygonModeNV (uint face, uint mode) {
            glPolygonModeNV delegateInstance = Get<glPolygonModeNV> ();
            if (delegateInstance != null) {
                delegateInstance (face, mode);

            }
        }

        /// <summary>
        /// This is the two-argument offset setter. The Clamp variants below add a third float and
        /// are separate delegate types.
        /// </summary>
        public void glPolygonOffset (float factor, float units) {
            glPolygonOffset delegateInstance = Get<glPolygonOffset> ();
            if (delegateInstance != null) {
                delegateInstance (factor, units);

            }
        }

        /// <summary>
        /// clamp is forwarded as given. No comparison with factor or units is made here.
        /// </summary>
        public void glPolygonOffsetClamp (float factor, float units, float clamp) {
            glPolygonOffsetClamp delegateInstance = Get<glPolygonOffsetClamp> ();
            if (delegateInstance != null) {
                delegateInstance (factor, units, clamp);

            }
        }

        /// <summary>
        /// This is the EXT variant of glPolygonOffsetClamp, with identical arguments.
        /// </summary>
        public void glPolygonOffsetClampEXT (float factor, float units, float clamp) {
            glPolygonOffsetClampEXT delegateInstance = Get<glPolygonOffsetClampEXT> ();
            if (delegateInstance != null) {
                delegateInstance (factor, units, clamp);

            }
        }

        /// <summary>
        /// The second argument is named bias here rather than units, but it is still a float
        /// forwarded in second position.
        /// </summary>
        public void glPolygonOffsetEXT (float factor, float bias) {
            glPolygonOffsetEXT delegateInstance = Get<glPolygonOffsetEXT> ();
            if (delegateInstance != null) {
                delegateInstance (factor, bias);

            }
        }

        /// <summary>
        /// This takes int factor and units. The values are not converted from float, so the caller
        /// supplies them pre-encoded.
        /// </summary>
        public void glPolygonOffsetx (int factor, int units) {
            glPolygonOffsetx delegateInstance = Get<glPolygonOffsetx> ();
            if (delegateInstance != null) {
                delegateInstance (factor, units);

            }
        }

        /// <summary>
        /// This is the OES counterpart of glPolygonOffsetx.
        /// </summary>
        public void glPolygonOffsetxOES (int factor, int units) {
            glPolygonOffsetxOES delegateInstance = Get<glPolygonOffsetxOES> ();
            if (delegateInstance != null) {
                delegateInstance (factor, units);

            }
        }

        /// <summary>
        /// mask is a raw pointer to caller-owned data. The wrapper neither reads nor copies it.
        /// </summary>
        public void glPolygonStipple (IntPtr mask) {
            glPolygonStipple delegateInstance = Get<glPolygonStipple> ();
            if (delegateInstance != null) {
                delegateInstance (mask);

            }
        }

        /// <summary>
        /// Like the other Pop methods that follow, this takes no arguments and keeps no depth
        /// count. Matching each push with a pop is left to the caller, and a missing delegate turns
        /// the pop into a no-op.
        /// </summary>
        public void glPopAttrib () {
            glPopAttrib delegateInstance = Get<glPopAttrib> ();
            if (delegateInstance != null) {
                delegateInstance ();

            }
        }

        /// <summary>
        /// This is a separate stack operation from glPopAttrib, with its own delegate lookup.
        /// </summary>
        public void glPopClientAttrib () {
            glPopClientAttrib delegateInstance = Get<glPopClientAttrib> ();
            if (delegateInstance != null) {
                delegateInstance ();

            }
        }

        /// <summary>
        /// If this delegate is absent but the KHR one below is present, nothing here redirects the
        /// call.
        /// </summary>
        public void glPopDebugGroup () {
            glPopDebugGroup delegateInstance = Get<glPopDebugGroup> ();
            if (delegateInstance != null) {
                delegateInstance ();

            }
        }

        /// <summary>
        /// This is the KHR counterpart of glPopDebugGroup, with identical behaviour and an
        /// independent lookup.
        /// </summary>
        public void glPopDebugGroupKHR () {
            glPopDebugGroupKHR delegateInstance = Get<glPopDebugGroupKHR> ();
            if (delegateInstance != null) {
                delegateInstance ();

            }
        }

        /// <summary>
        /// This is a no-argument pop, silently skipped when the delegate is unavailable.
        /// </summary>
        public void glPopGroupMarkerEXT () {
            glPopGroupMarkerEXT delegateInstance = Get<glPopGroupMarkerEXT> ();
            if (delegateInstance != null) {
                delegateInstance ();

            }
        }

        /// <summary>
        /// A skipped pop through a missing delegate leaves any native matrix stack exactly as it
        /// was, since nothing is called.
        /// </summary>
        public void glPopMatrix () {
            glPopMatrix delegateInstance = Get<glPopMatrix> ();
            if (delegateInstance != null) {
                delegateInstance ();

            }
        }

        /// <summary>
        /// This is the last of the Pop methods; it takes no arguments and returns nothing.
        /// </summary>
        public void glPopName () {
            glPopName delegateInstance = Get<glPopName> ();
            if (delegateInstance != null) {
                delegateInstance ();

            }
        }

        /// <summary>
        /// All thirteen arguments are forwarded positionally in declared order. Many neighbours
        /// share the uint type, so swapping target1 and fill1, for example, compiles and passes
        /// through unnoticed.
        /// </summary>
        public void glPresentFrameDualFillNV (uint video_slot, ulong minPresentTime, uint beginPresentTimeId, uint presentDurationId, uint type, uint target0, uint fill0, uint target1, uint fill1, uint target2, uint fill2, uint target3, uint fill3) {
            glPresentFrameDualFillNV delegateInstance = Get<glPresentFrameDualFillNV> ();
            if (delegateInstance != null) {
                delegateInstance (video_slot, minPresentTime, beginPresentTimeId, presentDurationId, type, target0, fill0, target1, fill1, target2, fill2, target3, fill3);

            }
        }

        /// <summary>
        /// This takes eleven arguments, including a key after each target/fill pair. minPresentTime
        /// is a 64-bit ulong and goes through unchanged, with no truncation here.
        /// </summary>
        public void glPresentFrameKeyedNV (uint video_slot, ulong minPresentTime, uint beginPresentTimeId, uint presentDurationId, uint type, uint target0, uint fill0, uint key0, uint target1, uint fill1, uint key1) {
            glPresentFrameKeyedNV delegateInstance = Get<glPresentFrameKeyedNV> ();
            if (delegateInstance != null) {
                delegateInstance (video_slot, minPresentTime, beginPresentTimeId, presentDurationId, type, target0, fill0, key0, target1, fill1, key1);

            }
        }

        /// <summary>
        /// These are eight floats, four minimums then four maximums. No check that each min is at
        /// most its max is done here.
        /// </summary>
        public void glPrimitiveBoundingBox (float minX, float minY, float minZ, float minW, float maxX, float maxY, float maxZ, float maxW) {
            glPrimitiveBoundingBox delegateInstance = Get<glPrimitiveBoundingBox> ();
            if (delegateInstance != null) {
                delegateInstance (minX, minY, minZ, minW, maxX, maxY, maxZ, maxW);

            }
        }

        /// <summary>
        /// This is the ARB variant with the identical eight-float layout and its own delegate
        /// lookup.
        /// </summary>
        public void glPrimitiveBoundingBoxARB (float minX, float minY, float minZ, float minW, float maxX, float maxY, float maxZ, float maxW) {
            glPrimitiveBoundingBoxARB delegateInstance = Get<glPrimitiveBoundingBoxARB> ();
            if (delegateInstance != null) {
                delegateInstance (minX, minY, minZ, minW, maxX, maxY, maxZ, maxW);

            }
        }

        /// <summary>
        /// This is the EXT variant, independent of the unsuffixed and ARB forms.
        /// </summary>
        public void glPrimitiveBoundingBoxEXT (float minX, float minY, float minZ, float minW, float maxX, float maxY, float maxZ, float maxW) {
            glPrimitiveBoundingBoxEXT delegateInstance = Get<glPrimitiveBoundingBoxEXT> ();
            if (delegateInstance != null) {
                delegateInstance (minX, minY, minZ, minW, maxX, maxY, maxZ, maxW);

            }
        }

        /// <summary>
        /// This is the OES variant. All four bounding-box methods differ only in which delegate
        /// type they request.
        /// </summary>
        public void glPrimitiveBoundingBoxOES (float minX, float minY, float minZ, float minW, float maxX, float maxY, float maxZ, float maxW) {
            glPrimitiveBoundingBoxOES delegateInstance = Get<glPrimitiveBoundingBoxOES> ();
            if (delegateInstance != null) {
                delegateInstance (minX, minY, minZ, minW, maxX, maxY, maxZ, maxW);

            }
        }

        /// <summary>
        /// index is forwarded as a uint. The full range up to uint.MaxValue can be passed.
        /// </summary>
        public void glPrimitiveRestartIndex (uint index) {
            glPrimitiveRestartIndex delegateInstance = Get<glPrimitiveRestartIndex> ();
            if (delegateInstance != null) {
                delegateInstance (index);

            }
        }

        /// <summary>
        /// This is the NV variant of glPrimitiveRestartIndex, with a separate lookup.
        /// </summary>
        public void glPrimitiveRestartIndexNV (uint index) {
            glPrimitiveRestartIndexNV delegateInstance = Get<glPrimitiveRestartIndexNV> ();
            if (delegateInstance != null) {
                delegateInstance (index);

            }
        }

        /// <summary>
        /// Takes no arguments and is a silent no-op when unavailable.
        /// </summary>
        public void glPrimitiveRestartNV () {
            glPrimitiveRestartNV delegateInstance = Get<glPrimitiveRestartNV> ();
            if (delegateInstance != null) {
                delegateInstance ();

            }
        }

        /// <summary>
        /// n, textures.Length and priorities.Length are not compared here. For example, n 3 with 2
        /// textures reaches the delegate as given.
        /// </summary>
        public void glPrioritizeTextures (uint n, uint[] textures, float[] priorities) {
            glPrioritizeTextures delegateInstance = Get<glPrioritizeTextures> ();
            if (delegateInstance != null) {
                delegateInstance (n, textures, priorities);

            }
        }

        /// <summary>
        /// Here priorities is a raw IntPtr rather than a float[], so the caller provides native
        /// memory for it. textures is still a managed uint[].
        /// </summary>
        public void glPrioritizeTexturesEXT (uint n, uint[] textures, IntPtr priorities) {
            glPrioritizeTexturesEXT delegateInstance = Get<glPrioritizeTexturesEXT> ();
            if (delegateInstance != null) {
                delegateInstance (n, textures, priorities);

            }
        }

        /// <summary>
        /// This has the same mixed array/pointer layout as the EXT variant, looked up under its own
        /// delegate type.
        /// </summary>
        public void glPrioritizeTexturesxOES (uint n, uint[] textures, IntPtr priorities) {
            glPrioritizeTexturesxOES delegateInstance = Get<glPrioritizeTexturesxOES> ();
            if (delegateInstance != null) {
                delegateInstance (n, textures, priorities);

            }
        }

        /// <summary>
        /// binary is a raw pointer, and length is a uint here, which differs from
        /// glProgramBinaryOES.
        /// </summary>
        public void glProgramBinary (uint program, uint binaryFormat, IntPtr binary, uint length) {
            glProgramBinary delegateInstance = Get<glProgramBinary> ();
            if (delegateInstance != null) {
                delegateInstance (program, binaryFormat, binary, length);

            }
        }

        /// <summary>
        /// Same purpose as glProgramBinary, but length is a signed int. A caller switching between
        /// the two must convert the length's type.
        /// </summary>
        public void glProgramBinaryOES (uint program, uint binaryFormat, IntPtr binary, int length) {
            glProgramBinaryOES delegateInstance = Get<glProgramBinaryOES> ();
            if (delegateInstance != null) {
                delegateInstance (program, binaryFormat, binary, length);

            }
        }

        /// <summary>
        /// count and _params.Length are independent. This is the first of three forms that differ
        /// only in element type (int, uint, float).
        /// </summary>
        public void glProgramBufferParametersIivNV (uint target, uint bindingIndex, uint wordIndex, uint count, int[] _params) {
            glProgramBufferParametersIivNV delegateInstance = Get<glProgramBufferParametersIivNV> ();
            if (delegateInstance != null) {
                delegateInstance (target, bindingIndex, wordIndex, count, _params);

            }
        }

        /// <summary>
        /// This is the uint[] form, with the same unchecked count.
        /// </summary>
        public void glProgramBufferParametersIuivNV (uint target, uint bindingIndex, uint wordIndex, uint count, uint[] _params) {
            glProgramBufferParametersIuivNV delegateInstance = Get<glProgramBufferParametersIuivNV> ();
            if (delegateInstance != null) {
                delegateInstance (target, bindingIndex, wordIndex, count, _params);

            }
        }

        /// <summary>
        /// This is the float[] form, with the same unchecked count.
        /// </summary>
        public void glProgramBufferParametersfvNV (uint target, uint bindingIndex, uint wordIndex, uint count, float[] _params) {
            glProgramBufferParametersfvNV delegateInstance = Get<glProgramBufferParametersfvNV> ();
            if (delegateInstance != null) {
                delegateInstance (target, bindingIndex, wordIndex, count, _params);

            }
        }

        /// <summary>
        /// These are four double components, forwarded in x, y, z, w order with no narrowing to
        /// float.
        /// </summary>
        public void glProgramEnvParameter4dARB (uint target, uint index, double x, double y, double z, double w) {
            glProgramEnvParameter4dARB delegateInstance = Get<glProgramEnvParameter4dARB> ();
            if (delegateInstance != null) {
                delegateInstance (target, index, x, y, z, w);

            }
        }

        /// <summary>
        /// This is the double[] form. The array reference is passed and its length is not checked.
        /// </summary>
        public void glProgramEnvParameter4dvARB (uint target, uint index, double[] _params) {
            glProgramEnvParameter4dvARB delegateInstance = Get<glProgramEnvParameter4dvARB> ();
            if (delegateInstance != null) {
                delegateInstance (target, index, _params);

            }
        }

        /// <summary>
        /// These are four float components. The double form above goes through a different
        /// delegate.
        /// </summary>
        public void glProgramEnvParameter4fARB (uint target, uint index, float x, float y, float z, float w) {
            glProgramEnvParameter4fARB delegateInstance = Get<glProgramEnvParameter4fARB> ();
            if (delegateInstance != null) {
                delegateInstance (target, index, x, y, z, w);

            }
        }

        /// <summary>
        /// This is the float[] form of the env parameter setter.
        /// </summary>
        public void glProgramEnvParameter4fvARB (uint target, uint index, float[] _params) {
            glProgramEnvParameter4fvARB delegateInstance = Get<glProgramEnvParameter4fvARB> ();
            if (delegateInstance != null) {
                delegateInstance (target, index, _params);

            }
        }

        /// <summary>
        /// These are four signed int components, forwarded unchanged.
        /// </summary>
        public void glProgramEnvParameterI4iNV (uint target, uint index, int x, int y, int z, int w) {
            glProgramEnvParameterI4iNV delegateInstance = Get<glProgramEnvParameterI4iNV> ();
            if (delegateInstance != null) {
                delegateInstance (target, index, x, y, z, w);

            }
        }

        /// <summary>
        /// This is the int[] form, with the array length left to the caller.
        /// </summary>
        public void glProgramEnvParameterI4ivNV (uint target, uint index, int[] _params) {
            glProgramEnvParameterI4ivNV delegateInstance = Get<glProgramEnvParameterI4ivNV> ();
            if (delegateInstance != null) {
                delegateInstance (target, index, _params);

            }
        }

        /// <summary>
        /// These are four uint components. Large values are not range-checked here.
        /// </summary>
        public void glProgramEnvParameterI4uiNV (uint target, uint index, uint x, uint y, uint z, uint w) {
            glProgramEnvParameterI4uiNV delegateInstance = Get<glProgramEnvParameterI4uiNV> ();
            if (delegateInstance != null) {
                delegateInstance (target, index, x, y, z, w);

            }
        }

        /// <summary>
        /// This is the uint[] form of the env parameter setter.
        /// </summary>
        public void glProgramEnvParameterI4uivNV (uint target, uint index, uint[] _params) {
            glProgramEnvParameterI4uivNV delegateInstance = Get<glProgramEnvParameterI4uivNV> ();
            if (delegateInstance != null) {
                delegateInstance (target, index, _params);

            }
        }

        /// <summary>
        /// count is forwarded next to _params, but nothing here relates count to _params.Length. A
        /// mismatch reaches the delegate unchanged.
        /// </summary>
        public void glProgramEnvParameters4fvEXT (uint target, uint index, uint count, float[] _params) {
            glProgramEnvParameters4fvEXT delegateInstance = Get<glProgramEnvParameters4fvEXT> ();
            if (delegateInstance != null) {
                delegateInstance (target, index, count, _params);

            }
        }

        /// <summary>
        /// This is the int[] form of the multi-parameter setter, with the same unchecked count.
        /// </summary>
        public void glProgramEnvParametersI4ivNV (uint target, uint index, uint count, int[] _params) {
            glProgramEnvParametersI4ivNV delegateInstance = Get<glProgramEnvParametersI4ivNV> ();
            if (delegateInstance != null) {
                delegateInstance (target, index, count, _params);

            }
        }

        /// <summary>
        /// This is the uint[] form of the multi-parameter setter.
        /// </summary>
        public void glProgramEnvParametersI4uivNV (uint target, uint index, uint count, uint[] _params) {
            glProgramEnvParametersI4uivNV delegateInstance = Get<glProgramEnvParametersI4uivNV> ();
            if (delegateInstance != null) {
                delegateInstance (target, index, count, _params);

            }
        }

        /// <summary>
        /// This local-parameter group mirrors the env-parameter group above in argument types. Each
        /// method still resolves its own delegate independently.
        /// </summary>
        public void glProgramLocalParameter4dARB (uint target, uint index, double x, double y, double z, double w) {
            glProgramLocalParameter4dARB delegateInstance = Get<glProgramLocalParameter4dARB> ();
            if (delegateInstance != null) {
                delegateInstance (target, index, x, y, z, w);

            }
        }

        /// <summary>
        /// This is the double[] form. A null array is not guarded against.
        /// </summary>
        public void glProgramLocalParameter4dvARB (uint target, uint index, double[] _params) {
            glProgramLocalParameter4dvARB delegateInstance = Get<glProgramLocalParameter4dvARB> ();
            if (delegateInstance != null) {
                delegateInstance (target, index, _params);

            }
        }

        /// <summary>
        /// These are four float components, forwarded in declared order.
        /// </summary>
        public void glProgramLocalParameter4fARB (uint target, uint index, float x, float y, float z, float w) {
            glProgramLocalParameter4fARB delegateInstance = Get<glProgramLocalParameter4fARB> ();
            if (delegateInstance != null) {
                delegateInstance (target, index, x, y, z, w);

            }
        }

        /// <summary>
        /// This is the float[] form of the local parameter setter.
        /// </summary>
        public void glProgramLocalParameter4fvARB (uint target, uint index, float[] _params) {
            glProgramLocalParameter4fvARB delegateInstance = Get<glProgramLocalParameter4fvARB> ();
            if (delegateInstance != null) {
                delegateInstance (target, index, _params);

            }
        }

        /// <summary>
        /// These are four signed int components, passed through as given.
        /// </summary>
        public void glProgramLocalParameterI4iNV (uint target, uint index, int x, int y, int z, int w) {
            glProgramLocalParameterI4iNV delegateInstance = Get<glProgramLocalParameterI4iNV> ();
            if (delegateInstance != null) {
                delegateInstance (target, index, x, y, z, w);

            }
        }

        /// <summary>
        /// This is the int[] form, with no length check.
        /// </summary>
        public void glProgramLocalParameterI4ivNV (uint target, uint index, int[] _params) {
            glProgramLocalParameterI4ivNV delegateInstance = Get<glProgramLocalParameterI4ivNV> ();
            if (delegateInstance != null) {
                delegateInstance (target, index, _params);

            }
        }

        /// <summary>
        /// These are four uint components, with no conversion or range check.
        /// </summary>
        public void glProgramLocalParameterI4uiNV (uint target, uint index, uint x, uint y, uint z, uint w) {
            glProgramLocalParameterI4uiNV delegateInstance = Get<glProgramLocalParameterI4uiNV> ();
            if (delegateInstance != null) {
                delegateInstance (target, index, x, y, z, w);

            }
        }

        /// <summary>
        /// This is the uint[] form. Like every method in this file, it does nothing when
        /// Get&lt;T&gt; yields null.
        /// </summary>
        public void glProgramLocalParameterI4uivNV (uint target, uint index, uint[] _params) {
            glProgramLocalParameterI4uivNV delegateInstance = Get<glProgramLocalParameterI4uivNV> ();
            if (delegateInstance != null) {
                delegateInstance (target, index, _params);

            }
        }

        #endregion
    }
}
