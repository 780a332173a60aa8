/*
 * Base for gamepad backends, which implement only per-frame Run and Dispose.
 */
using System.Numerics;
using IxraLio.Platforms;

namespace IxraLio.Input;

public abstract class GamePad 
{
    public abstract void Run();
    public abstract void Dispose();
}
