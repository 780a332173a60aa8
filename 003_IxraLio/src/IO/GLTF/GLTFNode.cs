/*
 * Models a glTF node whose links to a camera, mesh, skin and children are kept as integer indices
 * into the owning GLTFDocument's lists. Newtonsoft.Json writes those indices, while the
 * JsonIgnore'd properties translate between indices and objects. Transform parts are stored as
 * float arrays and exposed as nullable Vector3, Quaternion and Matrix values. Null fields are left
 * out of the JSON.
 */
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Numerics;

namespace IxraLio.IO.GLTF
{
	public class GLTFNode : GLTFChildOfRootProperty
	{
		[JsonProperty("camera", NullValueHandling = NullValueHandling.Ignore)]
		private int? _camera;

		/// <summary>
		/// Starts non-null, so an empty children array is still written despite
		/// NullValueHandling.Ignore.
		/// </summary>
		[JsonProperty("children", NullValueHandling = NullValueHandling.Ignore)]
		private readonly List<int> _children = new List<int>();

		[JsonProperty("matrix", NullValueHandling = NullValueHandling.Ignore)]
		private float[] _matrix;

		[JsonProperty("mesh", NullValueHandling = NullValueHandling.Ignore)]
		private int? _mesh;

		[JsonProperty("rotation", NullValueHandling = NullValueHandling.Ignore)]
		private float[] _rotation;

		[JsonProperty("scale", NullValueHandling = NullValueHandling.Ignore)]
		private float[] _scale;

		[JsonProperty("skin", NullValueHandling = NullValueHandling.Ignore)]
		private int? _skin;

		[JsonProperty("translation", NullValueHandling = NullValueHandling.Ignore)]
		private float[] _translation;

		/// <summary>
		/// The document every index field points into; being internal and unattributed, it is not
		/// serialized.
		/// </summary>
		internal GLTFDocument Document;

		public GLTFNode(GLTFDocument document)
		{
			Document = document;
		}

		[JsonProperty("weights", NullValueHandling = NullValueHandling.Ignore)]
		public float[] Weights { get; set; }

		[JsonIgnore]
		public GLTFNode[] Children => _children.Select(n => Document.Nodes[n]).ToArray();

		[JsonIgnore]
		public GLTFMesh
			Mesh
		{
			get => _mesh == null ? null : Document.Meshes[(int)_mesh];
			// The mesh must already be in Document.Meshes, because its position there is what gets
			// stored.
			set => _mesh = value == null ? (int?)null : Document.Meshes.IndexOf(value);
		}

		[JsonIgnore]
		public GLTFCamera
			Camera
		{
			get => _camera == null ? null : Document.Cameras[(int)_camera];
			set => _camera = value == null ? (int?)null : Document.Cameras.IndexOf(value);
		}

		[JsonIgnore]
		public GLTFSkin
			Skin
		{
			get => _skin == null ? null : Document.Skins[(int)_skin];
			set => _skin = value == null ? (int?)null : Document.Skins.IndexOf(value);
		}

		[JsonIgnore]
		public Vector3? Translation
		{
			// Components are read in x, y, z order, so the array needs at least three values.
			get => _translation == null ? (Vector3?)null : new Vector3(_translation[0], _translation[1], _translation[2]);
			set => _translation = value == null ? null : new[] { value.Value.X, value.Value.Y, value.Value.Z };
		}

		[JsonIgnore]
		public Quaternion? Rotation
		{
			// glTF orders rotation as x, y, z, w, which matches the Quaternion constructor and the
			// setter's write order.
			get => _rotation == null ? (Quaternion?)null : new Quaternion(_rotation[0], _rotation[1], _rotation[2], _rotation[3]);
			set => _rotation = value == null ? null : new[] { value.Value.X, value.Value.Y, value.Value.Z, value.Value.W };
		}

		[JsonIgnore]
		public Vector3? Scale
		{
			get => _scale == null ? (Vector3?)null : new Vector3(_scale[0], _scale[1], _scale[2]);
			set => _scale = value == null ? null : new[] { value.Value.X, value.Value.Y, value.Value.Z };
		}

		[JsonIgnore]
		public Matrix? Matrix
		{
			get => _matrix == null ? (Matrix?)null : new Matrix(_matrix);
			// Round-trips through Matrix's array constructor and ToArray, so the stored element
			// order is whatever those two use.
			set => _matrix = value == null ? null : ((Matrix)value).ToArray();
		}
	}
}
