/*
 * Builds an OpenGL program from one compute shader source and exposes it for uniform and texture
 * setup. The first instance reads the driver's compute work group limits into static fields and
 * logs them; later instances skip this because the count X field no longer holds -1. Construction
 * compiles, links, makes the program current and caches each active uniform's location by name.
 * Uniform calls act on whichever program is current, so callers use Begin before setting values
 * and End afterwards.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Numerics;
using IxraLio.Platforms;

namespace IxraLio.Graphics;

public class ComputeShader : GraphicsResource
{
    /// <summary>
    /// -1 marks the limits as not yet read; the other static fields are only meaningful once it
    /// changes.
    /// </summary>
    private static int _maxGlobalWorkGroupCountX = -1;
    private static int _maxGlobalWorkGroupCountY;
    private static int _maxGlobalWorkGroupCountZ;
    private static int _maxLocalWorkGroupSizeX;
    private static int _maxLocalWorkGroupSizeY;
    private static int _maxLocalWorkGroupSizeZ;
    private static int _maxLocalWorkGroupInvocations;

    private readonly GLProgram _program;
    private readonly Dictionary<string, GLUniformLocation> _activeUniforms = new();

    public ComputeShader(GraphicsDevice graphicsDevice, string source)
        : base(graphicsDevice)
    {
        if (_maxGlobalWorkGroupCountX == -1)
        {
            // One-element array reused as the output buffer for every limit query.
            var i = new int[1];
            GL.GLGetIntegeriv(GetPName.GL_MAX_COMPUTE_WORK_GROUP_COUNT, 0, i);
            _maxGlobalWorkGroupCountX = i[0];
            GL.GLGetIntegeriv(GetPName.GL_MAX_COMPUTE_WORK_GROUP_COUNT, 1, i);
            _maxGlobalWorkGroupCountY = i[0];
            GL.GLGetIntegeriv(GetPName.GL_MAX_COMPUTE_WORK_GROUP_COUNT, 2, i);
            _maxGlobalWorkGroupCountZ = i[0];

            GL.GLGetIntegeriv(GetPName.GL_MAX_COMPUTE_WORK_GROUP_SIZE, 0, i);
            _maxLocalWorkGroupSizeX = i[0];
            GL.GLGetIntegeriv(GetPName.GL_MAX_COMPUTE_WORK_GROUP_SIZE, 1, i);
            _maxLocalWorkGroupSizeY = i[0];
            GL.GLGetIntegeriv(GetPName.GL_MAX_COMPUTE_WORK_GROUP_SIZE, 2, i);
            _maxLocalWorkGroupSizeZ = i[0];

            GL.GLGetIntegerv(GetPName.GL_MAX_COMPUTE_WORK_GROUP_INVOCATIONS, i);
            _maxLocalWorkGroupInvocations = i[0];

            Log.Info(
                $"OpenGL compute max global work group counts: {_maxGlobalWorkGroupCountX}, {_maxGlobalWorkGroupCountY}, {_maxGlobalWorkGroupCountZ}", true);
            Log.Info(
                $"OpenGL compute max local work group sizes: {_maxLocalWorkGroupSizeX}, {_maxLocalWorkGroupSizeY}, {_maxLocalWorkGroupSizeZ}", true);
            Log.Info($"OpenGL compute max local work group invocations: {_maxLocalWorkGroupInvocations}", true);
        }

        _program = _build(source);
    }

    [SuppressMessage("ReSharper", "StringLiteralTypo")]
    private GLProgram _build(string source)
    {
        var computeShader = _compileShader(ShaderType.GL_COMPUTE_SHADER, source);
        var program = GL.GLCreateProgram();

        GL.GLAttachShader(program, computeShader);
        GL.LogAndGetError();

        _linkProgram(program);
        // Deleting the shader after linking releases only the separate shader object; the linked
        // program remains usable, so only the program handle is kept.
        GL.GLDeleteShader(computeShader);
        GL.LogAndGetError();

        // Leaves this program current, so uniforms can be set right after construction without
        // calling Begin.
        GL.GLUseProgram(program);
        GL.LogAndGetError();

        _getUniforms(program);

        return program;
    }

    private GLShader _compileShader(ShaderType type, string source)
    {
        var shaderId = GL.GLCreateShader(type);
        GL.GLShaderSource(shaderId, source);
        GL.LogAndGetError();
        GL.GLCompileShader(shaderId);
        GL.LogAndGetError();
        // A compile failure is logged, not thrown, and the handle is still returned, so the
        // failure shows up again at link time.
        if (GL.GLGetShaderIv(shaderId, ShaderParameterName.GL_COMPILE_STATUS) == 0)
        {
            var log = GL.GLGetShaderInfoLog(shaderId);
            GL.LogAndGetError();
            var logMessage = $"################################\nWarnings or Errors in {type}:\n";
            // Carriage returns are dropped before splitting so CRLF sources do not leave stray
            // characters; lines are numbered from zero and padded to three digits, so the eighth
            // line prints as 007.
            var lines = source.Replace("\r", "").Split("\n");
            for (var i = 0; i < lines.Length; i++)
                logMessage += $"{i.ToString().PadLeft(3, '0')}: {lines[i]}\n";
            logMessage += $"------------------------\n{log}\n";
            logMessage += "################################";

            Log.Error(logMessage, true);
        }

        return shaderId;
    }

    [SuppressMessage("ReSharper", "StringLiteralTypo")]
    private void _linkProgram(GLProgram program)
    {
        GL.GLLinkProgram(program);
        GL.LogAndGetError();
        // As with compilation, a failed link is only logged and the constructor still ends up
        // holding the program.
        if (GL.GLGetProgramParameter(program, ProgramPropertyARB.GL_LINK_STATUS) == 0)
        {
            var log = GL.GLGetProgramInfoLog(program);
            GL.LogAndGetError();
            var logMessage = "################################\nWarnings or Errors during shader program linking:\n";
            logMessage += "------------------------\n";
            logMessage += log;
            Log.Error(logMessage, true);
        }
    }

    /// <summary>
    /// Fills the name-to-location cache from the active uniforms, throwing if any one cannot be
    /// described or located.
    /// </summary>
    private void _getUniforms(GLProgram program)
    {
        var numUniforms = GL.GLGetProgramParameter(program, ProgramPropertyARB.GL_ACTIVE_UNIFORMS);

        for (var i = 0; i < numUniforms; i++)
        {
            var uniform = GL.GLGetActiveUniform(program, i);
            if (uniform == null) throw new Exception($"Failed to get active uniform for shader {program} at index {i}");

            var uniformLocation = GL.GLGetUniformLocation(program, uniform.Name);
            if ((NativeGLType)uniformLocation == null)
                throw new Exception(
                    $"Failed to get active uniform location for shader {program} and uniform {uniform.Name}");

            _activeUniforms[uniform.Name] = uniformLocation;
        }
    }

    /// <summary>
    /// Names not cached at build time are queried once and then cached, so HasUniform becomes true
    /// for them afterwards; a name the program does not have throws.
    /// </summary>
    private GLUniformLocation _getUniformLocation(string name)
    {
        if (_activeUniforms.TryGetValue(name, out var location)) return location;

        var loc = GL.GLGetUniformLocation(_program, name);
        if ((NativeGLType)loc == null)
            throw new Exception($"Failed to get active uniform location for shader {_program} and uniform {name}");

        _activeUniforms[name] = loc;
        return loc;
    }

    /// <summary>
    /// Consults only the cache and never queries the driver.
    /// </summary>
    public bool HasUniform(string name)
    {
        return _activeUniforms.ContainsKey(name);
    }

    public void SetUniform1F(string name, float value)
    {
        GL.GLUniform1F(_getUniformLocation(name), value);
    }

    public void SetUniform1I(string name, int value)
    {
        GL.GLUniform1I(_getUniformLocation(name), value);
    }

    public void SetUniform1Fv(string name, float[] values)
    {
        GL.GLUniform1Fv(_getUniformLocation(name), values.Length, values);
    }

    public void SetUniform2F(string name, Vector2 value)
    {
        GL.GLUniform2F(_getUniformLocation(name), value.X, value.Y);
    }

    public void SetUniform3F(string name, Vector3 value)
    {
        GL.GLUniform3F(_getUniformLocation(name), value.X, value.Y, value.Z);
    }

    public void SetUniform3I(string name, Point3 value)
    {
        GL.GLUniform3I(_getUniformLocation(name), value.X, value.Y, value.Z);
    }

    public void SetUniform4F(string name, Vector4 value)
    {
        GL.GLUniform4F(_getUniformLocation(name), value.X, value.Y, value.Z, value.W);
    }

    public void SetUniform4Fv(string name, Matrix value)
    {
        // Sends one matrix from Matrix.ToArray without transposing.
        GL.GLUniformMatrix4Fv(_getUniformLocation(name), 1, false, value.ToArray());
    }

    /// <summary>
    /// Uses texture unit GL_TEXTURE0 plus index, so index 2 binds the texture to GL_TEXTURE2 and
    /// sets the sampler uniform to 2; that unit stays active afterwards.
    /// </summary>
    public void SetTextureSampler(string samplerName, Texture texture, int index = 0)
    {
        GL.GLActiveTexture((TextureUnit)(TextureUnit.GL_TEXTURE0 + (uint)index));
        GL.GLBindTexture(TextureTarget.GL_TEXTURE_2D, texture.Handle);
        GL.GLUniform1I(_getUniformLocation(samplerName), index);
    }

    /// <summary>
    /// Loops over textures, so samplerNames needs at least as many entries; with startUnitIndex 3
    /// the second texture goes to unit 4.
    /// </summary>
    public void SetTextureSamplers(string[] samplerNames, Texture[] textures, int startUnitIndex = 0)
    {
        for (var i = 0; i < textures.Length; i++)
        {
            GL.GLActiveTexture((TextureUnit)(TextureUnit.GL_TEXTURE0 + (uint)(i + startUnitIndex)));
            GL.GLBindTexture(TextureTarget.GL_TEXTURE_2D, textures[i].Handle);
            GL.GLUniform1I(_getUniformLocation(samplerNames[i]), startUnitIndex + i);
        }

    }

    public void Begin()
    {
        GL.GLUseProgram(_program);
    }

    /// <summary>
    /// Makes the empty program handle current, so no program is in use afterwards.
    /// </summary>
    public void End()
    {
        GL.GLUseProgram(GLProgram.Empty);
    }

    /// <summary>
    /// Only the program is deleted here; the shader object was already released during the build.
    /// </summary>
    protected override void DisposeResource()
    {
        GL.GLDeleteProgram(_program);
    }
}
