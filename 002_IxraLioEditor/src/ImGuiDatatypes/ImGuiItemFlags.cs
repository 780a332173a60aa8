namespace IxraLio.Editor.ImGuiDatatypes;

/// <summary>
/// ImGuiItemFlags_ of imgui_internal.h (Dear ImGui 1.89), for ImGuiExt.igPushItemFlag.
/// </summary>
[Flags]
public enum ImGuiItemFlags
{
    None = 0,
    NoTabStop = 1 << 0,
    ButtonRepeat = 1 << 1,
    Disabled = 1 << 2,
    NoNav = 1 << 3,
    NoNavDefaultFocus = 1 << 4,
    SelectableDontClosePopup = 1 << 5,
    MixedValue = 1 << 6,
    ReadOnly = 1 << 7,
    NoWindowHoverableCheck = 1 << 8,
    Inputable = 1 << 10
}
