/*
 * Selects the export scope: all animations, one animation, one frame, or the model.
 */
namespace AniVoxel.IO;

public enum ExportMode
{
    AllAnimations,
    SingleAnimation,
    SingleFrame,
    Model
}
