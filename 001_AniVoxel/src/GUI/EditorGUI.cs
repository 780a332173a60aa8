/*
 * Draws the editor's menus, panels, tool bar, status bar and modal popups each frame, and turns
 * menu, shortcut and drag-drop requests into background import, save and export tasks. A request
 * either sets a flag on EditorState, which _handleFileRequests picks up later in the same frame,
 * or opens a FileBrowserGUI whose OK callback hands the path to _openFile, _save or _export. Each
 * of those starts an importer or exporter thread and keeps it in _taskThread; while that field is
 * set, new tasks, dialogs and drops are refused and the progress modal stays up. Task events
 * arrive on worker threads, so their effects are queued in _uiActions and replayed at the start of
 * the next Render on the GUI thread. Each frame also writes ViewportRect, InputHints and the two
 * viewport-input flags back into EditorState.
 */
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using System.Threading;
using IxraLio;
using IxraLio.Content;
using IxraLio.Editor;
using IxraLio.Graphics;
using IxraLio.Input;
using AniVoxel.IO;
using AniVoxel.IO.Alembic;
using AniVoxel.IO.FBX;
using AniVoxel.IO.GLTF;
using AniVoxel.IO.PLY;
using AniVoxel.IO.QB;
using AniVoxel.IO.QBT;
using AniVoxel.IO.QEF;
using AniVoxel.IO.VOX;
using AniVoxel.IO.VOXA;
using ImGuiNET;
using Vector2 = System.Numerics.Vector2;

namespace AniVoxel.GUI;

/// <summary>
/// The main window's GUI: dock layout, menus, panels, file dialogs, tool bar, status bar and the
/// progress of import and export tasks. Drawn last in each frame, over the 3D viewport.
/// </summary>
public class EditorGUI
{
    /// <summary>
    /// Size of square viewport buttons; its width also sets the width of the tool bar's vertical
    /// sliders.
    /// </summary>
    public static readonly Vector2 ViewportButtonSize = new(24, 24);

    /// <summary>
    /// Height 0 takes the frame height, so the button lines up with the input field beside it.
    /// </summary>
    public static readonly Vector2 ViewportButtonInputSize = new(24, 0);

    /// <summary>
    /// ImGui hashes this name into the dock space id, so the builder calls and the DockSpace call
    /// each frame refer to the same node.
    /// </summary>
    private const string DockSpaceName = "anivoxel_dockspace";
    /// <summary>
    /// Must match the title its window is begun with, or DockBuilderDockWindow places nothing in
    /// the left node.
    /// </summary>
    private const string ArmatureWindowName = "Armature";
    /// <summary>
    /// Matches the ImGui.Begin title in _layoutTimeline, which is how the window lands in the
    /// bottom node.
    /// </summary>
    private const string TimelineWindowName = "Timeline";
    /// <summary>
    /// ImGui shows only the text before "##" as the title; the part after keeps each popup id
    /// unique.
    /// </summary>
    private const string ProgressPopupId = "Working...##anivoxel_progress_popup";
    private const string ErrorPopupId = "Error##anivoxel_error_popup";
    private const string UnsavedPopupId = "Unsaved changes##anivoxel_unsaved_popup";
    private const string AboutPopupId = "About AniVoxel##anivoxel_about_popup";

    // The dock node id is the first field of ImGuiDockNode; its Pos and Size follow the flags,
    // state, parent/child pointers, window vector and tab bar pointer (imgui_internal.h 1.89).
    private const int DockNodePosOffset = 72;
    /// <summary>
    /// Pos is two floats, 8 bytes, so Size starts at 72 + 8 = 80.
    /// </summary>
    private const int DockNodeSizeOffset = 80;

    // imgui_internal's ImGuiDockNodeFlags_DockSpace, which ImGui.NET does not name.
    private const ImGuiDockNodeFlags DockNodeFlagsDockSpace = (ImGuiDockNodeFlags)(1 << 10);

    private readonly GraphicsDevice _graphicsDevice;
    private readonly ImGuiRenderer _renderer;
    private readonly InputContext _input;
    private readonly EditorState _state;
    /// <summary>
    /// Maps a texture name to the id the renderer returned; the About popup looks up "AboutLogo"
    /// here and draws no image if it was never registered.
    /// </summary>
    private readonly Dictionary<string, int> _textureIds = new();

    /// <summary>
    /// These helpers all share the one EditorState passed to the constructor.
    /// </summary>
    private readonly BoneHierarchyGUI _boneHierarchyGUI;
    private readonly KeyframeEditorGUI _keyframeEditorGUI;
    private readonly TimelineEditorGUI _timelineEditorGUI;

    /// <summary>
    /// The same import panel object is handed to every dialog of its format, so whatever it holds
    /// carries over between imports.
    /// </summary>
    private readonly VoxImportOptionsSidePanel _voxImportOptionsSidePanel = new();
    private readonly FbxImportOptionsSidePanel _fbxImportOptionsSidePanel = new();
    private readonly GLTFImportOptionsSidePanel _gltfImportOptionsSidePanel = new();

    // Export panels hold the armature they were made for, so they are made anew for each armature.
    private Armature? _exportPanelsArmature;
    /// <summary>
    /// Not assigned in the constructor; the Export menu calls _updateExportPanels before any of
    /// these fields is read.
    /// </summary>
    private MeshedGLTFExportOptionsSidePanel _gltfExportOptionsSidePanel;
    private MeshedFbxExportOptionsSidePanel _fbxExportOptionsSidePanel;
    private MeshedPLYExportOptionsSidePanel _plyExportOptionsSidePanel;
    private MeshedAlembicExportOptionsSidePanel _alembicExportOptionsSidePanel;
    private VoxExportOptionsSidePanel _voxExportOptionsSidePanel;
    private TilesetExportOptionsSidePanel _tilesetExportOptionsSidePanel;

    /// <summary>
    /// Null when no dialog is open; the dialog's own callback sets it back to null.
    /// </summary>
    private FileBrowserGUI? _fileBrowser;

    // Task events fire on worker threads; their effects are queued here and run at the start of
    // the next Render, on the GUI thread.
    private readonly ConcurrentQueue<Action> _uiActions = new();
    /// <summary>
    /// Non-null from task start until the thread has died and all its queued events have run; every
    /// entry point checks it as the busy flag.
    /// </summary>
    private Thread? _taskThread;
    private string _taskTitle = "";
    private string _taskMessage = "";
    /// <summary>
    /// Progress as last reported; with a total of 0 the bar shows an empty fraction.
    /// </summary>
    private int _taskStep;
    private int _taskTotalSteps;
    /// <summary>
    /// Errors pile up here, joined by newlines, until the Ok button in the error popup resets it to
    /// null.
    /// </summary>
    private string? _errorMessage;

    /// <summary>
    /// False until the first frame builds the dock layout, then stays true.
    /// </summary>
    private bool _dockLayoutBuilt;
    /// <summary>
    /// One-shot requests, consumed by the popup layout methods so that OpenPopup runs at the same
    /// ID stack level as BeginPopupModal; HandleClosing can set this outside the ImGui frame.
    /// </summary>
    private bool _openUnsavedPopup;
    private bool _openAboutPopup;

    /// <summary>
    /// Raised only by the Exit menu item, and only when the project has no unsaved changes.
    /// </summary>
    public event Action? OnExit;

    public EditorGUI(Window window, GraphicsDevice graphicsDevice, InputContext input, ContentManager content, EditorState state)
    {
        _graphicsDevice = graphicsDevice;
        _input = input;
        _state = state;
        _renderer = new ImGuiRenderer(window, graphicsDevice, input, content);
        _boneHierarchyGUI = new BoneHierarchyGUI(state);
        _keyframeEditorGUI = new KeyframeEditorGUI(state);
        _timelineEditorGUI = new TimelineEditorGUI(state);
    }

    /// <summary>
    /// A later call with the same name overwrites the stored id.
    /// </summary>
    public void RegisterTexture(string name, Texture2D texture)
    {
        _textureIds[name] = _renderer.RegisterTexture(texture);
    }

    /// <summary>
    /// Order matters: queued task events run first, a finished task thread is released, then the
    /// GUI is laid out between BeforeLayout and AfterLayout.
    /// </summary>
    public void Render(Time time)
    {
        // Drains everything queued so far, including actions that worker threads add while this
        // loop runs.
        while (_uiActions.TryDequeue(out var action))
            action();

        // The thread has ended once every event it raised has been queued and run above.
        if (_taskThread != null && !_taskThread.IsAlive && _uiActions.IsEmpty)
            _taskThread = null;

        // The GUI covers the whole drawing buffer, whatever viewport was set before this call.
        _graphicsDevice.Viewport = new Rectanglei(0, 0, _graphicsDevice.DrawingBufferWidth, _graphicsDevice.DrawingBufferHeight);
        // Depth writes are off while the GUI draws and turned back on afterwards, so later drawing
        // gets them enabled again.
        _graphicsDevice.GL.GLDepthMask(false);
        _renderer.BeforeLayout(time);
        _layout();
        _renderer.AfterLayout();
        _graphicsDevice.GL.GLDepthMask(true);
    }

    /// <summary>
    /// Opens the first dropped file as the import for its extension does.
    /// </summary>
    public void HandleDragDrop(string[] files)
    {
        // Ignored while a task runs; every file after the first is dropped.
        if (files.Length == 0 || _taskThread != null)
            return;

        _openFile(files[0]);
    }

    /// <summary>
    /// Returns false to keep the window open while unsaved changes wait for an answer.
    /// </summary>
    public bool HandleClosing()
    {
        // True lets the window close at once.
        if (!_state.IsSaveDirty)
            return true;

        _openUnsavedPopup = true;
        return false;
    }

    /// <summary>
    /// The status bar is laid out before the dock space, which is sized to leave its height free.
    /// The viewport rect is read after the panels so it reflects this frame's dock sizes, and the
    /// tool bar then uses that rect. The input flags are set last, after every window has had a
    /// chance to claim the mouse.
    /// </summary>
    private void _layout()
    {
        // Reads DisableViewportShortcuts as it was left at the end of the previous frame.
        _handleShortcuts();
        _layoutMenuBar();

        // The extra 4 px covers the 2 px top and bottom padding the status bar pushes.
        var statusBarHeight = ImGui.GetFrameHeight() + 4;
        _layoutStatusBar(statusBarHeight);
        _layoutDockSpace(statusBarHeight);

        _boneHierarchyGUI.Render();
        _layoutTimeline();
        _updateViewportRect();
        _layoutToolBar();

        _handleFileRequests();
        _fileBrowser?.Draw();
        _layoutProgressPopup();
        _layoutErrorPopup();
        _layoutUnsavedPopup();
        _layoutAboutPopup();
        ChangelogGUI.Render();

        var io = ImGui.GetIO();
        // Any open popup at any level blocks viewport input, even when the mouse is outside it.
        var popupOpen = ImGui.IsPopupOpen("", ImGuiPopupFlags.AnyPopupId | ImGuiPopupFlags.AnyPopupLevel);
        _state.DisableViewportInput = io.WantCaptureMouse || popupOpen;
        // While a text field has focus, typed keys must not trigger viewport shortcuts.
        _state.DisableViewportShortcuts = io.WantTextInput;
    }

    private void _handleShortcuts()
    {
        // No save chords while a popup is open or a text field takes keys.
        if (ImGui.IsPopupOpen("", ImGuiPopupFlags.AnyPopupId | ImGuiPopupFlags.AnyPopupLevel) || _state.DisableViewportShortcuts)
            return;

        // Like the other chords in AnivoxelGame, Ctrl+S fires when S is released.
        if (_input.Keyboard.IsKeyDown(Keys.Ctrl) && _input.Keyboard.GetState(Keys.S) == ButtonState.Released)
        {
            // Shift picks Save As; both only set flags that _handleFileRequests reads later this
            // frame.
            if (_input.Keyboard.IsKeyDown(Keys.Shift))
                _state.ShowSaveAsNextFrame = true;
            else
                _state.ShowSaveNextFrame = true;
        }
    }

    /// <summary>
    /// Menu items only set flags or open dialogs; the work starts later, once a dialog is
    /// confirmed.
    /// </summary>
    private void _layoutMenuBar()
    {
        if (!ImGui.BeginMainMenuBar())
            return;

        if (ImGui.BeginMenu("File"))
        {
            if (ImGui.MenuItem("Open...", "Ctrl+O"))
                _state.ShowOpenNextFrame = true;
            if (ImGui.MenuItem("Save", "Ctrl+S"))
                _state.ShowSaveNextFrame = true;
            if (ImGui.MenuItem("Save As...", "Ctrl+Shift+S"))
                _state.ShowSaveAsNextFrame = true;

            ImGui.Separator();
            if (ImGui.BeginMenu("Import"))
            {
                // Formats with options pass their side panel to the dialog; the others pass null.
                // Every import goes through _openFile, which chooses the importer by the picked
                // file's extension, not by the menu item.
                if (ImGui.MenuItem("MagicaVoxel (.vox)..."))
                    _showOpenBrowser(["vox"], _voxImportOptionsSidePanel, _openFile);
                if (ImGui.MenuItem("Qubicle (.qb)..."))
                    _showOpenBrowser(["qb"], null, _openFile);
                if (ImGui.MenuItem("Qubicle Tree (.qbt)..."))
                    _showOpenBrowser(["qbt"], null, _openFile);
                if (ImGui.MenuItem("Qubicle Exchange (.qef)..."))
                    _showOpenBrowser(["qef"], null, _openFile);
                if (ImGui.MenuItem("FBX bones (.fbx)..."))
                    _showOpenBrowser(["fbx"], _fbxImportOptionsSidePanel, _openFile);
                if (ImGui.MenuItem("glTF bones (.gltf, .glb)..."))
                    _showOpenBrowser(["gltf", "glb"], _gltfImportOptionsSidePanel, _openFile);
                ImGui.EndMenu();
            }

            if (ImGui.BeginMenu("Export"))
            {
                // Runs every frame the Export menu is open, before any panel is handed to a
                // dialog.
                _updateExportPanels();
                // The exporter is only created once a path is confirmed, and the options are read
                // from the panel at that moment.
                if (ImGui.MenuItem("glTF (.gltf, .glb)..."))
                    _showExportBrowser(["gltf", "glb"], _gltfExportOptionsSidePanel, "glTF", () => new GLTFExporter());
                if (ImGui.MenuItem("FBX (.fbx)..."))
                    _showExportBrowser(["fbx"], _fbxExportOptionsSidePanel, "FBX", () => new FbxExporter());
                if (ImGui.MenuItem("PLY (.ply)..."))
                    _showExportBrowser(["ply"], _plyExportOptionsSidePanel, "PLY", () => new PLYExporter());
                if (ImGui.MenuItem("Alembic (.abc)..."))
                    _showExportBrowser(["abc"], _alembicExportOptionsSidePanel, "Alembic", () => new AlembicExporter());
                if (ImGui.MenuItem("MagicaVoxel (.vox)..."))
                    _showExportBrowser(["vox"], _voxExportOptionsSidePanel, "VOX", () => new VOXExporter());
                if (ImGui.MenuItem("Tileset (.png)..."))
                    _showExportBrowser(["png"], _tilesetExportOptionsSidePanel, "tileset", () => new TilesetExporter());
                ImGui.EndMenu();
            }

            ImGui.Separator();
            if (ImGui.MenuItem("Exit"))
            {
                // Unsaved work asks first; the popup's close button then goes through CloseWindow
                // rather than OnExit.
                if (_state.IsSaveDirty)
                    _openUnsavedPopup = true;
                else
                    OnExit?.Invoke();
            }

            ImGui.EndMenu();
        }

        if (ImGui.BeginMenu("Edit"))
        {
            // As the Ctrl+Z and Ctrl+Y shortcuts do: the mesh is rebuilt and the file counts as
            // unsaved.
            if (ImGui.MenuItem("Undo", "Ctrl+Z"))
            {
                _state.UndoRedo.Undo();
                _state.ModelStateDirty = true;
                _state.IsSaveDirty = true;
            }

            if (ImGui.MenuItem("Redo", "Ctrl+Y"))
            {
                _state.UndoRedo.Redo();
                _state.ModelStateDirty = true;
                _state.IsSaveDirty = true;
            }

            ImGui.EndMenu();
        }

        if (ImGui.BeginMenu("View"))
        {
            // MenuItem with a selected flag shows a check mark and returns true on click, so each
            // click flips the setting.
            if (ImGui.MenuItem("Show Bones", null, _state.ShowBones))
                _state.ShowBones = !_state.ShowBones;
            if (ImGui.MenuItem("Show Grid", null, _state.ShowGrid))
                _state.ShowGrid = !_state.ShowGrid;
            if (ImGui.MenuItem("Show Grid Big Lines", null, _state.ShowGridBigLines))
                _state.ShowGridBigLines = !_state.ShowGridBigLines;
            if (ImGui.MenuItem("Show Grid Bounds", null, _state.ShowGridBounds))
                _state.ShowGridBounds = !_state.ShowGridBounds;
            if (ImGui.MenuItem("Show World Grid", null, _state.ShowWorldGrid))
                _state.ShowWorldGrid = !_state.ShowWorldGrid;
            if (ImGui.MenuItem("Show World Origin", null, _state.ShowWorldOrigin))
                _state.ShowWorldOrigin = !_state.ShowWorldOrigin;
            if (ImGui.MenuItem("Wireframe", null, _state.ShowWireframe))
            {
                // Unlike the other view toggles, wireframe also needs the mesh rebuilt.
                _state.ShowWireframe = !_state.ShowWireframe;
                _state.ModelStateDirty = true;
            }

            ImGui.Separator();
            // NoInputs shows only the colour swatch, without numeric fields.
            var background = _state.BackgroundColor.ToSystemVector3();
            if (ImGui.ColorEdit3("Background", ref background, ImGuiColorEditFlags.NoInputs))
                _state.BackgroundColor = new Color(background);

            ImGui.Separator();
            // InputInt2 edits two ints that sit next to each other, so a two-element array is
            // passed by its first element. Negative entries clamp to 0, e.g. (-5, 300) becomes (0,
            // 300).
            var crop = new[] { _state.CameraCrop.Width, _state.CameraCrop.Height };
            ImGui.SetNextItemWidth(120);
            if (ImGui.InputInt2("Camera Crop", ref crop[0]))
                _state.CameraCrop = new Sizei(Math.Max(0, crop[0]), Math.Max(0, crop[1]));

            ImGui.EndMenu();
        }

        if (ImGui.BeginMenu("Help"))
        {
            if (ImGui.MenuItem("Changelog"))
                ChangelogGUI.Visible = true;
            if (ImGui.MenuItem("About"))
                _openAboutPopup = true;
            ImGui.EndMenu();
        }

        ImGui.EndMainMenuBar();
    }

    /// <summary>
    /// Pinned to the bottom of the main viewport's work area and as wide as it.
    /// </summary>
    private void _layoutStatusBar(float height)
    {
        var viewport = ImGui.GetMainViewport();
        // Y is the bottom of the work area less the bar height, e.g. WorkPos.Y 19, WorkSize.Y 700
        // and height 23 give 696.
        ImGui.SetNextWindowPos(new Vector2(viewport.WorkPos.X, viewport.WorkPos.Y + viewport.WorkSize.Y - height));
        ImGui.SetNextWindowSize(new Vector2(viewport.WorkSize.X, height));
        ImGui.SetNextWindowViewport(viewport.ID);
        ImGui.PushStyleVar(ImGuiStyleVar.WindowRounding, 0);
        ImGui.PushStyleVar(ImGuiStyleVar.WindowPadding, new Vector2(8, 2));
        var flags = ImGuiWindowFlags.NoDecoration | ImGuiWindowFlags.NoMove | ImGuiWindowFlags.NoDocking |
                    ImGuiWindowFlags.NoSavedSettings | ImGuiWindowFlags.NoFocusOnAppearing | ImGuiWindowFlags.NoNav;
        if (ImGui.Begin("##anivoxel_status_bar", flags))
        {
            ImGui.AlignTextToFramePadding();
            // Hints are separated by four spaces.
            ImGui.TextUnformatted(string.Join("    ", StatusBarInputHints.GetHint(_state.InputHints)));

            if (_state.InfoMessages.Count > 0)
            {
                // Right-aligned, or after the hints where they leave no room.
                var message = _state.InfoMessages[^1];
                ImGui.SameLine();
                // For a 1280 px window and a 200 px message, X is 1280 − 200 − 8 = 1072, unless
                // the hints already end past 1052, in which case the message starts 20 px after
                // them.
                ImGui.SetCursorPosX(Math.Max(ImGui.GetCursorPosX() + 20, ImGui.GetWindowWidth() - ImGui.CalcTextSize(message).X - 8));
                ImGui.TextUnformatted(message);
                // The tooltip lists at most the 20 latest messages, one per line.
                if (ImGui.IsItemHovered())
                    ImGui.SetTooltip(string.Join("\n", _state.InfoMessages.TakeLast(20)));
            }
        }

        // End is called whatever Begin returned, as ImGui requires; the two pops match the two
        // pushes above.
        ImGui.End();
        ImGui.PopStyleVar(2);
    }

    private void _layoutDockSpace(float statusBarHeight)
    {
        var viewport = ImGui.GetMainViewport();
        // The dock space stops above the status bar.
        var size = new Vector2(viewport.WorkSize.X, viewport.WorkSize.Y - statusBarHeight);
        ImGui.SetNextWindowPos(viewport.WorkPos);
        ImGui.SetNextWindowSize(size);
        ImGui.SetNextWindowViewport(viewport.ID);
        ImGui.PushStyleVar(ImGuiStyleVar.WindowRounding, 0);
        ImGui.PushStyleVar(ImGuiStyleVar.WindowBorderSize, 0);
        ImGui.PushStyleVar(ImGuiStyleVar.WindowPadding, Vector2.Zero);
        var flags = ImGuiWindowFlags.NoDecoration | ImGuiWindowFlags.NoMove | ImGuiWindowFlags.NoDocking |
                    ImGuiWindowFlags.NoBringToFrontOnFocus | ImGuiWindowFlags.NoNavFocus |
                    ImGuiWindowFlags.NoBackground | ImGuiWindowFlags.NoSavedSettings;
        // Begin's result is ignored because the DockSpace must be submitted every frame; End is
        // still called below.
        ImGui.Begin("##anivoxel_dockspace_window", flags);
        // Popped right after Begin so the zero rounding, border and padding apply only to this
        // host window, not to the docked windows.
        ImGui.PopStyleVar(3);

        var dockSpaceId = ImGui.GetID(DockSpaceName);
        // The layout is built anew on each start, so the three node ids are always known.
        if (!_dockLayoutBuilt)
        {
            // Removing any node restored from saved settings makes the splits start from an empty
            // node.
            ImGuiExt.igDockBuilderRemoveNode(dockSpaceId);
            ImGuiExt.igDockBuilderAddNode(dockSpaceId, DockNodeFlagsDockSpace);
            ImGuiExt.igDockBuilderSetNodeSize(dockSpaceId, size);
            // The left 25% goes to the armature, and the rest is split with its bottom 35% for the
            // timeline, leaving the viewport node above it. In a 1280×700 area the armature is 320
            // wide and the timeline is 245 tall under the 960 px wide rest.
            ImGuiExt.igDockBuilderSplitNode(dockSpaceId, ImGuiDir.Left, 0.25f, out var armatureNodeId, out var restNodeId);
            ImGuiExt.igDockBuilderSplitNode(restNodeId, ImGuiDir.Down, 0.35f, out var timelineNodeId, out var viewportNodeId);
            ImGuiExt.igDockBuilderDockWindow(ArmatureWindowName, armatureNodeId);
            ImGuiExt.igDockBuilderDockWindow(TimelineWindowName, timelineNodeId);
            ImGuiExt.igDockBuilderFinish(dockSpaceId);
            // These ids let other code find the nodes, e.g. _updateViewportRect reads the viewport
            // node's size.
            _state.ArmatureNodeId = armatureNodeId;
            _state.TimelineNodeId = timelineNodeId;
            _state.ViewportNodeId = viewportNodeId;
            _dockLayoutBuilt = true;
        }

        // The central node stays empty and lets the mouse through to the 3D viewport.
        ImGui.DockSpace(dockSpaceId, Vector2.Zero, ImGuiDockNodeFlags.PassthruCentralNode);
        // Closes the host window begun above.
        ImGui.End();
    }

    /// <summary>
    /// Reads the viewport node's position and size straight from native memory at fixed offsets and
    /// turns them into a GL rect.
    /// </summary>
    private unsafe void _updateViewportRect()
    {
        var node = ImGuiExt.igDockBuilderGetNode(_state.ViewportNodeId);
        // The node can be missing, e.g. before the dock layout exists; ViewportRect then keeps its
        // previous value.
        if (node == IntPtr.Zero)
            return;

        var pos = *(Vector2*)(node + DockNodePosOffset);
        // A node at (320, 19) sized 960×455 in a 720 px high buffer gives the GL rect (320, 246,
        // 960, 455), as 720 − (19 + 455) = 246. Width and height are at least 1, so a collapsed
        // node never yields a zero-size viewport.
        var size = *(Vector2*)(node + DockNodeSizeOffset);
        // ImGui counts Y down from the top; the GL viewport counts it up from the bottom.
        _state.ViewportRect = new Rectanglei(
            (int)pos.X,
            _graphicsDevice.DrawingBufferHeight - (int)(pos.Y + size.Y),
            Math.Max(1, (int)size.X),
            Math.Max(1, (int)size.Y));

        // Hints change only while the mouse is over the viewport; otherwise the value
        // _layoutTimeline set earlier this frame stays.
        var mouse = ImGui.GetMousePos();
        if (mouse.X >= pos.X && mouse.Y >= pos.Y && mouse.X < pos.X + size.X && mouse.Y < pos.Y + size.Y)
            _state.InputHints = _getViewportInputHints();
    }

    /// <summary>
    /// The Select tool wins even with no bone selected; every other tool needs a selected bone, or
    /// the no-bone hints are shown.
    /// </summary>
    private StatusBarInputHints.Type _getViewportInputHints()
    {
        if (_state.ToolState == ToolState.Cursor)
            return StatusBarInputHints.Type.ViewportPickBoneCamera;
        if (_state.SelectedBoneId == null)
            return StatusBarInputHints.Type.ViewportPickNoBoneCamera;

        return _state.ToolState switch
        {
            ToolState.GizmoMove => StatusBarInputHints.Type.ViewportTranslateBoneCamera,
            ToolState.GizmoRotate => StatusBarInputHints.Type.ViewportRotateBoneCamera,
            ToolState.AssignVoxels => StatusBarInputHints.Type.ViewportPickVoxelCamera,
            ToolState.AssignVoxelsArea => StatusBarInputHints.Type.ViewportPickRectangleVoxelCamera,
            _ => StatusBarInputHints.Type.ViewportPickNoBoneCamera
        };
    }

    /// <summary>
    /// Resets InputHints each frame to None, or to the hovered tab's hints.
    /// </summary>
    private void _layoutTimeline()
    {
        var hints = StatusBarInputHints.Type.None;
        if (ImGui.Begin(TimelineWindowName, ImGuiWindowFlags.NoMove))
        {
            // Keeps the timeline's dock node at least 150 px tall.
            ImGuiUtils.EnforceDockNodeMinSize(_state.TimelineNodeId, -1, 150);
            _layoutTransport();

            if (ImGui.BeginTabBar("##anivoxel_timeline_tabs"))
            {
                if (ImGui.BeginTabItem("Keyframes"))
                {
                    // KeyframeEditorGUI.Render draws the keyframe chip grid into this tab.
                    _keyframeEditorGUI.Render();
                    if (ImGui.IsWindowHovered(ImGuiHoveredFlags.ChildWindows))
                        hints = StatusBarInputHints.Type.KeyframeEditorHover;
                    ImGui.EndTabItem();
                }

                if (ImGui.BeginTabItem("Curves"))
                {
                    // TimelineEditorGUI.Render draws the curve editor into this tab.
                    _timelineEditorGUI.Render();
                    if (ImGui.IsWindowHovered(ImGuiHoveredFlags.ChildWindows))
                        hints = StatusBarInputHints.Type.TimelineEditorHover;
                    ImGui.EndTabItem();
                }

                ImGui.EndTabBar();
            }
        }

        ImGui.End();
        _state.InputHints = hints;
    }

    /// <summary>
    /// Play, pause, stop and the current frame; frames count from 1.
    /// </summary>
    private void _layoutTransport()
    {
        var animation = _state.ActiveAnimation;
        // The same local is tested again before EndDisabled, so Begin and End always pair up
        // within this call.
        if (animation == null)
            ImGui.BeginDisabled();

        var playing = _state.PlaybackState == PlaybackState.Playing;
        // The button for the current state is drawn in the accent colour.
        if (ImGuiUtils.Button("Play##anivoxel_transport_play", null, false, playing ? Theme.Accent : Theme.Green))
            _state.PlaybackState = PlaybackState.Playing;
        ImGui.SameLine();
        if (ImGuiUtils.Button("Pause##anivoxel_transport_pause", null, false, _state.PlaybackState == PlaybackState.Paused ? Theme.Accent : Theme.Blue))
            _state.PlaybackState = PlaybackState.Paused;
        ImGui.SameLine();
        if (ImGuiUtils.Button("Stop##anivoxel_transport_stop", null, false, _state.PlaybackState == PlaybackState.Stopped ? Theme.Accent : Theme.Red))
        {
            _state.PlaybackState = PlaybackState.Stopped;
            // Stop always rewinds to frame 1.
            _state.FrameTime = 1;
        }

        ImGui.SameLine();
        ImGui.SetNextItemWidth(200);
        var frame = _state.CurrentFrame;
        // The range is 1 to the animation's frame length, or 1 to 1 with no animation.
        if (ImGui.SliderInt("Frame##anivoxel_transport_frame", ref frame, 1, animation?.FrameLength ?? 1))
        {
            // A stopped animation always shows frame 1, so picking a frame pauses it there.
            _state.FrameTime = frame;
            // Picking a frame while playing or stopped pauses there, so the chosen frame stays on
            // screen.
            if (_state.PlaybackState != PlaybackState.Paused)
                _state.PlaybackState = PlaybackState.Paused;
        }

        if (animation == null)
            ImGui.EndDisabled();

        ImGui.SameLine();
        // Shown outside the disabled block so it is never greyed out.
        ImGui.TextUnformatted(animation == null ? "No animation selected" : $"{animation.Name}  {animation.Fps} fps");
    }

    /// <summary>
    /// The top-left corner of the viewport, where VoxelSelector ignores clicks: tools along the top
    /// 40 px, the brush radius and layer cutoff as vertical sliders in the left 100 px.
    /// </summary>
    private void _layoutToolBar()
    {
        // Turns the GL rect back into ImGui's top-down Y: with the rect (320, 246, 960, 455) and a
        // 720 px buffer, top = 720 − 246 − 455 = 19, so the bar sits at (324, 23).
        var rect = _state.ViewportRect;
        var top = _graphicsDevice.DrawingBufferHeight - rect.Y - rect.Height;
        ImGui.SetNextWindowPos(new Vector2(rect.X + 4, top + 4));
        ImGui.SetNextWindowBgAlpha(0.6f);
        ImGui.PushStyleVar(ImGuiStyleVar.WindowPadding, new Vector2(4, 4));
        var flags = ImGuiWindowFlags.NoDecoration | ImGuiWindowFlags.AlwaysAutoResize | ImGuiWindowFlags.NoMove |
                    ImGuiWindowFlags.NoSavedSettings | ImGuiWindowFlags.NoDocking | ImGuiWindowFlags.NoFocusOnAppearing |
                    ImGuiWindowFlags.NoNav;
        if (ImGui.Begin("##anivoxel_tool_bar", flags))
        {
            // One button per ToolState value in declaration order; the first value starts the row
            // and each later one follows on the same line.
            var tools = Enum.GetValues<ToolState>();
            foreach (var tool in tools)
            {
                if (tool != tools[0])
                    ImGui.SameLine();
                var active = _state.ToolState == tool;
                if (ImGuiUtils.Button($"{_getToolLabel(tool)}##anivoxel_tool_{tool}", null, false, active ? Theme.Accent : Theme.Grey, _getToolTooltip(tool)))
                {
                    _state.ToolState = tool;
                    // Assignment draws the rest pose in assignment colours, so the mesh is rebuilt.
                    _state.ModelStateDirty = true;
                }
            }

            // Brush controls, auto-assign buttons and sliders appear only while voxel assignment
            // is active.
            if (_state.VoxelAssignmentActive)
            {
                // Both auto-assign buttons are disabled until a bone is selected.
                var noBone = _state.SelectedBoneId == null;
                if (noBone)
                    ImGui.BeginDisabled();
                ImGui.SameLine();
                if (ImGuiUtils.Button("Auto: Distance##anivoxel_tool_auto_distance", null, false, Theme.Blue, "Assign every voxel to its nearest bone"))
                {
                    _state.VoxelSelector.AutoAssignByDistance();
                    _state.ModelStateDirty = true;
                }

                ImGui.SameLine();
                if (ImGuiUtils.Button("Auto: Heat##anivoxel_tool_auto_heat", null, false, Theme.Blue, "Assign voxels by heat diffusion from the bones"))
                {
                    _state.VoxelSelector.AutoAssignByHeat();
                    _state.ModelStateDirty = true;
                }

                if (noBone)
                    ImGui.EndDisabled();

                var sliderSize = new Vector2(ViewportButtonSize.X, 48);
                // Writes straight into the state field through ref and does not mark the model
                // dirty.
                ImGui.VSliderInt("##anivoxel_tool_radius", sliderSize, ref _state.VoxelAssignmentRadius,
                    EditorState.MinVoxelAssignmentRadius, EditorState.MaxVoxelAssignmentRadius);
                ImGuiUtils.Tooltip("Brush radius");

                ImGui.SameLine();
                var cutoff = _state.LayerCutoffHeight;
                // The cutoff ranges from 0 to the height of the model's non-empty bounds; changing
                // it rebuilds the mesh.
                if (ImGui.VSliderInt("##anivoxel_tool_layer_cutoff", sliderSize, ref cutoff, 0, _state.Model.NotEmptyBounds.Height))
                {
                    _state.LayerCutoffHeight = cutoff;
                    _state.ModelStateDirty = true;
                }

                ImGuiUtils.Tooltip("Layer cutoff height");
            }
        }

        ImGui.End();
        ImGui.PopStyleVar();
    }

    /// <summary>
    /// Any other value falls back to the enum name.
    /// </summary>
    private static string _getToolLabel(ToolState tool) => tool switch
    {
        ToolState.Cursor => "Select",
        ToolState.GizmoMove => "Move",
        ToolState.GizmoRotate => "Rotate",
        ToolState.AssignVoxels => "Brush",
        ToolState.AssignVoxelsArea => "Area",
        _ => tool.ToString()
    };

    /// <summary>
    /// Any other value falls back to the enum name.
    /// </summary>
    private static string _getToolTooltip(ToolState tool) => tool switch
    {
        ToolState.Cursor => "Select bones in the viewport",
        ToolState.GizmoMove => "Move the selected bone",
        ToolState.GizmoRotate => "Rotate the selected bone",
        ToolState.AssignVoxels => "Paint voxels onto the selected bone",
        ToolState.AssignVoxelsArea => "Assign voxels in a rectangle to the selected bone",
        _ => tool.ToString()
    };

    /// <summary>
    /// Order matters: Save with no known path sets ShowSaveAsNextFrame, which the next check
    /// catches in the same call, so the Save As dialog opens this frame.
    /// </summary>
    private void _handleFileRequests()
    {
        if (_state.ShowOpenNextFrame)
        {
            _state.ShowOpenNextFrame = false;
            // The dialog lists only .voxa files, but _openFile still picks by extension.
            _showOpenBrowser(["voxa"], null, _openFile);
        }

        if (_state.ShowSaveNextFrame)
        {
            _state.ShowSaveNextFrame = false;
            if (_state.LastSaveFilePath != null)
                _save(_state.LastSaveFilePath);
            else
                _state.ShowSaveAsNextFrame = true;
        }

        if (_state.ShowSaveAsNextFrame)
        {
            _state.ShowSaveAsNextFrame = false;
            _showBrowser(FileBrowserType.SaveFile, ["voxa"], null, _save);
        }
    }

    private void _showOpenBrowser(string[] extensions, FileBrowserSidePanel? sidePanel, Action<string> onOk)
    {
        _showBrowser(FileBrowserType.OpenFile, extensions, sidePanel, onOk);
    }

    private void _showExportBrowser(string[] extensions, ExportOptionsSidePanel sidePanel, string formatName, Func<Exporter> createExporter)
    {
        // The exporter is created only when the user confirms a path, with the options the panel
        // holds at that moment.
        _showBrowser(FileBrowserType.SaveFile, extensions, sidePanel, path => _export(createExporter(), path, sidePanel.GetExportOptions(), formatName));
    }

    /// <summary>
    /// Each dialog starts in the last used folder and remembers the folder of the chosen file.
    /// </summary>
    private void _showBrowser(FileBrowserType type, string[] extensions, FileBrowserSidePanel? sidePanel, Action<string> onOk)
    {
        // No dialog opens while a task runs.
        if (_taskThread != null)
            return;

        // The callback clears _fileBrowser first; LastDirectoryPath changes only when the user
        // confirms.
        _fileBrowser = new FileBrowserGUI(_state.DriveRootPaths, _state.DriveRootNames, type, extensions, (ok, path) =>
        {
            _fileBrowser = null;
            if (!ok)
                return;

            _state.LastDirectoryPath = Path.GetDirectoryName(path)!;
            onOk(path);
        }, _state.LastDirectoryPath, sidePanel);
        _fileBrowser.Show();
    }

    private void _updateExportPanels()
    {
        var armature = _state.Model.Armature;
        // Reference comparison, so panels are rebuilt only when the model holds a different
        // armature object.
        if (_exportPanelsArmature == armature)
            return;

        _exportPanelsArmature = armature;
        _gltfExportOptionsSidePanel = new MeshedGLTFExportOptionsSidePanel(armature);
        _fbxExportOptionsSidePanel = new MeshedFbxExportOptionsSidePanel(armature);
        _plyExportOptionsSidePanel = new MeshedPLYExportOptionsSidePanel(armature);
        _alembicExportOptionsSidePanel = new MeshedAlembicExportOptionsSidePanel(armature);
        _voxExportOptionsSidePanel = new VoxExportOptionsSidePanel(armature);
        _tilesetExportOptionsSidePanel = new TilesetExportOptionsSidePanel(armature);
    }

    /// <summary>
    /// Opens a project or imports a model, chosen by the file's extension.
    /// </summary>
    private void _openFile(string path)
    {
        // The extension is lowercased, so ".VOX" and ".vox" take the same branch.
        var fileName = Path.GetFileName(path);
        switch (Path.GetExtension(path).ToLowerInvariant())
        {
            case ".voxa":
                // A project goes through _import directly rather than _importModel, so after
                // loading it counts as saved and its path becomes the save target.
                _import(new VOXAImporter(), path, null, false, () =>
                {
                    _state.LastSaveFilePath = path;
                    _state.IsSaveDirty = false;
                    _state.InfoMessages.Add($"Opened {fileName}");
                });
                break;
            case ".vox":
                // Options are read from the panel when the file is opened; ReplaceCurrent becomes
                // the update flag.
                var voxOptions = (VOXImportOptions)_voxImportOptionsSidePanel.GetImportOptions();
                _importModel(new VOXImporter(), path, voxOptions, voxOptions.ReplaceCurrent);
                break;
            case ".qb":
                _importModel(new QBImporter(), path, null, false);
                break;
            case ".qbt":
                _importModel(new QBTImporter(), path, null, false);
                break;
            case ".qef":
                _importModel(new QEFImporter(), path, null, false);
                break;
            case ".fbx":
                var fbxOptions = (FbxImportOptions)_fbxImportOptionsSidePanel.GetImportOptions();
                _importModel(new FbxImporter(), path, fbxOptions, fbxOptions.ReplaceCurrentArmature);
                break;
            case ".gltf":
            case ".glb":
                var gltfOptions = (GLTFImportOptions)_gltfImportOptionsSidePanel.GetImportOptions();
                _importModel(new GLTFImporter(), path, gltfOptions, gltfOptions.ReplaceCurrentArmature);
                break;
            default:
                // Unknown types start no task and go straight to the error popup.
                _errorMessage = $"Cannot open {fileName}: unknown file type";
                break;
        }
    }

    /// <summary>
    /// An imported model replaces the project, so it is unsaved; an update changes the current one.
    /// </summary>
    private void _importModel(Importer importer, string path, ImportOptions? options, bool update)
    {
        _import(importer, path, options, update, () =>
        {
            // Only a full replacement forgets the save path, so the next Save asks for one.
            if (!update)
                _state.LastSaveFilePath = null;
            _state.IsSaveDirty = true;
            _state.InfoMessages.Add($"Imported {Path.GetFileName(path)}");
        });
    }

    private void _import(Importer importer, string path, ImportOptions? options, bool update, Action onSuccess)
    {
        // A second import is refused while one runs.
        if (_taskThread != null)
            return;

        // The main loop takes the model from ModelSwap or ModelUpdate at the start of the next frame.
        importer.OnImportResult += model => _uiActions.Enqueue(() =>
        {
            // The update flag decides which of the two EditorState slots receives the model.
            if (update)
                _state.ModelUpdate = model;
            else
                _state.ModelSwap = model;
        });
        // Handlers are attached before the thread starts, so no early event is missed.
        _watchTask(importer, $"Importing {Path.GetFileName(path)}", onSuccess);
        _taskThread = importer.ImportAsync(path, options);
    }

    private void _save(string path)
    {
        if (_taskThread != null)
            return;

        // Saving writes the project format with a fresh exporter each time.
        var exporter = new VOXAExporter();
        _watchTask(exporter, $"Saving {Path.GetFileName(path)}", () =>
        {
            _state.LastSaveFilePath = path;
            _state.IsSaveDirty = false;
            _state.InfoMessages.Add($"Saved {Path.GetFileName(path)}");
        });
        // The project format takes no export options, so null is passed.
        _taskThread = exporter.ExportAsync(_state.Model, path, null);
    }

    private void _export(Exporter exporter, string path, ExportOptions options, string formatName)
    {
        if (_taskThread != null)
            return;

        // Render tasks (tileset images) run on the GL thread, one per frame, in AnivoxelGame.
        exporter.OnSubmitRenderTask += task => _state.RenderTaskQueue.Enqueue(task);
        _watchTask(exporter, $"Exporting {formatName} to {Path.GetFileName(path)}",
            () => _state.InfoMessages.Add($"Exported {Path.GetFileName(path)}"));
        // The returned thread becomes the busy flag until Render releases it.
        _taskThread = exporter.ExportAsync(_state.Model, path, options);
    }

    /// <summary>
    /// Resets the shown progress and subscribes to the task's progress, error and success events;
    /// each one only queues work for the GUI thread.
    /// </summary>
    private void _watchTask(BlockingProgressTask<RenderTaskData> task, string title, Action onSuccess)
    {
        _taskTitle = title;
        _taskMessage = "";
        _taskStep = 0;
        _taskTotalSteps = 0;
        task.OnProgress += (step, totalSteps, message) => _uiActions.Enqueue(() =>
        {
            _taskStep = step;
            _taskTotalSteps = totalSteps;
            _taskMessage = message;
        });
        task.OnError += message => _uiActions.Enqueue(() =>
        {
            // Errors accumulate, e.g. "A" followed by "B" shows "A\nB" in one popup.
            _errorMessage = _errorMessage == null ? message : _errorMessage + "\n" + message;
            _state.InfoMessages.Add($"Failed: {title}");
        });
        // The success action itself is queued, so it runs on the GUI thread.
        task.OnSuccess += () => _uiActions.Enqueue(onSuccess);
    }

    private void _layoutProgressPopup()
    {
        // Reopened each frame while a task runs, in case the popup was closed.
        if (_taskThread != null && !ImGui.IsPopupOpen(ProgressPopupId))
            ImGui.OpenPopup(ProgressPopupId);

        ImGuiUtils.CenterNextWindowPos();
        ImGui.SetNextWindowSize(new Vector2(400, 0));
        // Fixed 400 px width, with the height fitted to the contents.
        if (_beginPopupModal(ProgressPopupId, ImGuiWindowFlags.NoMove | ImGuiWindowFlags.NoResize | ImGuiWindowFlags.NoSavedSettings))
        {
            ImGui.TextUnformatted(_taskTitle);
            // Three steps of twelve gives 0.25; an unknown total shows 0.
            var fraction = _taskTotalSteps > 0 ? (float)_taskStep / _taskTotalSteps : 0;
            ImGui.ProgressBar(fraction, new Vector2(-1, 0), _taskMessage);
            // Closes once Render has cleared _taskThread, which happens only after all queued
            // events have run.
            if (_taskThread == null)
                ImGui.CloseCurrentPopup();
            ImGui.EndPopup();
        }
    }

    private void _layoutErrorPopup()
    {
        // Waits until no task runs, so the error does not open while the progress modal is up.
        if (_errorMessage != null && _taskThread == null && !ImGui.IsPopupOpen(ErrorPopupId))
            ImGui.OpenPopup(ErrorPopupId);

        ImGuiUtils.CenterNextWindowPos();
        if (_beginPopupModal(ErrorPopupId, ImGuiWindowFlags.AlwaysAutoResize | ImGuiWindowFlags.NoSavedSettings))
        {
            ImGui.TextUnformatted(_errorMessage ?? "");
            if (ImGuiUtils.Button("Ok", new Vector2(120, 0), false, Theme.Green))
            {
                // Clearing the message keeps the popup from opening again next frame.
                _errorMessage = null;
                ImGui.CloseCurrentPopup();
            }

            ImGui.EndPopup();
        }
    }

    private void _layoutUnsavedPopup()
    {
        if (_openUnsavedPopup)
        {
            ImGui.OpenPopup(UnsavedPopupId);
            _openUnsavedPopup = false;
        }

        ImGuiUtils.CenterNextWindowPos();
        if (_beginPopupModal(UnsavedPopupId, ImGuiWindowFlags.AlwaysAutoResize | ImGuiWindowFlags.NoSavedSettings))
        {
            ImGui.TextUnformatted("The project has unsaved changes.\nClose and lose them?");
            if (ImGuiUtils.Button("Close without saving", new Vector2(160, 0), false, Theme.Red))
            {
                ImGui.CloseCurrentPopup();
                // CloseWindow may be unset, in which case only the popup closes.
                _state.CloseWindow?.Invoke();
            }

            ImGui.SameLine();
            if (ImGuiUtils.Button("Cancel", new Vector2(120, 0), false, Theme.Grey))
                ImGui.CloseCurrentPopup();

            ImGui.EndPopup();
        }
    }

    /// <summary>
    /// A modal with no close button: ImGui.NET 1.89.1 only wraps the form that takes flags with an
    /// open flag, which adds one.
    /// </summary>
    private static unsafe bool _beginPopupModal(string id, ImGuiWindowFlags flags)
    {
        // The native call needs a zero-terminated UTF-8 string, so a terminator is appended.
        var bytes = Encoding.UTF8.GetBytes(id + "\0");
        fixed (byte* name = bytes)
            return ImGuiNative.igBeginPopupModal(name, null, flags) != 0;
    }

    private void _layoutAboutPopup()
    {
        if (_openAboutPopup)
        {
            ImGui.OpenPopup(AboutPopupId);
            _openAboutPopup = false;
        }

        ImGuiUtils.CenterNextWindowPos();
        if (_beginPopupModal(AboutPopupId, ImGuiWindowFlags.AlwaysAutoResize | ImGuiWindowFlags.NoSavedSettings))
        {
            // The logo is drawn only if a texture was registered under that name.
            if (_textureIds.TryGetValue("AboutLogo", out var logoId))
                ImGui.Image((IntPtr)logoId, new Vector2(256, 64));
            ImGui.TextUnformatted("AniVoxel");
            ImGui.TextUnformatted("Voxel model rigging and animation editor");
            if (ImGuiUtils.Button("Close", new Vector2(120, 0), false, Theme.Grey))
                ImGui.CloseCurrentPopup();
            ImGui.EndPopup();
        }
    }
}
