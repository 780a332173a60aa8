/*
 * Abstract OpenAL sound device type that adds no members to SoundDevice.
 */
using IxraLio.Audio;

namespace IxraLio.Platforms.Desktop
{
    public abstract class OpenALSoundDevice : SoundDevice
    {
    }
}
