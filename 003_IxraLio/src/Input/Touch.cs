/*
 * Base for touch backends plus a record for one touch point, identified by a fixed Id and starting
 * in NotPressed.
 */
using System.Numerics;
using IxraLio.Platforms;

namespace IxraLio.Input;

public abstract class Touch
{
	public abstract void Run();
    public abstract void Dispose();
}

public class TouchLocation
{
    public readonly int Id;
    public Vector2 Position;
    public ButtonState State;

    public TouchLocation(int id, Vector2 position)
    {
        Id = id;
        Position = position;
        State = ButtonState.NotPressed;
    }
}
