/*
 * Abstract OpenAL sound that passes its device to Sound and exposes FileType as a get-only
 * auto-property.
 */
using IxraLio.Audio;

namespace IxraLio.Platforms.Desktop
{
    public abstract class OpenALSound : Sound
    {
        public OpenALSound(SoundDevice soundDevice) : base(soundDevice)
        {
        }

        #region Properties

        public override AudioFileType FileType { get; }

        #endregion
    }
}
