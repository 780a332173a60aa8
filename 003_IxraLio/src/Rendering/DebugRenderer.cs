using IxraLio.Graphics;
using System.Collections.Generic;

namespace IxraLio.Rendering;

public static class DebugRenderer
{
    /// <summary>
    /// Axes are queued by DrawAxis and drawn and discarded together in Render.
    /// </summary>
    private static readonly List<(Vector3 position, float length)> DebugAxes = new();
    private static LineBatch? _lineBatch;

    /// <summary>
    ///     Initialize static instance with GraphicsDevice
    /// </summary>
    public static void Init(GraphicsDevice graphicsDevice)
    {
        _lineBatch = new LineBatch(graphicsDevice);
    }

    /// <summary>
    ///     Queues an axis for rendering
    /// </summary>
    public static void DrawAxis(Vector3 position, float length = 1f)
    {
        DebugAxes.Add((position, length));
    }

    /// <summary>
    ///     Render each queued debug axis
    /// </summary>
    public static void Render(Matrix worldViewProjection)
    {
        // Before Init, or with nothing queued, nothing is drawn and the queue is kept.
        if (_lineBatch is null || DebugAxes.Count == 0)
        {
            return;
        }

        _lineBatch.Begin();
        foreach (var item in DebugAxes)
        {
            _lineBatch.DrawAxis(item.position, item.length);
        }

        _lineBatch.End(worldViewProjection);
        // Clearing after drawing means an axis must be queued again each frame to stay visible.
        DebugAxes.Clear();
    }
}
