using ImGuiNET;

namespace IxraLio.Editor.ImOOP;

/// <summary>
/// An unlabelled integer input with its own hidden ID, keeping the value within Min and Max.
/// </summary>
public class ImOOPInputInt
{
    private static int _nextId;
    private readonly string _id = $"##imoop_input_int_{Interlocked.Increment(ref _nextId)}";

    public int Min { get; set; } = int.MinValue;
    public int Max { get; set; } = int.MaxValue;

    /// <summary>
    /// Returns true when the value was edited this frame; the input is then the last item.
    /// </summary>
    public bool Render(ref int value)
    {
        var input = value;
        if (!ImGui.InputInt(_id, ref input))
            return false;
        value = Math.Clamp(input, Min, Max);
        return true;
    }
}
