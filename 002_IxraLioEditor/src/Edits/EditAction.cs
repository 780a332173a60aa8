namespace IxraLio.Editor.Edits;

/// <summary>
/// One undoable edit of a state of type T. Redo applies the edit and Undo reverts it.
/// </summary>
public abstract class EditAction<T>
{
    /// <summary>
    /// The frame time, in seconds, at which the action was registered; set by UndoRedoStack.
    /// </summary>
    public double Timestamp { get; protected internal set; }

    public abstract void Undo(T state);

    public abstract void Redo(T state);

    /// <summary>
    /// Called on the newest recorded action with the newer incoming one. Returning true means this
    /// action has taken over the other, which is then dropped.
    /// </summary>
    public virtual bool Merge(EditAction<T> other) => false;
}
