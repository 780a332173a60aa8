/*
 * A touch placeholder for Linux that reads no input.
 */
using IxraLio.Input;

namespace IxraLio.Platforms.Linux;

public class LinuxTouch : Touch
{
    public LinuxTouch(LinuxWindow window)
    {
    }

    public override void Run()
    {
    }

    public override void Dispose()
    {
    }
}
