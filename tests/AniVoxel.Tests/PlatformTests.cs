/*
 * Checks the platform layer under the editor. One test runs a minimal Game that clears the screen
 * and reads a pixel back, and the other checks the press, hold and release states of queue-driven
 * keyboard and mouse input.
 */
using IxraLio;
using IxraLio.Graphics;
using IxraLio.Input;
using IxraLio.Platforms;
using IxraLio.Platforms.Desktop;
using Xunit;

namespace AniVoxel.Tests;

/// <summary>
/// xUnit does not run tests in the same collection in parallel, so the window-opening test classes
/// in "Display" take turns.
/// </summary>
[Collection("Display")]
public class PlatformTests
{
    /// <summary>
    /// Clears to a colour every frame, reads the first pixel back on the third frame and exits.
    /// </summary>
    private sealed class ClearColorGame : Game
    {
        /// <summary>
        /// Filled by the read-back on the third frame, as RGBA bytes.
        /// </summary>
        public readonly byte[] Pixel = new byte[4];
        public int Frames;

        protected override void Initialize()
        {
        }

        protected override void Render()
        {
            GraphicsDevice.ClearColor = new Color(51, 102, 204, 255);
            GraphicsDevice.Clear(ClearOptions.ColorBufferBit);
            // The pixel is read only once the third frame has cleared. The test expects no further
            // Render call after Exit, so Frames must stay at 3.
            if (++Frames == 3)
            {
                // One pixel at window position (0, 0) as unsigned RGBA bytes, which must equal the
                // clear colour exactly.
                GraphicsDevice.GL.GLReadPixels(0, 0, 1, 1, InternalFormat.GL_RGBA, PixelType.GL_UNSIGNED_BYTE, Pixel);
                Exit();
            }
        }

        protected override void Unload()
        {
        }
    }

    [Fact]
    public void GameOnDefaultPlatformClearsReadsBackAndExits()
    {
        var game = new ClearColorGame();
        game.Run();

        Assert.Equal(3, game.Frames);
        Assert.Equal(new byte[] { 51, 102, 204, 255 }, game.Pixel);
    }

    private sealed class TestKeyboard : QueueBaseKeyboard
    {
        /// <summary>
        /// Exposes the protected queue methods, so the test can feed events without a real device.
        /// </summary>
        public void Send(Keys key, bool down) => AddToKeyQueue(key, down);
        public override void Dispose() { }
    }

    private sealed class TestMouse : QueueBaseMouse
    {
        public void Send(int button, bool down) => AddToButtonQueue(button, down);
        public override void Dispose() { }
    }

    [Fact]
    public void KeyboardAndMouseStatesFollowPressHoldRelease()
    {
        var keyboard = new TestKeyboard();
        var mouse = new TestMouse();
        var keyStates = new List<ButtonState>();
        var mouseStates = new List<ButtonState>();
        var keyDown = new List<bool>();

        // Queues an optional press or release for both devices, lets each device process its queue
        // with Run, and then records the state that frame shows.
        void Frame(bool? down = null)
        {
            if (down != null)
            {
                keyboard.Send(Keys.Space, down.Value);
                mouse.Send(0, down.Value);
            }
            keyboard.Run();
            mouse.Run();
            keyStates.Add(keyboard.GetState(Keys.Space));
            mouseStates.Add(mouse.LeftButton);
            keyDown.Add(keyboard.IsKeyDown(Keys.Space));
        }

        // Press, hold, release, idle.
        Frame(true);
        Frame();
        Frame(false);
        Frame();
        // A press and a release queued in the same frame show on two frames.
        keyboard.Send(Keys.Space, true);
        mouse.Send(0, true);
        // The press is already queued, and Frame adds the release behind it. The press shows as
        // JustPressed on this frame and the release as Released on the next.
        Frame(false);
        Frame();
        Frame();

        ButtonState[] expected =
        [
            ButtonState.JustPressed, ButtonState.Pressed, ButtonState.Released, ButtonState.NotPressed,
            ButtonState.JustPressed, ButtonState.Released, ButtonState.NotPressed
        ];
        Assert.Equal(expected, keyStates);
        Assert.Equal(expected, mouseStates);
        // IsKeyDown is true for JustPressed and Pressed only. A key that never got an event reads
        // NotPressed.
        Assert.Equal(new[] { true, true, false, false, true, false, false }, keyDown);
        Assert.Equal(ButtonState.NotPressed, keyboard.GetState(Keys.A));
    }
}
