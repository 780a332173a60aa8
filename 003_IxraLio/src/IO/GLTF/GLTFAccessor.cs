/*
 * Maps a glTF accessor to and from JSON with Newtonsoft.Json, storing its buffer view as an index
 * and resolving it through the owning document. BufferView converts between object and index on
 * every get and set, so a view must already be in Document.BufferViews when assigned, and the
 * stored index follows that list's order.
 */
using Newtonsoft.Json;

namespace IxraLio.IO.GLTF;

public class GLTFAccessor : GLTFChildOfRootProperty
{
    /// <summary>
    /// Serialized in place of BufferView; null means no view and drops the key from the JSON.
    /// </summary>
    [JsonProperty("bufferView", NullValueHandling = NullValueHandling.Ignore)] private int? _bufferView;
    internal GLTFDocument Document;

    public GLTFAccessor(GLTFDocument document)
    {
        Document = document;
    }

    [JsonIgnore]
    public GLTFBufferView? BufferView
    {
        get => _bufferView == null ? null : Document.BufferViews[_bufferView.Value];
        set => _bufferView = value == null ? null : Document.BufferViews.IndexOf(value);
    }

    [JsonProperty("componentType")] public GLTFAccessorComponentType ComponentType { get; set; }

    [JsonProperty("type")] public GLTFAccessorType Type { get; set; }

    [JsonProperty("min", NullValueHandling = NullValueHandling.Ignore)]
    public float[]? Min { get; set; }

    [JsonProperty("max", NullValueHandling = NullValueHandling.Ignore)]
    public float[]? Max { get; set; }

    [JsonProperty("count")] public int Count { get; set; }

    [JsonProperty("byteOffset")] public int ByteOffset { get; set; }

    [JsonProperty("normalized", DefaultValueHandling = DefaultValueHandling.Ignore)]
    public bool Normalized { get; set; }

    [JsonProperty("sparse", NullValueHandling = NullValueHandling.Ignore)]
    public GLTFAccessorSparse? Sparse { get; set; }
}
