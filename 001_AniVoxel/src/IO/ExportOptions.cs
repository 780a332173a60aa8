namespace AniVoxel.IO;

/// <summary>
/// Base of the options an exporter reads; each exporter casts to its own options type.
/// </summary>
public class ExportOptions
{
}
