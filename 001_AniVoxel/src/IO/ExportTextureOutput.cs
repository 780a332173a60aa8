/*
 * Chooses whether exported textures are written per frame or per animation.
 */
namespace AniVoxel.IO;

public enum ExportTextureOutput
{
    PerFrame,
    PerAnimation
}
