namespace IxraLio.Audio;

/// <summary>
/// Loaded sound data. Each Play gives a new channel, so one sound can play several times at once.
/// </summary>
public abstract class Sound
{
    protected Sound(SoundDevice soundDevice)
    {
        soundDevice.Register(this);
    }

    public abstract AudioFileType FileType { get; }

    public abstract AudioChannel Play(bool looping = false, double volume = 1.0, double pitch = 1.0);

    public abstract void Dispose();
}
