/*
 * Reads an FBX file, rebuilds its limb-node hierarchy as an armature and, when asked, turns its
 * animation stacks into bone graph curves. Limb-node Models and the object-to-object connections
 * give parent and child maps. The first limb node whose parent is not a limb node becomes the
 * root, and its descendants are added breadth-first, each bone taking its local translation and
 * rotation from Properties70. Animation curves are then converted relative to those rest values,
 * so the bones must be built first. A failed load, or a file without limb nodes, reports an error
 * and ends the import without a result.
 */
using IxraLio;
using IxraLio.IO;
using IxraLio.IO.Fbx;
using IxraLio.Utilities;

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

        /// <summary>
        /// Matches the two InvokeProgress calls below, numbered 1 and 2.
        /// </summary>
        public override int TotalSteps => 2;
        protected override void Import(string filePath, ImportOptions options)
        {
            // Options of any other type fall back to the defaults, which import animations and
            // replace the current armature.
            var opt = options as FbxImportOptions ?? new FbxImportOptions();

            // The whole file is read into memory before parsing.
            BinaryStream st = new BinaryStream(File.ReadAllBytes(filePath));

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

            // As with the Models above, a node attribute counts when its third property is
            // "LimbNode". Ids are the first property, and ToDictionary throws if two nodes share
            // one.
            Dictionary<long, FbxNode> limbNodeAttributes = document.Objects.Children
                .Where(n => n.Name == "NodeAttribute" && n.Properties.Count > 2 && n.Properties[2] is string && (string)n.Properties[2] == "LimbNode")
                .ToDictionary(_getObjectId, n => n);

            if (limbNodes.Count == 0)
            {
                InvokeError("FBX file contains no bones");
                return;
            }

            // CnPOs in Connections.
            var objectObjectConnections = document.Connections.Children.Where(n => n.Name == "C" && (string)n.Properties[0] == "OO").ToArray();
            // OP connections carry the target property name as a fourth entry, which the animation
            // import reads.
            var objectPropertyConnections = document.Connections.Children.Where(n => n.Name == "C" && (string)n.Properties[0] == "OP").ToArray();

            Dictionary<long, long> childIdParentIdMap = new Dictionary<long, long>();
            Dictionary<long, List<long>> nodeIdChildIdsMap = new Dictionary<long, List<long>>();
            // Each OO connection lists the child id, then the parent id. A child connected twice
            // keeps the last parent, while every connection adds to the parent's child list in
            // file order.
            foreach (var item in objectObjectConnections)
            {
                long childId = (long)item.Properties[1];
                long parentId = (long)item.Properties[2];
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
                // A limb node with no OO parent at all is not taken as a root. The loop stops at
                // the first match, so only one root tree is built.
                if (childIdParentIdMap.TryGetValue(id, out var parentId) && limbNodes.ContainsKey(parentId) == false)
                {
                    Bone rootBone = armature.AddDefaultRoot(1f, Vector3.Zero);
                    fbxIdToBoneIndex[id] = rootBone.Id;
                    _populateBone(limbNode, rootBone, nodeIdChildIdsMap, limbNodeAttributes);
                    break;
                }
            }

            // Do BFS to build the rest
            List<long> stack = new List<long> { fbxIdToBoneIndex.Keys.First() };
            // The list is used as a queue: taking index 0 gives breadth-first order, so a parent's
            // bone index is already in fbxIdToBoneIndex when its children are added.
            while (stack.Count > 0)
            {
                long fbxId = stack[0];
                stack.RemoveAt(0);
                // Only children that are limb Models become bones; node attributes and other
                // connected objects are skipped.
                var childrenIds = nodeIdChildIdsMap[fbxId].Where(id => limbNodes.ContainsKey(id)).ToArray();

                stack.AddRange(childrenIds);
                foreach (var childId in childrenIds)
                {
                    var limbNode = limbNodes[childId];
                    // The bone name is the Name of the ClassNameTuple in the model's second
                    // property.
                    Bone newBone = armature.AddBone(fbxIdToBoneIndex[fbxId], (limbNode.Properties[1] as ClassNameTuple).Name);
                    fbxIdToBoneIndex[childId] = newBone.Id;
                    _populateBone(limbNode, newBone, nodeIdChildIdsMap, limbNodeAttributes);
                }
            }

            // Runs after the hierarchy is built, so every animated bone can be looked up through
            // fbxIdToBoneIndex; curves on other objects are ignored.
            if (opt.ImportAnimations)
                _importAnimations(document, armature, fbxIdToBoneIndex, objectObjectConnections, objectPropertyConnections);

            VOXAModel model = new VOXAModel(armature);
            // As for glTF: replacing the current armature gives a model with no mesh (merged into
            // the current model), otherwise one empty mesh with id 0 is added alongside it.
            if (!opt.ReplaceCurrentArmature)
                model.AddMesh(new VOXAMesh(0, ""));

            // The result is delivered before success is reported.
            InvokeImportResult(model);
            
            
            InvokeSuccess();

        }

        /// <summary>
        /// The object id is the first property and must be boxed as a long, otherwise the cast
        /// throws.
        /// </summary>
        private long _getObjectId(FbxNode limbNode) { return (long)limbNode.Properties[0]; }

        /// <summary>
        /// Key times are divided by this to give seconds; for example, a KeyTime of 46186158000 at
        /// 24 fps becomes frame 1 + 24 = 25.
        /// </summary>
        private const double FbxTicksPerSecond = 46186158000d;

        /// <summary>
        /// Each AnimationStack becomes one animation. The Lcl Translation and Lcl Rotation curves of
        /// the bones in its layers are stored, like the glTF channels, relative to the bone's rest
        /// pose: the curve rotation applied before the rest rotation gives the keyed rotation, and
        /// the curve translation moves the bone from its rest offset to the keyed one.
        /// </summary>
        private void _importAnimations(FbxDocument document, Armature armature, Dictionary<long, int> fbxIdToBoneIndex,
            FbxNode[] objectObjectConnections, FbxNode[] objectPropertyConnections)
        {
            // One frame rate, read from GlobalSettings, is used for every stack.
            int fps = _getFrameRate(document);
            // A lookup of every object by id, used to find the curve behind each axis connection;
            // nodes whose first property is not a long are left out.
            Dictionary<long, FbxNode> objects = document.Objects.Children
                .Where(n => n.Properties.Count > 0 && n.Properties[0] is long)
                .ToDictionary(_getObjectId, n => n);

            foreach (FbxNode stack in objects.Values.Where(n => n.Name == "AnimationStack"))
            {
                string name = (stack.Properties.Count > 1 ? stack.Properties[1] as ClassNameTuple : null)?.Name;
                // An empty or missing stack name gives "Animation".
                ArmatureAnimation animation = armature.AddAnimation(string.IsNullOrEmpty(name) ? "Animation" : name);
                animation.Fps = fps;

                // Stack <- layers <- curve nodes, all joined by OO connections (child, parent).
                HashSet<long> layerIds = objectObjectConnections.Where(c => (long)c.Properties[2] == _getObjectId(stack))
                    .Select(c => (long)c.Properties[1]).ToHashSet();
                // Curve nodes are collected from every layer of the stack, so all layers end up in
                // the one animation.
                HashSet<long> curveNodeIds = objectObjectConnections.Where(c => layerIds.Contains((long)c.Properties[2]))
                    .Select(c => (long)c.Properties[1]).ToHashSet();

                // A curve node drives one property of a model (OP: curve node, model, property).
                foreach (FbxNode target in objectPropertyConnections.Where(c => c.Properties.Count > 3
                             && curveNodeIds.Contains((long)c.Properties[1]) && fbxIdToBoneIndex.ContainsKey((long)c.Properties[2])))
                {
                    string property = (string)target.Properties[3];
                    bool isTranslation = property == "Lcl Translation";
                    // Only local translation and rotation are imported; other properties, such as
                    // scaling, are skipped.
                    if (!isTranslation && property != "Lcl Rotation")
                        continue;

                    Bone bone = armature.Bones[fbxIdToBoneIndex[(long)target.Properties[2]]];
                    // The bone offset was stored one unit below the file's translation.
                    Vector3 rest = isTranslation ? bone.Offset + new Vector3(0, 1, 0) : bone.Rotation;
                    // The rest rotation as a matrix, built the way the armature builds bone
                    // rotations, and undone below.
                    Matrix restRotation = armature.GetRotationMat4(bone.Rotation);

                    // The axis curves (OP: curve, curve node, "d|X"); an axis without one keeps its rest value.
                    var axisCurves = new (long[] Times, float[] Values)?[3];
                    // The axis curves are those whose OP connection targets this curve node,
                    // target.Properties[1]; the fourth property names the channel.
                    foreach (FbxNode c in objectPropertyConnections.Where(c => c.Properties.Count > 3 && (long)c.Properties[2] == (long)target.Properties[1]))
                    {
                        // Channels other than d|X, d|Y and d|Z give -1 and are skipped, as are
                        // curve ids not found among the objects.
                        int axis = Array.IndexOf(new[] { "d|X", "d|Y", "d|Z" }, c.Properties[3] as string);
                        if (axis < 0 || !objects.TryGetValue((long)c.Properties[1], out FbxNode curve))
                            continue;

                        long[] times = curve.FindNode<FbxNode>("KeyTime")?.Properties[0] as long[];
                        // Key values may be stored as float or double arrays. Doubles are narrowed
                        // to float, and anything else counts as missing.
                        float[] values = curve.FindNode<FbxNode>("KeyValueFloat")?.Properties[0] switch
                        {
                            float[] f => f,
                            double[] d => d.Select(v => (float)v).ToArray(),
                            _ => null
                        };
                        // An empty curve, or one whose time and value counts differ, is dropped,
                        // so that axis keeps its rest value.
                        if (times != null && values != null && times.Length > 0 && times.Length == values.Length)
                            axisCurves[axis] = (times, values);
                    }

                    // Keys of all axes are merged and sorted, and every axis is evaluated at each
                    // one. For example, X keys at 0 and 10 with a Y key at 5 give times 0, 5 and
                    // 10, with X interpolated at 5.
                    long[] keyTimes = axisCurves.Where(c => c != null).SelectMany(c => c.Value.Times).Distinct().Order().ToArray();
                    // A property without usable curves adds no keys and leaves FrameLength
                    // unchanged.
                    if (keyTimes.Length == 0)
                        continue;

                    BoneGraphSeriesCollection graphs = animation.GetBoneGraphs(bone.Id);
                    var points = new List<(float Frame, Vector3 Value)>();
                    foreach (long time in keyTimes)
                    {
                        var keyed = new Vector3(
                            axisCurves[0] is { } x ? _evaluateCurve(x.Times, x.Values, time) : rest.X,
                            axisCurves[1] is { } y ? _evaluateCurve(y.Times, y.Values, time) : rest.Y,
                            axisCurves[2] is { } z ? _evaluateCurve(z.Times, z.Values, time) : rest.Z);

                        // The curve translation is applied before the rest rotation, so the change
                        // of offset is turned back by it; the curve rotation is keyed * rest^-1.
                        Vector3 value = isTranslation
                            ? Vector3.Transform(keyed - rest, Matrix.Invert(restRotation))
                            : _eulerDegreesFromRotation(armature.GetRotationMat4(keyed) * Matrix.Invert(restRotation));
                        // Frames count from 1; for example, half a second at 30 fps is frame 16.
                        float frame = (float)(1 + time / FbxTicksPerSecond * fps);
                        points.Add((frame, value));
                        // FrameLength grows to the rounded last frame across all curves of the
                        // stack and never shrinks.
                        animation.FrameLength = Math.Max(animation.FrameLength, (int)Math.Round(frame));
                    }

                    GraphBoneSeriesKey[] keys = isTranslation
                        ? [GraphBoneSeriesKey.tX, GraphBoneSeriesKey.tY, GraphBoneSeriesKey.tZ]
                        : [GraphBoneSeriesKey.rX, GraphBoneSeriesKey.rY, GraphBoneSeriesKey.rZ];
                    for (int axis = 0; axis < 3; axis++)
                    {
                        // Splits the points into one series per axis, keeping frames aligned by
                        // index.
                        float[] axisValues = points.Select(p => axis == 0 ? p.Value.X : axis == 1 ? p.Value.Y : p.Value.Z).ToArray();
                        // An axis that stays at rest adds no curve, as the glTF cleanup leaves none.
                        if (axisValues.All(v => v.NearlyEquals(0, 1e-3f)))
                            continue;
                        // Every key time becomes a point on the axis graph at its possibly
                        // fractional frame.
                        for (int i = 0; i < points.Count; i++)
                            graphs[keys[axis]].Add(new Vector2(points[i].Frame, axisValues[i]));
                    }
                }
            }
        }

        /// <summary>
        /// Linear between keys, held at the first and last key outside them.
        /// </summary>
        private static float _evaluateCurve(long[] times, float[] values, long time)
        {
            // next is the first key at or after time: 0 means time is at or before the first key,
            // and -1 that it is after the last. Example: times 0 and 10 with values 2 and 4,
            // evaluated at time 5, give next = 1, s = 0.5 and the value 3.
            int next = Array.FindIndex(times, t => t >= time);
            if (next == 0) return values[0];
            if (next < 0) return values[^1];
            double s = (double)(time - times[next - 1]) / (times[next] - times[next - 1]);
            return (float)(values[next - 1] + (values[next] - values[next - 1]) * s);
        }

        /// <summary>
        /// Angles in degrees of a rotation built as Armature.GetRotationMat4 builds it
        /// (RotationZ * RotationY * RotationX), the form the rX/rY/rZ curves are applied in.
        /// </summary>
        private static Vector3 _eulerDegreesFromRotation(Matrix m)
        {
            // The clamp keeps rounding just past ±1 from making Asin return NaN.
            double y = Math.Asin(Math.Clamp(m.M31, -1f, 1f));
            double x, z;
            // Example: the identity matrix has M31 = 0 and gives all three angles as 0.
            if (Math.Abs(m.M31) < 0.99999f)
            {
                x = Math.Atan2(-m.M32, m.M33);
                z = Math.Atan2(-m.M21, m.M11);
            }
            else
            {
                // Gimbal lock: only the sum of X and Z is defined, so X is taken as 0.
                x = 0;
                z = Math.Atan2(m.M12, m.M22);
            }

            return new Vector3((float)MathExtensions.ToDegrees(x), (float)MathExtensions.ToDegrees(y), (float)MathExtensions.ToDegrees(z));
        }

        /// <summary>
        /// The frame rate of the file's GlobalSettings TimeMode (FBX time modes), 24 when unset.
        /// </summary>
        private static int _getFrameRate(FbxDocument document)
        {
            // A missing Properties70 leaves settings null, so every lookup returns null and the
            // rate falls back to 24.
            List<FbxNode> settings = document.GlobalSettings.FindNode<FbxNode>("Properties70")?.Children;
            // Each setting is a node with its name first and its value as the fifth property.
            object _value(string name) => settings?.FirstOrDefault(p => p.Properties.Count > 4 && p.Properties[0] as string == name)?.Properties[4];

            // Convert.ToInt32 accepts whichever boxed integer type the file stores; unknown modes,
            // including 0, give 24.
            return Convert.ToInt32(_value("TimeMode") ?? 0) switch
            {
                1 => 120, 2 => 100, 3 => 60, 4 => 50, 5 => 48, 6 or 7 or 8 or 9 => 30, 10 => 25, 12 => 1000, 15 => 96, 16 => 72, 17 => 60,
                14 => (int)Math.Round(Convert.ToDouble(_value("CustomFrameRate") ?? 24.0)),
                _ => 24
            };
        }

        private void _populateBone(FbxNode limbNode, Bone bone, Dictionary<long, List<long>> nodeIdChildIdsMap, Dictionary<long, FbxNode> limbNodeAttributes)
        {
            // A limb node without Properties70 keeps the bone's defaults.
            FbxNode properties70 = limbNode.FindNode<FbxNode>("Properties70");
            if(properties70 != null)
            {
                //Offset & Rotation
                foreach(FbxNode property in properties70.Children)
                {
                    // Values are expected as doubles at positions 4 to 6; the casts throw if they
                    // are stored in another form.
                    if(property.Name == "P" && property.Properties.Count >= 7)
                    {
                        string name = (string)property.Properties[0];
                        if(name == "Lcl Translation")
                        {
                            // Y is lowered by 1 on import, and the animation import adds it back.
                            // Example: a Lcl Translation of (0, 3, 0) gives an Offset of (0, 2,
                            // 0).
                            bone.Offset = new Vector3((float)(double)property.Properties[4], (float)(double)property.Properties[5] - 1, (float)(double)property.Properties[6]);
                        }
                        else if(name == "Lcl Rotation")
                        {
                            // The rotation is copied unchanged; a missing property leaves the
                            // bone's default.
                            bone.Rotation = new Vector3((float)(double)property.Properties[4], (float)(double)property.Properties[5], (float)(double)property.Properties[6]);
                        }
                    }
                }
            }
        }

    }
}
