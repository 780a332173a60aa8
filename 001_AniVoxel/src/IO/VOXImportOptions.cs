namespace AniVoxel.IO;

public class VOXImportOptions : ImportOptions
{
    public bool ReplaceCurrent;
}
