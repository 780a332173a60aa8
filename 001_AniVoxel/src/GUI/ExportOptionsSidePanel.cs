using IxraLio.Editor;

namespace AniVoxel.GUI
{
    /// <summary>
    /// Provides an interface for users to set model export options
    /// </summary>
    public abstract class ExportOptionsSidePanel : FileBrowserSidePanel
    {
        /// <summary>
        /// Gets the options configured by the user
        /// </summary>
        public abstract IO.ExportOptions GetExportOptions();
    }
}
