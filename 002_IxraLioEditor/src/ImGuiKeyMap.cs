using IxraLio.Input;
using ImGuiNET;

namespace IxraLio.Editor;

/// <summary>
/// The engine key each ImGui key is read from. The modifier keys feed ImGui's modifier state.
/// </summary>
public static class ImGuiKeyMap
{
    public static readonly IReadOnlyDictionary<Keys, ImGuiKey> Map = _createMap();

    private static Dictionary<Keys, ImGuiKey> _createMap()
    {
        var map = new Dictionary<Keys, ImGuiKey>
        {
            { Keys.Escape, ImGuiKey.Escape },
            { Keys.Enter, ImGuiKey.Enter },
            { Keys.Tab, ImGuiKey.Tab },
            { Keys.Backspace, ImGuiKey.Backspace },
            { Keys.Space, ImGuiKey.Space },
            { Keys.Insert, ImGuiKey.Insert },
            { Keys.Delete, ImGuiKey.Delete },
            { Keys.Home, ImGuiKey.Home },
            { Keys.End, ImGuiKey.End },
            { Keys.PageUp, ImGuiKey.PageUp },
            { Keys.PageDown, ImGuiKey.PageDown },
            { Keys.Left, ImGuiKey.LeftArrow },
            { Keys.Right, ImGuiKey.RightArrow },
            { Keys.Up, ImGuiKey.UpArrow },
            { Keys.Down, ImGuiKey.DownArrow },
            { Keys.Shift, ImGuiKey.ImGuiMod_Shift },
            { Keys.Ctrl, ImGuiKey.ImGuiMod_Ctrl },
            { Keys.Alt, ImGuiKey.ImGuiMod_Alt }
        };
        // Letters, digits and function keys run in the same order in both enums.
        for (var i = 0; i < 26; i++)
            map[Keys.A + i] = ImGuiKey.A + i;
        for (var i = 0; i < 10; i++)
            map[Keys.D0 + i] = ImGuiKey._0 + i;
        for (var i = 0; i < 12; i++)
            map[Keys.F1 + i] = ImGuiKey.F1 + i;
        return map;
    }
}
