/*
 * Describes an image by an optional URI and an optional buffer view with MIME type, each left out
 * of the JSON when null. The buffer view is kept as a nullable index and resolved through
 * Document.BufferViews on each get, and converted back with IndexOf on each set.
 */
using Newtonsoft.Json;

namespace IxraLio.IO.GLTF;

public class GLTFImage : GLTFChildOfRootProperty
{
    [JsonProperty("bufferView", NullValueHandling = NullValueHandling.Ignore)]
    private int? _bufferView;

    internal GLTFDocument Document;

    public GLTFImage(GLTFDocument document)
    {
        Document = document;
    }

    [JsonProperty("uri", NullValueHandling = NullValueHandling.Ignore)]
    public string Uri { get; set; }

    [JsonProperty("mimeType", NullValueHandling = NullValueHandling.Ignore)]
    public GLTFImageMimeType? MimeType { get; set; }

    [JsonIgnore]
    public GLTFBufferView? BufferView
    {
        get => _bufferView == null ? null : Document.BufferViews[_bufferView.Value];
        set => _bufferView = value == null ? null : Document.BufferViews.IndexOf(value);
    }
}
