namespace IxraLio.Editor;

/// <summary>
/// Code points of the Material Icons font (assets/fonts/MaterialIcons-Regular.ttf) that
/// ImGuiRenderer merges into the UI font. The glyph name is given beside each value.
/// </summary>
public enum Icons
{
    Add = 0xe145, // add
    Copy = 0xe14d, // content_copy
    Crosshair = 0xe1b3, // gps_fixed
    Delete = 0xe872, // delete
    Entity = 0xe9fe, // view_in_ar
    Eye = 0xe8f4, // visibility
    EyeInv = 0xf1c5, // preview
    EyeSlash = 0xe8f5, // visibility_off
    Folder = 0xe2c7, // folder
    Info = 0xe88e, // info
    LengthScalingOff = 0xe16f, // link_off
    LengthScalingOn = 0xe157, // link
    Mirror = 0xe3e8, // flip
    MouseLeft = 0xe762, // ads_click
    MouseMove = 0xe89f, // open_with
    MouseRight = 0xe323, // mouse
    MouseScrollClick = 0xeb51, // swipe_vertical
    Split = 0xe0b6, // call_split
    ThreeDot = 0xe5d3 // more_horiz
}
