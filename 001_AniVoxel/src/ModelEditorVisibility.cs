/*
 * Visibility override: default behaviour, always visible or always hidden.
 */
namespace AniVoxel;

public enum ModelEditorVisibility
{
    Default,
    AlwaysVisible,
    AlwaysHidden
}
