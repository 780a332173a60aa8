namespace IxraLio.Platforms
{
    /// <summary>
    /// Entry points come in core and EXT pairs with the same parameters; integer components reach
    /// the shader as integers, with no conversion to float.
    /// </summary>
    public delegate void glVertexAttribI4i(uint index, int x, int y, int z, int w);

    public delegate void glVertexAttribI4iEXT(uint index, int x, int y, int z, int w);

    /// <summary>
    /// Array forms pass the whole array to the native call, so it must hold at least the four
    /// components the name promises.
    /// </summary>
    public delegate void glVertexAttribI4iv(uint index, int[] v);

    public delegate void glVertexAttribI4ivEXT(uint index, int[] v);

    public delegate void glVertexAttribI4sv(uint index, short[] v);

    public delegate void glVertexAttribI4svEXT(uint index, short[] v);

    /// <summary>
    /// Unsigned byte data is passed as a raw address, so the caller keeps the memory alive and
    /// unmoved until the call returns.
    /// </summary>
    public delegate void glVertexAttribI4ubv(uint index, nint v);

    public delegate void glVertexAttribI4ubvEXT(uint index, nint v);

    public delegate void glVertexAttribI4ui(uint index, uint x, uint y, uint z, uint w);

    public delegate void glVertexAttribI4uiEXT(uint index, uint x, uint y, uint z, uint w);

    public delegate void glVertexAttribI4uiv(uint index, uint[] v);

    public delegate void glVertexAttribI4uivEXT(uint index, uint[] v);

    public delegate void glVertexAttribI4usv(uint index, ushort[] v);

    public delegate void glVertexAttribI4usvEXT(uint index, ushort[] v);

    /// <summary>
    /// The attribute's format uses an offset relative to its binding, while the NV variant takes a
    /// stride here instead.
    /// </summary>
    public delegate void glVertexAttribIFormat(uint attribindex, int size, uint type, uint relativeoffset);

    public delegate void glVertexAttribIFormatNV(uint index, int size, uint type, uint stride);

    /// <summary>
    /// Define an array of generic vertex attribute data
    /// </summary>
    /// <param name="index">Specifies the index of the generic vertex attribute to be modified.</param>
    /// <param name="size">
    /// Specifies the number of values per vertex that are stored in the
    /// array. The initial value is 4.
    /// </param>
    /// <param name="type">
    /// Specifies the data type of each component in the array. The
    /// symbolic constants GL_BYTE, GL_UNSIGNED_BYTE, GL_SHORT,
    /// GL_UNSIGNED_SHORT, GL_INT, and GL_UNSIGNED_INT are
    /// accepted by glVertexAttribPointer and glVertexAttribIPointer.
    /// Additionally GL_HALF_FLOAT, GL_FLOAT, GL_DOUBLE, GL_FIXED,
    /// GL_INT_2_10_10_10_REV, GL_UNSIGNED_INT_2_10_10_10_REV and
    /// GL_UNSIGNED_INT_10F_11F_11F_REV are accepted by glVertexAttribPointer.
    /// GL_DOUBLE is also accepted by glVertexAttribLPointer and is the only token accepted by the type parameter
    /// for that function.
    /// The initial value is GL_FLOAT.
    /// </param>
    /// <param name="stride">
    /// specifies the byte offset between consecutive generic vertex attributes. 
    /// If stride is 0, the generic vertex attributes are understood to be tightly packed in the array.
    /// The initial value is 0. 
    /// </param>
    /// <param name="pointer">
    /// specifies a pointer to the first component of the first generic 
    /// vertex attribute in the array.
    /// The initial value is 0. 
    /// </param>
    /// <remarks><para>
    /// glVertexAttribPointer specifies the location and data format of the array of generic vertex 
    /// attributes at index index to use when rendering. size specifies the number of components per
    /// attribute and must be 1, 2, 3, or 4. type specifies the data type of each component, and stride
    /// specifies the byte stride from one attribute to the next, allowing vertices and attributes to be 
    /// packed into a single array or stored in separate arrays.
    /// </para><para>
    /// If set to GL_TRUE, normalized indicates that values stored in an integer format are to be mapped
    /// to the range [-1,1] (for signed values) or [0,1] (for unsigned values) when they are accessed
    /// and converted to floating point. Otherwise, values will be converted to floats directly without
    /// normalization.
    /// </para><para> 
    /// If pointer is not NULL, a non-zero named buffer object must be bound to the GL_ARRAY_BUFFER target
    /// (see glBindBuffer), otherwise an error is generated. pointer is treated as a byte offset into
    /// the buffer object's data store. The buffer object binding (GL_ARRAY_BUFFER_BINDING) is saved as
    /// generic vertex attribute array client-side state (GL_VERTEX_ATTRIB_ARRAY_BUFFER_BINDING) for index.
    /// </para><para>
    /// glVertexAttribIPointer specifies the location and data format of the array of generic vertex
    /// attributes at index index to use when rendering. size specifies the number of components per
    /// attribute, and must be 1, 2, 3, or 4. type specifies the data type of each component, and stride
    /// specifies the byte stride from one attribute to the next, allowing vertices and attributes
    /// to be packed into a single array or stored in separate arrays.
    /// </para><para>
    /// Unlike glVertexAttribPointer, this function treats integer data as actual integers without conversion to floating point.
    /// Thus, this function provides the copy semantics described in section 10.3.4.
    /// </para><para>
    /// If pointer is not NULL, a non-zero named buffer object must be bound to the GL_ARRAY_BUFFER target
    /// (see glBindBuffer), otherwise an error is generated. pointer is treated as a byte offset into
    /// the buffer object's data store. The buffer object binding (GL_ARRAY_BUFFER_BINDING) is saved as
    /// generic vertex attribute array client-side state (GL_VERTEX_ATTRIB_ARRAY_BUFFER_BINDING) for index.
    /// </para></remarks>
    public delegate void glVertexAttribIPointer(uint index, int size, uint type, uint stride, nint pointer);

    /// <summary>
    /// Same signature as the core integer pointer call; pointer is a byte offset when an array
    /// buffer is bound.
    /// </summary>
    public delegate void glVertexAttribIPointerEXT(uint index, int size, uint type, uint stride, nint pointer);

    /// <summary>
    /// The L family carries 64-bit components, either doubles or 64-bit integers, through to the
    /// shader without narrowing.
    /// </summary>
    public delegate void glVertexAttribL1d(uint index, double x);

    public delegate void glVertexAttribL1dEXT(uint index, double x);

    public delegate void glVertexAttribL1dv(uint index, double[] v);

    public delegate void glVertexAttribL1dvEXT(uint index, double[] v);

    public delegate void glVertexAttribL1i64NV(uint index, long x);

    /// <summary>
    /// The element type here is int even though the entry point reads 64-bit values, so the array
    /// holds two ints per component.
    /// </summary>
    public delegate void glVertexAttribL1i64vNV(uint index, int[] v);

    /// <summary>
    /// Takes a single 64-bit handle value.
    /// </summary>
    public delegate void glVertexAttribL1ui64ARB(uint index, ulong x);

    public delegate void glVertexAttribL1ui64NV(uint index, ulong x);

    public delegate void glVertexAttribL1ui64vARB(uint index, ulong[] v);

    public delegate void glVertexAttribL1ui64vNV(uint index, ulong[] v);

    public delegate void glVertexAttribL2d(uint index, double x, double y);

    public delegate void glVertexAttribL2dEXT(uint index, double x, double y);

    public delegate void glVertexAttribL2dv(uint index, double[] v);

    public delegate void glVertexAttribL2dvEXT(uint index, double[] v);

    public delegate void glVertexAttribL2i64NV(uint index, long x, long y);

    public delegate void glVertexAttribL2i64vNV(uint index, int[] v);

    public delegate void glVertexAttribL2ui64NV(uint index, ulong x, ulong y);

    public delegate void glVertexAttribL2ui64vNV(uint index, ulong[] v);

    public delegate void glVertexAttribL3d(uint index, double x, double y, double z);

    public delegate void glVertexAttribL3dEXT(uint index, double x, double y, double z);

    public delegate void glVertexAttribL3dv(uint index, double[] v);

    public delegate void glVertexAttribL3dvEXT(uint index, double[] v);

    public delegate void glVertexAttribL3i64NV(uint index, long x, long y, long z);

    public delegate void glVertexAttribL3i64vNV(uint index, int[] v);

    public delegate void glVertexAttribL3ui64NV(uint index, ulong x, ulong y, ulong z);

    public delegate void glVertexAttribL3ui64vNV(uint index, ulong[] v);

    public delegate void glVertexAttribL4d(uint index, double x, double y, double z, double w);

    public delegate void glVertexAttribL4dEXT(uint index, double x, double y, double z, double w);

    public delegate void glVertexAttribL4dv(uint index, double[] v);

    public delegate void glVertexAttribL4dvEXT(uint index, double[] v);

    public delegate void glVertexAttribL4i64NV(uint index, long x, long y, long z, long w);

    public delegate void glVertexAttribL4i64vNV(uint index, int[] v);

    public delegate void glVertexAttribL4ui64NV(uint index, ulong x, ulong y, ulong z, ulong w);

    public delegate void glVertexAttribL4ui64vNV(uint index, ulong[] v);

    public delegate void glVertexAttribLFormat(uint attribindex, int size, uint type, uint relativeoffset);

    public delegate void glVertexAttribLFormatNV(uint index, int size, uint type, uint stride);

    /// <summary>
    /// The L pointer form accepts only GL_DOUBLE as its type, as the glVertexAttribPointer summary
    /// states.
    /// </summary>
    public delegate void glVertexAttribLPointer(uint index, int size, uint type, uint stride, nint pointer);

    public delegate void glVertexAttribLPointerEXT(uint index, int size, uint type, uint stride, nint pointer);

    /// <summary>
    /// Packed forms put every component into one 32-bit value whose layout is set by type; the 1 to
    /// 4 in the name gives how many components are read.
    /// </summary>
    public delegate void glVertexAttribP1ui(uint index, uint type, bool normalized, uint value);

    public delegate void glVertexAttribP1uiv(uint index, uint type, bool normalized, uint[] value);

    public delegate void glVertexAttribP2ui(uint index, uint type, bool normalized, uint value);

    public delegate void glVertexAttribP2uiv(uint index, uint type, bool normalized, uint[] value);

    public delegate void glVertexAttribP3ui(uint index, uint type, bool normalized, uint value);

    public delegate void glVertexAttribP3uiv(uint index, uint type, bool normalized, uint[] value);

    public delegate void glVertexAttribP4ui(uint index, uint type, bool normalized, uint value);

    public delegate void glVertexAttribP4uiv(uint index, uint type, bool normalized, uint[] value);

    public delegate void glVertexAttribParameteriAMD(uint index, uint pname, int param);

    /// <summary>
    /// Define an array of generic vertex attribute data
    /// </summary>
    /// <param name="index">Specifies the index of the generic vertex attribute to be modified.</param>
    /// <param name="size">
    /// Specifies the number of values per vertex that are stored in the
    /// array. The initial value is 4.
    /// </param>
    /// <param name="type">
    /// Specifies the data type of each component in the array. The
    /// symbolic constants GL_BYTE, GL_UNSIGNED_BYTE, GL_SHORT,
    /// GL_UNSIGNED_SHORT, GL_INT, and GL_UNSIGNED_INT are
    /// accepted by glVertexAttribPointer and glVertexAttribIPointer.
    /// Additionally GL_HALF_FLOAT, GL_FLOAT, GL_DOUBLE, GL_FIXED,
    /// GL_INT_2_10_10_10_REV, GL_UNSIGNED_INT_2_10_10_10_REV and
    /// GL_UNSIGNED_INT_10F_11F_11F_REV are accepted by glVertexAttribPointer.
    /// GL_DOUBLE is also accepted by glVertexAttribLPointer and is the only token accepted by the type parameter
    /// for that function.
    /// The initial value is GL_FLOAT.
    /// </param>
    /// <param name="normalized">
    /// specifies whether fixed-point data values should be normalized 
    /// (GL_TRUE) or converted directly as fixed-point values (GL_FALSE) 
    /// when they are accessed.
    /// </param>
    /// <param name="stride">
    /// specifies the byte offset between consecutive generic vertex attributes. 
    /// If stride is 0, the generic vertex attributes are understood to be tightly packed in the array.
    /// The initial value is 0. 
    /// </param>
    /// <param name="pointer">
    /// specifies a pointer to the first component of the first generic 
    /// vertex attribute in the array.
    /// The initial value is 0. 
    /// </param>
    /// <remarks><para>
    /// glVertexAttribPointer specifies the location and data format of the array of generic vertex 
    /// attributes at index index to use when rendering. size specifies the number of components per
    /// attribute and must be 1, 2, 3, or 4. type specifies the data type of each component, and stride
    /// specifies the byte stride from one attribute to the next, allowing vertices and attributes to be 
    /// packed into a single array or stored in separate arrays.
    /// </para><para>
    /// If set to GL_TRUE, normalized indicates that values stored in an integer format are to be mapped
    /// to the range [-1,1] (for signed values) or [0,1] (for unsigned values) when they are accessed
    /// and converted to floating point. Otherwise, values will be converted to floats directly without
    /// normalization.
    /// </para><para> 
    /// If pointer is not NULL, a non-zero named buffer object must be bound to the GL_ARRAY_BUFFER target
    /// (see glBindBuffer), otherwise an error is generated. pointer is treated as a byte offset into
    /// the buffer object's data store. The buffer object binding (GL_ARRAY_BUFFER_BINDING) is saved as
    /// generic vertex attribute array client-side state (GL_VERTEX_ATTRIB_ARRAY_BUFFER_BINDING) for index.
    /// </para></remarks>
    public delegate void glVertexAttribPointer(uint index, int size, uint type, bool normalized, uint stride, nint pointer);

    /// <summary>
    /// Same parameters as glVertexAttribPointer; normalized maps integer data to [-1,1] or [0,1].
    /// </summary>
    public delegate void glVertexAttribPointerARB(uint index, int size, uint type, bool normalized, uint stride, nint pointer);

    /// <summary>
    /// Takes no normalized flag; the size parameter is named fsize here.
    /// </summary>
    public delegate void glVertexAttribPointerNV(uint index, int fsize, uint type, uint stride, nint pointer);

    /// <summary>
    /// Array variants write count consecutive attributes starting at index, so v must hold count
    /// times the component number.
    /// </summary>
    public delegate void glVertexAttribs1dvNV(uint index, uint count, double[] v);

    public delegate void glVertexAttribs1fvNV(uint index, uint count, float[] v);

    /// <summary>
    /// Half-float data has no managed element type here and is passed as a raw address.
    /// </summary>
    public delegate void glVertexAttribs1hvNV(uint index, uint n, nint v);

    public delegate void glVertexAttribs1svNV(uint index, uint count, short[] v);

    public delegate void glVertexAttribs2dvNV(uint index, uint count, double[] v);

    public delegate void glVertexAttribs2fvNV(uint index, uint count, float[] v);

    public delegate void glVertexAttribs2hvNV(uint index, uint n, nint v);

    public delegate void glVertexAttribs2svNV(uint index, uint count, short[] v);

    public delegate void glVertexAttribs3dvNV(uint index, uint count, double[] v);

    public delegate void glVertexAttribs3fvNV(uint index, uint count, float[] v);

    public delegate void glVertexAttribs3hvNV(uint index, uint n, nint v);

    public delegate void glVertexAttribs3svNV(uint index, uint count, short[] v);

    public delegate void glVertexAttribs4dvNV(uint index, uint count, double[] v);

    public delegate void glVertexAttribs4fvNV(uint index, uint count, float[] v);

    public delegate void glVertexAttribs4hvNV(uint index, uint n, nint v);

    public delegate void glVertexAttribs4svNV(uint index, uint count, short[] v);

    public delegate void glVertexAttribs4ubvNV(uint index, uint count, nint v);

    /// <summary>
    /// A divisor of zero advances per vertex; a value of N advances once every N instances.
    /// </summary>
    public delegate void glVertexBindingDivisor(uint bindingindex, uint divisor);

    /// <summary>
    /// Count gives how many vertex weights are used per vertex.
    /// </summary>
    public delegate void glVertexBlendARB(int count);

    public delegate void glVertexBlendEnvfATI(uint pname, float param);

    public delegate void glVertexBlendEnviATI(uint pname, int param);

    /// <summary>
    /// Takes no pointer; only the format of the vertex data is described.
    /// </summary>
    public delegate void glVertexFormatNV(int size, uint type, uint stride);

    /// <summary>
    /// The packed value holds all coordinates; type selects how they are split.
    /// </summary>
    public delegate void glVertexP2ui(uint type, uint value);

    public delegate void glVertexP2uiv(uint type, uint[] value);

    public delegate void glVertexP3ui(uint type, uint value);

    public delegate void glVertexP3uiv(uint type, uint[] value);

    public delegate void glVertexP4ui(uint type, uint value);

    public delegate void glVertexP4uiv(uint type, uint[] value);

    /// <summary>
    /// Define an array of vertex data
    /// </summary>
    /// <param name="size">
    /// Specifies the number of coordinates per vertex. Must be 2, 3, or 4.
    /// The initial value is 4.
    /// </param>
    /// <param name="type">
    /// Specifies the data type of each coordinate in the array. Symbolic constants GL_SHORT, GL_INT,
    /// GL_FLOAT, GL_DOUBLE, GL_HALF_FLOAT, GL_FIXED, GL_INT_2_10_10_10_REV, GL_UNSIGNED_INT_2_10_10_10_REV
    /// or GL_UNSIGNED_INT_10F_11F_11F_REV are accepted. The initial value is GL_FLOAT.
    /// </param>
    /// <param name="stride">
    /// Specifies the byte offset between consecutive vertices. If stride is 0, the vertices are understood
    /// to be tightly packed in the array. The initial value is 0.
    /// </param>
    /// <param name="pointer">
    /// Specifies a pointer to the first coordinate of the first vertex in the array. The initial value is 0.
    /// </param>
    public delegate void glVertexPointer(int size, uint type, uint stride, nint pointer);

    /// <summary>
    /// Adds an element count before the pointer that the core glVertexPointer lacks.
    /// </summary>
    public delegate void glVertexPointerEXT(int size, uint type, uint stride, uint count, nint pointer);

    /// <summary>
    /// The stride is signed here, and ptrstride is the step between entries in the pointer list.
    /// </summary>
    public delegate void glVertexPointerListIBM(int size, uint type, int stride, nint pointer, int ptrstride);

    public delegate void glVertexPointervINTEL(int size, uint type, nint pointer);

    /// <summary>
    /// The stream selects which vertex stream receives the value instead of an attribute index.
    /// </summary>
    public delegate void glVertexStream1dATI(uint stream, double x);

    public delegate void glVertexStream1dvATI(uint stream, double[] coords);

    public delegate void glVertexStream1fATI(uint stream, float x);

    public delegate void glVertexStream1fvATI(uint stream, float[] coords);

    public delegate void glVertexStream1iATI(uint stream, int x);

    public delegate void glVertexStream1ivATI(uint stream, int[] coords);

    public delegate void glVertexStream1sATI(uint stream, short x);

    public delegate void glVertexStream1svATI(uint stream, short[] coords);

    public delegate void glVertexStream2dATI(uint stream, double x, double y);

    public delegate void glVertexStream2dvATI(uint stream, double[] coords);

    public delegate void glVertexStream2fATI(uint stream, float x, float y);

    public delegate void glVertexStream2fvATI(uint stream, float[] coords);

    public delegate void glVertexStream2iATI(uint stream, int x, int y);

    public delegate void glVertexStream2ivATI(uint stream, int[] coords);

    public delegate void glVertexStream2sATI(uint stream, short x, short y);

    public delegate void glVertexStream2svATI(uint stream, short[] coords);

    public delegate void glVertexStream3dATI(uint stream, double x, double y, double z);

    public delegate void glVertexStream3dvATI(uint stream, double[] coords);

    public delegate void glVertexStream3fATI(uint stream, float x, float y, float z);

    public delegate void glVertexStream3fvATI(uint stream, float[] coords);

    public delegate void glVertexStream3iATI(uint stream, int x, int y, int z);

    public delegate void glVertexStream3ivATI(uint stream, int[] coords);

    public delegate void glVertexStream3sATI(uint stream, short x, short y, short z);

    public delegate void glVertexStream3svATI(uint stream, short[] coords);

    public delegate void glVertexStream4dATI(uint stream, double x, double y, double z, double w);

    public delegate void glVertexStream4dvATI(uint stream, double[] coords);

    public delegate void glVertexStream4fATI(uint stream, float x, float y, float z, float w);

    public delegate void glVertexStream4fvATI(uint stream, float[] coords);

    public delegate void glVertexStream4iATI(uint stream, int x, int y, int z, int w);

    public delegate void glVertexStream4ivATI(uint stream, int[] coords);

    public delegate void glVertexStream4sATI(uint stream, short x, short y, short z, short w);

    public delegate void glVertexStream4svATI(uint stream, short[] coords);

    /// <summary>
    /// Weight pointer shares the size, type, stride and pointer shape of the other array calls.
    /// </summary>
    public delegate void glVertexWeightPointerEXT(int size, uint type, uint stride, nint pointer);

    public delegate void glVertexWeightfEXT(float weight);

    public delegate void glVertexWeightfvEXT(float[] weight);

    /// <summary>
    /// The ushort holds a half-float bit pattern rather than an integer weight.
    /// </summary>
    public delegate void glVertexWeighthNV(ushort weight);

    public delegate void glVertexWeighthvNV(nint weight);

    /// <summary>
    /// Fills sequence_num and capture_time on return, so each needs room for at least one element.
    /// </summary>
    public delegate uint glVideoCaptureNV(uint video_capture_slot, uint[] sequence_num, ulong[] capture_time);

    /// <summary>
    /// The name _params avoids the C# keyword params.
    /// </summary>
    public delegate void glVideoCaptureStreamParameterdvNV(uint video_capture_slot, uint stream, uint pname, double[] _params);

    public delegate void glVideoCaptureStreamParameterfvNV(uint video_capture_slot, uint stream, uint pname, float[] _params);

    public delegate void glVideoCaptureStreamParameterivNV(uint video_capture_slot, uint stream, uint pname, int[] _params);

    /// <summary>
    /// Width and height are unsigned here, so negative sizes cannot be expressed.
    /// </summary>
    public delegate void glViewport(int x, int y, uint width, uint height);

    /// <summary>
    /// v holds four floats per viewport (x, y, width, height), giving count times four values in
    /// total.
    /// </summary>
    public delegate void glViewportArrayv(uint first, uint count, float[] v);

    public delegate void glViewportArrayvNV(uint first, uint count, float[] v);

    public delegate void glViewportArrayvOES(uint first, uint count, float[] v);

    public delegate void glViewportIndexedf(uint index, float x, float y, float w, float h);

    public delegate void glViewportIndexedfNV(uint index, float x, float y, float w, float h);

    public delegate void glViewportIndexedfOES(uint index, float x, float y, float w, float h);

    public delegate void glViewportIndexedfv(uint index, float[] v);

    public delegate void glViewportIndexedfvNV(uint index, float[] v);

    public delegate void glViewportIndexedfvOES(uint index, float[] v);

    /// <summary>
    /// Applies per viewport index, as do the swizzle calls.
    /// </summary>
    public delegate void glViewportPositionWScaleNV(uint index, float xcoeff, float ycoeff);

    public delegate void glViewportSwizzleNV(uint index, uint swizzlex, uint swizzley, uint swizzlez, uint swizzlew);

    /// <summary>
    /// srcLayouts is a raw address, so the layout array must stay pinned for the length of the
    /// call.
    /// </summary>
    public delegate void glWaitSemaphoreEXT(uint semaphore, uint numBufferBarriers, uint[] buffers, uint numTextureBarriers, uint[] textures, nint srcLayouts);

    public delegate void glWaitSemaphoreui64NVX(uint waitGpu, uint fenceObjectCount, uint[] semaphoreArray, ulong[] fenceValueArray);

    /// <summary>
    /// Timeout is 64-bit, and flags is passed through unchanged.
    /// </summary>
    public delegate void glWaitSync(nint sync, uint flags, ulong timeout);

    public delegate void glWaitSyncAPPLE(nint sync, uint flags, ulong timeout);

    /// <summary>
    /// Takes a Vulkan semaphore handle as a raw 64-bit value.
    /// </summary>
    public delegate void glWaitVkSemaphoreNV(ulong vkSemaphore);

    /// <summary>
    /// paths and weights are matched by position, so each needs numPaths entries.
    /// </summary>
    public delegate void glWeightPathsNV(uint resultPath, uint numPaths, uint[] paths, float[] weights);

    public delegate void glWeightPointerARB(int size, uint type, uint stride, nint pointer);

    public delegate void glWeightPointerOES(int size, uint type, uint stride, nint pointer);

    /// <summary>
    /// Size gives how many weights the array supplies, one per blended matrix.
    /// </summary>
    public delegate void glWeightbvARB(int size, byte[] weights);

    public delegate void glWeightdvARB(int size, double[] weights);

    public delegate void glWeightfvARB(int size, float[] weights);

    public delegate void glWeightivARB(int size, int[] weights);

    public delegate void glWeightsvARB(int size, short[] weights);

    /// <summary>
    /// Unsigned bytes are passed as a raw address, as in the other ubv forms.
    /// </summary>
    public delegate void glWeightubvARB(int size, nint weights);

    public delegate void glWeightuivARB(int size, uint[] weights);

    public delegate void glWeightusvARB(int size, ushort[] weights);

    /// <summary>
    /// The core, ARB and MESA forms take the same arguments and differ only in which exported name
    /// is loaded.
    /// </summary>
    public delegate void glWindowPos2d(double x, double y);

    public delegate void glWindowPos2dARB(double x, double y);

    public delegate void glWindowPos2dMESA(double x, double y);

    public delegate void glWindowPos2dv(double[] v);

    public delegate void glWindowPos2dvARB(double[] v);

    public delegate void glWindowPos2dvMESA(double[] v);

    public delegate void glWindowPos2f(float x, float y);

    public delegate void glWindowPos2fARB(float x, float y);

    public delegate void glWindowPos2fMESA(float x, float y);

    public delegate void glWindowPos2fv(float[] v);

    public delegate void glWindowPos2fvARB(float[] v);

    public delegate void glWindowPos2fvMESA(float[] v);

    public delegate void glWindowPos2i(int x, int y);

    public delegate void glWindowPos2iARB(int x, int y);

    public delegate void glWindowPos2iMESA(int x, int y);

    public delegate void glWindowPos2iv(int[] v);

    public delegate void glWindowPos2ivARB(int[] v);

    public delegate void glWindowPos2ivMESA(int[] v);

    public delegate void glWindowPos2s(short x, short y);

    public delegate void glWindowPos2sARB(short x, short y);

    public delegate void glWindowPos2sMESA(short x, short y);

    public delegate void glWindowPos2sv(short[] v);

    public delegate void glWindowPos2svARB(short[] v);

    public delegate void glWindowPos2svMESA(short[] v);

    public delegate void glWindowPos3d(double x, double y, double z);

    public delegate void glWindowPos3dARB(double x, double y, double z);

    public delegate void glWindowPos3dMESA(double x, double y, double z);

    public delegate void glWindowPos3dv(double[] v);

    public delegate void glWindowPos3dvARB(double[] v);

    public delegate void glWindowPos3dvMESA(double[] v);

    public delegate void glWindowPos3f(float x, float y, float z);

    public delegate void glWindowPos3fARB(float x, float y, float z);

    public delegate void glWindowPos3fMESA(float x, float y, float z);

    public delegate void glWindowPos3fv(float[] v);

    public delegate void glWindowPos3fvARB(float[] v);

    public delegate void glWindowPos3fvMESA(float[] v);

    public delegate void glWindowPos3i(int x, int y, int z);

    public delegate void glWindowPos3iARB(int x, int y, int z);

    public delegate void glWindowPos3iMESA(int x, int y, int z);

    public delegate void glWindowPos3iv(int[] v);

    public delegate void glWindowPos3ivARB(int[] v);

    public delegate void glWindowPos3ivMESA(int[] v);

    public delegate void glWindowPos3s(short x, short y, short z);

    public delegate void glWindowPos3sARB(short x, short y, short z);

    public delegate void glWindowPos3sMESA(short x, short y, short z);

    public delegate void glWindowPos3sv(short[] v);

    public delegate void glWindowPos3svARB(short[] v);

    public delegate void glWindowPos3svMESA(short[] v);

    /// <summary>
    /// Only MESA supplies four-component window positions.
    /// </summary>
    public delegate void glWindowPos4dMESA(double x, double y, double z, double w);

    public delegate void glWindowPos4dvMESA(double[] v);

    public delegate void glWindowPos4fMESA(float x, float y, float z, float w);

    public delegate void glWindowPos4fvMESA(float[] v);

    public delegate void glWindowPos4iMESA(int x, int y, int z, int w);

    public delegate void glWindowPos4ivMESA(int[] v);

    public delegate void glWindowPos4sMESA(short x, short y, short z, short w);

    public delegate void glWindowPos4svMESA(short[] v);

    /// <summary>
    /// box holds four ints per rectangle, giving count times four values.
    /// </summary>
    public delegate void glWindowRectanglesEXT(uint mode, uint count, int[] box);

    /// <summary>
    /// The name _in avoids the C# keyword in.
    /// </summary>
    public delegate void glWriteMaskEXT(uint res, uint _in, uint outX, uint outY, uint outZ, uint outW);
}
