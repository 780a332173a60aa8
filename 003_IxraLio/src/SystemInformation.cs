using System;

namespace IxraLio;

/// <summary>
/// Facts about the machine, filled in by each platform's subclass. CPUSpeed is in MHz, the RAM
/// values in MiB.
/// </summary>
public abstract class SystemInformation
{
    public string PlatformName { get; protected set; }
    public Version PlatformVersion { get; protected set; }
    public string CPUName { get; protected set; }
    public float CPUSpeed { get; protected set; }
    public int CPUCoreCount { get; } = Environment.ProcessorCount;
    public float TotalRam { get; protected set; }
    public float FreeRam { get; protected set; }
    public bool SoundCardAvailable { get; protected set; }
    public string GPUName { get; protected set; }
}
