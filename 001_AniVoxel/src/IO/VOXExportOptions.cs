using IxraLio;

namespace AniVoxel.IO;

public class VOXExportOptions : ExportOptions
{
    public ExportMode Mode;

    /// <summary>
    /// One-based frame number, as in the mesh export options.
    /// </summary>
    public int Frame = 1;
    public int? SelectedAnimationId;
}
