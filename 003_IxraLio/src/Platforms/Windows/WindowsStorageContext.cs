/*
 * Collects drive roots once, at construction, into two parallel lists: paths from
 * GetLogicalDriveStrings and the matching volume labels from GetVolumeInformation. An empty label
 * is stored where the query fails, so the indices stay aligned. File loading and existence checks
 * pass straight through to System.IO.File.
 */
using IxraLio.Platforms.Desktop;
using static IxraLio.Platforms.Windows.Win32;

namespace IxraLio.Platforms.Windows;
public class WindowsStorageContext : StorageContext
{
    readonly List<string> _driveRootNames = [];
    readonly List<string> _driveRootPaths = [];

    public override List<string> DriveRootPaths => _driveRootPaths;
    public override List<string> DriveRootNames => _driveRootNames;

    public WindowsStorageContext()
    {
        // Up to 26 roots of the form "X:\" plus a null each, and the final null.
        const int bufferLength = 26 * 4 + 1;
        var buffer = new char[bufferLength];
        unsafe
        {
            fixed (char* bufferPtr = &buffer[0])
            {
                // The result is split on null characters; a buffer holding "C:\", null, "D:\",
                // null, null yields the paths "C:\" and "D:\", and repeated nulls add nothing
                // because empty paths are skipped.
                var length = GetLogicalDriveStrings(bufferLength, bufferPtr);
                string path = "";
                for (var i = 0; i < length; i++)
                {
                    if (buffer[i] == 0)
                    {
                        if (path.Length > 0)
                        {
                            _driveRootPaths.Add(path);
                            path = "";
                        }
                    }
                    else
                    {
                        path += buffer[i];
                    }
                }
            }
        }

        // Labels are added in the same order as the paths, one per path, so DriveRootNames[i]
        // names DriveRootPaths[i].
        foreach (var path in _driveRootPaths)
        {
            var volumeNameBuffer = new System.Text.StringBuilder(261);
            var systemNameBuffer = new System.Text.StringBuilder(261);
            if (GetVolumeInformation(path, volumeNameBuffer, volumeNameBuffer.Capacity, out var volumeSerialNumber, out var maximumComponentLength, out var fileSystemFeatures, systemNameBuffer, systemNameBuffer.Capacity))
            {
                _driveRootNames.Add(volumeNameBuffer.ToString());
            }
            else
            {
                _driveRootNames.Add("");
            }
        }
    }

    public override byte[] Load(string filePath) => File.ReadAllBytes(filePath);

    public override bool Exists(string filePath) => File.Exists(filePath);
}
