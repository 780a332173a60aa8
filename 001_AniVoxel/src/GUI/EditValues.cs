/*
 * Lists editable bone and animation properties, one member per property.
 */
namespace AniVoxel.GUI;

public enum EditValues
{
    BoneLength,
    BoneColor,
    BoneAssignmentColor,
    BoneOffset,
    BoneRotation,
    BoneName,
    AnimationName,
    AnimationFrameLength,
    AnimationFps
}
