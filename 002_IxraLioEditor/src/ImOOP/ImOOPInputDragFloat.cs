using ImGuiNET;

namespace IxraLio.Editor.ImOOP;

/// <summary>
/// An unlabelled float drag field with its own hidden ID. ImGui clamps to Min and Max while
/// dragging, and with ImGuiSliderFlags.AlwaysClamp also typed values.
/// </summary>
public class ImOOPInputDragFloat
{
    private static int _nextId;
    private readonly string _id = $"##imoop_input_drag_float_{Interlocked.Increment(ref _nextId)}";

    public float Speed { get; set; } = 1f;
    public float Min { get; set; } = float.MinValue;
    public float Max { get; set; } = float.MaxValue;
    public ImGuiSliderFlags SliderFlags { get; set; }

    public bool Render(ref float value)
    {
        return ImGui.DragFloat(_id, ref value, Speed, Min, Max, "%.3f", SliderFlags);
    }
}
