/*
 * The three playback states: playing, paused and stopped.
 */
namespace AniVoxel;

public enum PlaybackState
{
    Playing,
    Paused,
    Stopped
}
