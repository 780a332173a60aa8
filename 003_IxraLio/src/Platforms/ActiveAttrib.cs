namespace IxraLio.Platforms;

/// <summary>
/// An active vertex attribute of a linked program, as glGetActiveAttrib reports it.
/// </summary>
public class ActiveAttrib
{
    public ActiveAttrib(string name, int size, AttributeType type)
    {
        Name = name;
        Size = size;
        Type = type;
    }

    public readonly string Name;
    public readonly int Size;
    public readonly AttributeType Type;
}
