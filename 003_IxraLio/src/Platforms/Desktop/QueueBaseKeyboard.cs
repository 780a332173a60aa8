/*
 * Keyboard base that queues key events per key and advances key states once per frame. Subclasses
 * push events through AddToKeyQueue and AddTextInput. Each Run consumes at most one event per key,
 * so a press and a release in one frame take effect over two frames, and swaps the gathered text
 * into FrameTextInput.
 */
using IxraLio.Input;

namespace IxraLio.Platforms.Desktop;

using System.Collections.Generic;

public abstract class QueueBaseKeyboard : Keyboard
{
    public override string FrameTextInput => _currentTextInput;

    private readonly Dictionary<Keys, Queue<bool>> _keyQueues = new();
    private readonly Dictionary<Keys, ButtonState> _keyStates = new();
    private string _currentTextInput = "";
    private string _nextTextInput = "";

    protected QueueBaseKeyboard()
    {
        // Every Keys value gets a queue and a state up front, so GetState finds every declared
        // key.
        foreach (var key in System.Enum.GetValues<Keys>())
        {
            _keyQueues[key] = new Queue<bool>();
            _keyStates[key] = ButtonState.NotPressed;
        }
    }
    
    public override ButtonState GetState(Keys key) => _keyStates[key];

    protected void AddTextInput(string text)
    {
        _nextTextInput += text;
    }

    protected void AddToKeyQueue(Keys key, bool isPressed)
    {
        _keyQueues[key].Enqueue(isPressed);
    }

    public override void Run()
    {
        foreach (var key in _keyQueues.Keys)
        {
            // When a key has no queued event, UpdateState receives null.
            _keyStates[key] = _keyStates[key].UpdateState(_keyQueues[key].Count > 0 ? _keyQueues[key].Dequeue() : null);
        }
        _currentTextInput = _nextTextInput;
        _nextTextInput = "";
    }
}
