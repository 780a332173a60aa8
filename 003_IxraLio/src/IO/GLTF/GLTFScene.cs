/*
 * Lists a scene's root nodes as indices into the document's Nodes. AddNode stores a node's
 * position there, and Nodes resolves the indices back to objects.
 */
using Newtonsoft.Json;
using System.Collections.Generic;
using System.Linq;

namespace IxraLio.IO.GLTF
{
	public class GLTFScene : GLTFChildOfRootProperty
	{
		[JsonProperty("nodes")] private readonly List<int> _nodes = new List<int>();

		internal GLTFDocument Document;

		public GLTFScene(GLTFDocument document)
		{
			Document = document;
		}

		[JsonIgnore]
		public GLTFNode[] Nodes => _nodes.Select(n => Document.Nodes[n]).ToArray();

		public void AddNode(GLTFNode node)
		{
			_nodes.Add(Document.Nodes.IndexOf(node));
		}
	}
}
