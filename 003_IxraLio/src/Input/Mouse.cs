/*
 * Base for mouse backends exposing cursor position, per-frame movement, scroll and five button
 * states; Position and Movement combine the abstract X and Y values into points.
 */
using System.Numerics;
using IxraLio.Platforms;

namespace IxraLio.Input;

public abstract class Mouse
{
    public abstract int X { get; }
    public abstract int Y { get; }
    public abstract int XMovement { get; }
    public abstract int YMovement { get; }
    public abstract int Scroll { get; }
    public abstract int ScrollMovement { get; }

    public abstract ButtonState LeftButton { get; }
    public abstract ButtonState MiddleButton { get; }
    public abstract ButtonState RightButton { get; }
    public abstract ButtonState X1Button { get; }
    public abstract ButtonState X2Button { get; }

    public Point2 Position => new(X, Y);
    public Point2 Movement => new(XMovement, YMovement);

    public abstract void Run();
    public abstract void Dispose();
}
