/*
 * Exercises the editor library without a real window, except in the last test. The undo test
 * drives UndoRedoStack with actions that only write to a log, so the log shows which actions ran
 * and in what order. The camera test gives EditorCamera a minimal parent window and a mouse fed by
 * hand. It then checks screen rays against the view geometry and that a button-2 drag orbits only
 * inside the input area. The display test runs one real game frame through ImGuiRenderer from a
 * temporary folder holding the icon font.
 */
using AniVoxel.Examples;
using AniVoxel.GUI;
using IxraLio;
using IxraLio.Cameras;
using IxraLio.Editor;
using IxraLio.Editor.Edits;
using IxraLio.Editor.Rendering;
using IxraLio.Input;
using IxraLio.Platforms;
using IxraLio.Platforms.Desktop;
using ImGuiNET;
using Xunit;

namespace AniVoxel.Tests;

/// <summary>
/// The editor library: undo/redo history, the orbit camera on its viewport window, and one frame
/// of the ImGui renderer with the icon font.
/// </summary>
public class EditorTests
{
    /// <summary>
    /// Records each undo or redo in the shared log, tagged with its name, instead of changing
    /// anything.
    /// </summary>
    private sealed class LogAction(string name) : EditAction<List<string>>
    {
        public override void Undo(List<string> log) => log.Add("undo " + name);
        public override void Redo(List<string> log) => log.Add("redo " + name);
    }

    [Fact]
    public void UndoRedoStack_RecordsWithoutApplying_NewEditClearsRedo_MultiEditUndoesInReverse()
    {
        var log = new List<string>();
        // The log is the state every action receives on undo and redo.
        var stack = new UndoRedoStack<List<string>>(new Time(), log);
        var registered = 0;
        stack.OnEditRegistered += _ => registered++;

        // Empty history: nothing to undo or redo.
        stack.Undo();
        stack.Redo();
        // The Undo and Redo just above act on an empty history and must log nothing;
        // RegisterAction then records the edit without running it, so the log stays empty and only
        // the event fires.
        stack.RegisterAction(new MultiEditAction<List<string>>([new LogAction("a"), new LogAction("b")]));
        Assert.Empty(log);
        Assert.Equal(1, registered);

        stack.Undo();
        stack.Redo();
        // The multi-edit undoes its parts in reverse order and redoes them in forward order.
        Assert.Equal(["undo b", "undo a", "redo a", "redo b"], log);

        // A new edit after an undo ends the redo history.
        stack.Undo();
        // Registering c after undoing the multi-edit drops the multi-edit from the redo side and
        // leaves c as the only entry.
        stack.RegisterAction(new LogAction("c"));
        log.Clear();
        // Redo finds nothing, the first Undo reverts c and the second has nothing left, so only
        // "undo c" is logged.
        stack.Redo();
        stack.Undo();
        stack.Undo();
        Assert.Equal(["undo c"], log);
    }

    /// <summary>
    /// Gives ViewportWindow a parent that is always visible, 800 by 600, at the origin, and ignores
    /// every call made on it.
    /// </summary>
    private sealed class ParentWindow : Window
    {
        public override bool Visible => true;
        public override bool Disposed => false;
        public override bool Fullscreen { get; set; }
        public override object Handle => null;
        public override Sizei TotalPixelSize { get; set; } = new(800, 600);
        public override Point2 Position => Point2.Zero;
        public override string Text { get; set; }
        public override bool DragDropEnabled { get; set; }
        public override string Clipboard { get; set; }
        public override void SetSystemCursor(SystemCursor cursor) { }
        public override void SetIcon(string filePath) { }
        public override void Maximize() { }
        public override void Show() { }
        public override void HandleEvents() { }
        public override void Dispose() { }
    }

    /// <summary>
    /// Exposes QueueBaseMouse's protected position and button-queue calls so the test can drive the
    /// mouse.
    /// </summary>
    private sealed class TestMouse : QueueBaseMouse
    {
        public void Move(int x, int y) => SetPosition(x, y);
        public void Send(int button, bool down) => AddToButtonQueue(button, down);
        public override void Dispose() { }
    }

    /// <summary>
    /// An input context with only a mouse; the other three devices are null.
    /// </summary>
    private sealed class TestInput(Mouse mouse) : InputContext(mouse, null, null, null);

    [Fact]
    public void EditorCamera_CentreRayHitsLookAt_EdgesFollowTheViewport_RightDragOrbitsOnlyInside()
    {
        var viewport = new ViewportWindow(new ParentWindow());
        var camera = new EditorCamera(viewport)
        {
            CameraDistance = 50,
            CameraRotationY = MathF.PI / 4,
            CameraRotationZ = MathF.PI / 4,
            LookAt = new Vector3(3, 4, 5)
        };
        // As AnivoxelGame does each frame: the viewport's size, then its area in mouse coordinates.
        viewport.TotalPixelSize = new Sizei(200, 100);
        // The input area starts at (300, 40) in mouse coordinates and has the viewport's 200 by
        // 100 size, so mouse point (400, 90) is its centre.
        camera.InputArea = new Rectanglei(300, 40, 200, 100);

        var forward = Vector3.Normalize(camera.LookAt - camera.Position);
        // The first two columns of the view matrix hold the camera's right and up axes in world
        // space.
        var right = new Vector3(camera.View.M11, camera.View.M21, camera.View.M31);
        var up = new Vector3(camera.View.M12, camera.View.M22, camera.View.M32);
        // Casts a ray through viewport pixel (x, y) and returns where it meets the plane through
        // LookAt facing the camera, relative to LookAt.
        Vector3 AtLookAtDepth(int x, int y)
        {
            var ray = camera.GetScreenRay(x, y);
            return ray.PointAt(ray.IntersectsPlane(camera.LookAt, forward)!.Value) - camera.LookAt;
        }

        // (100, 50) is the centre of the 200 by 100 viewport, so its ray passes through LookAt.
        Assert.True(AtLookAtDepth(100, 50).Length < 0.01f);
        // A 45° field of view at distance 50 spans 50·tan(22.5°) up from the centre, and twice
        // that to the right for the 2:1 viewport; mouse Y counts down.
        var halfHeight = 50 * MathF.Tan(MathF.PI / 8);
        // 50 · tan(π/8) ≈ 20.71, so x = 200 lands about 41.42 along right and y = 0 about 20.71
        // along up, checked to two decimals.
        Assert.Equal(2 * halfHeight, Vector3.Dot(AtLookAtDepth(200, 50), right), 2);
        Assert.Equal(halfHeight, Vector3.Dot(AtLookAtDepth(100, 0), up), 2);

        var mouse = new TestMouse();
        var input = new TestInput(mouse);
        // Sets the mouse position, processes queued buttons with Run, then lets the camera read
        // the input, as one game frame would.
        void Frame(int x, int y)
        {
            mouse.Move(x, y);
            mouse.Run();
            camera.Update(new Time(), input);
        }

        // Button 2 is queued as pressed; the first frame at (400, 90), inside the area, starts the
        // drag and sets the reference position.
        mouse.Send(2, true);
        Frame(400, 90);
        var start = camera.Position;
        Frame(420, 90);
        // A 20 pixel move to the right lowers rotation Y by 20 × 0.01 = 0.2 radians, while the
        // distance of 50 and LookAt stay fixed.
        Assert.Equal(MathF.PI / 4 - 20 * 0.01f, camera.CameraRotationY, 4);
        Assert.NotEqual(start, camera.Position);
        Assert.Equal(50, (camera.Position - camera.LookAt).Length, 3);
        Assert.Equal(camera.LookAt, new Vector3(3, 4, 5));

        // Outside the input area the drag is not taken.
        Frame(600, 90);
        // x = 600 lies past the area's right edge at 500, so the rotation is unchanged.
        Assert.Equal(MathF.PI / 4 - 20 * 0.01f, camera.CameraRotationY, 4);
    }

    /// <summary>
    /// Runs one game frame in a working folder holding the program's icon font.
    /// </summary>
    private sealed class ImGuiFrameGame(Action<ImGuiRenderer, Time> frame) : Game(null, false)
    {
        private ImGuiRenderer _renderer;

        protected override void Initialize()
        {
            _renderer = new ImGuiRenderer(Window, GraphicsDevice, Input, Content);
        }

        protected override void Render()
        {
            try
            {
                frame(_renderer, Time);
            }
            finally
            {
                // Exit in finally ends Run after this single frame, even when the frame's
                // assertions throw.
                Exit();
            }
        }

        protected override void Unload()
        {
        }
    }

    /// <summary>
    /// Tests in one xUnit collection run one at a time, which matters here as this test changes the
    /// process's current directory.
    /// </summary>
    [Collection("Display")]
    public class Display
    {
        [GuiTests.X64Fact]
        public unsafe void ImGuiRenderer_RendersAWindowWithAnIcon_FileBrowserAndBoneTreeDrawCleanly()
        {
            var dir = Directory.CreateTempSubdirectory("anivoxel_imgui_").FullName;
            var root = new DirectoryInfo(AppContext.BaseDirectory);
            // Walks up from the test binaries until a folder holds 001_AniVoxel/assets, the source
            // of the font copied below.
            while (!Directory.Exists(Path.Combine(root.FullName, "001_AniVoxel", "assets")))
                root = root.Parent!;
            Directory.CreateDirectory(Path.Combine(dir, "assets", "fonts"));
            File.Copy(Path.Combine(root.FullName, "001_AniVoxel", "assets", "fonts", "MaterialIcons-Regular.ttf"),
                Path.Combine(dir, "assets", "fonts", "MaterialIcons-Regular.ttf"));

            var previousDirectory = Directory.GetCurrentDirectory();
            // The frame runs with the temporary folder, now holding
            // assets/fonts/MaterialIcons-Regular.ttf, as current directory; finally restores the
            // previous one.
            Directory.SetCurrentDirectory(dir);
            try
            {
                var vertices = 0;
                var iconGlyph = false;
                var reports = 0;
                // Values captured inside the frame and asserted after Run returns.
                var paddings = (Before: System.Numerics.Vector2.Zero, After: System.Numerics.Vector2.Zero);
                new ImGuiFrameGame((renderer, time) =>
                {
                    var state = new EditorState(time);
                    state.Model = new Tentacle(state).Model;
                    renderer.BeforeLayout(time);
                    // A window with a size set is shown on its first frame.
                    ImGui.SetNextWindowSize(new System.Numerics.Vector2(200, 100));
                    ImGui.Begin("Editor test");
                    ImGui.TextUnformatted($"{Icons.Folder.Text()} assets");
                    ImGui.End();
                    // Drawn before Show, the file browser reports nothing.
                    new FileBrowserGUI([], [], FileBrowserType.OpenFile, ["voxa"], (_, _) => reports++, dir).Draw();
                    // A collapsed bone node with children leaves the style as it found it.
                    ImGui.Begin("Armature");
                    // Storing 0 under the tree node's ID in the Armature window marks that node
                    // closed before BoneHierarchyGUI draws it.
                    ImGui.GetStateStorage().SetInt(ImGui.GetID($"{Icons.Crosshair.Text()} root##anivoxel_bone_treenode_1"), 0);
                    ImGui.End();
                    paddings.Before = ImGui.GetStyle().FramePadding;
                    new BoneHierarchyGUI(state).Render();
                    paddings.After = ImGui.GetStyle().FramePadding;
                    // A non-null glyph pointer means the current font has a glyph for Icons.Folder
                    // without falling back.
                    iconGlyph = ImGui.GetFont().FindGlyphNoFallback((ushort)Icons.Folder).NativePtr != null;
                    renderer.AfterLayout();
                    // A positive vertex count shows the frame produced geometry.
                    vertices = ImGui.GetDrawData().TotalVtxCount;
                }).Run();

                Assert.True(iconGlyph);
                Assert.True(vertices > 0);
                Assert.Equal(0, reports);
                Assert.Equal(paddings.Before, paddings.After);
            }
            finally
            {
                Directory.SetCurrentDirectory(previousDirectory);
            }
        }
    }
}
