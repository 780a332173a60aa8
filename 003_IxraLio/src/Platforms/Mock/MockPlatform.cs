/*
 * Platform named "Mock" whose every operation except Name throws NotSupportedException. Any
 * attempt to create a window, device, context or game loop, read the frame time or open a URL
 * fails at the call.
 */
using IxraLio.Audio;
using IxraLio.Graphics;

namespace IxraLio.Platforms.Mock;
public class MockPlatform : Platform
{
    public override string Name => "Mock";

    public override double GetFrameTime()
    {
        throw new NotSupportedException();
    }

    public override SystemInformation CreateSystemInformation()
    {
        throw new NotSupportedException();
    }

    public override Window CreateWindow(DeviceParameters deviceParameters)
    {
        throw new NotSupportedException();
    }

    public override SoundDevice CreateSoundDevice()
    {
        throw new NotSupportedException();
    }

    public override GraphicsContext CreateGraphicsContext()
    {
        throw new NotSupportedException();
    }

    public override StorageContext CreateStorageContext()
    {
        throw new NotSupportedException();
    }

    public override InputContext CreateInputContext(Window window)
    {
        throw new NotSupportedException();
    }

    /// <summary>
    /// The loop callbacks are never stored or invoked, because the call throws before any of them
    /// runs.
    /// </summary>
    public override GameLoop CreateGameLoop(Func<bool> isRunning, Action loopBody, Action loopEnd)
    {
        throw new NotSupportedException();
    }
    public override void OpenUrl(string url)
    {
        throw new NotSupportedException();
    }
}
