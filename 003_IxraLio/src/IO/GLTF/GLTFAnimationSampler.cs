/*
 * Describes how an animation sampler interpolates, with input and output accessors held as indices
 * filled from JSON. Input and Output look them up in Document.Accessors on each access.
 */
using Newtonsoft.Json;

namespace IxraLio.IO.GLTF;

public class GLTFAnimationSampler : GLTFProperty
{
    [JsonProperty("input")] private readonly int _input;
    [JsonProperty("output")] private readonly int _output;
    internal GLTFDocument Document;

    public GLTFAnimationSampler(GLTFDocument document)
    {
        Document = document;
    }

    [JsonProperty("interpolation")]
    public GLTFAnimationSamplerInterpolationAlgorithm Interpolation { get; set; }

    [JsonIgnore] public GLTFAccessor Input => Document.Accessors[_input];

    [JsonIgnore] public GLTFAccessor Output => Document.Accessors[_output];
}
