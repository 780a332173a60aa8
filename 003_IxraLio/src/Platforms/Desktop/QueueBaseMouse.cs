/*
 * Turns platform mouse events into per-frame mouse state. Platform subclasses report the position,
 * add wheel deltas and queue button presses or releases as they arrive. Run, called once per
 * frame, works out position and wheel movement since the last Run. It also applies at most one
 * queued event per button, so a press and release in the same frame show up over two Runs.
 */
using IxraLio.Input;

namespace IxraLio.Platforms.Desktop;

public abstract class QueueBaseMouse : Mouse
{
    /// <summary>
    /// There is one queue per button, in the order left, middle, right, X1 and X2, matching the
    /// indices Run reads. This order sets the buttonIndex values that AddToButtonQueue expects.
    /// </summary>
    private readonly Queue<bool>[] _buttonQueues =
        [new(), new(), new(), new(), new()];

    /// <summary>
    /// -1 marks that Run has not yet stored a position, so movement stays 0 on the first Run.
    /// </summary>
    private int _lastX = -1;
    private int _lastY = -1;
    private int _lastWheelX;
    private int _lastWheelY;
    private ButtonState _leftButton;
    private ButtonState _middleButton;
    private ButtonState _rightButton;
    private int _scrollMovementX;
    private int _scrollMovementY;
    private int _wheelX;
    private int _wheelY;
    private int _x;
    private ButtonState _x1Button;
    private ButtonState _x2Button;
    private int _xMovement;
    private int _y;
    private int _yMovement;
    public override int X => _x;

    public override int Y => _y;

    public override int XMovement => _xMovement;

    public override int YMovement => _yMovement;

    public override int Scroll => _wheelY;

    public override int ScrollMovement => _scrollMovementY;

    public override ButtonState LeftButton => _leftButton;

    public override ButtonState MiddleButton => _middleButton;

    public override ButtonState RightButton => _rightButton;

    public override ButtonState X1Button => _x1Button;

    public override ButtonState X2Button => _x2Button;

    protected void SetPosition(int x, int y)
    {
        _x = x;
        _y = y;
    }

    /// <summary>
    /// The wheel values are running totals. Run turns them into a per-frame movement by subtracting
    /// the totals from the previous Run.
    /// </summary>
    protected void AddWheelDelta(int wheelDeltaX, int wheelDeltaY)
    {
        _wheelX += wheelDeltaX;
        _wheelY += wheelDeltaY;
    }

    /// <summary>
    /// buttonIndex must be 0 to 4, and any other value throws IndexOutOfRangeException.
    /// </summary>
    protected void AddToButtonQueue(int buttonIndex, bool isPressed)
    {
        _buttonQueues[buttonIndex].Enqueue(isPressed);
    }

    public override void Run()
    {
        if (_lastX != -1 && _lastY != -1)
        {
            // For example, a previous X of 100 and a current X of 130 give an XMovement of 30. The
            // movement keeps its last value until the next Run recomputes it.
            _xMovement = (_x - _lastX);
            _yMovement = (_y - _lastY);
        }
        _lastX = _x;
        _lastY = _y;

        _scrollMovementX = _wheelX - _lastWheelX;
        _scrollMovementY = _wheelY - _lastWheelY;
        _lastWheelX = _wheelX;
        _lastWheelY = _wheelY;

        // An empty queue passes null to UpdateState, which tells it no new event arrived this
        // frame.
        _leftButton =
            _leftButton.UpdateState(_buttonQueues[0].Count == 0
                ? null
                : _buttonQueues[0].Dequeue());
        _middleButton =
            _middleButton.UpdateState(_buttonQueues[1].Count == 0
                ? null
                : _buttonQueues[1].Dequeue());
        _rightButton =
            _rightButton.UpdateState(_buttonQueues[2].Count == 0
                ? null
                : _buttonQueues[2].Dequeue());
        _x1Button =
            _x1Button.UpdateState(_buttonQueues[3].Count == 0
                ? null
                : _buttonQueues[3].Dequeue());
        _x2Button =
            _x2Button.UpdateState(_buttonQueues[4].Count == 0
                ? null
                : _buttonQueues[4].Dequeue());
    }
}
