/*
 * Abstract OpenAL audio channel that passes its device and parent sound to AudioChannel, and
 * satisfies state, volume, pitch and looping with auto-properties.
 */
using IxraLio.Audio;

namespace IxraLio.Platforms.Desktop
{
    public abstract class OpenALAudioChannel : AudioChannel
    {
        public OpenALAudioChannel(SoundDevice soundDevice, Sound parent) : base(soundDevice, parent)
        {
        }

        #region Properties

        public override AudioState State { get; }

        public override double Volume { get; set; }

        public override double Pitch { get; set; }

        public override bool Looping { get; set; }

        #endregion
    }
}
