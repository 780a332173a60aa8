namespace IxraLio.Audio;

/// <summary>
/// Format of the data a sound was loaded from.
/// </summary>
public enum AudioFileType
{
    Unknown
}
