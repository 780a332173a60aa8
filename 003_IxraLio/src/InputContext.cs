using IxraLio.Input;

namespace IxraLio;

/// <summary>
/// Groups the platform's input devices; Run updates all of them once per frame.
/// </summary>
public abstract class InputContext
{
    public Mouse Mouse { get; }
    public Keyboard Keyboard { get; }
    public Touch Touch { get; }
    public GamePad GamePad { get; }

    protected InputContext(Mouse mouse, Keyboard keyboard, Touch touch, GamePad gamePad)
    {
        Mouse = mouse;
        Keyboard = keyboard;
        Touch = touch;
        GamePad = gamePad;
    }

    public void Run()
    {
        Mouse.Run();
        Keyboard.Run();
        Touch.Run();
        GamePad.Run();
    }

    public void Dispose()
    {
        Mouse.Dispose();
        Keyboard.Dispose();
        Touch.Dispose();
        GamePad.Dispose();
    }
}
