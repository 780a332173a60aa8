/*
 * Provides a fixed table of status-bar hint lines, one array per input context in `Type`. The
 * static constructor fills the list so that each entry's index equals the numeric value of its
 * `Type` member, and `GetHint` then just casts the enum to an index.
 */
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using IxraLio.Editor;

namespace AniVoxel.GUI;

public static class StatusBarInputHints
{
    public enum Type
    {
        None,
        KeyframeEditorHover,
        TimelineEditorHover,
        ViewportPickBoneCamera,
        ViewportTranslateBoneCamera,
        ViewportRotateBoneCamera,
        ViewportPickNoBoneCamera,
        ViewportPickVoxelCamera,
        ViewportPickRectangleVoxelCamera
    }
    
    /// <summary>
    /// Position N holds the hints for the `Type` member with value N. This relies on the enum
    /// members keeping their default 0..n-1 numbering.
    /// </summary>
    public static readonly List<string[]> Hints;

    public static string[] GetHint(Type type)
    {
        // A value outside the declared members falls outside the list and makes the indexer throw.
        return Hints[(int) type];
    }

    static StatusBarInputHints()
    {
        // One slot is reserved per enum member, which is 9 with the current declaration.
        int size = Enum.GetValues<Type>().Length;
        
        Hints = new List<string[]>(size);
        
        // `SetCount` raises the list's count to `size` with null entries so the span can write
        // into them. The span views the list's backing array and must not be used after the list
        // is resized.
        CollectionsMarshal.SetCount(Hints, size);
        Span<string[]> spanHints = CollectionsMarshal.AsSpan(Hints);
        // `i` walks the slots in enum declaration order, so each block below must stay in the same
        // position as its `Type` member. A member added without a block is left as a null entry.
        int i = 0;
        
        // `None` gets an empty array rather than null, so callers can iterate over it without a
        // null check.
        spanHints[i] = [];
        i++;
        spanHints[i] =
        [
            $"{Icons.MouseLeft.Text()} [LMB] Enable Frame Key",
            $"{Icons.MouseScrollClick.Text()} [MMB] Disable Frame Key",
            $"{Icons.MouseRight.Text()} [RMB] Edit Enabled Frame Key",
            $"{Icons.MouseMove.Text()} [LMB Drag] Edit Enabled Frame Key"
        ];
        i++;
        spanHints[i] =
        [
            $"{Icons.MouseLeft.Text()} [LMB] Create Point",
            $"{Icons.MouseScrollClick.Text()} [MMB] Remove Point",
            $"{Icons.MouseRight.Text()} [RMB] Edit Point",
            $"{Icons.MouseMove.Text()} [LMB Drag] Move Point",
            $"{Icons.MouseScrollClick.Text()} [Scroll] Y Zoom",
            $"{Icons.MouseScrollClick.Text()} [Ctrl Scroll] X Zoom",
            $"{Icons.MouseRight.Text()} [Ctrl RMB Drag] X/Y Zoom",
            $"{Icons.MouseRight.Text()} [RMB Drag] Pan View"
        ];
        i++;
        spanHints[i] =
        [
            $"{Icons.MouseLeft.Text()} [LMB] Select Bone",
            $"{Icons.MouseMove.Text()} [MMB Drag] Move Camera",
            $"{Icons.MouseMove.Text()} [RMB Drag] Rotate Camera"
        ];
        i++;
        spanHints[i] =
        [
            $"{Icons.MouseLeft.Text()} [LMB] Move Bone Gizmo",
            $"{Icons.MouseMove.Text()} [MMB Drag] Move Camera",
            $"{Icons.MouseMove.Text()} [RMB Drag] Rotate Camera"
        ];
        i++;
        spanHints[i] =
        [
            $"{Icons.MouseLeft.Text()} [LMB] Rotate Bone Gizmo",
            $"{Icons.MouseMove.Text()} [MMB Drag] Move Camera",
            $"{Icons.MouseMove.Text()} [RMB Drag] Rotate Camera"
        ];
        i++;
        spanHints[i] =
        [
            $"{Icons.MouseMove.Text()} [MMB Drag] Move Camera",
            $"{Icons.MouseMove.Text()} [RMB Drag] Rotate Camera"
        ];
        i++;
        // The two voxel-picking contexts add arrow-key hints for the layer cutoff on top of the
        // camera controls.
        spanHints[i] =
        [
            $"{Icons.MouseLeft.Text()} [LMB Drag] Assign Voxels",
            "[Up Key] Raise Layer Cutoff",
            "[Down Key] Lower Layer Cutoff",
            $"{Icons.MouseMove.Text()} [MMB Drag] Move Camera",
            $"{Icons.MouseMove.Text()} [RMB Drag] Rotate Camera"
        ];
        i++;
        spanHints[i] =
        [
            $"{Icons.MouseLeft.Text()} [LMB Drag] Assign Area Voxels",
            "[Up Key] Raise Layer Cutoff",
            "[Down Key] Lower Layer Cutoff",
            $"{Icons.MouseMove.Text()} [MMB Drag] Move Camera",
            $"{Icons.MouseMove.Text()} [RMB Drag] Rotate Camera"
        ];
        // After the last block, `i` equals `size`, which confirms that every slot was filled.
        i++;
    }
}
