using System;
using System.Diagnostics;
using IxraLio.Audio;
using IxraLio.Graphics;
using IxraLio.Platforms;

namespace IxraLio;

/// <summary>
/// Creates the operating-system services a Game runs on: window, graphics context, input, sound,
/// storage, system information, frame timing and the game loop.
/// </summary>
public abstract class Platform
{
    public abstract string Name { get; }

    public abstract GraphicsContext CreateGraphicsContext();
    public abstract InputContext CreateInputContext(Window window);
    public abstract SoundDevice CreateSoundDevice();
    public abstract StorageContext CreateStorageContext();
    public abstract SystemInformation CreateSystemInformation();
    public abstract Window CreateWindow(DeviceParameters deviceParameters);

    /// <summary>
    /// Seconds elapsed since the previous call.
    /// </summary>
    public abstract double GetFrameTime();

    public abstract GameLoop CreateGameLoop(Func<bool> isRunning, Action loopBody, Action loopEnd);

    /// <summary>
    /// Opens the URL with the desktop's default handler through xdg-open; platforms with their own
    /// shell override this.
    /// </summary>
    public virtual void OpenUrl(string url)
    {
        Process.Start(new ProcessStartInfo("xdg-open", url) { UseShellExecute = false });
    }
}
