/*
 * Describes where sparse indices are stored, keeping the buffer view as a plain int index into the
 * owning document's BufferViews. Unlike the accessor's link it is not nullable, so an unassigned
 * view is written as index 0.
 */
using Newtonsoft.Json;

namespace IxraLio.IO.GLTF;

public class GLTFAccessorSparseIndices : GLTFProperty
{
    [JsonProperty("bufferView")] private int _bufferView;
    internal GLTFDocument Document;

    public GLTFAccessorSparseIndices(GLTFDocument document)
    {
        Document = document;
    }

    [JsonProperty("byteOffset")] public int ByteOffset { get; set; }

    [JsonProperty("componentType")] public GLTFAccessorSparseIndicesComponentType ComponentType { get; set; }

    [JsonIgnore]
    public GLTFBufferView BufferView
    {
        get => Document.BufferViews[_bufferView];
        set => _bufferView = Document.BufferViews.IndexOf(value);
    }
}
