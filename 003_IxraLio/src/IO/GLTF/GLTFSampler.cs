/*
 * Holds a glTF sampler's magnification and minification filters and its S and T wrap modes, each
 * written under its glTF key.
 */
using Newtonsoft.Json;

namespace IxraLio.IO.GLTF
{
	public class GLTFSampler : GLTFChildOfRootProperty
	{
		[JsonProperty("magFilter")]
		public GLTFSamplerMagFilter MagFilter { get; set; }

		[JsonProperty("minFilter")]
		public GLTFSamplerMinFilter MinFilter { get; set; }

		[JsonProperty("wrapS")]
		public GLTFSamplerWrap WrapS { get; set; }

		[JsonProperty("wrapT")]
		public GLTFSamplerWrap WrapT { get; set; }
	}
}
