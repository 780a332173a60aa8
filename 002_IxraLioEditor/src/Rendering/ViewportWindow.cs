using IxraLio.Platforms;

namespace IxraLio.Editor.Rendering;

/// <summary>
/// The viewport part of a real window, as a Window of its own size: setting a new
/// TotalPixelSize raises OnResize, so cameras made for it project for the viewport. Everything
/// else is the parent window's, which this never disposes.
/// </summary>
public class ViewportWindow : Window
{
    private readonly Window _parent;
    private Sizei _size;

    public ViewportWindow(Window parent)
    {
        _parent = parent;
        _size = parent.TotalPixelSize;
    }

    public override Sizei TotalPixelSize
    {
        get => _size;
        set
        {
            if (value == _size)
                return;
            _size = value;
            InvokeResize(value.Width, value.Height);
        }
    }

    public override bool Visible => _parent.Visible;
    public override bool Disposed => _parent.Disposed;
    public override object Handle => _parent.Handle;
    public override Point2 Position => _parent.Position;

    public override bool Fullscreen
    {
        get => _parent.Fullscreen;
        set => _parent.Fullscreen = value;
    }

    public override string Text
    {
        get => _parent.Text;
        set => _parent.Text = value;
    }

    public override bool DragDropEnabled
    {
        get => _parent.DragDropEnabled;
        set => _parent.DragDropEnabled = value;
    }

    public override string Clipboard
    {
        get => _parent.Clipboard;
        set => _parent.Clipboard = value;
    }

    public override void SetSystemCursor(SystemCursor cursor) => _parent.SetSystemCursor(cursor);
    public override void SetIcon(string filePath) => _parent.SetIcon(filePath);
    public override void Maximize() => _parent.Maximize();
    public override void Show() => _parent.Show();
    public override void HandleEvents() => _parent.HandleEvents();

    public override void Dispose()
    {
    }
}
