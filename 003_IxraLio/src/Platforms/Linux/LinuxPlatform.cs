/*
 * Provides the Linux implementations behind the engine's Platform factory: a GLX graphics context,
 * X11-window input, direct file storage, system information read from /proc and /sys, and a mock
 * sound device. It also measures frame time with one Stopwatch started at construction and
 * supplies a game loop that runs until its condition fails.
 */
using System;
using System.Diagnostics;
using IxraLio.Audio;
using IxraLio.Graphics;
using IxraLio.Input;
using IxraLio.Platforms.Desktop;


namespace IxraLio.Platforms.Linux;

public class LinuxPlatform : Platform
{
    private readonly Stopwatch _time;
    private long _lastTimestamp;

    public LinuxPlatform()
    {
        _time = Stopwatch.StartNew();
        // Seeding the last timestamp here makes the first GetFrameTime measure from construction.
        _lastTimestamp = _time.ElapsedMilliseconds;
    }

    public override string Name => "Linux";

    public override SystemInformation CreateSystemInformation()
    {
        return new LinuxSystemInformation();
    }

    public override Window CreateWindow(DeviceParameters deviceParameters)
    {
        return new LinuxWindow(deviceParameters);
    }

    public override SoundDevice CreateSoundDevice()
    {
        return new Mock.MockSoundDevice();
    }

    public override GraphicsContext CreateGraphicsContext()
    {
        return new GLXGraphicsContext();
    }

    public override StorageContext CreateStorageContext()
    {
        return new LinuxStorageContext();
    }

    /// <summary>
    /// The window must be a LinuxWindow; any other type reaches LinuxInputContext as null.
    /// </summary>
    public override InputContext CreateInputContext(Window window)
    {
        return new LinuxInputContext(window as LinuxWindow);
    }

    /// <summary>
    /// Converts the millisecond difference to seconds, so 16 ms becomes 0.016. Each call resets the
    /// reference point, so calling it twice in one frame returns almost 0 the second time.
    /// </summary>
    public override double GetFrameTime()
    {
        var currentTimestamp = _time.ElapsedMilliseconds;
        var dt = (currentTimestamp - _lastTimestamp) * 0.001d;
        _lastTimestamp = currentTimestamp;
        return dt;
    }

    public override GameLoop CreateGameLoop(Func<bool> isRunning, Action loopBody, Action loopEnd)
    {
        return new GameLoopImpl(isRunning, loopBody, loopEnd);
    }

    private class GameLoopImpl : GameLoop
    {
        public GameLoopImpl(Func<bool> isRunning, Action loopBody, Action loopEnd)
            : base(isRunning, loopBody, loopEnd)
        {
        }

        /// <summary>
        /// Because this is a do-while, the body runs once before IsRunning is first checked.
        /// LoopEnd runs once after the loop stops.
        /// </summary>
        public override void Run()
        {
            do
            {
                LoopBody();
            } while (IsRunning());

            LoopEnd();
        }
    }
}
