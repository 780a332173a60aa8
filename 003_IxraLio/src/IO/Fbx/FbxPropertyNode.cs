/*
 * A named node whose values go into Properties rather than Children.
 */
namespace IxraLio.IO.Fbx {
    public class FbxPropertyNode : FbxNode {
        public FbxPropertyNode(string name, params object[] properties) : base(name, properties) { }
    }
}
