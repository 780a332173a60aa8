/*
 * Links an animation target to one of its animation's samplers, read from JSON as an index into
 * Animation.Samplers, which must be non-null.
 */
using Newtonsoft.Json;

namespace IxraLio.IO.GLTF;

public class GLTFAnimationChannel : GLTFProperty
{
    [JsonProperty("sampler")] private readonly int _sampler;
    internal GLTFAnimation Animation;

    public GLTFAnimationChannel(GLTFAnimation animation)
    {
        Animation = animation;
    }

    [JsonProperty("target")] public GLTFAnimationChannelTarget Target { get; set; }

    [JsonIgnore] public GLTFAnimationSampler Sampler => Animation.Samplers![_sampler];
}
