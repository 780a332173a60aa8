using IxraLio.Platforms;

namespace IxraLio.Graphics;

/// <summary>
/// A shader is a program that runs on the GPU. It is composed of a vertex shader and a fragment shader.
/// Shaders need to be created - use the GraphicsDevice to create them.
/// </summary>
public class Shader : GraphicsResource
{
    private readonly GLProgram _program;
    private readonly Dictionary<string, ActiveAttribWithLocation> _activeAttributes = new();
    private readonly Dictionary<string, GLUniformLocation> _activeUniforms = new();

    private IndexBuffer? _lastIndexBuffer;
    private VertexBuffer? _lastVertexBuffer;

    /// <summary>
    /// Creates a shader from the given vertex and fragment shader source code.
    /// </summary>
    /// <param name="graphicsDevice"></param>
    /// <param name="vertexShaderSource"></param>
    /// <param name="fragmentShaderSource"></param>
    public Shader(GraphicsDevice graphicsDevice, string vertexShaderSource, string fragmentShaderSource) :
        base(graphicsDevice) =>
        _program = _build(vertexShaderSource, fragmentShaderSource);

    /// <summary>
    /// The shader attribute names that are available to this shader, including the active attributes.
    /// </summary>
    public string[] AttributeNames => _activeAttributes.Keys.ToArray();

    /// <summary>
    /// Builds the shader program from the given vertex and fragment shader source code. Should only be called when
    /// the shader is constructed.
    /// </summary>
    /// <param name="vertexShaderSource"></param>
    /// <param name="fragmentShaderSource"></param>
    /// <returns></returns>
    private GLProgram _build(string vertexShaderSource, string fragmentShaderSource)
    {
        // Both stages are compiled before the program exists. A compile failure is only logged, so
        // a broken shader still reaches linking and the link log reports it again.
        var vertexShader = _compileShader(ShaderType.GL_VERTEX_SHADER, vertexShaderSource);
        var fragmentShader = _compileShader(ShaderType.GL_FRAGMENT_SHADER, fragmentShaderSource);

        var program = GL.GLCreateProgram();
        GL.GLAttachShader(program, vertexShader);
        GL.LogAndGetError();

        GL.GLAttachShader(program, fragmentShader);
        GL.LogAndGetError();

        // Both stages must be attached before linking. Deleting them earlier would only flag them,
        // but linking needs them to still be attached.
        _linkProgram(program);

        // Flag for deletion after linking to cleanup
        GL.GLDeleteShader(vertexShader);
        GL.LogAndGetError();

        GL.GLDeleteShader(fragmentShader);
        GL.LogAndGetError();

        // The program is made current here so it is in use while its attributes and uniforms are
        // queried. It stays current until some other program is used or End is called.
        GL.GLUseProgram(program);
        GL.LogAndGetError();

        _getAttributes(program);
        _getUniforms(program);
        return program;
    }

    private GLShader _compileShader(ShaderType type, string source)
    {
        var shader = GL.GLCreateShader(type);
        GL.GLShaderSource(shader, source);
        GL.LogAndGetError();
        GL.GLCompileShader(shader);
        GL.LogAndGetError();

        // Get compile status
        var result = GL.GLGetShaderIv(shader, ShaderParameterName.GL_COMPILE_STATUS);
        // A status of zero means the compile failed. The shader handle is still returned, so
        // callers get an unusable stage rather than an exception.
        if (result == 0)
        {
            // Shader failed to compile, lets decode the error, record it as a message in the engine logger
            var err = GL.GLGetShaderInfoLog(shader);
            GL.LogAndGetError();
            var fullSource = $"################################\nWarnings or Errors in {type}:\n";

            // Carriage returns are stripped so that CRLF sources number their lines the same as LF
            // sources.
            var sourceLines = source.Replace("\r", "").Split("\n");

            for (var i = 0; i < sourceLines.Length; i++)
            {
                // Line numbers start at 0 and are padded to three digits, so line 7 prints as
                // "007". Sources past 999 lines print wider numbers and lose alignment.
                fullSource += i.ToString().PadLeft(3, '0') + ": " + sourceLines[i] + "\n";
            }

            fullSource += $"------------------------\n{err}\n";
            fullSource += "################################";
            Log.Error(fullSource);
        }

        return shader;
    }

    private void _linkProgram(GLProgram program)
    {
        GL.GLLinkProgram(program);
        GL.LogAndGetError();

        // A failed link is logged but not thrown. The program handle is kept and the attribute and
        // uniform queries still run against it.
        if (GL.GLGetProgramParameter(program, ProgramPropertyARB.GL_LINK_STATUS) == 0)
        {
            var err = GL.GLGetProgramInfoLog(program);
            GL.LogAndGetError();
            var message = "################################\n" +
                          "Warnings or Errors during shader program linking:\n" +
                          $"------------------------\n{err}";
            Log.Error(message);
        }
    }

    /// <summary>
    /// Each attribute is keyed by its reported name, and a duplicate name overwrites the earlier
    /// entry.
    /// </summary>
    private void _getAttributes(GLProgram program)
    {
        var activeAttributes = GL.GLGetProgramParameter(program, ProgramPropertyARB.GL_ACTIVE_ATTRIBUTES);
        for (var i = 0; i < activeAttributes; i++)
        {
            var attrib = GL.GLGetActiveAttrib(program, i);
            if (attrib == null)
            {
                throw new Exception($"Failed to get active attribute for shader {program} at index {i}");
            }

            var location = GL.GLGetAttribLocation(program, attrib.Name);

            // If the location lookup returns -1, the attribute index is used as its location
            // instead. MapVertexDeclaration relies on this value to pick the declaration element.
            if (location == -1)
            {
                location = i;
            }

            _activeAttributes[attrib.Name] = new ActiveAttribWithLocation(attrib.Name, attrib.Size, attrib.Type, location);
        }
    }

    /// <summary>
    /// Every active uniform is looked up once at build time. A uniform the program reports but
    /// cannot locate makes the whole constructor throw.
    /// </summary>
    private void _getUniforms(GLProgram program)
    {
        var numberOfActiveUniforms = GL.GLGetProgramParameter(program, ProgramPropertyARB.GL_ACTIVE_UNIFORMS);
        for (var i = 0; i < numberOfActiveUniforms; i++)
        {
            var uniform = GL.GLGetActiveUniform(program, i);
            if (uniform == null)
            {
                throw new Exception($"Failed to get active uniform for shader {program} at index {i}");
            }

            var location = GL.GLGetUniformLocation(program, uniform.Name);

            if (location == null)
            {
                throw new Exception($"Failed to get active uniform location for shader {program} and uniform {uniform.Name}");
            }

            _activeUniforms[uniform.Name] = location;
        }
    }

    /// <summary>
    /// Names that were not found at build time are looked up again and cached on success. Misses
    /// are never cached, so a missing name is queried on every call.
    /// </summary>
    private GLUniformLocation _getUniformLocation(string name, bool throwOnMissing = true)
    {
        if (_activeUniforms.TryGetValue(name, out var location))
        {
            return location;
        }

        var newLocation = GL.GLGetUniformLocation(_program, name);
        if (newLocation == null)
        {
            if (throwOnMissing)
            {
                throw new Exception($"Failed to get active uniform location for shader {_program} and uniform {name}");
            }

            return null;
        }

        _activeUniforms[name] = newLocation;
        return newLocation;
    }

    /// <summary>
    /// Gets an active vertex attribute attached to the shader.
    /// </summary>
    /// <param name="name"></param>
    /// <returns></returns>
    public ActiveAttribWithLocation GetActiveAttrib(string name) => _activeAttributes[name];

    /// <summary>
    /// Sets a uniform float in the shader.
    /// </summary>
    /// <param name="name"></param>
    /// <param name="value"></param>
    public void SetUniform1F(string name, float value)
    {
        // Setters pass throwOnMissing as false. A uniform the compiler optimised away, or a
        // misspelled name, is silently ignored.
        var location = _getUniformLocation(name, false);
        if (location != null)
        {
            GL.GLUniform1F(location, value);
        }
    }

    /// <summary>
    /// Sets a uniform floating-point array in the shader.
    /// </summary>
    /// <param name="name"></param>
    /// <param name="values"></param>
    public void SetUniform1Fv(string name, float[] values)
    {
        var location = _getUniformLocation(name, false);
        if (location != null)
        {
            // The whole array is uploaded and its length is used as the count. An empty array
            // sends a count of 0.
            GL.GLUniform1Fv(location, values.Length, values);
        }
    }

    /// <summary>
    /// Sets a uniform vector2 in the shader.
    /// </summary>
    /// <param name="name"></param>
    /// <param name="value"></param>
    public void SetUniform2F(string name, Vector2 value)
    {
        var location = _getUniformLocation(name, false);
        if (location != null)
        {
            GL.GLUniform2F(location, value.X, value.Y);
        }
    }

    /// <summary>
    /// Sets a uniform vector3 in the shader.
    /// </summary>
    /// <param name="name"></param>
    /// <param name="value"></param>
    public void SetUniform3F(string name, Vector3 value)
    {
        var location = _getUniformLocation(name, false);
        if (location != null)
        {
            GL.GLUniform3F(location, value.X, value.Y, value.Z);
        }
    }

    /// <summary>
    /// Sets a uniform integer in the shader.
    /// </summary>
    /// <param name="name"></param>
    /// <param name="value"></param>
    public void SetUniform1I(string name, int value)
    {
        var location = _getUniformLocation(name, false);
        if (location != null)
        {
            GL.GLUniform1I(location, value);
        }
    }

    public void SetUniform2I(string name, Point2 value)
    {
        var location = _getUniformLocation(name, false);
        if (location != null)
        {
            GL.GLUniform2I(location, value.X, value.Y);
        }
    }

    public void SetUniform3I(string name, Point3 value)
    {
        var location = _getUniformLocation(name, false);
        if (location != null)
        {
            GL.GLUniform3I(location, value.X, value.Y, value.Z);
        }
    }

    public void SetUniform4I(string name, Point4 value)
    {
        var location = _getUniformLocation(name, false);
        if (location != null)
        {
            GL.GLUniform4I(location, value.X, value.Y, value.Z, value.W);
        }
    }

    /// <summary>
    /// Sets a uniform vector4 in the shader.
    /// </summary>
    /// <param name="name"></param>
    /// <param name="value"></param>
    public void SetUniform4F(string name, Vector4 value)
    {
        var location = _getUniformLocation(name, false);
        if (location != null)
        {
            GL.GLUniform4F(location, value.X, value.Y, value.Z, value.W);
        }
    }

    /// <summary>
    /// Sets a uniform 4x4 float vector / matrix array in the shader.
    /// </summary>
    /// <param name="name"></param>
    /// <param name="value"></param>
    public void SetUniform4Fv(string name, Matrix value)
    {
        var location = _getUniformLocation(name, false);
        if (location != null)
        {
            // The matrix is sent as one 4x4 with transpose set to false. ToArray must therefore
            // yield the element order the shader expects.
            GL.GLUniformMatrix4Fv(location, 1, false, value.ToArray());
        }
    }

    /// <summary>
    /// Sets a texture sampler uniform in the shader.
    /// </summary>
    /// <param name="samplerName"></param>
    /// <param name="texture"></param>
    /// <param name="index"></param>
    public void SetTextureSampler(string samplerName, Texture texture, int index = 0)
    {
        // The texture is bound even when the sampler uniform is missing. Unit 0 is left active
        // afterwards.
        GL.GLActiveTexture(TextureUnit.GL_TEXTURE0 + (uint)index);
        GL.GLBindTexture(TextureTarget.GL_TEXTURE_2D, texture.Handle);
        var location = _getUniformLocation(samplerName, false);
        if (location != null)
        {
            GL.GLUniform1I(location, index);
        }
    }

    /// <summary>
    /// Sets multiple texture sampler uniforms in the shader.
    /// </summary>
    /// <param name="samplerNames"></param>
    /// <param name="textures"></param>
    /// <param name="startUnitIndex"></param>
    public void SetTextureSamplers(string[] samplerNames, Texture[] textures, int startUnitIndex = 0)
    {
        for (var i = 0; i < textures.Length; i++)
        {
            // Units are assigned consecutively from startUnitIndex. With a start of 2 and three
            // textures, units 2, 3 and 4 are used. samplerNames must be at least as long as
            // textures, or indexing throws.
            GL.GLActiveTexture(TextureUnit.GL_TEXTURE0 + (uint)i + (uint)startUnitIndex);
            GL.GLBindTexture(TextureTarget.GL_TEXTURE_2D, textures[i].Handle);
            var location = _getUniformLocation(samplerNames[i], false);
            if (location != null)
            {
                GL.GLUniform1I(location, startUnitIndex + i);
            }
        }
    }

    /// <summary>
    /// Begins the shader with the given vertex and index buffers.
    /// </summary>
    /// <param name="vertices"></param>
    /// <param name="indices"></param>
    public void Begin(VertexBuffer? vertices = null, IndexBuffer? indices = null)
    {
        // The program must be current before the vertex buffer is mapped, because the mapping
        // reads this shader's attributes.
        GL.GLUseProgram(_program);
        if (vertices != null)
        {
            // Only buffers passed here are remembered for End. Passing null leaves any earlier
            // remembered buffer as it was.
            _lastVertexBuffer = vertices;
            vertices.Bind();
            vertices.MapVertexDeclaration(this);
        }

        if (indices != null)
        {
            _lastIndexBuffer = indices;
            indices.Bind();
        }
    }

    /// <summary>
    /// Used to stop the current usage of the shader, which will unbind the vertex and attribute buffers.
    /// </summary>
    public void End()
    {
        // End resets the current program to the empty handle, even if a different program was made
        // current after Begin.
        GL.GLUseProgram(GLProgram.Empty);
        if (_lastVertexBuffer != null)
        {
            _lastVertexBuffer.Unbind();
            _lastVertexBuffer = null;
        }

        if (_lastIndexBuffer != null)
        {
            _lastIndexBuffer.Unbind();
            _lastIndexBuffer = null;
        }
    }

    protected override void DisposeResource() => GL.GLDeleteProgram(_program);
}
