/*
 * Builds a LayerElement node, optionally with Type and TypedIndex property children holding the
 * given type name and index.
 */
using System;

namespace IxraLio.IO.Fbx {
    public class FbxLayerElementNode : FbxNode {
        public FbxLayerElementNode() : base("LayerElement") { }

        public FbxLayerElementNode(string type, int typedIndex) : base("LayerElement",
            new FbxPropertyNode("Type", type),
            new FbxPropertyNode("TypedIndex", typedIndex)
        ) { }
    }
}
