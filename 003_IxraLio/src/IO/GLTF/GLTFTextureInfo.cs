/*
 * References a texture by index into the document's Textures, plus a texture coordinate set. The
 * index is a plain int, defaults to 0 and is always written.
 */
using Newtonsoft.Json;

namespace IxraLio.IO.GLTF
{
	public class GLTFTextureInfo
	{
		[JsonProperty("index")] private int _index;

		internal GLTFDocument Document;

		public GLTFTextureInfo(GLTFDocument document)
		{
			Document = document;
		}

		[JsonProperty("texCoord")]
		public int TexCoord { get; set; }

		[JsonIgnore]
		public GLTFTexture
			Texture
		{
			get => Document.Textures[_index];
			set => _index = Document.Textures.IndexOf(value);
		}
	}
}
