/*
 * Reads and writes a glTF 2.0 model either as JSON text or as a binary GLB container. The public
 * fields mirror the glTF top-level arrays, and Json.NET serializes them in the order set by each
 * Order value. WriteBinary takes each buffer's base64 data URI out of the JSON, writes one JSON
 * chunk and one binary chunk per buffer, and then puts the URIs back. Load does the reverse and
 * turns binary chunks back into data URIs. Both of its paths end with _updateDocumentLinks, which
 * gives nested objects a reference to this document.
 */
using System.Globalization;
using System.Text;
using Newtonsoft.Json;

namespace IxraLio.IO.GLTF;

public class GLTFDocument : GLTFProperty
{
    [JsonProperty("extensionsUsed", Order = 0, NullValueHandling = NullValueHandling.Ignore)]
    public string[]? ExtensionsUsed { get; set; }

    [JsonProperty("extensionsRequired", Order = 1, NullValueHandling = NullValueHandling.Ignore)]
    public string[]? ExtensionsRequired { get; set; }

    [JsonProperty("accessors", Order = 2)] public readonly List<GLTFAccessor> Accessors = new();

    [JsonProperty("animations", Order = 3)] public readonly List<GLTFAnimation> Animations = new();

    [JsonProperty("asset", Order = 4)] public readonly GLTFAsset Asset = new();

    [JsonProperty("buffers", Order = 5)] public readonly List<GLTFBuffer> Buffers = new();

    [JsonProperty("bufferViews", Order = 6)]
    public readonly List<GLTFBufferView> BufferViews = new();

    [JsonProperty("cameras", Order = 7)] public readonly List<GLTFCamera> Cameras = new();

    [JsonProperty("images", Order = 8)] public readonly List<GLTFImage> Images = new();

    [JsonProperty("materials", Order = 9)] public readonly List<GLTFMaterial> Materials = new();

    [JsonProperty("meshes", Order = 10)] public readonly List<GLTFMesh> Meshes = new();

    [JsonProperty("nodes", Order = 11)] public readonly List<GLTFNode> Nodes = new();

    [JsonProperty("samplers", Order = 12)] public readonly List<GLTFSampler> Samplers = new();

    /// <summary>
    /// Stored and serialized as an index into Scenes. It is 0 unless set, so reading Scene on a
    /// document with no scenes throws.
    /// </summary>
    [JsonProperty("scene", Order = 13)] private int _scene;

    [JsonProperty("scenes", Order = 14)] public readonly List<GLTFScene> Scenes = new();

    [JsonProperty("skins", Order = 15)] public readonly List<GLTFSkin> Skins = new();

    [JsonProperty("textures", Order = 16)] public readonly List<GLTFTexture> Textures = new();

    [JsonIgnore]
    public GLTFScene Scene
    {
        get => Scenes[_scene];
        // A scene that is not in Scenes makes IndexOf return -1, and the getter then fails on that
        // index.
        set => _scene = Scenes.IndexOf(value);
    }

    [JsonIgnore]
    public string? Generator
    {
        get => Asset.Generator;
        set => Asset.Generator = value;
    }

    public override string ToString()
    {
        // Builds indented JSON with invariant culture. WriteBinary embeds this text as its JSON
        // chunk.
        var serializer = JsonSerializer.CreateDefault(new JsonSerializerSettings { Formatting = Formatting.Indented });
        var writer = new StringWriter(CultureInfo.InvariantCulture);

        serializer.Serialize(writer, this);

        return writer.ToString();
    }

    public void WriteAscii(BinaryStream stream)
    {
        var serializer = JsonSerializer.CreateDefault(new JsonSerializerSettings { Formatting = Formatting.Indented });

        using var writer = new StringWriter(CultureInfo.InvariantCulture);

        serializer.Serialize(writer, this);

        stream.WriteChars(writer.ToString());
    }

    public void WriteBinary(BinaryStream stream)
    {
        // Write GLB header
        stream.WriteChars("glTF");
        stream.WriteUint32(2);

        // Store the position of the size of the file as we will be updating it later
        var fileLengthPosition = stream.Position;

        // Placeholder for the total length, overwritten once every chunk has been written.
        stream.WriteUint32(0);

        // Save all of the base64 strings and store them separately
        var binaries = new string[Buffers.Count];

        for (int i = 0; i < binaries.Length; i++)
        {
            // Each Uri is set aside and nulled so the serialized JSON carries no inline data. The
            // bytes go into binary chunks instead, and the URIs are restored at the end.
            binaries[i] = Buffers[i].Uri!;
            Buffers[i].Uri = null;
        }

        var json = ToString();

        // The chunk is sized and padded in UTF-8 bytes, which non-ASCII names make more than chars.
        while (Encoding.UTF8.GetByteCount(json) % 4 != 0)
            json += " ";

        // Chunk header: the padded byte length, then the chunk type that Load parses as JSON.
        stream.WriteUint32((uint)Encoding.UTF8.GetByteCount(json));
        stream.WriteUint32(0x4E4F534A);
        stream.WriteChars(json);

        for (int i = 0; i < binaries.Length; i++)
        {
            // The chunk length includes the zero padding up to the next multiple of four.
            var padLength = (4 - Buffers[i].ByteLength % 4) % 4;

            // Example: ByteLength 10 gives padLength (4 - 2) % 4 = 2 and a declared length of 12,
            // while ByteLength 8 gives 0. ByteLength must equal the decoded byte count, or the
            // declared length will not match the bytes that follow.
            stream.WriteUint32((uint)(Buffers[i].ByteLength + padLength));
            stream.WriteUint32(0x004E4942);

            // Each Uri must contain "base64,". The text after its first occurrence is decoded, and
            // a Uri without it makes the [1] indexer throw.
            var binary = Convert.FromBase64String(binaries[i].Split("base64,", 2)[1]);

            stream.WriteBytes(binary);

            for (var j = 0; j < padLength; j++) stream.WriteUint8(0);
        }

        // The position after the last chunk is written into the placeholder, then the stream is
        // moved back to the end so later writes append.
        var totalLength = stream.Position;

        stream.Seek(fileLengthPosition);
        stream.WriteUint32((uint)totalLength);
        stream.Seek(totalLength);

        // Restores the URIs nulled above, leaving the in-memory document as it was before the
        // call.
        for (int i = 0; i < binaries.Length; i++) Buffers[i].Uri = binaries[i];
    }

    public static GLTFDocument? Load(BinaryStream stream)
    {
        var serializer = JsonSerializer.CreateDefault(new JsonSerializerSettings { Formatting = Formatting.Indented });

        // Saved so the declared length is measured from the start of this document and the text
        // path can rewind.
        var startPosition = stream.Position;
        var formatIdentifier = stream.ReadBytes(4);

        if (formatIdentifier[0] == 'g' &&
            formatIdentifier[1] == 'l' &&
            formatIdentifier[2] == 'T' &&
            formatIdentifier[3] == 'F')
        {
            var version = stream.ReadUint32();

            // Versions below 2 yield null rather than an exception.
            if (version < 2)
                return null;

            GLTFDocument? document = null;
            var buffers = new List<GLTFBuffer>();

            var length = stream.ReadUint32();

            // length is the total size from the header, and chunks are read until the offset from
            // startPosition reaches it.
            while (stream.Position - startPosition < length)
            {
                var chunkLength = stream.ReadUint32();
                var chunkFormat = stream.ReadUint32();

                // Rejects a chunk longer than int allows or longer than the bytes left under the
                // declared total, counted after its 8-byte header. Example: length 100 with the
                // position 20 bytes in leaves 80, so a chunkLength of 84 returns null.
                if (chunkLength > int.MaxValue || chunkLength > length - (stream.Position - startPosition))
                    return null;

                // Chunks of any other type are read and dropped. If there are several JSON chunks,
                // the last one wins.
                var chunkData = stream.ReadBytes((int)chunkLength);

                if (chunkFormat == 0x4E4F534A)
                {
                    using var byteReader = new StringReader(Encoding.UTF8.GetString(chunkData));
                    using var jsonTextReader = new JsonTextReader(byteReader);

                    document = serializer.Deserialize<GLTFDocument>(jsonTextReader);
                }
                else if (chunkFormat == 0x004E4942)
                {
                    buffers.Add(new GLTFBuffer
                    {
                        Uri = GLTFBuffer.UriPrefix + Convert.ToBase64String(chunkData),
                        ByteLength = (int)chunkLength
                    });
                }
            }

            // The JSON already lists the buffers, without a uri; each BIN chunk fills the next one.
            for (var i = 0; document != null && i < buffers.Count; i++)
            {
                // Binary chunks beyond the JSON's buffer list are appended as new buffers. Without
                // any JSON chunk nothing is merged and null is returned.
                if (i < document.Buffers.Count)
                    document.Buffers[i].Uri = buffers[i].Uri;
                else
                    document.Buffers.Add(buffers[i]);
            }
            document?._updateDocumentLinks();
            return document;
        }
        else
        {
            // Anything not starting with the GLB magic is parsed as glTF JSON text from
            // startPosition, so the four probed bytes are read again.
            stream.Seek(startPosition);

            using var byteReader = new StreamReader(stream.InternalBuffer);
            using var jsonReader = new JsonTextReader(byteReader);

            var document = serializer.Deserialize<GLTFDocument>(jsonReader);
            document?._updateDocumentLinks();
            return document;
        }
    }

    /// <summary>
    /// Deserialized objects hold no link back to their document, so this sets Document on accessors
    /// and their sparse parts, buffer views, nodes, scenes, textures, images, material texture
    /// entries, mesh primitives, animation samplers and channel targets, and skins.
    /// </summary>
    private void _updateDocumentLinks()
    {
        foreach (var accessor in Accessors)
        {
            accessor.Document = this;

            if (accessor.Sparse != null)
            {
                accessor.Sparse.Indices.Document = this;
                accessor.Sparse.Values.Document = this;
            }
        }

        foreach (var bufferView in BufferViews) bufferView.Document = this;

        foreach (var node in Nodes) node.Document = this;

        foreach (var scene in Scenes) scene.Document = this;

        foreach (var texture in Textures) texture.Document = this;

        foreach (var image in Images) image.Document = this;

        foreach (var material in Materials)
        {
            if (material.EmissiveTexture != null)
                material.EmissiveTexture.Document = this;

            if (material.NormalTexture != null)
                material.NormalTexture.Document = this;

            if (material.OcclusionTexture != null)
                material.OcclusionTexture.Document = this;

            if (material.PBRMetallicRoughness?.BaseColorTexture != null)
                material.PBRMetallicRoughness.BaseColorTexture.Document = this;

            if (material.PBRMetallicRoughness?.MetallicRoughnessTexture != null)
                material.PBRMetallicRoughness.MetallicRoughnessTexture.Document = this;
        }

        foreach (var mesh in Meshes)
        foreach (var primitive in mesh.Primitives)
            primitive.Document = this;

        foreach (var animation in Animations)
        {
            // Samplers and Channels are dereferenced with !, so an animation missing either array
            // throws here. Each channel is also given its owning animation.
            foreach (var sampler in animation.Samplers!)
                sampler.Document = this;

            foreach (var channel in animation.Channels!)
            {
                channel.Animation = animation;
                channel.Target.Document = this;
            }
        }

        foreach (var skin in Skins) skin.Document = this;
    }
}
