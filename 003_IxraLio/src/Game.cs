/*
 * Provides the base for a game that builds its window, input, sound, graphics, storage and content
 * services from a platform, or a DefaultPlatform when none is given. Run shows the window,
 * prepares content and the debug renderer, calls the subclass Initialize, and hands the platform a
 * game loop. The loop checks IsGameLoopRunning, runs _gameLoopBody each frame, and is given
 * Dispose to finish with. Exit and Dispose clear the shared running flag to stop the loop, and
 * Dispose calls Unload before the services are disposed.
 */
using System;
using System.Diagnostics;

using IxraLio.Audio;
using IxraLio.Content;
using IxraLio.Graphics;
using IxraLio.Platforms;
using IxraLio.Platforms.Mock;
using IxraLio.Rendering;

namespace IxraLio;

public abstract class Game
{
    private readonly Platform _platform;
    protected readonly ContentManager Content;
    protected readonly GraphicsDevice GraphicsDevice;
    protected readonly InputContext Input;
    protected readonly SoundDevice SoundDevice;
    protected readonly StorageContext Storage;
    protected readonly SystemInformation SystemInformation;
    protected readonly Time Time;
    protected readonly Window Window;

    private bool _isDisposed;
    private bool _isRunning;

    protected Game(Platform? platform = null, bool audioEnabled = true)
    {
        // With a debugger attached, this handler is not installed, so an unhandled exception is
        // neither logged nor ends the process through it.
        if (!Debugger.IsAttached)
            AppDomain.CurrentDomain.UnhandledException += _onUnhandledException;

        // Info and Warn do not flush, so this flush on exit is what writes their buffered lines to
        // the log file.
        AppDomain.CurrentDomain.ProcessExit += delegate { Log.Flush(); };

        _platform = platform ?? new DefaultPlatform();
        Log.Info("Using platform " + _platform.Name, false);

        Time = new Time();

        SystemInformation = _platform.CreateSystemInformation();
        Log.Info($"CPU cores: {SystemInformation.CPUCoreCount}", false);

        if (!audioEnabled)
            Log.Info("Audio is disabled", false);
        // When audio is off, a MockSoundDevice is used, so SoundDevice is never null and the loop
        // can still call Run on it.
        SoundDevice = audioEnabled ? _platform.CreateSoundDevice() : new MockSoundDevice();

        // The same parameters go to both the window and the graphics device.
        var deviceParameters = DeviceParameters.CreateStandard();

        Window = _platform.CreateWindow(deviceParameters);
        Input = _platform.CreateInputContext(Window);
        GraphicsDevice = new GraphicsDevice(Window, _platform.CreateGraphicsContext(), deviceParameters, true);

        Storage = _platform.CreateStorageContext();
        Content = new ContentManager(Storage);
    }

    public string Title
    {
        get => Window.Text;
        set => Window.Text = value;
    }


    protected abstract void Initialize();
    protected abstract void Render();
    protected abstract void Unload();

    private static void _onUnhandledException(object e, UnhandledExceptionEventArgs args)
    {
        Log.Error($"Unhandled exception: {args.ExceptionObject}");
        Log.Flush(); // since we just logged an error, flush everything to the logs and console
        Environment.Exit(0); // close the program manually
    }

    private bool IsGameLoopRunning()
    {
        return _isRunning && !_isDisposed && !Window.Disposed;
    }

    public void Run()
    {
        // Run works only once; calling it again while running or after Dispose throws.
        if (_isRunning || _isDisposed)
            throw new Exception("Already running or disposed");

        Window.Show();

        Content.Initialize();

        DebugRenderer.Init(GraphicsDevice);

        Initialize();

        // The viewport is set from the current pixel size here, so it is correct even if no resize
        // event is ever raised.
        OnOnResize(Window.TotalPixelSize.Width, Window.TotalPixelSize.Height);
        Window.OnResize += OnOnResize;

        // This must be set before the loop starts, or IsGameLoopRunning returns false on the first
        // check.
        _isRunning = true;
        _platform
            .CreateGameLoop(IsGameLoopRunning, _gameLoopBody, Dispose)
            .Run();
    }

    private void _gameLoopBody()
    {
        // Events are handled and time is advanced first, so sound, input and Render all see this
        // frame's time.
        Window.HandleEvents();
        Time.Run(_platform.GetFrameTime());

        SoundDevice.Run(Time);
        Input.Run();

        // A hidden window skips Render, but buffers are still swapped every frame.
        if (Window.Visible)
            Render();

        GraphicsDevice.SwapBuffers();
    }

    private void OnOnResize(int width, int height)
    {
        GraphicsDevice.Viewport = new Rectanglei(0, 0, width, height);
    }

    public void Exit()
    {
        // The loop ends at its next IsGameLoopRunning check.
        _isRunning = false;
    }

    public void Dispose()
    {
        // Repeat calls are harmless: Unload and the disposals run only on the first call, and
        // Unload runs while the devices are still alive.
        _isRunning = false;

        if (!_isDisposed)
        {
            Unload();

            Input.Dispose();
            SoundDevice.Dispose();
            GraphicsDevice.Dispose();
            Window.Dispose();
        }

        _isDisposed = true;
    }

    public void OpenUrl(string url)
    {
        _platform.OpenUrl(url);
    }
}
