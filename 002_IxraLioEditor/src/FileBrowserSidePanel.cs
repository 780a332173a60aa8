/*
 * Extension point drawing custom content in the file browser's side panel.
 */
namespace IxraLio.Editor;

public abstract class FileBrowserSidePanel
{
    public abstract void Draw();
}
