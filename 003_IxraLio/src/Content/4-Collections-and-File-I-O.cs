/*
 * Reads asset metadata from parsed JSON dictionaries into read-only fields: a file name for every
 * asset, pixel width and height for textures, and, for atlases, a named rectangle per sub-image. A
 * key whose token is not a scalar makes GetValue return null, and the required integers then throw
 * InvalidOperationException from .Value.
 */
using System.Collections;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.CompilerServices;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using IxraLio.Utilities;
using IxraLio.Rendering;

namespace IxraLio.Content;

public class ContentMetadata
{
    public readonly string FileName;

    public ContentMetadata(IDictionary<string, JToken> metadata)
    {
        FileName = GetString(metadata, "filename");
    }

    protected int? GetInt(IDictionary<string, JToken> dict, string key)
    {
        var value = GetValue(dict, key);
        return value?.Value<int>();
    }

    protected string GetString(IDictionary<string, JToken> dict, string key)
    {
        var value = GetValue(dict, key);
        return value?.Value<string>();
    }

    /// <summary>
    /// Returns null when the token is an object or array rather than a scalar; GetInt and GetString
    /// pass that null on.
    /// </summary>
    protected JValue GetValue(IDictionary<string, JToken> dict, string key)
    {
        return dict[key] as JValue;
    }
}

public class Texture2DAtlasMetadata : ContentMetadata
{
    public readonly int Height;
    public readonly Dictionary<string, Rectanglei> Images = new();
    public readonly int Width;

    public Texture2DAtlasMetadata(IDictionary<string, JToken> metadata)
        : base(metadata)
    {
        // Width and height are required; a null result throws here.
        Width = GetInt(metadata, "width").Value;
        Height = GetInt(metadata, "height").Value;
        // Each property of the images object becomes one entry keyed by its name.
        var images = metadata["images"] as IDictionary<string, JToken>;

        foreach (var kvp in images)
        {
            var image = kvp.Value as IDictionary<string, JToken>;
            var x = GetInt(image, "x").Value;
            var y = GetInt(image, "y").Value;
            var w = GetInt(image, "width").Value;
            var h = GetInt(image, "height").Value;

            // Built from x, y, width and height, in that order.
            Images[kvp.Key] = new Rectanglei(x, y, w, h);
        }
    }
}

public class Texture2DMetadata : ContentMetadata
{
    public readonly int Height;
    public readonly int Width;

    public Texture2DMetadata(IDictionary<string, JToken> metadata)
        : base(metadata)
    {
        Width = GetInt(metadata, "width").Value;
        Height = GetInt(metadata, "height").Value;
    }
}

public class FontGenerator
{
    public FontGenerator()
    {
    }
}
