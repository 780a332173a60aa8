/*
 * Describes a byte range within a buffer and can pull those bytes out of an inline base64 buffer.
 * Buffer maps to a nullable index in Document.Buffers; Data follows that link, decodes the whole
 * buffer and copies out ByteLength bytes starting at ByteOffset.
 */
using Newtonsoft.Json;

namespace IxraLio.IO.GLTF;

public class GLTFBufferView : GLTFChildOfRootProperty
{
    [JsonProperty("buffer", NullValueHandling = NullValueHandling.Ignore)]
    private int? _buffer;

    internal GLTFDocument Document;

    public GLTFBufferView(GLTFDocument document)
    {
        Document = document;
    }

    [JsonIgnore]
    public GLTFBuffer? Buffer
    {
        get => _buffer == null ? null : Document.Buffers[_buffer.Value];
        set => _buffer = value == null ? null : Document.Buffers.IndexOf(value);
    }

    /// <summary>
    /// An offset of 0 is left out of the JSON.
    /// </summary>
    [JsonProperty("byteOffset", DefaultValueHandling = DefaultValueHandling.Ignore)]
    public int ByteOffset { get; set; }

    [JsonProperty("byteLength")] public int ByteLength { get; set; }

    [JsonProperty("byteStride", NullValueHandling = NullValueHandling.Ignore)]
    public int? ByteStride { get; set; }

    [JsonProperty("target", NullValueHandling = NullValueHandling.Ignore)]
    public GLTFBufferViewTarget? Target { get; set; }

    [JsonIgnore]
    public byte[]? Data
    {
        get
        {
            if (Buffer == null || Buffer.Uri == null) return null;
            // For "data:application/octet-stream;base64,<payload>" the second part is the payload;
            // a URI without the prefix gives one part, so Data returns null.
            var uriParts = Buffer.Uri.Split(GLTFBuffer.UriPrefix);
            if (uriParts.Length < 2) return null;
            var bytes = Convert.FromBase64String(uriParts[1]);
            // Example: ByteOffset 4 and ByteLength 8 copy decoded bytes 4 to 11; a range past the
            // decoded length makes Array.Copy throw.
            var data = new byte[ByteLength];
            Array.Copy(bytes, ByteOffset, data, 0, ByteLength);
            return data;
        }
    }
}
