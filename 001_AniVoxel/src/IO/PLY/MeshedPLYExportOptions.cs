/*
 * Settings for meshed PLY export: ASCII output by default, plus a choice among three namings for
 * the texture coordinate properties.
 */
namespace AniVoxel.IO.PLY
{
    public class MeshedPLYExportOptions : MeshedExportOptions
    {
        public enum PLYUVNaming
        {
            UV,
            ST,
            TextureUV
        }

        public bool Ascii = true;

        public PLYUVNaming UVNaming = PLYUVNaming.UV;
    }
}
