using IxraLio.Input;

namespace IxraLio.Cameras;

/// <summary>
/// The editor's orbit camera. It looks at LookAt from CameraDistance away, raised by
/// CameraRotationZ above the XZ plane and turned by CameraRotationY around the Y axis (radians).
/// Dragging with the right mouse button orbits, dragging with the middle button pans LookAt and the
/// wheel zooms; mouse input counts only while the mouse is inside InputArea.
/// </summary>
public class EditorCamera : Camera
{
    private const float FieldOfView = MathF.PI / 4;
    private const float NearPlane = 0.1f;
    private const float FarPlane = 10000f;
    private const float RotationPerPixel = 0.01f;
    private const float ZoomStep = 0.9f;

    /// <summary>
    /// The elevation stops short of straight up or down, where the view's up direction is lost.
    /// </summary>
    private const float MaxElevation = MathF.PI / 2 - 0.01f;

    private float _distance;
    private Vector3 _lookAt;
    private float _rotationY;
    private float _rotationZ;
    private int _viewportHeight = 1;

    /// <summary>
    /// The window is the one the camera projects for (the viewport); its resizes set the aspect
    /// ratio.
    /// </summary>
    public EditorCamera(Window window) : base(window)
    {
        var size = window.TotalPixelSize;
        _onResize(size.Width, size.Height);
        window.OnResize += _onResize;
    }

    public float CameraDistance
    {
        get => _distance;
        set
        {
            _distance = value;
            _updateView();
        }
    }

    public float CameraRotationY
    {
        get => _rotationY;
        set
        {
            _rotationY = value;
            _updateView();
        }
    }

    public float CameraRotationZ
    {
        get => _rotationZ;
        set
        {
            _rotationZ = Math.Clamp(value, -MaxElevation, MaxElevation);
            _updateView();
        }
    }

    public Vector3 LookAt
    {
        get => _lookAt;
        set
        {
            _lookAt = value;
            _updateView();
        }
    }

    /// <summary>
    /// The screen area, in mouse coordinates, whose mouse input moves the camera; null takes input
    /// anywhere.
    /// </summary>
    public Rectanglei? InputArea { get; set; }

    public Vector3 Position => _lookAt + Vector3.Transform(new Vector3(_distance, 0, 0),
        Matrix.CreateRotationZ(_rotationZ) * Matrix.CreateRotationY(_rotationY));

    private void _onResize(int width, int height)
    {
        _viewportHeight = Math.Max(height, 1);
        Projection = Matrix.CreatePerspectiveFieldOfView(FieldOfView, (float)width / _viewportHeight, NearPlane,
            FarPlane);
        _updateView();
    }

    private void _updateView()
    {
        View = Matrix.CreateLookAt(Position, _lookAt, Vector3.Up);
        ViewProjection = View * Projection;
    }

    public override void Update(Time time, InputContext input)
    {
        var mouse = input.Mouse;
        if (InputArea != null && !InputArea.Value.Contains(mouse.Position))
            return;

        if (mouse.RightButton == ButtonState.Pressed)
        {
            _rotationY -= mouse.XMovement * RotationPerPixel;
            _rotationZ = Math.Clamp(_rotationZ + mouse.YMovement * RotationPerPixel, -MaxElevation, MaxElevation);
        }

        if (mouse.MiddleButton == ButtonState.Pressed)
        {
            // World units per pixel at the distance of LookAt, so the scene there follows the mouse.
            var scale = 2 * _distance * MathF.Tan(FieldOfView / 2) / _viewportHeight;
            var right = new Vector3(View.M11, View.M21, View.M31);
            var up = new Vector3(View.M12, View.M22, View.M32);
            _lookAt += (right * -mouse.XMovement + up * mouse.YMovement) * scale;
        }

        // Only the wheel's direction counts: one step per frame in which it turned.
        if (mouse.ScrollMovement != 0)
            _distance *= mouse.ScrollMovement > 0 ? ZoomStep : 1 / ZoomStep;

        _updateView();
    }

    /// <summary>
    /// The ray from the camera through the pixel (x, y), counted from the top left of InputArea.
    /// </summary>
    public Ray GetScreenRay(int x, int y)
    {
        var size = Window.TotalPixelSize;
        var clipX = 2f * x / size.Width - 1;
        var clipY = 1 - 2f * y / size.Height;
        var inverse = Matrix.Invert(ViewProjection);
        var near = _unproject(clipX, clipY, 0, inverse);
        var far = _unproject(clipX, clipY, 1, inverse);
        return new Ray(near, Vector3.Normalize(far - near));
    }

    private static Vector3 _unproject(float x, float y, float depth, Matrix inverse)
    {
        var w = x * inverse.M14 + y * inverse.M24 + depth * inverse.M34 + inverse.M44;
        return Vector3.Transform(new Vector3(x, y, depth), inverse) / w;
    }
}
