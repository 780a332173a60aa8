// Stand-in for the macOS platform (Cocoa window, NSOpenGL context, input, storage). Only its
// interop structs exist in this folder, so every factory says the platform is not supported.
using IxraLio.Audio;
using IxraLio.Graphics;

namespace IxraLio.Platforms.MacOS;

public class MacOSPlatform : Platform
{
    public override string Name => "MacOS";

    public override GraphicsContext CreateGraphicsContext() => throw new PlatformNotSupportedException();

    public override InputContext CreateInputContext(Window window) => throw new PlatformNotSupportedException();

    public override SoundDevice CreateSoundDevice() => throw new PlatformNotSupportedException();

    public override StorageContext CreateStorageContext() => throw new PlatformNotSupportedException();

    public override SystemInformation CreateSystemInformation() => throw new PlatformNotSupportedException();

    public override Window CreateWindow(DeviceParameters deviceParameters) => throw new PlatformNotSupportedException();

    public override double GetFrameTime() => throw new PlatformNotSupportedException();

    public override GameLoop CreateGameLoop(Func<bool> isRunning, Action loopBody, Action loopEnd) => throw new PlatformNotSupportedException();

    public override void OpenUrl(string url) => throw new PlatformNotSupportedException();
}
