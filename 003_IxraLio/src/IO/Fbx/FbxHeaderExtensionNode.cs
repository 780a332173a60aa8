/*
 * Models the FBX header-extension block as a node whose children are found by name. Each accessor
 * returns the existing child or appends a default one, so even reading a value can add a child.
 * Init appends the header version, file version, encryption flag, the timestamp from
 * FbxCreationTimeStampNode.Now and an empty creator, in that order.
 */
namespace IxraLio.IO.Fbx {
    public class FbxHeaderExtensionNode : FbxNode {
        public FbxHeaderExtensionNode() : base("FBXHeaderExtension") { }

        public FbxCreationTimeStampNode CreationTimeStamp => GetOrCreate("CreationTimeStamp", () => new FbxCreationTimeStampNode());
        public FbxPropertyNode EncryptionType => GetOrCreate("EncryptionType", () => new FbxPropertyNode("EncryptionType", 0));
        public FbxPropertyNode Creator => GetOrCreate("Creator", () => new FbxPropertyNode("Creator", ""));
        public FbxPropertyNode HeaderVersion => GetOrCreate("FBXHeaderVersion", () => new FbxPropertyNode("FBXHeaderVersion", 0));
        public FbxPropertyNode Version => GetOrCreate("FBXVersion", () => new FbxPropertyNode("FBXVersion", 0));
        
        /// <summary>
        /// Reads the first property as an int, where any nonzero value means encrypted; writing
        /// stores 1 or 0.
        /// </summary>
        public bool Encrypted { get => (int) EncryptionType.Properties[0] != 0; set => EncryptionType.Properties[0] = value ? 1 : 0; }
        public string CreatorValue { get => (string) Creator.Properties[0]; set => Creator.Properties[0] = value; }

        public void Init(int version) {
            Add(new FbxPropertyNode("FBXHeaderVersion", 1003));
            Add(new FbxPropertyNode("FBXVersion", version));
            Add(new FbxPropertyNode("EncryptionType", 0));
            Add(FbxCreationTimeStampNode.Now);
            Add(new FbxPropertyNode("Creator", ""));
        }
    }
}
