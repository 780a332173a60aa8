/*
 * Exports tilesets from the Tentacle in a headless game loop and checks the PNGs it writes.
 * ExportGame builds the state and the render resources, starts the exporter's thread and routes
 * its render tasks onto EditorState.RenderTaskQueue. It runs one task per frame and exits once the
 * queue is empty and the thread has ended. ExpectedTileSize works out the tile size from the voxel
 * bounds, and each test checks the file names, the image sizes and which tiles hold drawn pixels.
 */
using AniVoxel.Examples;
using AniVoxel.IO;
using IxraLio;
using IxraLio.Graphics;
using IxraLio.Graphics.Shaders;
using IxraLio.IO;
using IxraLio.Rendering;
using SixLabors.ImageSharp;
using SixLabors.ImageSharp.PixelFormats;
using Xunit;
using static AniVoxel.IO.TilesetExportOptions;

namespace AniVoxel.Tests;

/// <summary>
/// Tileset exports of the Tentacle driven as the program drives them: the exporter's render tasks
/// go onto EditorState.RenderTaskQueue and a game loop runs one a frame with a RenderTaskData
/// built as AnivoxelGame builds it.
/// </summary>
[Collection("Display")]
public class TilesetExportTests
{
    /// <summary>
    /// The tests read State and Error after Run returns. _data is the one RenderTaskData that every
    /// task receives.
    /// </summary>
    private sealed class ExportGame(TilesetExportOptions options, string path) : Game(null, false)
    {
        public EditorState State;
        public string Error;
        private RenderTaskData _data;
        private Thread _thread;

        protected override void Initialize()
        {
            State = new EditorState(Time);
            // The object itself is discarded: the test relies on the Tentacle constructor filling
            // State, since State.Model is used right after.
            _ = new Tentacle(State);
            // A test that picks no animation gets the second one, index 1.
            options.SelectedAnimationId ??= State.Model.Armature.Animations[1].Id;
            // 36 vertices are the 12 triangles of a unit cube, with positions and normals written
            // once to the buffer.
            var cube = new VertexBuffer(GraphicsDevice, 36, VertexDeclaration.VertexPositionNormal, true);
            var cubeBytes = new VertexByteBuffer(cube.BufferSize);
            cubeBytes.SetCubePositionNormal(Vector3.Zero, Vector3.One);
            cube.BufferData(cubeBytes.WrittenBuffer);
            _data = new RenderTaskData
            {
                GraphicsDevice = GraphicsDevice,
                InstancedVoxelShader = new InstancedVertexColorNormalFlatLightShader(GraphicsDevice),
                InstancedCubeVertexBuffer = cube,
                LineBatch = new LineBatch(GraphicsDevice)
            };

            var exporter = new TilesetExporter();
            exporter.OnError += message => Error = message;
            // Exporter tasks may be submitted from its own thread, and they only run when Render
            // dequeues them on the game loop.
            exporter.OnSubmitRenderTask += task => State.RenderTaskQueue.Enqueue(task);
            // The export thread is kept so that Render can tell when no more tasks will come.
            _thread = exporter.ExportAsync(State.Model, path, options);
        }

        protected override void Render()
        {
            // Each frame clears first, so every task draws onto a fresh buffer.
            GraphicsDevice.Clear(ClearOptions.ColorBufferBit | ClearOptions.DepthBufferBit);
            // One task per frame. An empty queue with the thread still alive only means it has not
            // submitted more yet, so the loop waits; it exits only when the queue is empty after
            // the thread ends.
            if (State.RenderTaskQueue.TryDequeue(out var task))
                task(_data);
            else if (!_thread.IsAlive)
                Exit();
        }

        protected override void Unload()
        {
        }
    }

    /// <summary>
    /// The box of the voxels of all exported frames seen from 45 degrees around and the format's
    /// elevation, at VoxelHeight pixels per vertical voxel edge, plus a pixel on each side.
    /// </summary>
    private static Sizei ExpectedTileSize(VOXAModel model, ArmatureAnimation? animation, int[] frames,
        double elevation, int voxelHeight)
    {
        // The box merges the bounds of every exported frame, so every tile shares the same size.
        var box = frames.Select(f => model.GetFrameVoxels(animation, f).NotEmptyBounds).Aggregate(BoundingAABBi.Merge);
        // Example with a box of width 10, height 20 and depth 10, elevation pi/6 and VoxelHeight
        // 3: scale = 3 / 0.866 = 3.464.
        var scale = voxelHeight / Math.Cos(elevation);
        // Seen from 45 degrees, the width and depth span (W + D) / sqrt 2 across: 20 / 1.414 =
        // 14.14 in the example.
        var across = (box.Width + box.Depth) / Math.Sqrt(2);
        // Example: width ceil(14.14 * 3.464) + 2 = 49 + 2 = 51, and height ceil((20 * 0.866 +
        // 14.14 * 0.5) * 3.464) + 2 = ceil(84.5) + 2 = 87.
        return new Sizei((int)Math.Ceiling(across * scale) + 2,
            (int)Math.Ceiling((box.Height * Math.Cos(elevation) + across * Math.Sin(elevation)) * scale) + 2);
    }

    private static bool HasPixels(Image<Rgba32> image, int x0, int y0, int width, int height)
    {
        // A pixel counts as drawn when its alpha is above zero. The loop stops at the first such
        // pixel.
        for (var y = y0; y < y0 + height; y++)
        for (var x = x0; x < x0 + width; x++)
            if (image[x, y].A > 0)
                return true;
        return false;
    }

    private static string TempFolder()
    {
        // A new folder per test, so the file list only holds what that export wrote; it is deleted
        // in finally.
        var folder = Path.Combine(Path.GetTempPath(), "anivoxel-tileset-" + Guid.NewGuid().ToString("N"));
        Directory.CreateDirectory(folder);
        return folder;
    }

    [Fact]
    public void AtlasOfAnAnimation_HasARowPerFrameAndAColumnPerDirection_EachTileDrawn()
    {
        var folder = TempFolder();
        try
        {
            // AllYn gives the four directions that become the atlas columns. The animation is the
            // default second one set in Initialize.
            var options = new TilesetExportOptions
            {
                Format = TilesetFormat.Atlas, Mode = ExportMode.SingleAnimation, Directions = Direction.AllYn,
                IsoFormat = IsometricFormat.TwoByOnePixels, VoxelHeight = 3
            };
            var game = new ExportGame(options, Path.Combine(folder, "tiles.png"));
            game.Run();

            Assert.Null(game.Error);
            // Atlas format writes a single file under the exact given name.
            Assert.Equal(["tiles.png"], Directory.GetFiles(folder).Select(Path.GetFileName));
            var animation = game.State.Model.Armature.GetAnimation(options.SelectedAnimationId);
            var frames = Enumerable.Range(1, animation.FrameLength).ToArray();
            // The two-by-one pixel format is checked here at an elevation of pi/6.
            var tile = ExpectedTileSize(game.State.Model, animation, frames, Math.PI / 6, 3);
            using var atlas = Image.Load<Rgba32>(Path.Combine(folder, "tiles.png"));
            // The atlas is 4 tiles wide and one tile row per frame tall.
            Assert.Equal(tile.Width * 4, atlas.Width);
            Assert.Equal(tile.Height * frames.Length, atlas.Height);
            // Every frame in every direction must have drawn something inside its tile.
            for (var row = 0; row < frames.Length; row++)
            for (var column = 0; column < 4; column++)
                Assert.True(HasPixels(atlas, column * tile.Width, row * tile.Height, tile.Width, tile.Height),
                    $"tile frame {row + 1}, direction {column}");
            // The background stays transparent: the one-pixel border of the first tile is empty.
            Assert.False(HasPixels(atlas, 0, 0, tile.Width, 1));
        }
        finally
        {
            Directory.Delete(folder, true);
        }
    }

    [Fact]
    public void SingleImagesOfAFrame_OneFilePerDirection_ViewsFromAboveAndBelowDiffer()
    {
        var folder = TempFolder();
        try
        {
            // The two directions differ only in the sign of Y.
            var options = new TilesetExportOptions
            {
                Format = TilesetFormat.SingleImages, Mode = ExportMode.SingleFrame, Frame = 5,
                Directions = Direction.XnYnZn | Direction.XnYpZn, IsoFormat = IsometricFormat.TrueIsometric,
                VoxelHeight = 2
            };
            var game = new ExportGame(options, Path.Combine(folder, "sprite.png"));
            game.Run();

            Assert.Null(game.Error);
            var animation = game.State.Model.Armature.GetAnimation(options.SelectedAnimationId);
            // Single images are named base, animation id and name, frame and direction:
            // "sprite_{Id}_{Name}_f5_XnYnZn.png".
            var prefix = $"sprite_{animation.Id}_{animation.Name}_f5_";
            Assert.Equal([prefix + "XnYnZn.png", prefix + "XnYpZn.png"],
                Directory.GetFiles(folder).Select(Path.GetFileName).Order());
            // True isometric is checked at an elevation of atan(1 / sqrt 2), about 35.26 degrees,
            // for frame 5 only.
            var tile = ExpectedTileSize(game.State.Model, animation, [5], Math.Atan(1 / Math.Sqrt(2)), 2);
            using var above = Image.Load<Rgba32>(Path.Combine(folder, prefix + "XnYnZn.png"));
            using var below = Image.Load<Rgba32>(Path.Combine(folder, prefix + "XnYpZn.png"));
            foreach (var image in new[] { above, below })
            {
                // Both views share the same tile size and must each draw some pixels.
                Assert.Equal(tile, new Sizei(image.Width, image.Height));
                Assert.True(HasPixels(image, 0, 0, image.Width, image.Height));
            }

            // The Y sign of the direction is used: seen from below is not the view from above.
            var abovePixels = new byte[tile.Width * tile.Height * 4];
            var belowPixels = new byte[abovePixels.Length];
            above.CopyPixelDataTo(abovePixels);
            below.CopyPixelDataTo(belowPixels);
            // Equal sizes make the byte arrays the same length, so only differing pixel content
            // can pass this check.
            Assert.NotEqual(abovePixels, belowPixels);
        }
        finally
        {
            Directory.Delete(folder, true);
        }
    }
}
