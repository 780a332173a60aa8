/*
 * Keeps the editor's session state: the loaded model, selection, camera, tools, playback, pending
 * dialogs and render tasks, plus display settings that persist in an ini file. The constructor
 * reads those settings from the file, or writes the defaults when the file is missing or reading
 * it fails. Each setting property assigns its field and then rewrites the whole file, so changes
 * persist without a separate save call. The selected bone and animation are stored as ids and
 * looked up in the current model on each read.
 */
namespace AniVoxel;

using System.Collections.Concurrent;
using System.Text.RegularExpressions;
using IxraLio;
using IxraLio.Cameras;
using IxraLio.Editor.Edits;
using IxraLio.IO;
using IxraLio.Platforms;
using GUI;

public partial class EditorState
{
    // EditorState handles all app state, to transfer over to a new model, we should be able to simply instantiate a new
    // EditorState with the new model and have everything work over, without saving any app state to the model.
    public const bool ShowDebugging = false;

    // Save ini, which holds serialized settings
    private readonly IniFile _ini;
    /// <summary>
    /// A relative name, so the file is read from and written to the process's current directory.
    /// </summary>
    private const string IniFileName = "AniVoxel.ini";
    private const string IniVisualSection = "Visual";
    private const string IniGeneralSection = "General";
    private const string IniVisualBackgroundColorKey = "BackgroundColor";
    private const string IniVisualShowBonesKey = "ShowBones";
    private const string IniVisualShowGridKey = "ShowGrid";
    private const string IniVisualShowGridBigLinesKey = "ShowGridBigLines";
    private const string IniVisualShowGridBoundsKey = "ShowGridBounds";
    private const string IniVisualShowWorldGridKey = "ShowWorldGrid";
    private const string IniVisualShowWorldOriginKey = "ShowWorldOrigin";
    private const string IniGeneralLastDirectoryPathKey = "LastDirectoryPath";
    /// <summary>
    /// Accepts '#' followed by six to eight hex digits in either case; the constructor parses a
    /// stored background colour only when it matches.
    /// </summary>
    private static readonly Regex ColorRegex = CompiledColorRegex();

    [GeneratedRegex(@"^#[0-9A-F]{6,8}$", RegexOptions.IgnoreCase | RegexOptions.Compiled)]
    private static partial Regex CompiledColorRegex();

    /// <summary>
    /// Bounds for VoxelAssignmentRadius, whose default of 4 lies between them.
    /// </summary>
    public const int MinVoxelAssignmentRadius = 1;
    public const int MaxVoxelAssignmentRadius = 30;

    // Nodes in the UI layout tree
    public uint ArmatureNodeId;
    public uint TimelineNodeId;
    public uint ViewportNodeId;

    public IxraLio.Cameras.EditorCamera Camera;
    public Sizei CameraCrop;
    public Action? CloseWindow;

    public string? DebugText;
    public bool DisableViewportInput;
    public bool DisableViewportShortcuts;
    public List<string> DriveRootNames;
    public List<string> DriveRootPaths;
    public int? HoveredBoneId;
    public int? HoveredMeshId;
    public readonly List<string> InfoMessages = new();
    public InputContext? Input;
    public StatusBarInputHints.Type InputHints;
    public bool IsMouseInViewport;
    public bool IsSaveDirty;
    public string? LastSaveFilePath;
    public MirrorUtils MirrorUtils;
    public VOXAModel Model;
    public VOXAModel? ModelSwap;
    public VOXAModel? ModelUpdate;
    public Action<string> OpenUrl;
    /// <summary>
    /// A ConcurrentQueue, so one thread can add tasks while another takes them off.
    /// </summary>
    public readonly ConcurrentQueue<Action<RenderTaskData>> RenderTaskQueue = new();
    public bool ScaleTimelineOnLengthEdit;
    public int? SelectedAnimationId;
    public int? SelectedBoneId;
    public bool ShowOpenNextFrame;
    public bool ShowSaveAsNextFrame;
    public bool ShowSaveNextFrame;
    public bool ShowWireframe;
    public ToolState ToolState;
    public VoxelSelector VoxelSelector;
    public readonly UndoRedoStack<EditorState> UndoRedo;
    private string _lastDirectoryPath; // Save this so successive Open/Save dialogs can start in the same place
    private Color _backgroundColor = new(39, 49, 69); // Blue-grey background
    private bool _showBones = true;
    private bool _showGrid = true;
    private bool _showGridBigLines = true;
    private bool _showGridBounds = true;
    private bool _showWorldGrid;
    private bool _showWorldOrigin = true;
    public int LayerCutoffHeight = 200;
    public Rectanglei ViewportRect = new(0, 0, 100, 100);
    public int VoxelAssignmentRadius = 4;

    // Animation
    public int CurrentFrame = 1;
    public bool GraphSeriesEditorSnapToGrid = true;
    public float FrameTime = 1f;
    public int LastActiveFrame = 1;
    public bool ModelStateDirty = true;
    public PlaybackState PlaybackState = PlaybackState.Stopped;

    public EditorState(Time time)
    {
        // Built before the settings are read, so it exists whichever way loading turns out.
        UndoRedo = new UndoRedoStack<EditorState>(time, this);

        // Load user settings from .ini file

        try
        {
            if (File.Exists(IniFileName))
            {
                // Any exception from here on, such as a read or parse failure, jumps to the catch
                // block, which starts a fresh file.
                _ini = new IniFile(File.ReadAllLines(IniFileName));

                var hexBackgroundColor = _ini[IniVisualSection, IniVisualBackgroundColorKey];

                // A value without '#' or with too few digits fails the regex, and the default
                // blue-grey stays.
                if (hexBackgroundColor is not null && ColorRegex.IsMatch(hexBackgroundColor))
                {
                    _backgroundColor = Color.FromHex(hexBackgroundColor);

                    // Make sure alpha is at least 0xFF
                    if (_backgroundColor.A < 0xFF)
                        _backgroundColor = new Color(_backgroundColor.R, _backgroundColor.G, _backgroundColor.B, 0xFF);
                }

                // Each flag is on only when its stored value is exactly "1"; any other value turns
                // it off.
                _showBones = _ini[IniVisualSection, IniVisualShowBonesKey] == "1";
                _showGrid = _ini[IniVisualSection, IniVisualShowGridKey] == "1";
                _showGridBigLines = _ini[IniVisualSection, IniVisualShowGridBigLinesKey] == "1";
                _showGridBounds = _ini[IniVisualSection, IniVisualShowGridBoundsKey] == "1";
                _showWorldGrid = _ini[IniVisualSection, IniVisualShowWorldGridKey] == "1";
                _showWorldOrigin = _ini[IniVisualSection, IniVisualShowWorldOriginKey] == "1";

                var lastDirectoryPath = _ini[IniGeneralSection, IniGeneralLastDirectoryPathKey];

                // Restored only if the path still exists. Assigning through the property also
                // rewrites the ini file.
                if (lastDirectoryPath is not null && Path.Exists(lastDirectoryPath))
                    LastDirectoryPath = lastDirectoryPath;
            }
            else
            {
                _ini = new IniFile();
                // Writes the defaults so that a file exists on later runs.
                _saveSettings();
            }
        }
        catch
        {
            // File read failed, create a new one
            _ini = new IniFile();
            // Fields already read before the failure keep their values, and this rewrite saves
            // them together with the defaults for everything else.
            _saveSettings();
        }
    }

    // Whether to show editing tools for placing/erasing voxels
    public bool VoxelAssignmentActive => ToolState is ToolState.AssignVoxels or ToolState.AssignVoxelsArea;

    // Whether to show the translation gizmo (when the mouse is hovering over it) or editing shapes for a selected bone
    public bool GizmoActive => ToolState is ToolState.GizmoMove or ToolState.GizmoRotate;

    /// <summary>
    /// Looks the id up in the current model's armature on each read, so it returns null once the
    /// selected animation is removed or the model no longer has that id.
    /// </summary>
    public ArmatureAnimation? ActiveAnimation
    {
        get
        {
            if (SelectedAnimationId is null)
                return null;

            return Model.Armature.GetAnimation((int)SelectedAnimationId);
        }
    }

    /// <summary>
    /// Performs the same lookup as ActiveAnimation, using the bone id against the current model.
    /// </summary>
    public Bone? ActiveBone
    {
        get
        {
            if (SelectedBoneId is null)
                return null;

            return Model.Armature.GetBone((int)SelectedBoneId);
        }
    }

    /// <summary>
    /// The setter saves at once, and every setting property below follows the same pattern of
    /// assigning the field and then calling _saveSettings.
    /// </summary>
    public string LastDirectoryPath
    {
        get => _lastDirectoryPath;

        set
        {
            _lastDirectoryPath = value;
            _saveSettings();
        }
    }

    /// <summary>
    /// _saveSettings stores it as hex RGBA, and the constructor reads it back through ColorRegex.
    /// </summary>
    public Color BackgroundColor
    {
        get => _backgroundColor;

        set
        {
            _backgroundColor = value;
            _saveSettings();
        }
    }

    public bool ShowBones
    {
        get => _showBones;

        set
        {
            _showBones = value;
            _saveSettings();
        }
    }

    public bool ShowGrid
    {
        get => _showGrid;

        set
        {
            _showGrid = value;
            _saveSettings();
        }
    }

    public bool ShowGridBigLines
    {
        get => _showGridBigLines;

        set
        {
            _showGridBigLines = value;
            _saveSettings();
        }
    }

    public bool ShowGridBounds
    {
        get => _showGridBounds;

        set
        {
            _showGridBounds = value;
            _saveSettings();
        }
    }

    public bool ShowWorldGrid
    {
        get => _showWorldGrid;
        set
        {
            _showWorldGrid = value;
            _saveSettings();
        }
    }

    public bool ShowWorldOrigin
    {
        get => _showWorldOrigin;

        set
        {
            _showWorldOrigin = value;
            _saveSettings();
        }
    }

    // Write user settings to local disk
    private void _saveSettings()
    {
        // Writes every key on each call, not just the one that changed, then replaces the whole
        // file. Any exception is swallowed, so a failed write changes only the in-memory values.
        try
        {
            _ini[IniVisualSection, IniVisualBackgroundColorKey] = _backgroundColor.ToHexRGBA();
            _ini[IniVisualSection, IniVisualShowBonesKey] = _showBones ? "1" : "0";
            _ini[IniVisualSection, IniVisualShowGridKey] = _showGrid ? "1" : "0";
            _ini[IniVisualSection, IniVisualShowGridBigLinesKey] = _showGridBigLines ? "1" : "0";
            _ini[IniVisualSection, IniVisualShowGridBoundsKey] = _showGridBounds ? "1" : "0";
            _ini[IniVisualSection, IniVisualShowWorldGridKey] = _showWorldGrid ? "1" : "0";
            _ini[IniVisualSection, IniVisualShowWorldOriginKey] = _showWorldOrigin ? "1" : "0";
            // Reads the property rather than the field; the getter returns the same value and does
            // not trigger another save.
            _ini[IniGeneralSection, IniGeneralLastDirectoryPathKey] = LastDirectoryPath;
            File.WriteAllLines(IniFileName, _ini.Save());
        }
        catch
        {
        }
    }

    public void PrintDebugText(string text)
    {
        // Appends with no separator, so successive texts run together unless they carry their own
        // line breaks.
        DebugText = DebugText is null ? text : DebugText + text;
    }
}
