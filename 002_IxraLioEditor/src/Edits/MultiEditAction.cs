namespace IxraLio.Editor.Edits;

/// <summary>
/// Groups several actions into one undo step. Redo runs them in order and Undo in reverse.
/// </summary>
public class MultiEditAction<T> : EditAction<T>
{
    public List<EditAction<T>> Actions { get; }

    public MultiEditAction() : this([])
    {
    }

    public MultiEditAction(List<EditAction<T>> actions)
    {
        Actions = actions;
    }

    public override void Undo(T state)
    {
        for (var i = Actions.Count - 1; i >= 0; i--)
            Actions[i].Undo(state);
    }

    public override void Redo(T state)
    {
        foreach (var action in Actions)
            action.Redo(state);
    }
}
