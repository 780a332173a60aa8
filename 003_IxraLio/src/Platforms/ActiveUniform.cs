namespace IxraLio.Platforms;

/// <summary>
/// An active uniform of a linked program, as glGetActiveUniform reports it.
/// </summary>
public class ActiveUniform
{
    public ActiveUniform(string name, int size, UniformType type)
    {
        Name = name;
        Size = size;
        Type = type;
    }

    public readonly string Name;
    public readonly int Size;
    public readonly UniformType Type;
}
