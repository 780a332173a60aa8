/*
 * Lists the two modes a file browser takes: opening or saving a file.
 */
namespace IxraLio.Editor;

public enum FileBrowserType
{
    OpenFile,
    SaveFile
}
