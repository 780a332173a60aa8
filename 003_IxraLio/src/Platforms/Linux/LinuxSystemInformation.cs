/*
 * Fills SystemInformation once at construction by reading Linux text files: distribution data, CPU
 * name and speed, memory totals, and the sound card directory. Each reader falls back to a default
 * or leaves values unset when its file is missing. Nothing is refreshed later, and GPUName is a
 * fixed label.
 */
using System;
using System.Globalization;
using System.IO;
using System.Text.RegularExpressions;
using IxraLio;

namespace IxraLio.Platforms.Linux;

public sealed class LinuxSystemInformation : SystemInformation
{
    private const string DistributionFilepath = @"/etc/lsb-release";
    private const string CpuNameFilepath = @"/proc/cpuinfo";
    private const string CpuSpeedFilepath = @"/sys/devices/system/cpu/cpu0/cpufreq/scaling_cur_freq";
    private const string AudioDirectory = @"/proc/asound";
    private static readonly Regex TotalMemoryPattern = new("MemTotal:\\s*([0-9]+).*", RegexOptions.Compiled);
    private static readonly Regex FreeMemoryPattern = new("MemFree:\\s*([0-9]+).*", RegexOptions.Compiled);
    private const string RamFilepath = @"/proc/meminfo";

    internal LinuxSystemInformation()
    {
        ParseDistributionInfo();
        LoadCpuInfo();
        UpdateRamInfo();
        CheckIfSoundCardIsAvailable();
        GPUName = "GPU";
    }

    /// <summary>
    /// Each line is read as KEY=value, with the token taken from after the first '='. A line
    /// without '=' gives index -1 + 1 = 0, so the token is the whole line. If the file exists but
    /// has no matching keys, PlatformName and PlatformVersion are left unset.
    /// </summary>
    private void ParseDistributionInfo()
    {
        if (!File.Exists(DistributionFilepath))
        {
            PlatformName = "Linux";
            PlatformVersion = new Version(1, 0);
            return;
        }

        foreach (var line in File.ReadAllLines(DistributionFilepath))
        {
            var trimmedLine = line.Trim();
            var token = trimmedLine[(trimmedLine.IndexOf("=", StringComparison.Ordinal) + 1)..];
            if (trimmedLine.StartsWith("DISTRIB_ID")) PlatformName = token;
            else if (trimmedLine.StartsWith("DISTRIB_RELEASE"))
            {
                // Quotes are stripped before parsing, so "22.04" becomes Version 22.04. A bare "7"
                // fails Version.TryParse, which needs two parts, and becomes 7.0 through the int
                // fallback. Anything else becomes 1.0.
                var release = token.Trim().Trim('"', '\'');
                if (Version.TryParse(release, out var version)) PlatformVersion = version;
                else if (int.TryParse(release, NumberStyles.None, CultureInfo.InvariantCulture, out var major)) PlatformVersion = new Version(major, 0);
                else PlatformVersion = new Version(1, 0);
            }
        }
    }

    /// <summary>
    /// Only cpu0's current frequency is read. Its kHz value is divided by 1000, so 2400000 becomes
    /// 2400 MHz, and an unparseable line gives 0.
    /// </summary>
    private void LoadCpuInfo()
    {
        if (File.Exists(CpuSpeedFilepath))
        {
            var line = File.ReadAllLines(CpuSpeedFilepath)[0].Trim();
            var available = int.TryParse(line, out var result);
            CPUSpeed = available ? result / 1000f : 0;
        }

        if (File.Exists(CpuNameFilepath))
        {
            foreach (var line in File.ReadAllLines(CpuNameFilepath))
            {
                // The name is taken from the first "model name" line, as the trimmed text after
                // its first colon.
                if (line.StartsWith("model name"))
                {
                    CPUName = line.Split(':')[1].Trim();
                    break;
                }
            }
        }

        // When no model name was found, a generic label built from the OS bitness is used instead.
        if (string.IsNullOrEmpty(CPUName)) CPUName = "CPU " + (Environment.Is64BitOperatingSystem ? "64bit" : "32bit");
    }

    /// <summary>
    /// The MemTotal and MemFree values are in kB, and dividing by 1024 gives MiB, so 16384000
    /// becomes 16000. If the file is missing, both stay unset.
    /// </summary>
    private void UpdateRamInfo()
    {
        if (!File.Exists(RamFilepath)) return;

        foreach (var line in File.ReadAllLines(RamFilepath))
        {
            if (line.StartsWith("MemTotal:"))
            {
                var matches = TotalMemoryPattern.Matches(line);
                TotalRam = float.Parse(matches[0].Groups[1].Value, NumberStyles.Float) / 1024;
            }
            else if (line.StartsWith("MemFree:"))
            {
                var matches = FreeMemoryPattern.Matches(line);
                FreeRam = float.Parse(matches[0].Groups[1].Value, NumberStyles.Float) / 1024;
            }
        }
    }

    /// <summary>
    /// A sound card counts as available when at least one card* directory exists under the audio
    /// directory.
    /// </summary>
    private void CheckIfSoundCardIsAvailable()
    {
        if (Directory.Exists(AudioDirectory))
        {
            var cards = Directory.GetDirectories(AudioDirectory, "card*");
            SoundCardAvailable = cards.Length > 0;
        }
        else
        {
            SoundCardAvailable = false;
        }
    }
}
