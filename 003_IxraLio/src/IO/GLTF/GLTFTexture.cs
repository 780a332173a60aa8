/*
 * Links a glTF texture to an image and a sampler by index into the document's Images and Samplers
 * lists. Reads resolve the index, writes store the object's position, and null clears the index so
 * the key is omitted.
 */
using Newtonsoft.Json;

namespace IxraLio.IO.GLTF
{
	public class GLTFTexture : GLTFChildOfRootProperty
	{
		[JsonProperty("sampler", NullValueHandling = NullValueHandling.Ignore)]
		private int? _sampler;

		[JsonProperty("source", NullValueHandling = NullValueHandling.Ignore)]
		private int? _source;

		internal GLTFDocument Document;

		public GLTFTexture(GLTFDocument document)
		{
			Document = document;
		}

		[JsonIgnore]
		public GLTFImage
			Source
		{
			get => _source == null ? null : Document.Images[(int)_source];
			set => _source = value == null ? (int?)null : Document.Images.IndexOf(value);
		}

		[JsonIgnore]
		public GLTFSampler
			Sampler
		{
			get => _sampler == null ? null : Document.Samplers[(int)_sampler];
			set => _sampler = value == null ? (int?)null : Document.Samplers.IndexOf(value);
		}
	}
}
