namespace AniVoxel.IO;

/// <summary>
/// Base of the options an importer reads; each importer casts to its own options type.
/// </summary>
public class ImportOptions
{
}
