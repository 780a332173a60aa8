/*
 * Silent sound with an unknown file type; each Play call returns a new do-nothing channel tied to
 * the same device, ignoring looping, volume and pitch.
 */
using IxraLio.Audio;

namespace IxraLio.Platforms.Mock;
public class MockSound : Sound
{
    private readonly SoundDevice _soundDevice;

    public MockSound(SoundDevice soundDevice) : base(soundDevice)
    {
        _soundDevice = soundDevice;
    }

    public override AudioFileType FileType => AudioFileType.Unknown;

    public override AudioChannel Play(bool looping = false, double volume = 1.0, double pitch = 1.0)
        => new MockAudioChannel(_soundDevice, this);

    public override void Dispose()
    {
    }
}
