using System.Runtime.InteropServices;
using IxraLio;
using IxraLio.Graphics;
using IxraLio.IO;
using IxraLio.Platforms;
using IxraLio.Utilities;
using SixLabors.ImageSharp;
using SixLabors.ImageSharp.PixelFormats;
using SixLabors.ImageSharp.Processing;
using Color = IxraLio.Color;
using static AniVoxel.IO.TilesetExportOptions;

namespace AniVoxel.IO;

/// <summary>
/// Renders the model orthographically from each chosen isometric direction and writes the images
/// as PNG: one atlas (a row per frame, all animations one after another, and a column per
/// direction) or one file per frame and direction. All tiles have the same size. The export runs on a worker thread; each frame is drawn by a render task that the
/// program runs on the GL thread, while the worker waits for its pixels.
/// </summary>
public class TilesetExporter : Exporter
{
    private const int Padding = 1;

    private int _totalSteps = 1;

    public override int TotalSteps => _totalSteps;

    protected override void Export(VOXAModel model, string filePath, ExportOptions options)
    {
        var tilesetOptions = options as TilesetExportOptions ?? new TilesetExportOptions();
        ArmatureAnimation? selectedAnimation = model.Armature.GetAnimation(tilesetOptions.SelectedAnimationId);
        var frames = new List<(ArmatureAnimation? Animation, int Frame)>();

        switch (tilesetOptions.Mode) {
            case ExportMode.Model:
                frames.Add((null, 1));
                break;
            case ExportMode.SingleFrame:
                frames.Add((selectedAnimation, tilesetOptions.Frame));
                break;
            case ExportMode.SingleAnimation:
                frames.AddRange(Enumerable.Range(1, selectedAnimation.FrameLength).Select(f => ((ArmatureAnimation?)selectedAnimation, f)));
                break;
            case ExportMode.AllAnimations:
                foreach (var animation in model.Armature.Animations) {
                    frames.AddRange(Enumerable.Range(1, animation.FrameLength).Select(f => ((ArmatureAnimation?)animation, f)));
                }
                break;
        }

        // Single-bit flags in declaration order; the bit index encodes the view direction's signs.
        var directions = Enum.GetValues<Direction>()
                             .Where(d => ((int)d & ((int)d - 1)) == 0 && tilesetOptions.Directions.HasFlag(d))
                             .ToArray();
        if (directions.Length == 0)
            throw new InvalidOperationException("No view direction is chosen");

        _totalSteps = frames.Count + 1;

        // Voxels of every frame first, so all tiles share one size and one anchor (the centre of
        // the bounds of all frames) and an animation does not shift inside its tiles.
        var frameVoxels = frames.Select(f => model.GetFrameVoxels(f.Animation, f.Frame)).ToArray();
        var nonEmpty = frameVoxels.Where(v => !v.IsEmpty).Select(v => v.NotEmptyBounds).ToArray();
        if (nonEmpty.Length == 0)
            throw new InvalidOperationException("There are no voxels to render");
        var bounds = nonEmpty.Aggregate(BoundingAABBi.Merge);

        var views = directions.Select(d => _getView(d, tilesetOptions.IsoFormat, bounds)).ToArray();
        // Pixels per world unit: a vertical voxel edge is VoxelHeight pixels high on screen.
        var scale = tilesetOptions.VoxelHeight / MathF.Cos(_getElevation(tilesetOptions.IsoFormat));
        var tileSize = new Sizei(
            (int)Math.Ceiling(views.Max(v => v.Extent.X) * scale) + 2 * Padding,
            (int)Math.Ceiling(views.Max(v => v.Extent.Y) * scale) + 2 * Padding);

        using var atlas = tilesetOptions.Format == TilesetFormat.Atlas
            ? new Image<Rgba32>(tileSize.Width * directions.Length, tileSize.Height * frames.Count)
            : null;

        for (var i = 0; i < frames.Count; i++) {
            InvokeProgress(i + 1, $"Rendering frame {i + 1}/{frames.Count}...");

            var instances = new VertexByteBuffer(1024);
            var iterator = frameVoxels[i].Iterator;
            while (iterator.MoveNext()) {
                var voxel = iterator.Current.Value;
                instances.SetVertexPositionColor(iterator.Current.Position,
                    model.MaterialPalette.Materials[voxel.MaterialId].Color);
            }

            var pixels = _render(instances.WrittenBuffer.ToArray(), (int)frameVoxels[i].Count, views, tileSize, scale);
            using var row = _toImage(pixels, tileSize.Width * directions.Length, tileSize.Height);

            if (atlas != null) {
                var y = i * tileSize.Height;
                atlas.ProcessPixelRows(row, (atlasRows, rowRows) => {
                    for (var r = 0; r < rowRows.Height; r++) {
                        rowRows.GetRowSpan(r).CopyTo(atlasRows.GetRowSpan(y + r));
                    }
                });
                continue;
            }

            var (animation, frame) = frames[i];
            var framePath = animation == null ? filePath : _getFrameFileName(filePath, animation, frame);
            for (var d = 0; d < directions.Length; d++) {
                using var tile = row.Clone(c => c.Crop(new SixLabors.ImageSharp.Rectangle(d * tileSize.Width, 0, tileSize.Width, tileSize.Height)));
                tile.SaveAsPng(framePath.AddSuffixToFileName("_" + directions[d]));
            }
        }

        InvokeProgress(frames.Count + 1, "Writing images...");
        atlas?.SaveAsPng(filePath);

        InvokeSuccess();
    }

    /// <summary>
    /// Elevation of the view above (or below) the ground plane: about 35.26 degrees for true
    /// isometric, and 30 degrees for 2:1 pixel isometric, where ground edges rise one pixel every
    /// two pixels across.
    /// </summary>
    private static float _getElevation(IsometricFormat format) =>
        format == IsometricFormat.TrueIsometric ? MathF.Atan(1 / MathF.Sqrt(2)) : MathF.PI / 6;

    /// <summary>
    /// The view looks along the direction's signs (Yn looks down, from above) at the centre of the
    /// bounds. Returns the view matrix and direction, the bounds' centre and extent on screen in
    /// world units, and their depth range in front of the eye.
    /// </summary>
    private static (Matrix View, Vector3 Direction, Vector2 Center, Vector2 Extent, float Near, float Far) _getView(
        Direction direction, IsometricFormat format, BoundingAABBi bounds)
    {
        var bit = (int)Math.Log2((int)direction);
        var elevation = _getElevation(format);
        var horizontal = MathF.Cos(elevation) / MathF.Sqrt(2);
        var viewDirection = new Vector3(
            (bit & 1) == 0 ? horizontal : -horizontal,
            bit < 4 ? -MathF.Sin(elevation) : MathF.Sin(elevation),
            (bit & 2) == 0 ? horizontal : -horizontal);

        var center = bounds.Center;
        var distance = bounds.Size.Length + 1;
        var view = Matrix.CreateLookAt(center - viewDirection * distance, center, new Vector3(0, 1, 0));

        var min = new Vector3(float.MaxValue, float.MaxValue, float.MaxValue);
        var max = new Vector3(float.MinValue, float.MinValue, float.MinValue);
        for (var c = 0; c < 8; c++) {
            var corner = Vector3.Transform(new Vector3(
                (c & 1) == 0 ? bounds.Min.X : bounds.Max.X,
                (c & 2) == 0 ? bounds.Min.Y : bounds.Max.Y,
                (c & 4) == 0 ? bounds.Min.Z : bounds.Max.Z), view);
            min = new Vector3(Math.Min(min.X, corner.X), Math.Min(min.Y, corner.Y), Math.Min(min.Z, corner.Z));
            max = new Vector3(Math.Max(max.X, corner.X), Math.Max(max.Y, corner.Y), Math.Max(max.Z, corner.Z));
        }

        // Points in front of the eye have negative view z.
        return (view, viewDirection, new Vector2((min.X + max.X) / 2, (min.Y + max.Y) / 2), new Vector2(max.X - min.X, max.Y - min.Y),
            -max.Z - 1, -min.Z + 1);
    }

    /// <summary>
    /// Hands one render task to the GL thread and waits for it: the frame's voxels are drawn once
    /// per view side by side into a render target on a transparent background, and the target's
    /// RGBA pixels (bottom row first) come back. An exception on the GL thread is rethrown here.
    /// </summary>
    private byte[] _render(byte[] instances, int instanceCount,
        (Matrix View, Vector3 Direction, Vector2 Center, Vector2 Extent, float Near, float Far)[] views, Sizei tileSize, float scale)
    {
        var result = new TaskCompletionSource<byte[]>(TaskCreationOptions.RunContinuationsAsynchronously);

        InvokeSubmitRenderTask(data => {
            var device = data.GraphicsDevice;
            var size = new Sizei(tileSize.Width * views.Length, tileSize.Height);
            var lastViewport = device.Viewport;
            RenderTarget2D target = null;
            VertexBuffer instanceBuffer = null;

            try {
                target = new RenderTarget2D(device, FramebufferAttachment.GL_COLOR_ATTACHMENT0, TextureFilter.GL_NEAREST,
                    PixelFormat.GL_RGBA, InternalFormat.GL_RGBA8, PixelType.GL_UNSIGNED_BYTE, size);
                instanceBuffer = new VertexBuffer(device, Math.Max(1, instanceCount), VertexDeclaration.VertexPositionColor, false);
                instanceBuffer.BufferData(instances);

                target.Begin();
                device.Viewport = new Rectanglei(0, 0, size.Width, size.Height);
                device.GL.GLEnable(EnableCap.GL_DEPTH_TEST);
                device.ClearColor = new Color(0, 0, 0, 0);
                device.Clear(ClearOptions.ColorBufferBit | ClearOptions.DepthBufferBit);
                device.BlendState = BlendState.Default;

                var halfWidth = tileSize.Width / scale / 2;
                var halfHeight = tileSize.Height / scale / 2;
                for (var i = 0; i < views.Length; i++) {
                    var (view, viewDirection, center, _, near, far) = views[i];
                    var projection = Matrix.CreateOrthographic(center.X - halfWidth, center.X + halfWidth,
                        center.Y - halfHeight, center.Y + halfHeight, near, far);

                    device.Viewport = new Rectanglei(i * tileSize.Width, 0, tileSize.Width, tileSize.Height);
                    data.InstancedVoxelShader.Begin(data.InstancedCubeVertexBuffer);
                    data.InstancedVoxelShader.LightDirection = SunUtils.GetLightDirection(viewDirection);
                    data.InstancedVoxelShader.AmbientColor = new Vector3(1, 1, 1);
                    data.InstancedVoxelShader.WorldViewProjection = view * projection;
                    instanceBuffer.Bind();
                    instanceBuffer.MapVertexDeclaration(data.InstancedVoxelShader, 2, 1);
                    device.DrawInstancedPrimitives(PrimitiveType.GL_TRIANGLES, 0, 36, instanceCount);
                    data.InstancedVoxelShader.End();
                    instanceBuffer.Unbind();
                }

                var pixels = new byte[size.Width * size.Height * 4];
                device.GL.GLReadPixels(0, 0, size.Width, size.Height, InternalFormat.GL_RGBA, PixelType.GL_UNSIGNED_BYTE, pixels);
                result.SetResult(pixels);
            } catch (Exception e) {
                result.SetException(e);
            } finally {
                // The rest of the program's frame draws to the window again.
                target?.End();
                device.Viewport = lastViewport;
                instanceBuffer?.Dispose();
                target?.Dispose();
            }
        });

        return result.Task.GetAwaiter().GetResult();
    }

    /// <summary>
    /// GL rows run bottom-up, image rows top-down.
    /// </summary>
    private static Image<Rgba32> _toImage(byte[] pixels, int width, int height)
    {
        var image = new Image<Rgba32>(width, height);
        image.ProcessPixelRows(rows => {
            var source = MemoryMarshal.Cast<byte, Rgba32>(pixels);
            for (var y = 0; y < height; y++) {
                source.Slice((height - 1 - y) * width, width).CopyTo(rows.GetRowSpan(y));
            }
        });
        return image;
    }
}
