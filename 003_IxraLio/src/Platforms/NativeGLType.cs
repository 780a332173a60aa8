namespace IxraLio.Platforms;

/// <summary>
/// Common base of the GL object handles: the name GL gave the object. Two handles are equal when
/// they are of the same type and hold the same name.
/// </summary>
public abstract class NativeGLType
{
    protected NativeGLType(uint value)
    {
        Value = value;
    }

    public uint Value { get; }

    public override bool Equals(object? obj) => obj is NativeGLType other && other.GetType() == GetType() && other.Value == Value;

    public override int GetHashCode() => HashCode.Combine(GetType(), Value);

    public override string ToString() => Value.ToString();
}

public sealed class GLProgram : NativeGLType
{
    public static readonly GLProgram Empty = new(0);
    public GLProgram(uint value) : base(value) { }
}

public sealed class GLShader : NativeGLType
{
    public GLShader(uint value) : base(value) { }
}

public sealed class GLTexture : NativeGLType
{
    public GLTexture(uint value) : base(value) { }
}

public sealed class GLBuffer : NativeGLType
{
    public static readonly GLBuffer Empty = new(0);
    public GLBuffer(uint value) : base(value) { }
}

public sealed class GLFrameBuffer : NativeGLType
{
    public static readonly GLFrameBuffer Empty = new(0);
    public GLFrameBuffer(uint value) : base(value) { }
}

public sealed class GLRenderBuffer : NativeGLType
{
    public static readonly GLRenderBuffer Empty = new(0);
    public GLRenderBuffer(uint value) : base(value) { }
}

public sealed class GLVertexArray : NativeGLType
{
    public GLVertexArray(uint value) : base(value) { }
}

/// <summary>
/// A uniform location is a signed GL int; it is kept bit for bit in Value.
/// </summary>
public sealed class GLUniformLocation : NativeGLType
{
    public GLUniformLocation(int location) : base(unchecked((uint)location)) { }

    public int Location => unchecked((int)Value);
}

public static class NativeGLTypeExtensions
{
    /// <summary>
    /// The GL name of the handle; a null handle gives 0, the name GL reads as "none".
    /// </summary>
    public static uint GetUintOrDefault(this NativeGLType? handle) => handle?.Value ?? 0;

    /// <summary>
    /// The uniform location; a null location gives -1, which GL ignores in glUniform* calls.
    /// </summary>
    public static int GetIntOrDefault(this GLUniformLocation? location) => location?.Location ?? -1;
}
