/*
 * Replaces only the first ordinal match of search; text without a match is returned unchanged.
 */
namespace IxraLio.Utilities;

public static class StringExtensions
{
    public static string ReplaceFirst(this string text, string search, string replace)
    {
        var pos = text.IndexOf(search, StringComparison.Ordinal);
        if (pos < 0)
        {
            return text;
        }

        return text.Substring(0, pos) + replace + text.Substring(pos + search.Length);
    }
}
