/*
 * Windows platform factory: it hands out the Win32 window, input, storage, system-information and
 * WGL graphics objects, a mock sound device, and a game loop that runs on the caller's thread. It
 * also measures frame time from the system clock.
 */
using IxraLio.Audio;
using IxraLio.Graphics;
using IxraLio.Platforms.Desktop;
using static IxraLio.Platforms.Windows.Win32;

namespace IxraLio.Platforms.Windows;
public class WindowsPlatform : Platform
{
    /// <summary>
    /// Runs the body at least once before checking isRunning, then calls loopEnd once after the
    /// loop exits.
    /// </summary>
    private class GameLoopImpl(Func<bool> isRunning, Action loopBody, Action loopEnd) : GameLoop(isRunning, loopBody, loopEnd)
    {
        public override void Run()
        {
            do
            {
                LoopBody();
            } while (IsRunning());
            LoopEnd();
        }
    }

    public override string Name => "Windows";

    /// <summary>
    /// Ticks count 100-nanosecond units, so multiplying by 1e-7 gives seconds; the first
    /// GetFrameTime returns the time since this platform was constructed.
    /// </summary>
    double _lastTimestamp = DateTime.Now.Ticks * 1e-7;

    public override double GetFrameTime()
    {
        double timestamp = DateTime.Now.Ticks * 1e-7;
        double frameTime = timestamp - _lastTimestamp;
        _lastTimestamp = timestamp;
        return frameTime;
    }

    public override GraphicsContext CreateGraphicsContext() => new WGLGraphicsContext();

    public override InputContext CreateInputContext(Window window) => new WindowsInputContext(window as WindowsWindow);

    /// <summary>
    /// Sound has no real device here, so loaded sounds play silently.
    /// </summary>
    public override SoundDevice CreateSoundDevice() => new Mock.MockSoundDevice();

    public override StorageContext CreateStorageContext() => new WindowsStorageContext();

    public override SystemInformation CreateSystemInformation() => new WindowsSystemInformation();

    public override Window CreateWindow(DeviceParameters deviceParameters) => new WindowsWindow();

    public override GameLoop CreateGameLoop(Func<bool> isRunning, Action loopBody, Action loopEnd) => new GameLoopImpl(isRunning, loopBody, loopEnd);

    public override void OpenUrl(string url)
    {
        ShellExecute(IntPtr.Zero, "open", url, null, null, 1);
    }
}
