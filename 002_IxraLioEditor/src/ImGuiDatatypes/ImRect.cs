using System.Runtime.InteropServices;

namespace IxraLio.Editor.ImGuiDatatypes;

/// <summary>
/// ImRect of imgui_internal.h: a rectangle from its top-left corner Min to its bottom-right
/// corner Max, in screen pixels.
/// </summary>
[StructLayout(LayoutKind.Sequential)]
public struct ImRect
{
    public System.Numerics.Vector2 Min;
    public System.Numerics.Vector2 Max;

    public ImRect(System.Numerics.Vector2 min, System.Numerics.Vector2 max)
    {
        Min = min;
        Max = max;
    }

    public float Width => Max.X - Min.X;
    public float Height => Max.Y - Min.Y;
}
