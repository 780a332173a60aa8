/*
 * Settings for meshed glTF export; animations, bones and embedded textures are all off by default.
 */
namespace AniVoxel.IO.GLTF
{
    public class MeshedGLTFExportOptions : MeshedExportOptions
    {
        public bool ExportAnimations = false;

        public bool ExportBones = false;

        public bool EmbedTextures = false;
    }
}
