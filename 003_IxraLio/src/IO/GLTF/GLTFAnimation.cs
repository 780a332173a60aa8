/*
 * Groups an animation's channels with the samplers those channels pick out by position.
 */
using Newtonsoft.Json;

namespace IxraLio.IO.GLTF;

public class GLTFAnimation : GLTFChildOfRootProperty
{
    [JsonProperty("channels")] public GLTFAnimationChannel[]? Channels { get; set; }

    [JsonProperty("samplers")] public GLTFAnimationSampler[]? Samplers { get; set; }
}
