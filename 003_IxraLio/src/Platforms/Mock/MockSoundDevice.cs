/*
 * Sound device that ignores the given bytes and returns a silent sound.
 */
using IxraLio.Audio;

namespace IxraLio.Platforms.Mock;
public class MockSoundDevice : SoundDevice
{
    public override Sound LoadSound(byte[] data) => new MockSound(this);
}
