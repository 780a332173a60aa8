/*
 * Runs the editor's main loop. Initialize wires the window, camera, GPU resources and GUI
 * callbacks into one shared EditorState, and Render then does all per-frame work in a fixed order.
 * Each frame it applies any pending model swap or merge and updates the gizmo and camera from
 * input. It then advances animation time and rebuilds the voxel instance buffer only when
 * ModelStateDirty is set. Finally it draws grid, voxels, bones, tool overlays, the orientation
 * cube, one queued render task and the GUI. The GUI and tools talk to this class only through
 * flags and requests on EditorState, which Render consumes on the next frame.
 */
using IxraLio;
using IxraLio.Cameras;
using IxraLio.Collections;
using IxraLio.Editor;
using IxraLio.Editor.Edits;
using IxraLio.Editor.Rendering;
using IxraLio.Graphics;
using IxraLio.Graphics.Shaders;
using IxraLio.IO;
using IxraLio.Input;
using IxraLio.Platforms;
using IxraLio.Rendering;
using IxraLio.Utilities;
using AniVoxel.Edits;
using AniVoxel.Examples;
using AniVoxel.GUI;
using System;
using System.IO;
using System.Linq;

namespace AniVoxel;

internal class AnivoxelGame : Game
{
    /// <summary>
    /// Shared by the GUI, the tools and this loop; created in the constructor because it needs
    /// Time.
    /// </summary>
    private readonly EditorState _state;
    private CameraCropRectangle _cameraCropRectangle;
    private Gizmo _gizmo;
    private EditorGUI _gui;
    /// <summary>
    /// Per-instance buffer with one position and color per drawn voxel, refilled by _updateMesh and
    /// drawn against the 36-vertex cube in _instancedCubeVertexBuffer.
    /// </summary>
    private VertexBuffer _instancedBuffer;
    private VertexByteBuffer _instancedByteBuffer;
    private VertexBuffer _instancedCubeVertexBuffer;
    private InstancedVertexColorNormalFlatLightShader _instancedVoxelShader;
    /// <summary>
    /// Voxels of the frame last written into the instance buffer.
    /// </summary>
    private Octree<Voxel> _lastVoxels;
    private LineBatch _lineBatch;
    private OrientationCube _orientationCube;
    /// <summary>
    /// Instance count for the draw call; smaller than _lastVoxels.Count when voxels above the layer
    /// cutoff are skipped.
    /// </summary>
    private int _renderVoxelCount;
    private ViewportWindow _viewportWindow;

    private AnivoxelGame()
        : base()
    {
        _state = new EditorState(Time);
    }

    public VOXAModel Model => _state.Model;

    public static void Main()
    {
        new AnivoxelGame().Run();
    }

    protected override void Initialize()
    {
        Window.TotalPixelSize = new Sizei(800, 600);
        Window.SetIcon(Content.BasePath + "icon.ico");
        Window.Maximize();
        Window.DragDropEnabled = true;
        Title = "AniVoxel";
        _viewportWindow = new ViewportWindow(Window);
        _state.DriveRootPaths = Storage.DriveRootPaths;
        _state.DriveRootNames = Storage.DriveRootNames;
        _state.OpenUrl = OpenUrl;
        // The loop ends the frame and then disposes the window; disposing it mid-frame would leave
        // the buffer swap on a closed display.
        _state.CloseWindow = Exit;
        _state.Input = Input;
        _state.Camera = new EditorCamera(_viewportWindow)
        {
            CameraDistance = 50f,
            CameraRotationY = (float)(Math.PI / 4),
            CameraRotationZ = (float)(Math.PI / 4),
        };
        _lineBatch = new LineBatch(GraphicsDevice);
        _cameraCropRectangle = new CameraCropRectangle(GraphicsDevice);
        _state.VoxelSelector = new VoxelSelector(_state, GraphicsDevice);
        _state.MirrorUtils = new MirrorUtils(_state, GraphicsDevice);
        _gizmo = new Gizmo(GraphicsDevice);
        // The gizmo writes bone offsets live while dragging (see Render), so only the finished
        // drag is recorded, as one undo action holding the start and end translations; with no
        // bone selected nothing is recorded.
        _gizmo.OnTranslationFinished += (startTranslation, endTranslation) =>
        {
            if (_state.SelectedBoneId.HasValue)
            {
                _state.UndoRedo.RegisterAction(new ChangeBoneOffsetAction(
                    _state.SelectedBoneId.Value,
                    startTranslation,
                    endTranslation));
            }
        };
        _orientationCube = new OrientationCube(GraphicsDevice);
        _instancedVoxelShader = new InstancedVertexColorNormalFlatLightShader(GraphicsDevice);
        _instancedCubeVertexBuffer = _createInstancedCubeVertexBuffer();
        _instancedBuffer = new VertexBuffer(
            GraphicsDevice,
            1,
            VertexDeclaration.VertexPositionColor,
            false);
        _instancedByteBuffer = new VertexByteBuffer(_instancedBuffer.BufferSize);
        // Only the constructor call matters here; the instance itself is not kept.
        var _ = new Tentacle(_state);
        // Indexes Animations[0], so the model must hold at least one animation at this point.
        _state.SelectedAnimationId = _state.Model.Armature.Animations[0].Id;
        // Cleared after setup so a freshly started session shows no unsaved mark in the title.
        _state.IsSaveDirty = false;
        _state.ViewportRect = new Rectanglei(0, 0, GraphicsDevice.DrawingBufferWidth, GraphicsDevice.DrawingBufferHeight);
        // A cutoff equal to the full filled height hides no layer at start.
        _state.LayerCutoffHeight = Model.NotEmptyBounds.Height;
        _state.Camera.LookAt = Model.NotEmptyBounds.Center;
        // Distance is twice the diagonal of the filled bounds, replacing the 50 set above while
        // keeping the rotations: bounds of 10×20×10 have a diagonal of about 24.5, giving about
        // 49.
        _state.Camera.CameraDistance = Model.NotEmptyBounds.Size.Length * 2f;
        _gui = new EditorGUI(Window, GraphicsDevice, Input, Content, _state);
        _gui.RegisterTexture("AboutLogo", Content.LoadImage(GraphicsDevice, "AboutLogo", IxraLio.Platforms.TextureWrapMode.GL_CLAMP_TO_EDGE));
        _gui.OnExit += Exit;
        Window.OnDragDrop += _gui.HandleDragDrop;
        Window.OnClosing += _gui.HandleClosing;
        // Any newly registered edit marks the file unsaved, which adds " *" to the title in
        // Render.
        _state.UndoRedo.OnEditRegistered += _ =>
        {
            _state.IsSaveDirty = true;
        };
    }

    /// <summary>
    /// Builds one static cube from the origin to (1,1,1), 36 vertices for 12 triangles, that every
    /// voxel instance reuses.
    /// </summary>
    private VertexBuffer _createInstancedCubeVertexBuffer()
    {
        var vertexBuffer = new VertexBuffer(
            GraphicsDevice,
            36,
            VertexDeclaration.VertexPositionNormal,
            true);
        var vertexByteBuffer = new VertexByteBuffer(vertexBuffer.BufferSize);
        vertexByteBuffer.SetCubePositionNormal(Vector3.Zero, Vector3.One);
        vertexBuffer.BufferData(vertexByteBuffer.WrittenBuffer);
        return vertexBuffer;
    }

    private void _handleShortcuts()
    {
        // Viewport shortcuts are ignored while the GUI disables either viewport input or
        // shortcuts.
        if (_state.DisableViewportInput || _state.DisableViewportShortcuts)
        {
            return;
        }

        // Space does nothing without an active animation; any state other than Playing, including
        // Stopped, switches to Playing.
        if (Input.Keyboard.GetState(Keys.Space) == ButtonState.JustPressed && _state.ActiveAnimation != null)
        {
            if (_state.PlaybackState == PlaybackState.Playing)
            {
                _state.PlaybackState = PlaybackState.Paused;
            }
            else
            {
                _state.PlaybackState = PlaybackState.Playing;
            }
        }

        if (Input.Keyboard.IsKeyDown(Keys.Ctrl)
            && !Input.Keyboard.IsKeyDown(Keys.Shift)
            && Input.Keyboard.GetState(Keys.S) != ButtonState.Released
            && Input.Keyboard.GetState(Keys.O) == ButtonState.Released)
        {
            _state.ShowOpenNextFrame = true;
        }
        else if (Input.Keyboard.IsKeyDown(Keys.Ctrl)
            && !Input.Keyboard.IsKeyDown(Keys.Shift)
            && Input.Keyboard.GetState(Keys.S) != ButtonState.Released
            && Input.Keyboard.GetState(Keys.Z) == ButtonState.Released)
        {
            _state.UndoRedo.Undo();
            // Render checks ModelStateDirty after this method runs, so the undone state is drawn
            // in the same frame.
            _state.ModelStateDirty = true;
            _state.IsSaveDirty = true;
        }
        else if (
            Input.Keyboard.IsKeyDown(Keys.Ctrl)
            && !Input.Keyboard.IsKeyDown(Keys.Shift)
            && Input.Keyboard.GetState(Keys.S) != ButtonState.Released
            && Input.Keyboard.GetState(Keys.Y) == ButtonState.Released)
        {
            _state.UndoRedo.Redo();
            _state.ModelStateDirty = true;
            _state.IsSaveDirty = true;
        }
    }

    protected override void Render()
    {
        _state.DebugText = null;

        // Swap rendering data (model swap)
        if (_state.ModelSwap != null)
        {
            // A swap replaces the whole model. Selection and undo history are cleared so no
            // recorded edit refers to bones of the old model, and the cutoff is reset to show
            // every layer.
            _state.SelectedBoneId = null;
            _state.SelectedAnimationId = null;
            _state.Model = _state.ModelSwap!;
            _state.LayerCutoffHeight = _state.Model.NotEmptyBounds.Height;
            _state.ModelStateDirty = true;
            _state.ModelSwap = null;
            _state.UndoRedo.Reset();
        }
        if (_state.ModelUpdate != null)
        {
            // An update is merged into the current model instead of replacing it, with the same
            // resets as a swap; both requests are set to null so each runs once.
            _state.SelectedBoneId = null;
            _state.SelectedAnimationId = null;
            _state.Model.Merge(_state.ModelUpdate);
            _state.LayerCutoffHeight = _state.Model.NotEmptyBounds.Height;
            _state.ModelStateDirty = true;
            _state.ModelUpdate = null;
            _state.UndoRedo.Reset();
        }

        _viewportWindow.TotalPixelSize = _state.ViewportRect.Size;
        // Flips Y between the bottom-left origin of ViewportRect and the top-left mouse space: a
        // 600-pixel buffer with a viewport at Y 50 and height 400 gives an input area starting at
        // Y 150.
        _state.Camera.InputArea = new Rectanglei(
            _state.ViewportRect.X,
            GraphicsDevice.DrawingBufferHeight - _state.ViewportRect.Y - _state.ViewportRect.Height,
            _state.ViewportRect.Width,
            _state.ViewportRect.Height);
        _state.IsMouseInViewport = _state.Camera.InputArea.Value.Contains(Input.Mouse.Position);

        var activeBone = _getActiveBone();
        // Mouse ray in viewport-local coordinates, used both for gizmo picking and for the bone
        // hover test below.
        var selection = _state.Camera.GetScreenRay(
            Input.Mouse.X - _state.Camera.InputArea.Value.X,
            Input.Mouse.Y - _state.Camera.InputArea.Value.Y);
        var gizmoVisible = activeBone != null && _state.GizmoActive;
        if (gizmoVisible && activeBone != null)
        {
            // The gizmo is synced to the bone before its update. During a drag the sync is skipped
            // and the gizmo's values are written back to the bone, with rotation converted from
            // radians to degrees.
            _updateGizmoBonePosition(activeBone);
            _gizmo.Update(Input, selection);
            if (_gizmo.Manipulating)
            {
                if (_gizmo.Mode == GizmoMode.Rotate)
                {
                    var rotation = _gizmo.Rotation;
                    activeBone.Rotation = new Vector3(
                        MathExtensions.ToDegrees(rotation.X),
                        MathExtensions.ToDegrees(rotation.Y),
                        MathExtensions.ToDegrees(rotation.Z));
                }
                else
                {
                    activeBone.Offset = _gizmo.Translation;
                }
            }
        }

        // The camera is left alone while the gizmo is dragged, so one mouse drag does not also
        // orbit the view.
        if ((activeBone == null || !_gizmo.Manipulating) && !_state.DisableViewportInput)
        {
            _state.Camera.Update(Time, Input);
        }

        _state.VoxelSelector.Update(Input);

        // Update title
        var modelName = _state.LastSaveFilePath != null
            ? Path.GetFileNameWithoutExtension(_state.LastSaveFilePath)
            : "unsaved";
        var saved = _state.IsSaveDirty ? " *" : string.Empty;
        Title = $"AniVoxel - {modelName}{saved}";

        GraphicsDevice.GL.GLEnable(EnableCap.GL_DEPTH_TEST);
        GraphicsDevice.ClearColor = _state.BackgroundColor;
        GraphicsDevice.Clear(ClearOptions.ColorBufferBit | ClearOptions.DepthBufferBit);
        GraphicsDevice.BlendState = BlendState.Default;

        // Runs before the dirty check below so undo and redo take effect this frame.
        _handleShortcuts();

        // Update gizmo mode from the active tool
        _gizmo.Mode = (_state.ToolState == ToolState.GizmoRotate) ? GizmoMode.Rotate : GizmoMode.Translate;

        // Update animation/frame time
        var animation = _state.ActiveAnimation;
        var frameTime = _state.FrameTime;
        // With no animation or when Stopped, time is pinned to frame 1; Paused leaves it
        // unchanged.
        if (animation == null || _state.PlaybackState == PlaybackState.Stopped)
        {
            frameTime = 1;
        }
        else if (_state.PlaybackState == PlaybackState.Playing)
        {
            frameTime += (float)(Time.FrameTime * animation.Fps);
            // Keeps time in [1, FrameLength + 1), so frames count from 1: with FrameLength 10,
            // 10.9 advanced by 1.2 becomes 12.1 and then 2.1, frame 2. The loop also covers steps
            // longer than a whole cycle.
            while (frameTime >= animation.FrameLength + 1)
            {
                frameTime -= animation.FrameLength;
            }
        }

        _state.FrameTime = frameTime;
        var currentFrame = (int)Math.Floor(frameTime);
        _state.CurrentFrame = currentFrame;
        // A frame change forces a rebuild because voxel positions depend on the animation frame.
        if (_state.LastActiveFrame != currentFrame)
        {
            _state.ModelStateDirty = true;
            _state.LastActiveFrame = currentFrame;
        }

        if (_state.ModelStateDirty)
        {
            if (_state.VoxelAssignmentActive)
            {
                // Assignment mode builds the mesh with no animation at frame 1 so bones are
                // painted on an unanimated model.
                _updateMesh(null, 1);
            }
            else
            {
                _updateMesh(animation, _state.CurrentFrame);
            }

            _state.ModelStateDirty = false;
        }

        // Draw grid and voxels
        GraphicsDevice.Viewport = _state.ViewportRect;

        // Draw world base grid
        _lineBatch.Begin();
        if (_state.ShowWorldOrigin)
        {
            _lineBatch.DrawAxis();
        }

        LineBatchUtils.DrawVoxelGrid(
            _lineBatch,
            _state.Camera.Position,
            Model.NotEmptyBounds,
            _state.ShowGrid,
            _state.ShowGridBigLines,
            _state.ShowGridBounds);
        if (_state.ShowWorldGrid)
        {
            _lineBatch.DrawGridComplex(100, 10);
        }

        _state.VoxelSelector.Render(_lineBatch);
        _lineBatch.End(_state.Camera.ViewProjection);

        var instancedModelScale = new Vector3(1, 1, 1);
        // Draws every voxel in one instanced call, the 36 cube vertices repeated _renderVoxelCount
        // times; wireframe reads the same 36 vertices as 18 line segments.
        _instancedVoxelShader.Begin(_instancedCubeVertexBuffer);
        // Lighting follows the camera's viewing direction.
        _instancedVoxelShader.LightDirection = SunUtils.GetLightDirection(_state.Camera.LookAt - _state.Camera.Position);
        _instancedVoxelShader.AmbientColor = instancedModelScale;
        _instancedVoxelShader.WorldViewProjection = _state.Camera.ViewProjection;
        _instancedBuffer.Bind();
        _instancedBuffer.MapVertexDeclaration(_instancedVoxelShader, 2, 1);
        GraphicsDevice.DrawInstancedPrimitives(
            _state.ShowWireframe ? PrimitiveType.GL_LINES : PrimitiveType.GL_TRIANGLES,
            0,
            36,
            _renderVoxelCount);
        _instancedVoxelShader.End();
        _instancedBuffer.Unbind();

        // Clear depth buffer
        GraphicsDevice.Clear(ClearOptions.DepthBufferBit);

        // Draw bone handles last (always visible)
        if (_state.ShowBones)
        {
            // Detect bone handle selection
            if (_state.ToolState == ToolState.Cursor && !_state.DisableViewportInput && _state.IsMouseInViewport)
            {
                // Hover is rebuilt from scratch each frame; among all bones the ray hits, the one
                // whose hit point is nearest the ray origin wins.
                _state.HoveredBoneId = null;
                double? lastIntersectionDistance = null;
                foreach (var bone in Model.Armature.Bones.Values)
                {
                    var transform = bone.Armature.GetBoneFrameTransform(_state.ActiveAnimation, bone, frameTime);
                    var intersection = BoneUtils.RayIntersection(selection, transform, bone.Length);
                    if (intersection != null)
                    {
                        var intersectionDistance = (intersection!.Value - selection.Position).Length;
                        if (!lastIntersectionDistance.HasValue || intersectionDistance < lastIntersectionDistance)
                        {
                            lastIntersectionDistance = intersectionDistance;
                            _state.HoveredBoneId = bone.Id;
                        }
                    }
                }
                // A click selects only a hovered bone; clicking empty space keeps the current
                // selection.
                if (Input.Mouse.LeftButton == ButtonState.JustPressed && _state.HoveredBoneId != null)
                {
                    _state.SelectedBoneId = _state.HoveredBoneId;
                }
            }

            // Draw lines
            _lineBatch.Begin();
            foreach (var bone in Model.Armature.Bones.Values)
            {
                var color = bone.Color;
                // While one bone is selected every other bone fades to alpha 80; hover red
                // overrides both.
                if (_state.SelectedBoneId != null && _state.SelectedBoneId != bone.Id)
                {
                    color = new Color(bone.Color.R, bone.Color.G, bone.Color.B, 80);
                }

                if (_state.HoveredBoneId == bone.Id)
                {
                    color = Color.Red;
                }

                // Stopped playback draws the rest pose, otherwise the pose at the fractional frame
                // time.
                var transform = _state.PlaybackState == PlaybackState.Stopped ? bone.Armature.GetBoneRestTransform(bone) : bone.Armature.GetBoneFrameTransform(_state.ActiveAnimation, bone, frameTime);
                BoneUtils.DrawBone(_lineBatch, transform, bone.Length, color, _state.SelectedBoneId == bone.Id && !_state.GizmoActive);
            }
            _lineBatch.End(_state.Camera.ViewProjection);
        }

        // Render tool
        _state.MirrorUtils.Render();
        // Drawn after the depth clear, so the gizmo also stays visible over the voxels.
        if (gizmoVisible)
        {
            _gizmo.Render(_state.Camera.ViewProjection);
        }

        _state.VoxelSelector.RenderOverlay();
        // The crop outline appears only with a positive width and height.
        if (_state.CameraCrop is { Width: > 0, Height: > 0 })
        {
            _cameraCropRectangle.Render(_state.CameraCrop);
        }

        // Draw orientation cube
        GraphicsDevice.Viewport = new Rectanglei(
            _state.ViewportRect.X + _state.ViewportRect.Width - 150,
            _state.ViewportRect.Y + _state.ViewportRect.Height - 150,
            150,
            150);
        // The cube gets its own 150-pixel viewport at the high-X, high-Y corner of ViewportRect:
        // 650,450 for an 800×600 viewport at the origin, which is the top-right under GL's
        // bottom-left origin.
        _orientationCube.Render(_state.Camera.Position - _state.Camera.LookAt);

        // Execute render tasks queued from GUI
        if (_state.RenderTaskQueue.TryDequeue(out var renderTask))
        {
            // At most one queued task runs per frame, after the scene and before the GUI, and it
            // is handed the GPU resources it may draw with.
            renderTask!.Invoke(new RenderTaskData()
            {
                GraphicsDevice = GraphicsDevice,
                InstancedVoxelShader = _instancedVoxelShader,
                InstancedCubeVertexBuffer = _instancedCubeVertexBuffer,
                LineBatch = _lineBatch
            });
        }

        // Drawn last so the GUI lies over the whole viewport.
        _gui.Render(Time);
    }

    private void _updateGizmoBonePosition(Bone bone)
    {
        // The bone's values are not copied in during a drag so they cannot overwrite the gizmo's
        // values.
        if (_gizmo.Manipulating)
        {
            return;
        }

        _gizmo.Translation = bone.Offset;
        _gizmo.Rotation = new Vector3(
            MathExtensions.ToRadians(bone.Rotation.X),
            MathExtensions.ToRadians(bone.Rotation.Y),
            MathExtensions.ToRadians(bone.Rotation.Z));
        var transform = Matrix.Identity;
        // A child bone's gizmo sits at the tip of its parent in the current animated pose, the
        // parent length along the parent's local Y; a root bone uses the world origin.
        if (bone.ParentId != null)
        {
            var parentBone = bone.Armature.Bones[bone.ParentId!.Value];
            transform = Matrix.CreateTranslation(0, parentBone.Length, 0) * bone.Armature.GetBoneFrameTransform(
                _state.ActiveAnimation,
                parentBone,
                _state.FrameTime);
        }
        _gizmo.Transform = transform;
        // Scales with camera distance to keep a steady on-screen size: 40 units away gives size 4.
        _gizmo.Size = (_state.Camera.Position - transform.Translation).Length * 0.1f;
    }

    /// <summary>
    /// Rebuilds the instance buffer from one frame's voxels. The count starts at the voxel total
    /// and drops per skipped voxel: 1000 voxels with 200 above the cutoff draw 800 instances.
    /// </summary>
    private void _updateMesh(
        ArmatureAnimation? animation,
        int t)
    {
        var activeBone = _getActiveBone();
        _lastVoxels = Model.GetFrameVoxels(animation, t);
        var renderVoxelCount = _lastVoxels.Count;
        _instancedByteBuffer.Reset();
        var iterator = _lastVoxels.Iterator;
        while (iterator.MoveNext())
        {
            var voxel = iterator.Current.Value;
            // The layer cutoff hides voxels only in assignment mode.
            if (_state.VoxelAssignmentActive && iterator.Current.Position.Y > _state.LayerCutoffHeight)
            {
                renderVoxelCount--;
                continue;
            }

            var materialColor = Model.MaterialPalette.Materials[voxel.MaterialId].Color;
            // Assignment mode colors each voxel by its bone's assignment color instead of its
            // material, at alpha 128 for bones other than the selected one.
            if (_state.VoxelAssignmentActive)
            {
                materialColor = _state.Model.Armature.GetBone(voxel.BoneId).AssignmentColor;
                if (activeBone != null && activeBone.Id != voxel.BoneId)
                {
                    materialColor = new Color(materialColor.R, materialColor.G, materialColor.B, 128);
                }
            }
            _instancedByteBuffer.SetVertexPositionColor(iterator.Current.Position, materialColor);
        }
        _instancedBuffer.BufferData(_instancedByteBuffer.WrittenBuffer);
        _renderVoxelCount = (int)renderVoxelCount;
    }

    private Bone? _getActiveBone()
    {
        // Null when nothing is selected or the selected id is not in the armature.
        if (_state.SelectedBoneId != null && Model.Armature.Bones.TryGetValue(_state.SelectedBoneId!.Value, out var bone))
        {
            return bone;
        }
        return null;
    }

    protected override void Unload()
    {
    }
}
