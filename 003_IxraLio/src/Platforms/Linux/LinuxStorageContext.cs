/*
 * Presents the root file system as one drive "/" with an empty name, and reads or checks files
 * through System.IO using paths exactly as given.
 */
using System.Collections.Generic;
using System.IO;

namespace IxraLio.Platforms.Linux;

public class LinuxStorageContext : StorageContext
{
    /// <summary>
    /// Each access builds a new list, so callers can change the result without affecting later
    /// calls.
    /// </summary>
    public override List<string> DriveRootPaths => new()
    {
        "/"
    };

    public override List<string> DriveRootNames => new()
    {
        ""
    };

    public override byte[] Load(string filePath)
    {
        return File.ReadAllBytes(filePath);
    }

    public override bool Exists(string filePath)
    {
        return File.Exists(filePath);
    }
}
