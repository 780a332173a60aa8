/*
 * Chooses a concrete Platform for the running operating system at construction, testing Linux,
 * then macOS, then Windows, and forwards each member it overrides to that backend. Any other
 * system makes the constructor throw NotImplementedException, so no instance exists without a
 * backend. Name wraps the backend's name as "Default (...)".
 */
using System;
using System.Runtime.InteropServices;
using IxraLio.Audio;
using IxraLio.Graphics;
using IxraLio.Platforms.Linux;
using IxraLio.Platforms.MacOS;
using IxraLio.Platforms.Windows;

namespace IxraLio.Platforms;

public class DefaultPlatform : Platform
{
    /// <summary>
    /// Assigned only in the constructor; every override below delegates to it.
    /// </summary>
    private readonly Platform _impl;

    public DefaultPlatform()
    {
        if (RuntimeInformation.IsOSPlatform(OSPlatform.Linux))
            _impl = new LinuxPlatform();
        else if (RuntimeInformation.IsOSPlatform(OSPlatform.OSX))
            _impl = new MacOSPlatform();
        else if (RuntimeInformation.IsOSPlatform(OSPlatform.Windows))
            _impl = new WindowsPlatform();
        else
            throw new NotImplementedException("Unsupported platform");
    }

    public override string Name => "Default (" + _impl.Name + ")";

    public override GraphicsContext CreateGraphicsContext()
    {
        return _impl.CreateGraphicsContext();
    }

    public override InputContext CreateInputContext(Window window)
    {
        return _impl.CreateInputContext(window);
    }

    public override SoundDevice CreateSoundDevice()
    {
        return _impl.CreateSoundDevice();
    }

    public override StorageContext CreateStorageContext()
    {
        return _impl.CreateStorageContext();
    }

    public override SystemInformation CreateSystemInformation()
    {
        return _impl.CreateSystemInformation();
    }

    public override Window CreateWindow(DeviceParameters deviceParameters)
    {
        return _impl.CreateWindow(deviceParameters);
    }

    public override double GetFrameTime()
    {
        return _impl.GetFrameTime();
    }

    /// <summary>
    /// The three delegates pass through unchanged; the backend's loop decides when they are
    /// invoked.
    /// </summary>
    public override GameLoop CreateGameLoop(Func<bool> isRunning, Action loopBody, Action loopEnd)
    {
        return _impl.CreateGameLoop(isRunning, loopBody, loopEnd);
    }

    public override void OpenUrl(string url)
    {
        _impl.OpenUrl(url);
    }
}
