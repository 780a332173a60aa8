/*
 * Exposes a material as a string-keyed property bag and derives typed values from it, parsing
 * numbers with the invariant culture and falling back to defaults when a key is missing or
 * unparseable; Type is diffuse unless "_type" says otherwise.
 */
using System.Globalization;

namespace AniVoxel.IO.VOX;

public class VoxMaterial
{
    public const string TypeDiffuse = "_diffuse";
    public const string TypeMetal = "_metal";
    public const string TypeGlass = "_glass";
    public const string TypeBlend = "_blend";
    public const string TypeMedia = "_media";
    public const string TypeEmit = "_emit";
        
    private static VoxMaterial? _default;
    public static VoxMaterial Default
    {
        get
        {
            return _default ??= new VoxMaterial
            {
                BackingStore = { ["_rough"] = "0.1", ["_ior"] = "0.3", ["_ri"] = "1.3", ["_d"] = "0.05" }
            };
        }
    }

    public string Type => BackingStore.TryGetValue("_type", out string? value) ? value : TypeDiffuse;

    public float Metallic => Type is TypeMetal or TypeBlend ? Math.Clamp(GetValue(TypeMetal) ?? 0, 0f, 1f) : 0;
    /// <summary>
    /// Diffuse is always 1; other types double "_rough" and clamp, so "0.3" gives 0.6 and "0.7"
    /// gives 1.
    /// </summary>
    public float Roughness => Type switch
    {
        TypeDiffuse => 1,
        _ => Math.Clamp((GetValue("_rough") ?? 0) * 2, 0f, 1f)
    };
    public float Emission => Type == TypeEmit ? GetValue(TypeEmit) ?? 0 : 0;

    public readonly Dictionary<string, string> BackingStore = [];
        
    /// <summary>
    /// Returns null when the key is absent or its value is not a number.
    /// </summary>
    public float? GetValue(string key)
    {
        if (BackingStore.TryGetValue(key, out string? s)
            && float.TryParse(s, CultureInfo.InvariantCulture, out float value))
        {
            return value;
        }
        return null;
    }
}
