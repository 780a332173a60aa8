/*
 * Models a glTF skin whose joints, skeleton root and inverse-bind-matrix accessor are indices into
 * the document's Nodes and Accessors lists. Joints and Skeleton only resolve those indices;
 * InverseBindMatrices alone can be set.
 */
using Newtonsoft.Json;
using System.Collections.Generic;
using System.Linq;

namespace IxraLio.IO.GLTF
{
	public class GLTFSkin : GLTFChildOfRootProperty
	{
		[JsonProperty("inverseBindMatrices", NullValueHandling = NullValueHandling.Ignore)]
		private int? _inverseBindMatrices;

		[JsonProperty("skeleton", NullValueHandling = NullValueHandling.Ignore)]
		private int? _skeleton;

		/// <summary>
		/// Starts non-null and has no NullValueHandling, so joints is always written, even when
		/// empty.
		/// </summary>
		[JsonProperty("joints")]
		private readonly List<int> _joints = new List<int>();

		internal GLTFDocument Document;

		public GLTFSkin(GLTFDocument document)
		{
			Document = document;
		}

		[JsonIgnore]
		public GLTFNode[] Joints => _joints.Select(j => Document.Nodes[j]).ToArray();

		[JsonIgnore]
		public GLTFNode Skeleton => _skeleton == null ? null : Document.Nodes[(int)_skeleton];

		[JsonIgnore]
		public GLTFAccessor InverseBindMatrices
		{
			get => _inverseBindMatrices == null ? null : Document.Accessors[(int)_inverseBindMatrices];
			set => _inverseBindMatrices = value == null ? (int?)null : Document.Accessors.IndexOf(value);
		}
	}
}
