namespace IxraLio.Platforms.Windows;

/// <summary>
/// Window message numbers (WM_*) as winuser.h defines them. A window procedure gets any message
/// number cast to this type, so values outside the list also arrive.
/// </summary>
public enum Message : uint
{
    WmDestroy = 0x0002,
    WmSize = 0x0005,
    WmClose = 0x0010,
    WmEraseBkgnd = 0x0014,
    WmKeydown = 0x0100,
    WmKeyup = 0x0101,
    WmChar = 0x0102,
    WmSyskeydown = 0x0104,
    WmSyskeyup = 0x0105,
    WmMousemove = 0x0200,
    WmLbuttondown = 0x0201,
    WmLbuttonup = 0x0202,
    WmRbuttondown = 0x0204,
    WmRbuttonup = 0x0205,
    WmMbuttondown = 0x0207,
    WmMbuttonup = 0x0208,
    WmMousewheel = 0x020A,
    WmXbuttondown = 0x020B,
    WmXbuttonup = 0x020C,
    WmDropFiles = 0x0233
}
