using System.Collections.Generic;

namespace IxraLio;

/// <summary>
/// File access and the drive roots of the platform. DriveRootPaths and DriveRootNames are
/// index-aligned.
/// </summary>
public abstract class StorageContext
{
    public abstract List<string> DriveRootPaths { get; }
    public abstract List<string> DriveRootNames { get; }

    public abstract byte[] Load(string filePath);
    public abstract bool Exists(string filePath);
}
