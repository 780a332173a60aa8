namespace IxraLio.Audio;

/// <summary>
/// One playback of a sound. The device runs it every frame until its state is Stopped.
/// </summary>
public abstract class AudioChannel
{
    public Sound Parent { get; }

    protected AudioChannel(SoundDevice soundDevice, Sound parent)
    {
        Parent = parent;
        soundDevice.Register(this);
    }

    public abstract AudioState State { get; }
    public abstract double Volume { get; set; }
    public abstract double Pitch { get; set; }
    public abstract bool Looping { get; set; }

    public abstract void Play();
    public abstract void Pause();
    public abstract void Stop();
    public abstract void Run();
}
