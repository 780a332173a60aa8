/*
 * Describes where sparse replacement values are stored; BufferView resolves a non-nullable index
 * through the owning document, so a fresh instance points at view 0 until assigned.
 */
using Newtonsoft.Json;

namespace IxraLio.IO.GLTF;

public class GLTFAccessorSparseValues : GLTFProperty
{
    [JsonProperty("bufferView")] private int _bufferView;
    internal GLTFDocument Document;

    public GLTFAccessorSparseValues(GLTFDocument document)
    {
        Document = document;
    }

    [JsonProperty("byteOffset")] public int ByteOffset { get; set; }

    [JsonIgnore]
    public GLTFBufferView BufferView
    {
        get => Document.BufferViews[_bufferView];
        set => _bufferView = Document.BufferViews.IndexOf(value);
    }
}
