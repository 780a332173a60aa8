using IxraLio.Graphics;
using IxraLio.Rendering;

namespace IxraLio.Editor.Rendering;

/// <summary>
/// A small wire cube with the X (red), Y (lime) and Z (blue) axes, seen from the editor camera's
/// direction, drawn over the current viewport.
/// </summary>
public class OrientationCube
{
    private readonly GraphicsDevice _graphicsDevice;
    private readonly LineBatch _lineBatch;

    public OrientationCube(GraphicsDevice graphicsDevice)
    {
        _graphicsDevice = graphicsDevice;
        _lineBatch = new LineBatch(graphicsDevice);
    }

    /// <summary>
    /// Fills the current viewport. viewDir points from what the camera looks at to the camera.
    /// </summary>
    public void Render(Vector3 viewDir)
    {
        var view = Matrix.CreateLookAt(Vector3.Normalize(viewDir) * 3, Vector3.Zero, Vector3.Up);
        var projection = Matrix.CreateOrthographic(-1.1f, 1.1f, -1.1f, 1.1f, 0.1f, 10f);

        // The cube is drawn over the scene, so depth drawn before it must not hide it.
        _graphicsDevice.Clear(ClearOptions.DepthBufferBit);
        _lineBatch.Begin();
        _lineBatch.DrawBoundingBox(0, 0, 0, 1, 1, 1, Color.White);
        _lineBatch.DrawAxis(Vector3.Zero, 1);
        _lineBatch.End(view * projection);
    }
}
