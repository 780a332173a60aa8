namespace IxraLio.Editor.Edits;

/// <summary>
/// Undo and redo history of the edits made to a state.
/// </summary>
public class UndoRedoStack<T>
{
    private readonly Stack<EditAction<T>> _redo = new();
    private readonly T _state;
    private readonly Time _time;
    private readonly Stack<EditAction<T>> _undo = new();

    public UndoRedoStack(Time time, T state)
    {
        _time = time;
        _state = state;
    }

    public event Action<EditAction<T>> OnEditRegistered;

    /// <summary>
    /// Records an action whose change is already made (or that the caller applies itself), so it
    /// is not applied here. An action the newest one merges is dropped. Any redo history ends.
    /// </summary>
    public void RegisterAction(EditAction<T> action)
    {
        action.Timestamp = _time.TotalTime;
        if (_undo.Count == 0 || !_undo.Peek().Merge(action))
            _undo.Push(action);
        _redo.Clear();
        OnEditRegistered?.Invoke(action);
    }

    public void Undo()
    {
        if (_undo.Count == 0)
            return;
        var action = _undo.Pop();
        action.Undo(_state);
        _redo.Push(action);
    }

    public void Redo()
    {
        if (_redo.Count == 0)
            return;
        var action = _redo.Pop();
        action.Redo(_state);
        _undo.Push(action);
    }

    public void Reset()
    {
        _undo.Clear();
        _redo.Clear();
    }
}
