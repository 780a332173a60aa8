/*
 * Modes for writing a window property: replace, prepend or append data.
 */
namespace IxraLio.Platforms.Linux
{
    internal enum PropertyMode
    {
        Replace = 0,
        Prepend = 1,
        Append = 2
    }
}
