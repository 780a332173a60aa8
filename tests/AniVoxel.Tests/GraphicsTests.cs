using System.Runtime.InteropServices;
using IxraLio;
using IxraLio.Content;
using IxraLio.Graphics;
using IxraLio.Graphics.Shaders;
using IxraLio.IO;
using IxraLio.Platforms;
using IxraLio.Platforms.Linux;
using IxraLio.Rendering;
using SixLabors.ImageSharp;
using SixLabors.ImageSharp.PixelFormats;
using Xunit;
using Color = IxraLio.Color;

namespace AniVoxel.Tests;

/// <summary>
/// Tests that open an X display and a GL context. The collection runs on its own, after the
/// parallel ones, so no two windows, contexts or Log writers are used from two threads at once.
/// </summary>
[CollectionDefinition("Display", DisableParallelization = true)]
public class DisplayCollection : ICollectionFixture<DisplayConnection>
{
}

/// <summary>
/// Holds one X connection open while the collection runs. Xvfb resets itself whenever its last
/// client disconnects and refuses connections meanwhile, so games run back to back would now and
/// then fail to open the display.
/// </summary>
public sealed class DisplayConnection : IDisposable
{
    private readonly nint _display;

    public DisplayConnection()
    {
        // A reset left by an earlier test may still be under way.
        for (var attempt = 0; attempt < 50; attempt++)
        {
            _display = XOpenDisplay(0);
            if (_display != 0)
                break;
            Thread.Sleep(100);
        }
    }

    public void Dispose()
    {
        if (_display != 0)
            XCloseDisplay(_display);
    }

    [DllImport("libX11.so.6")]
    private static extern nint XOpenDisplay(nint displayName);

    [DllImport("libX11.so.6")]
    private static extern int XCloseDisplay(nint display);
}

/// <summary>
/// Drawing paths of the program, each run inside one frame of the engine's own game loop
/// (Game.Run on the default platform, so GLX under Xvfb) and drawn into a RenderTarget2D whose
/// pixels are read back.
/// </summary>
[Collection("Display")]
public class GraphicsTests
{
    private const int Size = 64;

    /// <summary>
    /// Runs Game.Run for a single frame and hands the frame to the test, on the thread that owns
    /// the GL context.
    /// </summary>
    private sealed class FrameGame : Game
    {
        private readonly Action<FrameGame> _frame;

        private FrameGame(Action<FrameGame> frame) : base(null, false) => _frame = frame;

        public GraphicsDevice Device => GraphicsDevice;
        public InputContext InputContext => Input;

        public static void Run(Action<FrameGame> frame) => new FrameGame(frame).Run();

        protected override void Initialize()
        {
        }

        protected override void Render()
        {
            try
            {
                _frame(this);
            }
            finally
            {
                Exit();
            }
        }

        protected override void Unload()
        {
        }
    }

    /// <summary>
    /// Binds a fresh target and clears it to black with depth testing on, as the program's frame
    /// starts.
    /// </summary>
    private static RenderTarget2D BeginTarget(GraphicsDevice device, int size = Size)
    {
        var target = new RenderTarget2D(device, FramebufferAttachment.GL_COLOR_ATTACHMENT0, TextureFilter.GL_NEAREST,
            PixelFormat.GL_RGBA, InternalFormat.GL_RGBA8, PixelType.GL_UNSIGNED_BYTE, new Sizei(size, size));
        target.Begin();
        device.Viewport = new Rectanglei(0, 0, size, size);
        device.GL.GLEnable(EnableCap.GL_DEPTH_TEST);
        device.ClearColor = new Color(0, 0, 0, 255);
        device.Clear(ClearOptions.ColorBufferBit | ClearOptions.DepthBufferBit);
        device.BlendState = BlendState.Default;
        return target;
    }

    /// <summary>
    /// Reads the bound target; (x, y) counts from the bottom-left pixel.
    /// </summary>
    private static Func<int, int, Color> ReadPixels(GraphicsDevice device, int size = Size)
    {
        var pixels = new byte[size * size * 4];
        device.GL.GLReadPixels(0, 0, size, size, InternalFormat.GL_RGBA, PixelType.GL_UNSIGNED_BYTE, pixels);
        return (x, y) =>
        {
            var i = (y * size + x) * 4;
            return new Color(pixels[i], pixels[i + 1], pixels[i + 2], pixels[i + 3]);
        };
    }

    private static byte[] ReadTexture(GraphicsDevice device, Texture texture)
    {
        var pixels = new byte[texture.Width * texture.Height * 4];
        device.GL.GLBindTexture(TextureTarget.GL_TEXTURE_2D, texture.Handle);
        unsafe
        {
            fixed (byte* p = pixels)
                device.GL.GLGetTexImage(TextureTarget.GL_TEXTURE_2D, 0, PixelFormat.GL_RGBA, PixelType.GL_UNSIGNED_BYTE, (nint)p);
        }

        return pixels;
    }

    [Fact]
    public void InstancedVoxelDraw_PutsEachInstanceAtItsPositionInItsColor()
    {
        Func<int, int, Color> pixel = null;
        FrameGame.Run(game =>
        {
            var device = game.Device;
            // Same buffers and calls as AnivoxelGame: a shared unit cube plus one
            // position-colour instance per voxel, mapped from attribute 2 with divisor 1.
            var shader = new InstancedVertexColorNormalFlatLightShader(device);
            var cube = new VertexBuffer(device, 36, VertexDeclaration.VertexPositionNormal, true);
            var cubeBytes = new VertexByteBuffer(cube.BufferSize);
            cubeBytes.SetCubePositionNormal(Vector3.Zero, Vector3.One);
            cube.BufferData(cubeBytes.WrittenBuffer);
            var instances = new VertexBuffer(device, 1, VertexDeclaration.VertexPositionColor, false);
            var instanceBytes = new VertexByteBuffer(instances.BufferSize);
            instanceBytes.Reset();
            instanceBytes.SetVertexPositionColor(new Point3(0, 0, 0), Color.Red);
            instanceBytes.SetVertexPositionColor(new Point3(2, 1, 0), Color.Lime);
            instances.BufferData(instanceBytes.WrittenBuffer);

            BeginTarget(device);
            shader.Begin(cube);
            shader.LightDirection = new Vector3(0, -1, 0);
            shader.AmbientColor = new Vector3(1, 1, 1);
            // World x and y 0..4 fill the target (16 pixels per voxel), z goes into depth.
            shader.WorldViewProjection = new Matrix(
                0.5f, 0, 0, 0,
                0, 0.5f, 0, 0,
                0, 0, -0.1f, 0,
                -1, -1, 0, 1);
            instances.Bind();
            instances.MapVertexDeclaration(shader, 2, 1);
            device.DrawInstancedPrimitives(PrimitiveType.GL_TRIANGLES, 0, 36, 2);
            shader.End();
            instances.Unbind();
            pixel = ReadPixels(device);
        });

        var first = pixel(8, 8);
        Assert.True(first.R > 0 && first.G == 0 && first.B == 0 && first.A == 255, $"voxel (0,0,0): {first}");
        var second = pixel(40, 24);
        Assert.True(second.G > 0 && second.R == 0 && second.B == 0 && second.A == 255, $"voxel (2,1,0): {second}");
        Assert.Equal(new Color(0, 0, 0, 255), pixel(40, 8));
        Assert.Equal(new Color(0, 0, 0, 255), pixel(8, 24));
    }

    [Fact]
    public void LineBatchFrame_DrawsAxisLinesInTheirColors()
    {
        Func<int, int, Color> pixel = null;
        FrameGame.Run(game =>
        {
            var lineBatch = new LineBatch(game.Device);
            BeginTarget(game.Device);
            lineBatch.Begin();
            // Half a pixel off the centre, so the lines run through pixel centres: the X axis
            // along row 32, the Y axis along column 32.
            const float c = 1f / Size;
            lineBatch.DrawAxis(new Vector3(c, c, 0), 0.5f);
            lineBatch.End(Matrix.Identity);
            pixel = ReadPixels(game.Device);
        });

        Assert.Equal(Color.Red, pixel(40, 32));
        Assert.Equal(Color.Lime, pixel(32, 40));
        Assert.Equal(new Color(0, 0, 0, 255), pixel(20, 20));
        Assert.Equal(new Color(0, 0, 0, 255), pixel(40, 40));
    }

    [Fact]
    public void GizmoFrame_DrawsAxes_AndHoverRecoloursThePickedAxis()
    {
        const int size = 128;
        Func<int, int, Color> before = null, after = null;
        FrameGame.Run(game =>
        {
            var device = game.Device;
            var gizmo = new Gizmo(device) { Mode = GizmoMode.Translate };
            var viewProjection = Matrix.CreateScale(0.8f);

            BeginTarget(device, size);
            gizmo.Render(viewProjection);
            before = ReadPixels(device, size);

            // A ray straight down onto the X shaft selects the X axis.
            gizmo.Update(game.InputContext, new Ray(new Vector3(0.5f, 5, 0), new Vector3(0, -1, 0)));
            Assert.Equal(AxisType.X, gizmo.SelectedAxis);
            device.Clear(ClearOptions.ColorBufferBit | ClearOptions.DepthBufferBit);
            gizmo.Render(viewProjection);
            after = ReadPixels(device, size);
        });

        // World x 0.5 on the X shaft lands on column 89, world y 0.5 on the Y shaft on row 89.
        Assert.Equal(Color.White, before(64, 64));
        Assert.Equal(Color.Red, before(89, 64));
        Assert.Equal(Color.Green, before(64, 89));
        Assert.Equal(new Color(0, 0, 0, 255), before(20, 20));
        Assert.Equal(Color.Yellow, after(89, 64));
        Assert.Equal(Color.Green, after(64, 89));
    }

    /// <summary>
    /// Roots the relative paths ContentManager asks for ("./assets/...") in a folder of the test.
    /// </summary>
    private sealed class RootedStorageContext(string root) : LinuxStorageContext
    {
        public override byte[] Load(string filePath) => base.Load(Path.Combine(root, filePath));
        public override bool Exists(string filePath) => base.Exists(Path.Combine(root, filePath));
    }

    [Fact]
    public void ContentManagerLoadImage_LoadsThePngOfTheEntry_AndFallsBackToTheCheckerMap()
    {
        var root = Path.Combine(Path.GetTempPath(), "anivoxel-content-" + Guid.NewGuid().ToString("N"));
        Directory.CreateDirectory(Path.Combine(root, "assets"));
        var expected = new byte[2 * 3 * 4];
        using (var png = new Image<Rgba32>(2, 3))
        {
            for (var y = 0; y < 3; y++)
            for (var x = 0; x < 2; x++)
                png[x, y] = new Rgba32((byte)(40 * x + 10), (byte)(60 * y + 20), 200, (byte)(255 - 50 * x));
            png.CopyPixelDataTo(expected);
            png.SaveAsPng(Path.Combine(root, "assets", "logo.png"));
        }

        File.WriteAllText(Path.Combine(root, "assets", "content.json"),
            """{ "files": { "Logo": { "type": "Texture2D", "metadata": { "filename": "logo.png", "width": 2, "height": 3 } } } }""");

        byte[] loaded = null, checker = null;
        Texture2D missing = null;
        try
        {
            FrameGame.Run(game =>
            {
                var content = new ContentManager(new RootedStorageContext(root));
                content.Initialize();
                var logo = content.LoadImage(game.Device, "Logo", TextureWrapMode.GL_CLAMP_TO_EDGE);
                loaded = ReadTexture(game.Device, logo);
                missing = content.LoadImage(game.Device, "NotInContentJson", TextureWrapMode.GL_CLAMP_TO_EDGE);
                checker = ReadTexture(game.Device, missing);
            });
        }
        finally
        {
            Directory.Delete(root, true);
        }

        Assert.Equal(expected, loaded);
        Assert.IsType<DefaultCheckerMap>(missing);
        Assert.Equal(new Sizei(4, 4), missing.Size);
        Assert.Equal(new byte[] { 165, 165, 165, 255, 89, 89, 89, 255 }, checker[..8]);
        Assert.Equal(new byte[] { 89, 89, 89, 255, 165, 165, 165, 255 }, checker[16..24]);
    }
}
