namespace IxraLio.Audio;

/// <summary>
/// Playback state of a channel. Initial means it has not been started.
/// </summary>
public enum AudioState
{
    Initial,
    Playing,
    Paused,
    Stopped
}
