namespace IxraLio.Rendering;

/// <summary>
/// Billboard orientation modes for CreateBillboard.
/// </summary>
public enum BillboardMode
{
    /// <summary>Fast approximation - rotates around X and Y axes separately. Good for bulk sprites.</summary>
    CameraFacing,

    /// <summary>Precise camera-facing - sprite always perpendicular to camera ray. Heavier math.</summary>
    CameraFacingPrecise,

    /// <summary>Lies flat on ground plane (Y=0). Good for shadows, footprints, and ground decals.</summary>
    Ground,

    /// <summary>Stays axis-aligned but always faces camera horizontally. Good for trees and anchored decals.</summary>
    UpAxis
}
