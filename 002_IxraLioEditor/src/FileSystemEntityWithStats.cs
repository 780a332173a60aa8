/*
 * Wraps a file or folder for the browser listing, ordering folders before files and then by full
 * path ignoring case, and deciding which files an extension filter lets through.
 */
using System;
using System.IO;
using System.Linq;

namespace IxraLio.Editor;

public class FileSystemEntityWithStats : IComparable<FileSystemEntityWithStats>
{
    public readonly FileSystemInfo Entity;

    public FileSystemEntityWithStats(FileSystemInfo entity)
    {
        Entity = entity;
    }

    public bool IsDirectory => Entity is DirectoryInfo;

    public bool IsFile => Entity is FileInfo;

    public int CompareTo(FileSystemEntityWithStats other)
    {
        if (other == null) return 1;

        if (Entity.GetType() == other.Entity.GetType())
            return string.Compare(Entity.FullName, other.Entity.FullName,
                StringComparison.InvariantCultureIgnoreCase);

        // Entries of different types put the folder first; two non-folder types compare equal.
        return IsDirectory ? -1 : other.IsDirectory ? 1 : 0;
    }

    public bool AllowedByExtensionFilter(string[] extensionFilter)
    {
        if (IsDirectory) return true;

        var ext = Path.GetExtension(Entity.FullName);
        // An extensionless file passes only with an empty filter or one holding ""; otherwise the
        // extension without its dot is lower-cased, so "A.PNG" matches "png" and filter entries
        // must be lower case.
        if (ext == "") return extensionFilter.Length == 0 || extensionFilter.Contains("");
        return extensionFilter.Contains(ext[1..].ToLowerInvariant());
    }
}
