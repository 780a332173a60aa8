/*
 * Audio channel that does nothing: it reports the initial state, unit volume and pitch, and no
 * looping, and it ignores every setter and playback call.
 */
using IxraLio.Audio;

namespace IxraLio.Platforms.Mock;
public class MockAudioChannel : AudioChannel
{
    public MockAudioChannel(SoundDevice soundDevice, Sound parent) : base(soundDevice, parent)
    {
    }

    public override AudioState State => AudioState.Initial;

    public override double Volume { get => 1.0; set { } }

    public override double Pitch { get => 1.0; set { } }

    public override bool Looping { get => false; set { } }

    public override void Play()
    {
    }

    public override void Pause()
    {
    }

    public override void Stop()
    {
    }

    public override void Run()
    {
    }
}
