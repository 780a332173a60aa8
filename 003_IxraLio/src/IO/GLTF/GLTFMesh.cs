/*
 * Describes a mesh as a list of primitives, created empty up front, plus optional morph target
 * weights.
 */
using Newtonsoft.Json;

namespace IxraLio.IO.GLTF;

public class GLTFMesh : GLTFChildOfRootProperty
{
    [JsonProperty("weights", NullValueHandling = NullValueHandling.Ignore)]
    public float[]? Weights { get; set; }

    [JsonProperty("primitives")] public readonly List<GLTFMeshPrimitive> Primitives = new();
}
