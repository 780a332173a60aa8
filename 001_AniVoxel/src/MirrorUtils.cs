// Ignore Spelling: de

using IxraLio;
using IxraLio.Editor.Edits;
using IxraLio.Graphics;
using IxraLio.Graphics.Shaders;
using IxraLio.IO;
using IxraLio.Utilities;
using AniVoxel.Edits;
using System;
using System.Collections.Generic;

namespace AniVoxel;

/// <summary>
/// Mirrors one bone or a whole bone subtree across a plane of its parent bone, and previews that
/// plane.
/// </summary>
public class MirrorUtils
{
    private readonly GraphicsDevice _graphicsDevice;
    private readonly VertexBuffer _mirrorAxesPlaneVertexBuffer;
    private readonly VertexByteBuffer _mirrorAxesPlaneVertexByteBuffer;
    private readonly EditorState _state;
    private readonly VertexColorShader _vertexColorShader;
    private Plane? _plane;
    /// <summary>
    /// One-shot flag: ShowMirrorAxesPlane sets it and Render clears it after one draw, so the
    /// preview must be re-requested each frame to stay visible.
    /// </summary>
    private bool _show;

    public MirrorUtils(EditorState state, GraphicsDevice graphicsDevice)
    {
        _state = state;
        _graphicsDevice = graphicsDevice;
        _vertexColorShader = new VertexColorShader(graphicsDevice);
        _mirrorAxesPlaneVertexBuffer = new VertexBuffer(
            graphicsDevice,
            6,
            VertexDeclaration.VertexPositionColor,
            true);
        _mirrorAxesPlaneVertexByteBuffer = new VertexByteBuffer(_mirrorAxesPlaneVertexBuffer.BufferSize);
    }

    public void ShowMirrorAxesPlane(Bone bone, Axes axes)
    {
        // The bone must have a parent, otherwise reading ParentId.Value throws.
        var parentBone = _state.Model.Armature.Bones[bone.ParentId!.Value];
        var transform = _state.Model.Armature.GetBoneRestTransform(parentBone);
        var bonePosition = Vector3.Transform(Vector3.Zero, transform);
        var axisPosition = Vector3.Transform(
            axes == Axes.YZ
                ? Vector3.Left
                : (axes == Axes.XZ ? Vector3.Up : Vector3.Forward),
            transform);
        // The plane passes through the parent's rest origin, with its normal along the parent's
        // local X, Y or Z axis for YZ, XZ and XY.
        _plane = new Plane(bonePosition, Vector3.Normalize(axisPosition - bonePosition));
        _show = true;
    }

    public void Render()
    {
        if (_show && _plane != null)
        {
            _vertexColorShader.Begin(_mirrorAxesPlaneVertexBuffer);
            _mirrorAxesPlaneVertexByteBuffer.Reset();
            var p = _plane.Value;
            // Builds two in-plane axes; crossing with Up gives zero for a vertical normal, so
            // Forward is used then.
            var right = Vector3.Normalize(Math.Abs(p.Normal.Y).NearlyEquals(1) ? Vector3.Cross(p.Normal, Vector3.Forward) : Vector3.Cross(Vector3.Up, p.Normal));
            var up = Vector3.Normalize(Vector3.Cross(p.Normal, right));
            // The preview is a 20×20 square, ±10 along each axis, made of two triangles sharing
            // the diagonal from +right−up to −right+up.
            right *= 10f;
            up *= 10f;
            var color = new Color(0, 128, 128, 200);
            _mirrorAxesPlaneVertexByteBuffer.SetVertexPositionColor(p.Position + right - up, color);
            _mirrorAxesPlaneVertexByteBuffer.SetVertexPositionColor(p.Position + right + up, color);
            _mirrorAxesPlaneVertexByteBuffer.SetVertexPositionColor(p.Position - right + up, color);
            _mirrorAxesPlaneVertexByteBuffer.SetVertexPositionColor(p.Position + right - up, color);
            _mirrorAxesPlaneVertexByteBuffer.SetVertexPositionColor(p.Position - right + up, color);
            _mirrorAxesPlaneVertexByteBuffer.SetVertexPositionColor(p.Position - right - up, color);
            _mirrorAxesPlaneVertexBuffer.BufferData(_mirrorAxesPlaneVertexByteBuffer.WrittenBuffer);
            _vertexColorShader.WorldViewProjection = _state.Camera.ViewProjection;
            _graphicsDevice.DrawPrimitives(IxraLio.Platforms.PrimitiveType.GL_TRIANGLES, 0, 6);
            _vertexColorShader.End();
            _show = false;
        }
    }

    public void MirrorBone(Bone bone, Axes axes)
    {
        var parentBone = _state.Model.Armature.Bones[bone.ParentId!.Value];
        // The mirrored copy is a sibling under the same parent, with the same length.
        var target = _state.Model.Armature.AddBone(parentBone.Id, $"{bone.Name} (Mirrored {axes})");
        target.Length = bone.Length;
        _mirrorOffsetRotation(parentBone.Length, bone, target, axes, false);
        _state.SelectedBoneId = target.Id;
        // The creation is recorded for undo after the bone already exists.
        _state.UndoRedo.RegisterAction(
            new CreateBoneAction(
                target.Id,
                target.ParentId!.Value,
                target.Name,
                target.Length,
                target.Offset,
                target.Rotation));
        // Voxel colors show bone assignment only in this mode, so the mesh is rebuilt just then.
        if (_state.VoxelAssignmentActive)
        {
            _state.ModelStateDirty = true;
        }
    }

    private void _mirrorOffsetRotation(float sourceParentLength, Bone source, Bone target, Axes axes, bool child)
    {
        // XY negates offset Z and rotations X and Y; YZ negates offset X and rotations Y and Z.
        if (axes is Axes.XY)
        {
            target.Offset = new Vector3(source.Offset.X, source.Offset.Y, -source.Offset.Z);
            target.Rotation = new Vector3(-source.Rotation.X, -source.Rotation.Y, source.Rotation.Z);
        }
        else if (axes is Axes.XZ)
        {
            // Children keep their offset and take 180 minus rotation Y. The top bone negates
            // offset Y and shifts it by twice the parent length, so parent length 5 and Y 1 give
            // −11, and takes 180 minus rotation Z. sourceParentLength is read only in this
            // top-bone case.
            if (child)
            {
                target.Offset = new Vector3(source.Offset.X, source.Offset.Y, source.Offset.Z);
                target.Rotation = new Vector3(source.Rotation.X, -source.Rotation.Y + 180, source.Rotation.Z);
            }
            else
            {
                target.Offset = new Vector3(source.Offset.X, -source.Offset.Y - sourceParentLength * 2, source.Offset.Z);
                target.Rotation = new Vector3(-source.Rotation.X, source.Rotation.Y, -source.Rotation.Z + 180);
            }
        }
        else if (axes is Axes.YZ)
        {
            target.Offset = new Vector3(-source.Offset.X, source.Offset.Y, source.Offset.Z);
            target.Rotation = new Vector3(source.Rotation.X, -source.Rotation.Y, -source.Rotation.Z);
        }
    }

    /// <summary>
    /// Copies the bone and all its descendants. The top copy goes under the same parent, and each
    /// child copy is attached under the copy of its source parent, looked up in boneIdMap.
    /// </summary>
    public void MirrorBoneHierarchy(Bone bone, Axes axes)
    {
        var sourceParentBone = _state.Model.Armature.Bones[bone.ParentId!.Value];
        var targetParentBone = _state.Model.Armature.AddBone(bone.ParentId.Value, $"{bone.Name} (Mirrored {axes})");
        targetParentBone.Length = bone.Length;
        _mirrorOffsetRotation(sourceParentBone.Length, bone, targetParentBone, axes, false);
        _state.SelectedBoneId = targetParentBone.Id;
        var multiAction = new MultiEditAction<EditorState>();
        var boneIdMap = new Dictionary<int, int>()
        {
            { bone.Id, targetParentBone.Id }
        };
        // Holds bones whose children still need copying; each child is taken off only after the
        // loop that maps it has finished, so the boneIdMap lookup always finds its parent's copy.
        var writeStack = new List<int>() { bone.Id };
        while (writeStack.Count > 0)
        {
            var currentId = writeStack.Pop();
            var children = _state.Model.Armature.GetBoneChildren(currentId);
            writeStack.AddRange(children);
            foreach (var childId in children)
            {
                var child = _state.Model.Armature.Bones[childId];
                var targetParentId = boneIdMap[currentId];
                var target = _state.Model.Armature.AddBone(targetParentId, $"{child.Name} (Mirrored {axes})");
                target.Length = child.Length;
                _mirrorOffsetRotation(0f, child, target, axes, true);
                boneIdMap[childId] = target.Id;
                multiAction.Actions.Add(
                                new CreateBoneAction(
                                target.Id,
                                target.ParentId!.Value,
                                target.Name,
                                target.Length,
                                target.Offset,
                                target.Rotation));
            }
        }
        // The top bone's creation joins the children's in one MultiEditAction, registered as a
        // single action.
        multiAction.Actions.Add(
                        new CreateBoneAction(
                        targetParentBone.Id,
                        targetParentBone.ParentId!.Value,
                        targetParentBone.Name,
                        targetParentBone.Length,
                        targetParentBone.Offset,
                        targetParentBone.Rotation));
        _state.UndoRedo.RegisterAction(multiAction);
        if (_state.VoxelAssignmentActive)
        {
            _state.ModelStateDirty = true;
        }
    }

    /// <summary>
    /// Names the mirror plane; the axis left out is the one flipped, as Z for XY.
    /// </summary>
    public enum Axes
    {
        XY,
        XZ,
        YZ
    }
}
