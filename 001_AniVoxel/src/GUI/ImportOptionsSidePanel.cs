using IxraLio.Editor;

namespace AniVoxel.GUI
{
    /// <summary>
    /// Provides an interface for users to set model import options
    /// </summary>
    public abstract class ImportOptionsSidePanel : FileBrowserSidePanel
    {
        /// <summary>
        /// Gets the options configured by the user
        /// </summary>
        public abstract IO.ImportOptions GetImportOptions();
    }
}
