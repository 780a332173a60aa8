/*
 * Names the node and property an animation channel drives; Node resolves the optional node index
 * through Document.Nodes and returns null when none was given.
 */
using Newtonsoft.Json;

namespace IxraLio.IO.GLTF;

public class GLTFAnimationChannelTarget : GLTFProperty
{
    [JsonProperty("node", NullValueHandling = NullValueHandling.Ignore)]
    private readonly int? _node;

    internal GLTFDocument Document;

    public GLTFAnimationChannelTarget(GLTFDocument document)
    {
        Document = document;
    }

    [JsonProperty("path")] public GLTFAnimationChannelTargetPath Path { get; set; }

    [JsonIgnore] public GLTFNode? Node => _node == null ? null : Document.Nodes[_node.Value];
}
