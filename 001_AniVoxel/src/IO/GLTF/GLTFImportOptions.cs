/*
 * Settings for glTF import, defaulting to replacing the armature, importing animations, 24 fps and
 * unit scale.
 */
namespace AniVoxel.IO.GLTF
{
    public class GLTFImportOptions : ImportOptions
    {
        public bool ReplaceCurrentArmature = true;

        public bool ImportAnimations = true;

        public int Fps = 24;

        public float Scale = 1f;
    }
}
