using IxraLio;
using IxraLio.IO;
using IxraLio.IO.Fbx;

using Newtonsoft.Json;

using SixLabors.ImageSharp;
using SixLabors.ImageSharp.Processing;

using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection.Emit;
using System.Security.Authentication;

namespace AniVoxel.IO.FBX {
    public class FbxImporter : Importer
    {

        public override int TotalSteps => 2;
        protected override void Import(string filePath, ImportOptions options)
        {
            if (options == null) options = new FbxImportOptions();

            // The whole file is read into memory before parsing, so a missing or unreadable path
            // throws here rather than reporting through InvokeError.
            BraraTro st = new BraraTro(File.ReadAllBytes(filePath));

            InvokeProgress(1, "Loading FBX document...");
            FbxDocument document = FbxDocument.Load(st);
            if (document == null)
            {
                InvokeError("Failed to load FBX file");
                return;
            }

            // Cache limb nodes
            Dictionary<long, FbxNode> limbNodes = document.Objects.Children
                .Where(n => n.Name == "Model" && n.Properties.Count > 2 && n.Properties[2] is string && (string)n.Properties[2] == "LimbNode")
                .ToDictionary(_getObjectId, n => n);

            // Attributes are keyed by the same object id scheme as models; they are passed to
            // _populateBone, which reads only the model's own Properties70.
            Dictionary<long, FbxNode> limbNodeAttributes = document.Objects.Children
                .Where(n => n.Name == "NodeAttribute" && n.Properties.Count > 2 && n.Properties[2] is string && (string)n.Properties[2] == "LimbNode")
                .ToDictionary(_getObjectId, n => n);

            // Without at least one LimbNode there is no bone to root the armature on, so the
            // import stops before any connections are read.
            if (limbNodes.Count == 0)
            {
                InvokeError("FBX file contains no bones");
                return;
            }

            // CnPOs in Connections.
            var objectObjectConnections = document.Connections.Children.Where(n => n.Name == "C" && (string)n.Properties[0] == "OO").ToArray();
            var objectPropertyConnections = document.Connections.Children.Where(n => n.Name == "C" && (string)n.Properties[0] == "OP").ToArray();

            Dictionary<long, long> childIdParentIdMap = new Dictionary<long, long>();
            Dictionary<long, List<long>> nodeIdChildIdsMap = new Dictionary<long, List<long>>();
            foreach (var item in objectObjectConnections)
            {
                long childId = (long)item.Properties[1];
                long parentId = (long)item.Properties[2];
                // A later OO connection for the same child overwrites the earlier parent, so each
                // child keeps only the last parent listed.
                childIdParentIdMap[childId] = parentId;
                if (nodeIdChildIdsMap.TryGetValue(parentId, out var children) == false)
                    nodeIdChildIdsMap[parentId] = children = new List<long>();
                children.Add(childId);
            }

            InvokeProgress(2, "Processing FBX armature...");
            Armature armature = new Armature();
            Dictionary<long, int> fbxIdToBoneIndex = new Dictionary<long, int>();

            // Find roots
            foreach (var limbNode in limbNodes.Values)
            {
                long id = _getObjectId(limbNode);
                // A root is the first LimbNode whose parent is not a LimbNode; a node with no
                // connection at all is skipped, and only one root is taken.
                if (childIdParentIdMap.TryGetValue(id, out var parentId) && limbNodes.ContainsKey(parentId) == false)
                {
                    Bone rootBone = armature.AddDefaultRoot();
                    fbxIdToBoneIndex[id] = rootBone.Id;
                    _populateBone(limbNode, rootBone, nodeIdChildIdsMap, limbNodeAttributes);
                    break;
                }
            }

            // Do BFS to build the rest
            List<long> stack = new List<long> { fbxIdToBoneIndex.Keys.First() };
            while (stack.Count > 0)
            {
                long fbxId = stack[0];
                stack.RemoveAt(0);
                // The indexer throws for a node with no children entry, so a leaf bone must still
                // appear as a parent somewhere in the connections.
                var childrenIds = nodeIdChildIdsMap[fbxId].Where(id => limbNodes.ContainsKey(id)).ToArray();

                // Items leave from the front, so bones are added level by level and a parent's
                // index always exists before its children ask for it.
                stack.AddRange(childrenIds);
                foreach (var childId in childrenIds)
                {
                    var limbNode = limbNodes[childId];
                    Bone newBone = armature.AddBone(fbxIdToBoneIndex[fbxId], (limbNode.Properties[1] as ClassNameTuple).Name);
                    fbxIdToBoneIndex[childId] = newBone.Id;
                    _populateBone(limbNode, newBone, nodeIdChildIdsMap, limbNodeAttributes);
                }
            }

            VOXAModel model = new VOXAModel(armature);
            // The model carries only the armature; one empty mesh with id 0 is added alongside it.
            model.AddMesh(new VOXAMesh(0, ""));

            InvokeImportResult(model);
            
            
            InvokeSuccess();

        }

        private long _getObjectId(FbxNode limbNode) { return (long)limbNode.Properties[0]; }

        /// <summary>
        /// Values not found in Properties70 leave the bone's defaults untouched.
        /// </summary>
        private void _populateBone(FbxNode limbNode, Bone bone, Dictionary<long, List<long>> nodeIdChildIdsMap, Dictionary<long, FbxNode> limbNodeAttributes)
        {
            FbxNode properties70 = limbNode.FindNode<FbxNode>("Properties70");
            if(properties70 != null)
            {
                //Offset & Rotation
                foreach(FbxNode property in properties70.Children)
                {
                    // A P entry holds name, type, subtype, flags, then the three components at
                    // indices 4 to 6, so fewer than seven entries are ignored.
                    if(property.Name == "P" && property.Properties.Count >= 7)
                    {
                        string name = (string)property.Properties[0];
                        if(name == "Lcl Translation")
                        {
                            // Y is shifted down by one unit, so a translation of (0, 1, 0) in the
                            // file becomes an offset of (0, 0, 0).
                            bone.Offset = new Vector3((float)(double)property.Properties[4], (float)(double)property.Properties[5] - 1, (float)(double)property.Properties[6]);
                        }
                        else if(name == "Lcl Rotation")
                        {
                            // Rotation components are copied as stored with no unit conversion.
                            bone.Rotation = new Vector3((float)(double)property.Properties[4], (float)(double)property.Properties[5], (float)(double)property.Properties[6]);
                        }
                    }
                }
            }
        }

    }
}
