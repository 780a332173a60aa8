using AniVoxel.IO;
using AniVoxel.IO.Alembic;

namespace AniVoxel.GUI
{
    /// <summary>
    /// The side panel that shows options for exporting an Alembic model file (with morphable meshes).
    /// </summary>
    public class MeshedAlembicExportOptionsSidePanel : MeshedExportOptionsSidePanel
    {
        /// <summary>
        /// Constructor for the <c>MeshedAlembicExportOptionsSidePanel</c> GUI side panel
        /// </summary>
        /// <param name="armature">The armature that the model will export</param>
        public MeshedAlembicExportOptionsSidePanel(Armature armature) : base(armature,
            new MeshedAlembicExportOptions
            {
                TextureOutputFixed = true,
                TextureOutput = ExportTextureOutput.PerAnimation
            })
        {
        }
    }
}
