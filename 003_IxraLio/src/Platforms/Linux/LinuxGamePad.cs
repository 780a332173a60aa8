/*
 * A gamepad placeholder for Linux that reads no input.
 */
using IxraLio.Input;

namespace IxraLio.Platforms.Linux;

public class LinuxGamePad : GamePad
{
    public LinuxGamePad(LinuxWindow window)
    {
    }

    public override void Run()
    {
    }

    public override void Dispose()
    {
    }
}
