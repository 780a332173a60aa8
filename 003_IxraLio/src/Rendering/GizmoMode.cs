namespace IxraLio.Rendering;

/// <summary>
/// Transformation gizmo modes for DrawTransformationGizmo.
/// </summary>
public enum GizmoMode
{
    /// <summary>Translation gizmo (arrows)</summary>
    Translate,

    /// <summary>Rotation gizmo (rings)</summary>
    Rotate,

    /// <summary>Scale gizmo (boxes)</summary>
    Scale
}
