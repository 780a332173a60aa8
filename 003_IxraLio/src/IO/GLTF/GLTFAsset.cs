using Newtonsoft.Json;

namespace IxraLio.IO.GLTF;

public class GLTFAsset : GLTFProperty
{
    [JsonProperty("generator", NullValueHandling = NullValueHandling.Ignore)]
    public string Generator { get; set; }

    [JsonProperty("copyright", NullValueHandling = NullValueHandling.Ignore)]
    public string Copyright { get; set; }

    [JsonProperty("minVersion", NullValueHandling = NullValueHandling.Ignore)]
    public string? MinVersion { get; set; }

    /// <summary>
    /// Callers cannot change it, and it has no null handling, so it is always written.
    /// </summary>
    [JsonProperty("version")] public readonly string Version = "2.0";
}
