/*
 * Reports a sound card as available when winmm counts at least one waveform output device.
 */
using System.Runtime.InteropServices;
using System.Security;

namespace IxraLio.Platforms.Windows;
public sealed class WindowsSystemInformation : SystemInformation
{
    [SuppressUnmanagedCodeSecurity]
    [DllImport("winmm.dll", SetLastError = true)]
    private static extern uint waveOutGetNumDevs();
    internal WindowsSystemInformation()
    {
        SoundCardAvailable = waveOutGetNumDevs() != 0;
    }
}
