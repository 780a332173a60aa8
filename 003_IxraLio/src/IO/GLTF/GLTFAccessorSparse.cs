/*
 * Describes an accessor's sparse override: where indices and values live, plus an entry Count that
 * starts at 1.
 */
using Newtonsoft.Json;

namespace IxraLio.IO.GLTF;

public class GLTFAccessorSparse : GLTFProperty
{
    [JsonProperty("indices")] public GLTFAccessorSparseIndices Indices { get; set; }

    [JsonProperty("values")] public GLTFAccessorSparseValues Values { get; set; }

    [JsonProperty("count")] public int Count { get; set; } = 1;
}
