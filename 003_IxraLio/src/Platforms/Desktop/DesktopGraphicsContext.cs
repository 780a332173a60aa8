/*
 * Implements the abstract GraphicsContext for the desktop by forwarding every call to a wrapped GL
 * function table of type TImpl. Typed enum arguments are cast down to the raw uint or int values
 * the native entry points take. Handle objects are unwrapped through GetUintOrDefault on the way
 * in, with uniform locations going through GetIntOrDefault, and new ids are wrapped in fresh
 * handle objects on the way out. Queries that answer through out-arrays use one-element arrays,
 * and string queries size a StringBuilder from a length query made first. Managed arrays handed
 * over as pointers are pinned with fixed only for the length of the native call.
 */
using System;
using System.Text;

namespace IxraLio.Platforms.Desktop
{
    public abstract class DesktopGraphicsContext<TImpl> : GraphicsContext where TImpl : GLFunctions
    {
        /// <summary>
        /// The native function table that every method calls into; this context passes its disposal
        /// straight through to it.
        /// </summary>
        private readonly TImpl _impl;

        protected DesktopGraphicsContext(TImpl impl)
        {
            _impl = impl;
        }

        /// <summary>
        /// Gives subclasses whatever the wrapped table's Get returns for T, with no logic of its
        /// own added.
        /// </summary>
        protected T Get<T>() where T : class => _impl.Get<T>();

        /// <summary>
        /// Disposal is delegated entirely to the wrapped table; this class holds no other resource.
        /// </summary>
        public override void Dispose() => _impl.Dispose();

        /// <summary>
        /// The raw GL error value is cast straight to ErrorCode with no mapping in between.
        /// </summary>
        public override ErrorCode GLGetError() => (ErrorCode)_impl.glGetError();

        /// <summary>
        /// Needed between a dispatch that writes images or storage buffers and later reads of that
        /// data; the mask bits name the kind of later access.
        /// </summary>
        public override void GLMemoryBarrier(MemoryBarrierMask barriers) => _impl.glMemoryBarrier((uint)barriers);

        /// <summary>
        /// Launches numGroupsX * numGroupsY * numGroupsZ work groups, so 8, 8, 1 runs 64 groups; a
        /// program with a compute shader must be in use.
        /// </summary>
        public override void GLDispatchCompute(uint numGroupsX, uint numGroupsY, uint numGroupsZ)
            => _impl.glDispatchCompute(numGroupsX, numGroupsY, numGroupsZ);

        /// <summary>
        /// Ties the buffer to slot index of the indexed target, so index 2 matches a block declared
        /// with binding = 2 in the shader.
        /// </summary>
        public override void GLBindBufferBase(BufferStorageTarget target, uint index, GLBuffer buffer)
            => _impl.glBindBufferBase((uint)target, index, buffer.GetUintOrDefault());

        /// <summary>
        /// Copies size bytes starting at offset out of the buffer without binding it; data must
        /// point at no fewer than size writable bytes.
        /// </summary>
        public override void GLGetNamedBufferSubData(GLBuffer buffer, int offset, int size, IntPtr data)
            => _impl.glGetNamedBufferSubData(buffer.GetUintOrDefault(), offset, size, data);

        /// <summary>
        /// With layered true, every layer of the texture is bound; with false, only the given layer
        /// is.
        /// </summary>
        public override void GLBindImageTexture(uint unit, GLTexture texture, int level, bool layered, int layer, BufferAccessARB access, InternalFormat format)
            => _impl.glBindImageTexture(unit, texture.GetUintOrDefault(), level, layered, layer, (uint)access, (uint)format);

        /// <summary>
        /// Same read as the named version, but it reads from whatever buffer is currently bound to
        /// target.
        /// </summary>
        public override void GLGetBufferSubData(BufferTargetARB target, int offset, int size, nint data)
            => _impl.glGetBufferSubData((uint)target, offset, size, data);

        /// <summary>
        /// The id GL returns is wrapped as it is; GL returns 0 when creation fails, and that 0 then
        /// sits inside the GLProgram.
        /// </summary>
        public override GLProgram GLCreateProgram() => new GLProgram(_impl.glCreateProgram());

        public override void GLDeleteProgram(GLProgram program)
            => _impl.glDeleteProgram(program.GetUintOrDefault());

        public override void GLAttachShader(GLProgram program, GLShader shader)
            => _impl.glAttachShader(program.GetUintOrDefault(), shader.GetUintOrDefault());

        /// <summary>
        /// Attach every stage first; afterwards, GL_LINK_STATUS from GLGetProgramParameter tells
        /// success, and GLGetProgramInfoLog gives the reason for a failure.
        /// </summary>
        public override void GLLinkProgram(GLProgram program) => _impl.glLinkProgram(program.GetUintOrDefault());

        public override string GLGetProgramInfoLog(GLProgram program)
        {
            // GL's reported length counts the terminating null, and it is 0 when there is no log;
            // it serves both as the builder's capacity and as the size passed to GL.
            var length = GLGetProgramParameter(program, ProgramPropertyARB.GL_INFO_LOG_LENGTH);
            var outParam = new uint[1];
            var builder = new StringBuilder(length);
            // GL writes the log text into the builder, and the method returns the builder's
            // content.
            _impl.glGetProgramInfoLog(program.GetUintOrDefault(), (uint)length, outParam, builder);
            return builder.ToString();
        }

        /// <summary>
        /// GL only flags a shader that is still attached to a program for deletion; it is freed
        /// once detached.
        /// </summary>
        public override void GLDeleteShader(GLShader shader) => _impl.glDeleteShader(shader.GetUintOrDefault());

        public override void GLUseProgram(GLProgram program) => _impl.glUseProgram(program.GetUintOrDefault());

        /// <summary>
        /// The new id is wrapped unchanged; GL returns 0 if the shader could not be created.
        /// </summary>
        public override GLShader GLCreateShader(ShaderType type) => new GLShader(_impl.glCreateShader((uint)type));

        /// <summary>
        /// Sends one source string together with an explicit length array, so GL uses that length
        /// instead of scanning for a terminating null.
        /// </summary>
        public override void GLShaderSource(GLShader shader, string source)
            => _impl.glShaderSource(shader.GetUintOrDefault(), 1, new [] { source }, new [] { source.Length });

        /// <summary>
        /// Read GL_COMPILE_STATUS through GLGetShaderIv afterwards, and the log through
        /// GLGetShaderInfoLog on failure.
        /// </summary>
        public override void GLCompileShader(GLShader shader) => _impl.glCompileShader(shader.GetUintOrDefault());

        /// <summary>
        /// Single-value shader query through a one-element out array; for GL_COMPILE_STATUS it
        /// yields 1 on success and 0 on failure.
        /// </summary>
        public override int GLGetShaderIv(GLShader shader, ShaderParameterName name)
        {
            var outParams = new int[1];
            _impl.glGetShaderiv(shader.GetUintOrDefault(), (uint)name, outParams);
            return outParams[0];
        }

        public override string GLGetShaderInfoLog(GLShader shader)
        {
            // Same two steps as the program log: ask for the length, then fetch into a builder of
            // that capacity.
            var length = GLGetShaderIv(shader, ShaderParameterName.GL_INFO_LOG_LENGTH);
            var outParams = new uint[1];
            var builder = new StringBuilder(length);
            _impl.glGetShaderInfoLog(shader.GetUintOrDefault(), (uint)length, outParams, builder);
            return builder.ToString();
        }

        /// <summary>
        /// Single-value program query, which the info-log and active attribute and uniform methods
        /// also use to size their builders.
        /// </summary>
        public override int GLGetProgramParameter(GLProgram program, ProgramPropertyARB name)
        {
            var outParams = new int[1];
            _impl.glGetProgramiv(program.GetUintOrDefault(), (uint)name, outParams);
            return outParams[0];
        }

        public override unsafe ActiveAttrib? GLGetActiveAttrib(GLProgram program, int index)
        {
            // The longest active attribute name plus its terminator; it sets only the builder's
            // starting capacity.
            var maxNameLength = GLGetProgramParameter(program, ProgramPropertyARB.GL_ACTIVE_ATTRIBUTE_MAX_LENGTH);
            var param = new uint[1];
            var size = new int[1];
            var type = new uint[1];
            var nameBuilder = new StringBuilder(maxNameLength);

            // type is pinned so its address can go to GL as a raw nint, while param and size are
            // passed as arrays; the native call is given 1024 as its buffer size.
            fixed (uint* typePtr = &type[0])
            {
                _impl.glGetActiveAttrib(program.GetUintOrDefault(), (uint)index, 1024, param, size, (nint) typePtr,
                    nameBuilder);
            }

            // param[0] receives the length of the written name, and 0 maps to null. Otherwise the
            // builder text is cut to that length: for an attribute named a_position, param[0] is
            // 10 and the first 10 characters are kept.
            return param[0] == 0 ? null : new ActiveAttrib(nameBuilder.ToString()[..(int)param[0]], size[0], (AttributeType)type[0]);
        }

        /// <summary>
        /// Same flow as GLGetActiveAttrib, but it uses the uniform max-length query and casts the
        /// type to UniformType.
        /// </summary>
        public override unsafe ActiveUniform? GLGetActiveUniform(GLProgram program, int index)
        {
            var maxNameLength = GLGetProgramParameter(program, ProgramPropertyARB.GL_ACTIVE_UNIFORM_MAX_LENGTH);
            var param = new uint[1];
            var size = new int[1];
            var type = new uint[1];
            var nameBuilder = new StringBuilder(maxNameLength);

            fixed (uint* typePtr = &type[0])
            {
                _impl.glGetActiveUniform(program.GetUintOrDefault(), (uint)index, 1024, param, size, (nint) typePtr,
                    nameBuilder);
            }

            // For an array uniform, size[0] holds the element count, so a vec4[8] yields 8.
            return param[0] == 0 ? null : new ActiveUniform(nameBuilder.ToString()[..(int)param[0]], size[0], (UniformType)type[0]);
        }

        /// <summary>
        /// Returns GL's raw location; -1 means the name is not an active attribute, and unlike the
        /// uniform lookup this value is not turned into null.
        /// </summary>
        public override int GLGetAttribLocation(GLProgram program, string name)
            => _impl.glGetAttribLocation(program.GetUintOrDefault(), new StringBuilder(name));

        public override GLUniformLocation? GLGetUniformLocation(GLProgram program, string name)
        {
            var value = _impl.glGetUniformLocation(program.GetUintOrDefault(), new StringBuilder(name));
            // -1 marks a name that is not an active uniform, including one the linker removed, so
            // it becomes null instead of a location.
            return value == -1 ? null : new GLUniformLocation(value);
        }

        /// <summary>
        /// These setters write to the uniform at location in the program most recently made current
        /// with GLUseProgram.
        /// </summary>
        public override void GLUniform1F(GLUniformLocation location, float v0)
            => _impl.glUniform1f(location.GetIntOrDefault(), v0);

        public override void GLUniform2F(GLUniformLocation location, float v0, float v1)
            => _impl.glUniform2f(location.GetIntOrDefault(), v0, v1);

        public override void GLUniform3F(GLUniformLocation location, float v0, float v1, float v2)
            => _impl.glUniform3f(location.GetIntOrDefault(), v0, v1, v2);

        public override void GLUniform4F(GLUniformLocation location, float v0, float v1, float v2, float v3)
            => _impl.glUniform4f(location.GetIntOrDefault(), v0, v1, v2, v3);

        public override void GLUniform1I(GLUniformLocation location, int v0)
            => _impl.glUniform1i(location.GetIntOrDefault(), v0);

        public override void GLUniform2I(GLUniformLocation location, int v0, int v1)
            => _impl.glUniform2i(location.GetIntOrDefault(), v0, v1);

        public override void GLUniform3I(GLUniformLocation location, int v0, int v1, int v2)
            => _impl.glUniform3i(location.GetIntOrDefault(), v0, v1, v2);

        public override void GLUniform4I(GLUniformLocation location, int v0, int v1, int v2, int v3)
            => _impl.glUniform4i(location.GetIntOrDefault(), v0, v1, v2, v3);

        /// <summary>
        /// count is the number of vectors, so value needs count times the component count floats;
        /// GLUniform3Fv with count 2 reads 6 floats.
        /// </summary>
        public override void GLUniform1Fv(GLUniformLocation location, int count, float[] value)
            => _impl.glUniform1fv(location.GetIntOrDefault(), (uint)count, value);

        public override void GLUniform2Fv(GLUniformLocation location, int count, float[] value)
            => _impl.glUniform2fv(location.GetIntOrDefault(), (uint)count, value);

        public override void GLUniform3Fv(GLUniformLocation location, int count, float[] value)
            => _impl.glUniform3fv(location.GetIntOrDefault(), (uint)count, value);

        public override void GLUniform4Fv(GLUniformLocation location, int count, float[] value)
            => _impl.glUniform4fv(location.GetIntOrDefault(), (uint)count, value);

        /// <summary>
        /// Each matrix takes 16 floats, so count 2 reads 32; with transpose true, value is read in
        /// row-major order.
        /// </summary>
        public override void GLUniformMatrix4Fv(GLUniformLocation location, int count, bool transpose, float[] value)
            => _impl.glUniformMatrix4fv(location.GetIntOrDefault(), (uint)count, transpose, value);

        /// <summary>
        /// Chooses which texture unit the following GLBindTexture calls affect.
        /// </summary>
        public override void GLActiveTexture(TextureUnit texture) => _impl.glActiveTexture((uint)texture);

        public override void GLBindTexture(TextureTarget target, GLTexture texture)
            => _impl.glBindTexture((uint)target, texture.GetUintOrDefault());

        /// <summary>
        /// The Gen methods reserve one name through a one-element array, and GL creates the object
        /// itself on first bind.
        /// </summary>
        public override GLVertexArray GLGenVertexArray()
        {
            var outParams = new uint[1];
            _impl.glGenVertexArrays(1, outParams);
            return new GLVertexArray(outParams[0]);
        }

        public override GLBuffer GLGenBuffer()
        {
            var outParams = new uint[1];
            _impl.glGenBuffers(1, outParams);
            return new GLBuffer(outParams[0]);
        }

        /// <summary>
        /// Unlike Gen, Create returns an object that is ready without a bind, for the named calls
        /// such as GLNamedBufferStorage.
        /// </summary>
        public override GLBuffer GLCreateBuffer()
        {
            var outParams = new uint[1];
            _impl.glCreateBuffers(1, outParams);
            return new GLBuffer(outParams[0]);
        }

        /// <summary>
        /// Allocates immutable storage of size bytes and copies from data when data is non-null;
        /// flags decide the mapping and updates allowed later.
        /// </summary>
        public override void GLNamedBufferStorage(GLBuffer buffer, int size, IntPtr data, BufferStorageMask flags)
            => _impl.glNamedBufferStorage(buffer.GetUintOrDefault(), size, data, (uint)flags);

        public override void GLBindVertexArray(GLVertexArray vertexArray)
        {
            var vertexArrayValue = vertexArray.GetUintOrDefault();
            _impl.glBindVertexArray(vertexArrayValue);
        }

        public override void GLBindBuffer(BufferTargetARB target, GLBuffer buffer)
        {
            var bufferValue = buffer.GetUintOrDefault();
            _impl.glBindBuffer((uint)target, bufferValue);
        }

        /// <summary>
        /// GL's delete calls take arrays, so the single handle is wrapped in a one-element array;
        /// the framebuffer, renderbuffer and texture deletes below follow the same pattern.
        /// </summary>
        public override void GLDeleteBuffer(GLBuffer buffer)
        {
            var bufferArray = new[] { buffer.GetUintOrDefault() };
            _impl.glDeleteBuffers(1, bufferArray);
        }

        /// <summary>
        /// No data pointer is passed, so GL allocates size bytes of undefined contents on the bound
        /// buffer, to be filled later with GLBufferSubData.
        /// </summary>
        public override void GLBufferData(BufferTargetARB target, int size, BufferUsageARB usage)
            => _impl.glBufferData((uint)target, size, IntPtr.Zero, (uint)usage);

        /// <summary>
        /// With GL_BUFFER_SIZE, for instance, this returns the byte size of the buffer bound to
        /// target.
        /// </summary>
        public override int GLGetBufferParameterIv(BufferTargetARB target, BufferPNameARB value)
        {
            var outParams = new int[1];
            _impl.glGetBufferParameteriv((uint)target, (uint)value, outParams);
            return outParams[0];
        }

        public override void GLBufferSubData(BufferTargetARB target, int offset, int size, IntPtr data)
            => _impl.glBufferSubData((uint)target, offset, size, data);

        public override void GLDrawBuffer(ColorBuffer buffer)
            => _impl.glDrawBuffer((uint)buffer);

        /// <summary>
        /// Pins the array so GL reads it as a contiguous list of attachments; buffers needs at
        /// least one element, because the first element's address is taken.
        /// </summary>
        public override unsafe void GLDrawBuffers(FramebufferAttachment[] buffers)
        {
            fixed (FramebufferAttachment* buffersPtr = &buffers[0])
            {
                _impl.glDrawBuffers((uint)buffers.Length, (nint)buffersPtr);
            }
        }

        public override void GLViewport(int x, int y, int width, int height)
            => _impl.glViewport(x, y, (uint)width, (uint)height);

        /// <summary>
        /// first is the starting vertex and count the number of vertices, so first 3 with count 6
        /// draws vertices 3 through 8.
        /// </summary>
        public override void GLDrawArrays(PrimitiveType mode, int first, int count)
            => _impl.glDrawArrays((uint)mode, first, (uint)count);

        /// <summary>
        /// Draws the same range instanceCount times; attributes with a nonzero divisor advance once
        /// per instance rather than per vertex.
        /// </summary>
        public override void GLDrawArraysInstanced(PrimitiveType mode, int start, int count, int instanceCount)
            => _impl.glDrawArraysInstanced((uint)mode, start, (uint)count, (uint)instanceCount);

        /// <summary>
        /// indexByteOffset is measured in bytes into the bound element buffer, so skipping 6 ushort
        /// indices means passing 12.
        /// </summary>
        public override void GLDrawElementsInstanced(PrimitiveType mode, int indexCount, DrawElementsType elementsType, int indexByteOffset, int instanceCount)
            => _impl.glDrawElementsInstanced((uint)mode, (uint)indexCount, (uint)elementsType, indexByteOffset, (uint)instanceCount);

        public override void GLDrawElements(PrimitiveType mode, int count, DrawElementsType type, int offset = 0)
            => _impl.glDrawElements((uint)mode, (uint)count, (uint)type, offset);

        /// <summary>
        /// baseVertex is added to every fetched index, so index 2 with baseVertex 100 reads vertex
        /// 102.
        /// </summary>
        public override void GLDrawElementsBaseVertex(PrimitiveType mode, int count, DrawElementsType type, int offset = 0, int baseVertex = 0)
            => _impl.glDrawElementsBaseVertex((uint)mode, (uint)count, (uint)type, offset, baseVertex);

        /// <summary>
        /// data must have room for every value the queried name returns; GL_VIEWPORT, for example,
        /// writes 4.
        /// </summary>
        public override void GLGetIntegerv(GetPName name, int[] data)
            => _impl.glGetIntegerv((uint)name, data);

        public override void GLGetIntegeriv(GetPName name, int index, int[] data)
            => _impl.glGetIntegeri_v((uint)name, (uint)index, data);

        /// <summary>
        /// Builds a managed string from the null-terminated bytes GL returns, reading up to the
        /// terminating zero; the native memory stays with GL.
        /// </summary>
        public override unsafe string GLGetString(StringName name) => new((sbyte*)_impl.glGetString((uint)name));

        public override unsafe string GLGetStringi(StringName name, int index) => new((sbyte*)_impl.glGetStringi((uint)name, (uint)index));

        public override void GLDisable(EnableCap cap) => _impl.glDisable((uint)cap);

        public override void GLEnable(EnableCap cap) => _impl.glEnable((uint)cap);

        public override bool GLIsEnabled(EnableCap cap) => _impl.glIsEnabled((uint)cap);

        public override void GLBlendEquation(BlendEquationModeEXT mode) => _impl.glBlendEquation((uint)mode);

        public override void GLBlendFuncSeparate(BlendingFactor srcRGB, BlendingFactor dstRGB,
            BlendingFactor srcAlpha, BlendingFactor dstAlpha)
            => _impl.glBlendFuncSeparate((uint)srcRGB, (uint)dstRGB, (uint)srcAlpha, (uint)dstAlpha);

        public override void GLCullFace(TriangleFace mode) => _impl.glCullFace((uint)mode);

        public override void GLFrontFace(FrontFaceDirection direction) => _impl.glFrontFace((uint)direction);

        /// <summary>
        /// pixels is pinned only during the call, needs at least one element, and must be large
        /// enough for the read: a 4x4 area as RGBA unsigned bytes needs 64.
        /// </summary>
        public override unsafe void GLReadPixels(int x, int y, int width, int height, InternalFormat format, PixelType type, byte[] pixels)
        {
            fixed (byte* pixelsPtr = &pixels[0])
            {
                _impl.glReadPixels(x, y, (uint)width, (uint)height, (uint)format, (uint)type, (nint)pixelsPtr);
            }
        }

        /// <summary>
        /// Overload for a pointer the caller already holds; when a pixel pack buffer is bound, GL
        /// treats that pointer as an offset into it.
        /// </summary>
        public override void GLReadPixels(int x, int y, int width, int height, InternalFormat format, PixelType type,
            nint pixels)
            => _impl.glReadPixels(x, y, (uint)width, (uint)height, (uint)format, (uint)type, pixels);

        public override void GLBindRenderbuffer(RenderbufferTarget target, GLRenderBuffer renderbuffer)
            => _impl.glBindRenderbuffer((uint)target, renderbuffer.GetUintOrDefault());

        public override void GLBindFramebuffer(FramebufferTarget target, GLFrameBuffer framebuffer)
            => _impl.glBindFramebuffer((uint)target, framebuffer.GetUintOrDefault());

        public override GLFrameBuffer GLGenFramebuffer()
        {
            var outParams = new uint[1];
            _impl.glGenFramebuffers(1, outParams);
            return new GLFrameBuffer(outParams[0]);
        }

        public override GLRenderBuffer GLGenRenderbuffer()
        {
            var outParams = new uint[1];
            _impl.glGenRenderbuffers(1, outParams);
            return new GLRenderBuffer(outParams[0]);
        }

        /// <summary>
        /// Allocates storage for the renderbuffer bound to target; attach it to a framebuffer
        /// afterwards with GLFramebufferRenderbuffer.
        /// </summary>
        public override void GLRenderbufferStorage(RenderbufferTarget target, InternalFormat format, uint width, uint height)
            => _impl.glRenderbufferStorage((uint)target, (uint)format, width, height);

        public override void GLFramebufferRenderbuffer(FramebufferTarget target, FramebufferAttachment attachment, RenderbufferTarget renderBufferTarget, GLRenderBuffer renderBuffer)
            => _impl.glFramebufferRenderbuffer((uint)target, (uint)attachment, (uint)renderBufferTarget, renderBuffer.GetUintOrDefault());

        public override void GLDeleteFramebuffer(GLFrameBuffer frameBuffer)
            => _impl.glDeleteFramebuffers(1, new[] { frameBuffer.GetUintOrDefault() });

        public override void GLDeleteRenderbuffer(GLRenderBuffer renderBuffer)
            => _impl.glDeleteRenderbuffers(1, new[] { renderBuffer.GetUintOrDefault() });

        /// <summary>
        /// level selects which mipmap level of the texture is rendered into.
        /// </summary>
        public override void GLFramebufferTexture(FramebufferTarget target, FramebufferAttachment attachment, GLTexture texture, int level)
            => _impl.glFramebufferTexture((uint)target, (uint)attachment, texture.GetUintOrDefault(), level);

        public override void GLFramebufferTexture2D(FramebufferTarget target, FramebufferAttachment attachment, TextureTarget textureTarget,
            GLTexture texture, int level)
            => _impl.glFramebufferTexture2D((uint)target, (uint)attachment, (uint)textureTarget, texture.GetUintOrDefault(), level);

        /// <summary>
        /// The raw status is cast to FramebufferStatus; GL_FRAMEBUFFER_COMPLETE means the
        /// framebuffer on target can be drawn to.
        /// </summary>
        public override FramebufferStatus GLCheckFramebufferStatus(FramebufferTarget target)
            => (FramebufferStatus)_impl.glCheckFramebufferStatus((uint)target);

        public override void GLDeleteTexture(GLTexture texture)
            => _impl.glDeleteTextures(1, new[] { texture.GetUintOrDefault() });

        /// <summary>
        /// Creates one texture already tied to target, whereas GLGenTexture's target is only fixed
        /// at first bind.
        /// </summary>
        public override GLTexture GLCreateTexture(TextureTarget target)
        {
            var outParams = new uint[1];
            _impl.glCreateTextures((uint)target, 1, outParams);
            return new GLTexture(outParams[0]);
        }

        public override GLTexture GLGenTexture()
        {
            var outParams = new uint[1];
            _impl.glGenTextures(1, outParams);
            return new GLTexture(outParams[0]);
        }

        public override void GLEnableVertexAttribArray(int location) => _impl.glEnableVertexAttribArray((uint)location);

        /// <summary>
        /// offset is a byte offset into the buffer bound to the array target at the time of this
        /// call. A stride of 0 means tightly packed; for example, a third float field sits at
        /// offset 8 within a 20-byte stride.
        /// </summary>
        public override void GLVertexAttribPointer(int index, int size, VertexAttribPointerType type,
            bool normalized, int stride, int offset)
            => _impl.glVertexAttribPointer((uint)index, size, (uint)type, normalized, (uint)stride, offset);

        /// <summary>
        /// A divisor of 0 advances the attribute per vertex, 1 per instance, and 2 every second
        /// instance.
        /// </summary>
        public override void GLVertexAttribDivisor(int index, int divisor)
            => _impl.glVertexAttribDivisor((uint)index, (uint)divisor);

        public override void GLTexParameteri(TextureTarget target, TextureParameterName name, int param)
            => _impl.glTexParameteri((uint)target, (uint)name, param);

        public override void GLTexParameterfv(TextureTarget target, TextureParameterName name, float[] @params)
            => _impl.glTexParameterfv((uint)target, (uint)name, @params);


        /// <summary>
        /// offset is added to the data pointer in bytes, so data plus 128 starts reading at byte
        /// 128; one pointer can therefore address images at different offsets.
        /// </summary>
        public override void GLCompressedTexImage2D(TextureTarget target, int level, InternalFormat internalFormat,
            int width, int height, int border, int imageSize, nint data, int offset = 0)
            => _impl.glCompressedTexImage2D((uint)target, level, (uint)internalFormat, (uint)width, (uint)height, border, (uint)imageSize, data + offset);


        /// <summary>
        /// The internal format is turned into its unsigned value and then into the signed int that
        /// the native parameter takes; offset moves the data pointer as in the compressed upload.
        /// </summary>
        public override void GLTexImage2D(TextureTarget target, int level, InternalFormat internalFormat, int width,
            int height, int border, PixelFormat format, PixelType type, nint data, int offset = 0)
            => _impl.glTexImage2D((uint)target, level, (int)(uint)internalFormat, (uint)width, (uint)height, border, (uint)format, (uint)type, data + offset);

        public override void GLClearColor(float r, float g, float b, float a)
            => _impl.glClearColor(r, g, b, a);

        /// <summary>
        /// mask may combine several buffers, such as the colour and depth bits ORed together.
        /// </summary>
        public override void GLClear(ClearBufferMask mask) => _impl.glClear((uint)mask);

        public override void GLBlendFunc(BlendingFactor sourceFactor, BlendingFactor destFactor)
            => _impl.glBlendFunc((uint)sourceFactor, (uint)destFactor);

        /// <summary>
        /// With false, writes to the depth buffer stop while the depth test itself can still run.
        /// </summary>
        public override void GLDepthMask(bool flag) => _impl.glDepthMask(flag);

        public override void GLDepthFunc(DepthFunction func) => _impl.glDepthFunc((uint)func);

        /// <summary>
        /// The scissor rectangle only clips drawing while the scissor test is enabled with
        /// GLEnable.
        /// </summary>
        public override void GLScissor(int x, int y, int width, int height)
            => _impl.glScissor(x, y, (uint)width, (uint)height);

        /// <summary>
        /// pixels must point at enough memory for the whole level in the given format and type.
        /// </summary>
        public override void GLGetTexImage(TextureTarget target, int level, PixelFormat format, PixelType type, nint pixels)
            => _impl.glGetTexImage((uint)target, level, (uint)format, (uint)type, pixels);

        public override void GLReadBuffer(ColorBuffer mode) => _impl.glReadBuffer((uint)mode);

        public override void GLNamedFramebufferReadBuffer(GLFrameBuffer frameBuffer, ColorBuffer mode)
            => _impl.glNamedFramebufferReadBuffer(frameBuffer.GetUintOrDefault(), (uint)mode);

        /// <summary>
        /// The Tex variants copy from the current read framebuffer into the texture bound to
        /// target.
        /// </summary>
        public override void GLCopyTexSubImage1D(TextureTarget target, int level, int xOffset, int x, int y, int width)
            => _impl.glCopyTexSubImage1D((uint)target, level, xOffset, x, y, (uint)width);

        /// <summary>
        /// The Texture variants name the texture directly and need no bind.
        /// </summary>
        public override void GLCopyTextureSubImage1D(GLTexture texture, int level, int xOffset, int x, int y,
            int width)
            => _impl.glCopyTextureSubImage1D(texture.GetUintOrDefault(), level, xOffset, x, y, (uint)width);

        public override void GLCopyTexSubImage2D(TextureTarget target, int level, int xOffset, int yOffset,
            int x, int y, int width, int height)
            => _impl.glCopyTexSubImage2D((uint)target, level, xOffset, yOffset, x, y, (uint)width, (uint)height);

        public override void GLCopyTextureSubImage2D(GLTexture texture, int level, int xOffset, int yOffset, int x,
            int y, int width, int height)
            => _impl.glCopyTextureSubImage2D(texture.GetUintOrDefault(), level, xOffset, yOffset, x, y, (uint)width, (uint)height);

        public override void GLCopyTexSubImage3D(TextureTarget target, int level, int xOffset, int yOffset, int zOffset,
            int x, int y, int width, int height)
            => _impl.glCopyTexSubImage3D((uint)target, level, xOffset, yOffset, zOffset, x, y, (uint)width, (uint)height);

        public override void GLCopyTextureSubImage3D(GLTexture texture, int level, int xOffset, int yOffset, int zOffset, int x, int y, int width, int height)
            => _impl.glCopyTextureSubImage3D(texture.GetUintOrDefault(), level, xOffset, yOffset, zOffset, x, y, (uint)width, (uint)height);

        /// <summary>
        /// GL receives a native thunk for the delegate, and the function pointer does not keep the
        /// delegate alive, so the caller must hold on to callback for as long as it is registered.
        /// userParam is handed back on every invocation.
        /// </summary>
        public override void GLDebugMessageCallback(DebugProc callback, nint userParam)
        {
            var callbackPtr = System.Runtime.InteropServices.Marshal.GetFunctionPointerForDelegate(callback);
            _impl.glDebugMessageCallback(callbackPtr, userParam);
        }
    }
}
