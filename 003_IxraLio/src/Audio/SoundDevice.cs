using System.Collections.Generic;

namespace IxraLio.Audio;

/// <summary>
/// Loads sounds and keeps track of the sounds and channels created on it, so Run can update the
/// channels every frame and Dispose can release everything.
/// </summary>
public abstract class SoundDevice
{
    private readonly List<Sound> _sounds = new();
    private readonly List<AudioChannel> _channels = new();
    private Sound? _defaultSound;

    public abstract Sound LoadSound(byte[] data);

    /// <summary>
    /// An empty sound, loaded on first use, that stands in for content that could not be found.
    /// </summary>
    public Sound GetDefaultSound() => _defaultSound ??= LoadSound([]);

    internal void Register(Sound sound) => _sounds.Add(sound);

    internal void Register(AudioChannel channel) => _channels.Add(channel);

    /// <summary>
    /// Drops channels that have stopped and runs the rest.
    /// </summary>
    public virtual void Run(Time time)
    {
        _channels.RemoveAll(channel => channel.State == AudioState.Stopped);
        foreach (var channel in _channels)
            channel.Run();
    }

    public virtual void Dispose()
    {
        foreach (var channel in _channels)
            channel.Stop();
        foreach (var sound in _sounds)
            sound.Dispose();
        _channels.Clear();
        _sounds.Clear();
    }
}
