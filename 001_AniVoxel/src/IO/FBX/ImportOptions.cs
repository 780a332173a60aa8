/*
 * FBX option sets: both import flags default to true and are read by FbxImporter, and the export
 * options add four boolean flags.
 */
using IxraLio;
using System.Text;

namespace AniVoxel.IO.FBX
{
    public class FbxImportOptions : ImportOptions
    {
        public bool ImportAnimations = true;
        public bool ReplaceCurrentArmature = true;
    }
    public class MeshedFbxExportOptions : MeshedExportOptions
    {
        public bool Ascii;
        public bool EmbedTextures;
        public bool ExportAnimations;
        public bool ExportBones;
    }
}
