using IxraLio.Input;
using IxraLio.Platforms.Windows;
using Xunit;

namespace AniVoxel.Tests;

public class WindowsPlatformTests
{
    /// <summary>
    /// Virtual-key ranges land on the matching Keys, the left/right modifier codes fold into one key,
    /// and codes with no Keys member are dropped.
    /// </summary>
    [Fact]
    public void TranslateKey_MapsVirtualKeyCodes()
    {
        (int vk, Keys key)[] mapped = [(0x41, Keys.A), (0x5A, Keys.Z), (0x39, Keys.D9), (0x7B, Keys.F12), (0x0D, Keys.Enter),
            (0x27, Keys.Right), (0xA1, Keys.Shift), (0xA2, Keys.Ctrl), (0x12, Keys.Alt)];
        foreach (var (vk, key) in mapped)
        {
            Assert.True(WindowsKeyboard.TranslateKey(vk, out var actual));
            Assert.Equal(key, actual);
        }
        Assert.False(WindowsKeyboard.TranslateKey(0x7C, out _)); // VK_F13
        Assert.False(WindowsKeyboard.TranslateKey(0x60, out _)); // VK_NUMPAD0
    }
}
