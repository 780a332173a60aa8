/*
 * Describes one drawable part of a mesh, storing its attribute, index and material links as
 * indices into the owning document's lists. Indices and Material convert between objects and
 * nullable indices on every get and set, while attributes are added one at a time with
 * AddAttribute and read back as resolved accessor pairs.
 */
using Newtonsoft.Json;

namespace IxraLio.IO.GLTF;

public class GLTFMeshPrimitive
{
    /// <summary>
    /// Maps each attribute to an accessor index and is written as the JSON "attributes" object.
    /// </summary>
    [JsonProperty("attributes")] private readonly Dictionary<GLTFMeshAttribute, int> _attributes = new();

    [JsonProperty("indices", NullValueHandling = NullValueHandling.Ignore)]
    private int? _indices;

    [JsonProperty("material", NullValueHandling = NullValueHandling.Ignore)]
    private int? _material;

    internal GLTFDocument Document;

    public GLTFMeshPrimitive(GLTFDocument document)
    {
        Document = document;
    }

    [JsonIgnore]
    public GLTFAccessor? Indices
    {
        get => _indices == null ? null : Document.Accessors[_indices.Value];
        set => _indices = value == null ? null : Document.Accessors.IndexOf(value);
    }

    [JsonIgnore]
    public GLTFMaterial? Material
    {
        get => _material == null ? null : Document.Materials[_material.Value];
        set => _material = value == null ? null : Document.Materials.IndexOf(value);
    }

    [JsonIgnore]
    public KeyValuePair<GLTFMeshAttribute, GLTFAccessor>[] Attributes =>
        _attributes.Select(pair => new KeyValuePair<GLTFMeshAttribute, GLTFAccessor>(pair.Key,
            Document.Accessors[pair.Value])).ToArray();

    public void AddAttribute(GLTFMeshAttribute attribute, GLTFAccessor accessor)
    {
        // Indexer assignment replaces any earlier accessor for the same attribute instead of
        // throwing.
        _attributes[attribute] = Document.Accessors.IndexOf(accessor);
    }
}
