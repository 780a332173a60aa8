/*
 * Loads a glTF file, builds an Armature from the joints of its first skin, optionally turns its
 * animation channels into per-bone graph series, and passes the result on as a VOXAModel. Import
 * walks the skin's joints and records each glTF node index against the bone id it creates, so a
 * later joint can find its parent bone. _importAnimations uses that same map to send each channel
 * to its bone. Progress is reported in two steps, and a failed load or a file with no skin ends
 * through InvokeError with no result.
 */
using IxraLio;
using IxraLio.IO;
using IxraLio.IO.GLTF;
using IxraLio.Utilities;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;

namespace AniVoxel.IO.GLTF
{
    public class GLTFImporter : Importer
    {
        /// <summary>
        /// Tolerance for deciding that neighbouring keyframe values are equal during cleanup:
        /// values within 1e-3 are treated as the same.
        /// </summary>
        private const float CleanupEpsilon = 1e-3f;

        /// <summary>
        /// Matches the two InvokeProgress calls made by Import.
        /// </summary>
        public override int TotalSteps
        {
            get
            {
                return 2;
            }
        }

        protected override void Import(string filePath, ImportOptions options)
        {
            // When no options are passed, default GLTFImportOptions are used.
            var opt = options != null ? (options as GLTFImportOptions) : new GLTFImportOptions();
            // The whole file is read into memory and wrapped as a little-endian stream for
            // GLTFDocument.Load.
            var stream = new BinaryStream(File.ReadAllBytes(filePath), Endian.Little);
            InvokeProgress(1, "Loading glTF document...");
            var doc = GLTFDocument.Load(stream);
            if (doc == null)
            {
                InvokeError("Failed to load glTF file");
                return;
            }
            if (doc.Skins.Count == 0)
            {
                InvokeError("glTF file contains no skins");
                return;
            }
            InvokeProgress(2, "Processing glTF skin...");
            var armature = new Armature();
            // Only the first skin is used, and any other skins are ignored.
            var skin = doc.Skins[0];
            // Maps a child node index to its parent joint's node index; for example, a joint at
            // node 3 with children 4 and 5 yields parentMap[4] = 3 and parentMap[5] = 3.
            var parentMap = new Dictionary<int, int>();
            foreach (var joint in skin.Joints)
            {
                foreach (var child in joint.Children)
                {
                    parentMap[doc.Nodes.IndexOf(child)] = doc.Nodes.IndexOf(joint);
                }
            }
            // The first joint is taken as the root. The loop below looks up each parent's bone id,
            // so every parent must come before its children in Joints or the lookup throws.
            var root = skin.Joints[0];
            // The root's node index maps to bone id 1, the key under which AddDefaultRoot's bone
            // is read back just below.
            Dictionary<int, int> jointIndexBoneIdMap = new()
            {
                { doc.Nodes.IndexOf(root), 1 }
            };
            armature.AddDefaultRoot(1f, Vector3.Zero);
            var rootBone = armature.Bones[1];
            rootBone.Name = root.Name ?? "Bone";
            if (root.Rotation != null)
            {
                // The quaternion is converted to Euler radians and then to degrees, which is the
                // unit bone rotations are stored in.
                var euler = Vector3.EulerFromQuaternion(root.Rotation.Value);
                rootBone.Rotation = new Vector3((float)MathExtensions.ToDegrees(euler.X), (float)MathExtensions.ToDegrees(euler.Y), (float)MathExtensions.ToDegrees(euler.Z));
            }
            if (root.Translation != null)
            {
                rootBone.Offset = root.Translation.Value;
            }
            // Length comes from the child's distance: one child at (0,2,0) gives length 2. With
            // several children, the length is set only when all their distances agree within 1e-6;
            // otherwise the root keeps the length given by AddDefaultRoot.
            if (root.Children.Length == 1 && root.Children[0].Translation != null)
            {
                rootBone.Length = root.Children[0].Translation.Value.Length;
            }
            else if (root.Children.Length > 1)
            {
                {
                    float length = root.Children[0].Translation.Value.Length;
                    bool isInvalid = false;
                    for (int i = 1; i < root.Children.Length; i++)
                    {
                        if (!root.Children[i].Translation.Value.Length.NearlyEquals(length, 1e-6))
                        {
                            isInvalid = true;
                            break;
                        }
                    }
                    if (!isInvalid)
                    {
                        rootBone.Length = length;
                    }
                }
            }
            // Starts at 1 because the root bone already exists; each further joint becomes a bone
            // under its parent's bone.
            for (int i = 1; i < skin.Joints.Length; i++)
            {
                var joint = skin.Joints[i];
                int docIndex = doc.Nodes.IndexOf(joint);
                int parentDocIndex = parentMap[docIndex];
                int parentBoneId = jointIndexBoneIdMap[parentDocIndex];
                var bone = armature.AddBone(parentBoneId, joint.Name ?? "Bone");
                bone.Length = 1f;
                // Recorded so that later joints and animation channels can resolve this node to
                // its bone.
                jointIndexBoneIdMap[docIndex] = bone.Id;
                if (joint.Rotation != null)
                {
                    var euler = Vector3.EulerFromQuaternion(joint.Rotation.Value);
                    bone.Rotation = new Vector3((float)MathExtensions.ToDegrees(euler.X), (float)MathExtensions.ToDegrees(euler.Y), (float)MathExtensions.ToDegrees(euler.Z));
                }
                if (joint.Translation != null)
                {
                    bone.Offset = joint.Translation.Value;
                }
                // Same length rule as for the root; when it doesn't apply, the bone keeps the
                // length 1 set above.
                if (joint.Children.Length == 1 && joint.Children[0].Translation != null)
                {
                    bone.Length = joint.Children[0].Translation.Value.Length;
                }
                else if (joint.Children.Length > 1)
                {
                    {
                        float length = joint.Children[0].Translation.Value.Length;
                        bool isInvalid = false;
                        for (int j = 1; j < joint.Children.Length; j++)
                        {
                            if (!joint.Children[j].Translation.Value.Length.NearlyEquals(length, 1e-6))
                            {
                                isInvalid = true;
                                break;
                            }
                        }
                        if (!isInvalid)
                        {
                            bone.Length = length;
                        }
                    }
                }
            }
            // glTF translations are measured from the parent's origin, so the parent's length
            // along Y is subtracted: with a parent of length 2, a child at (0,2,0) gets offset
            // (0,0,0). This must run after every bone's length is final.
            foreach (var bone in armature.Bones.Values)
            {
                if (bone.ParentId != null)
                {
                    bone.Offset -= new Vector3(0, armature.Bones[bone.ParentId.Value].Length, 0);
                }
            }
            // Scale applies to offsets and lengths only; rotations are in degrees and stay
            // unchanged.
            foreach (var bone in armature.Bones.Values)
            {
                bone.Offset *= opt.Scale;
                bone.Length *= opt.Scale;
            }
            // Runs after the armature is complete, because it needs jointIndexBoneIdMap and the
            // finished bones.
            if (opt.ImportAnimations)
            {
                _importAnimations(doc, armature, jointIndexBoneIdMap, opt);
            }
            VOXAModel model = new VOXAModel(armature);
            // When the current armature is not being replaced, an empty mesh with id 0 and an
            // empty name is added.
            if (!opt.ReplaceCurrentArmature)
            {
                model.AddMesh(new VOXAMesh(0, ""));
            }
            InvokeImportResult(model);
            InvokeSuccess();
        }

        /// <summary>
        /// For each glTF animation, creates an armature animation. Every usable channel's key times
        /// and values are copied from buffer views into its bone's graph series and redundant keys
        /// are pruned; after that, translation keys on every bone are scaled.
        /// </summary>
        private void _importAnimations(GLTFDocument document, Armature armature, Dictionary<int, int> jointIndexBoneIdMap, GLTFImportOptions options)
        {
            foreach (var src in document.Animations)
            {
                // A null or empty name falls back to "Animation".
                var animation = armature.AddAnimation(src.Name?.Length > 0 ? src.Name : "Animation");
                animation.Fps = options.Fps;
                foreach (var channel in src.Channels)
                {
                    // Channels with no target node or no buffer data are skipped, and so are
                    // channels whose node is not a skin joint.
                    if (channel.Target.Node is null || channel.Sampler.Input.BufferView is null || channel.Sampler.Output.BufferView is null)
                    {
                        continue;
                    }
                    int docIndex = document.Nodes.IndexOf(channel.Target.Node);
                    if (!jointIndexBoneIdMap.TryGetValue(docIndex, out int boneId))
                    {
                        continue;
                    }
                    var bone = armature.Bones[boneId];
                    var graphCollection = animation.GetBoneGraphs(bone.Id);
                    var input = channel.Sampler.Input;
                    var output = channel.Sampler.Output;
                    byte[] sourceInput = input.BufferView.Data;
                    byte[] sourceOutput = output.BufferView.Data;
                    float[] inputData = new float[input.Count];
                    // Key times are read as input.Count consecutive 32-bit floats, starting at the
                    // accessor's byte offset in its buffer view.
                    System.Buffer.BlockCopy(sourceInput, input.ByteOffset, inputData, 0, inputData.Length * sizeof(float));
                    // Frames are 1-based: time t seconds maps to frame 1 + t·fps. A last key at 2
                    // s with 30 fps gives ceil(61) = 61. The animation keeps the largest value
                    // over all its channels, and an empty input gives 1.
                    animation.FrameLength = Math.Max(animation.FrameLength, (int)Math.Ceiling(1f + inputData.DefaultIfEmpty(0f).Max() * animation.Fps));
                    switch (channel.Target.Path)
                    {
                        case GLTFAnimationChannelTargetPath.Translation:
                            // Three floats per key, giving x, y, z.
                            float[] positionData = new float[output.Count * 3];
                            System.Buffer.BlockCopy(sourceOutput, output.ByteOffset, positionData, 0, positionData.Length * sizeof(float));
                            Vector3[] posValues = new Vector3[output.Count];
                            for (int i = 0; i < output.Count; i++)
                            {
                                posValues[i] = new Vector3(positionData[i * 3], positionData[i * 3 + 1], positionData[i * 3 + 2]);
                                // The node's rest translation is subtracted so keys hold offsets
                                // from the bone's rest offset; rest (0,1,0) with key (0,1.5,0)
                                // stores (0,0.5,0).
                                if (channel.Target.Node.Translation.HasValue)
                                {
                                    posValues[i] -= channel.Target.Node.Translation.Value;
                                }
                            }
                            // Iterates over the key times and pairs time i with value i.
                            for (int i = 0; i < inputData.Length; i++)
                            {
                                float time = 1f + inputData[i] * animation.Fps;
                                var pos = posValues[i];
                                graphCollection[GraphBoneSeriesKey.tX].Add(new Vector2(time, pos.X));
                                graphCollection[GraphBoneSeriesKey.tY].Add(new Vector2(time, pos.Y));
                                graphCollection[GraphBoneSeriesKey.tZ].Add(new Vector2(time, pos.Z));
                            }
                            break;
                        case GLTFAnimationChannelTargetPath.Rotation:
                            // Four floats per key, read in x, y, z, w order.
                            float[] rotationData = new float[output.Count * 4];
                            System.Buffer.BlockCopy(sourceOutput, output.ByteOffset, rotationData, 0, rotationData.Length * sizeof(float));
                            var origin = channel.Target.Node.Rotation ?? Quaternion.Identity;
                            var rotValues = new Vector3[output.Count];
                            for (int i = 0; i < output.Count; i++)
                            {
                                var q = new Quaternion(rotationData[i * 4], rotationData[i * 4 + 1], rotationData[i * 4 + 2], rotationData[i * 4 + 3]);
                                // Pre-multiplying by the inverse rest rotation makes each key
                                // relative to the bone's rest rotation; the result is then
                                // converted to degrees like bone.Rotation.
                                q = Quaternion.Inverse(origin) * q;
                                rotValues[i] = Vector3.EulerFromQuaternion(q);
                                rotValues[i] = new Vector3((float)MathExtensions.ToDegrees(rotValues[i].X), (float)MathExtensions.ToDegrees(rotValues[i].Y), (float)MathExtensions.ToDegrees(rotValues[i].Z));
                            }
                            for (int i = 0; i < inputData.Length; i++)
                            {
                                float time = 1f + inputData[i] * animation.Fps;
                                var rot = rotValues[i];
                                graphCollection[GraphBoneSeriesKey.rX].Add(new Vector2(time, rot.X));
                                graphCollection[GraphBoneSeriesKey.rY].Add(new Vector2(time, rot.Y));
                                graphCollection[GraphBoneSeriesKey.rZ].Add(new Vector2(time, rot.Z));
                            }
                            break;
                    }
                    // Cleans every series of this bone, including ones this channel didn't touch.
                    foreach (var key in Enum.GetValues<GraphBoneSeriesKey>())
                    {
                        var series = graphCollection[key];
                        // Walks interior points from the back so that a removal does not shift
                        // indices still to be visited. A point is dropped when it equals both
                        // neighbours: 0,0,0,1 becomes 0,0,1.
                        for (int i = series.PointCount - 2; i > 0; i--)
                        {
                            float y0 = series.GetPoint(i).Y;
                            if (y0.NearlyEquals(series.GetPoint(i - 1).Y, CleanupEpsilon) && y0.NearlyEquals(series.GetPoint(i + 1).Y, CleanupEpsilon))
                            {
                                series.Remove(i);
                            }
                        }
                        // Two equal points collapse into one.
                        if (series.PointCount == 2 && series.GetPoint(0).Y.NearlyEquals(series.GetPoint(1).Y, CleanupEpsilon))
                        {
                            series.Remove(1);
                        }
                        // A lone value near zero means no change from the rest pose, so the series
                        // is emptied.
                        if (series.PointCount == 1 && series.GetPoint(0).Y.NearlyEquals(0, CleanupEpsilon))
                        {
                            series.Remove(0);
                        }
                    }
                }
                // scale
                foreach (int id in armature.Bones.Keys)
                {
                    // Translation keys are multiplied by options.Scale to match the scaled bone
                    // offsets. This runs once per animation, after all its channels, so each key
                    // is scaled only once; rotation series are left alone.
                    BoneGraphSeriesCollection graph = animation.GetBoneGraphs(id);
                    for (int i = 0; i < graph[GraphBoneSeriesKey.tX].PointCount; i++)
                    {
                        graph[GraphBoneSeriesKey.tX].MoveValue(i, graph[GraphBoneSeriesKey.tX].GetPoint(i).Y * options.Scale);
                    }
                    for (int i = 0; i < graph[GraphBoneSeriesKey.tY].PointCount; i++)
                    {
                        graph[GraphBoneSeriesKey.tY].MoveValue(i, graph[GraphBoneSeriesKey.tY].GetPoint(i).Y * options.Scale);
                    }
                    for (int i = 0; i < graph[GraphBoneSeriesKey.tZ].PointCount; i++)
                    {
                        graph[GraphBoneSeriesKey.tZ].MoveValue(i, graph[GraphBoneSeriesKey.tZ].GetPoint(i).Y * options.Scale);
                    }
                }
            }
        }
    }
}
