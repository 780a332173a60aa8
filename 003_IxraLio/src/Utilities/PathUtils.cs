/*
 * Inserts a suffix before a path's extension, for example "b.png" with "_x" becomes "b_x.png".
 */
using System.IO;

namespace IxraLio.Utilities;

public static class PathUtils
{
    public static string AddSuffixToFileName(this string filePath, string suffix)
    {
        var ext = Path.GetExtension(filePath);
        return filePath.Substring(0, filePath.Length - ext.Length) + suffix + Path.GetExtension(filePath);
    }
}
