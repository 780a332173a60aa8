/*
 * Groups many voxel assignment edits into one multi-edit by copying the list's items into Actions.
 */
using System.Collections.Generic;
using IxraLio.Editor.Edits;

namespace AniVoxel.Edits;

public class VoxelAssignmentMultiEditAction : MultiEditAction<EditorState>
{
    public VoxelAssignmentMultiEditAction(List<VoxelAssignmentAction> actions) : base([])
    {
        Actions.AddRange(actions);
    }
}
