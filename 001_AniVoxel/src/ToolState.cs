/*
 * The active editor tool: cursor, move or rotate gizmo, or single or area voxel assignment.
 */
namespace AniVoxel;

public enum ToolState
{
    Cursor,
    GizmoMove,
    GizmoRotate,
    AssignVoxels,
    AssignVoxelsArea
}
