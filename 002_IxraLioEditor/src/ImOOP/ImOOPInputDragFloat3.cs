using ImGuiNET;

namespace IxraLio.Editor.ImOOP;

/// <summary>
/// An unlabelled drag field for the three components of a vector, with its own hidden ID. An edit
/// assigns a new vector.
/// </summary>
public class ImOOPInputDragFloat3
{
    private static int _nextId;
    private readonly string _id = $"##imoop_input_drag_float3_{Interlocked.Increment(ref _nextId)}";

    public bool Render(ref Vector3 value)
    {
        System.Numerics.Vector3 input = value;
        if (!ImGui.DragFloat3(_id, ref input))
            return false;
        value = input;
        return true;
    }
}
