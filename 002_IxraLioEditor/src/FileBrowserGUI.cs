/*
 * Modal ImGui dialog for picking a file to open or a path to save to. Show only sets flags, so the
 * popup opens on the next Draw, which must be called every frame; Draw lists the current folder's
 * subfolders and filter-matching files and handles navigation, the extension filter and the name
 * input. Ok, double-click and the title-bar close all go through _close, which appends an
 * extension, resolves relative names against the current folder, then either reports the path to
 * the callback or raises a nested "does not exist" or "overwrite" prompt.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Numerics;
using System.Runtime.InteropServices;
using IxraLio.Utilities;
using ImGuiNET;

namespace IxraLio.Editor;

public class FileBrowserGUI
{
    /// <summary>
    /// Pixel width of the optional side panel; the file table is narrowed by this plus item spacing
    /// to make room for it.
    /// </summary>
    private const int SidePanelWidth = 180;

    private readonly Action<bool, string> _callback;
    /// <summary>
    /// Parallel to _driveRootPaths: entry r names root r, and an empty name shows the root alone in
    /// the drive combo.
    /// </summary>
    private readonly List<string> _driveRootNames;
    /// <summary>
    /// The drive combo appears only when more than one root is given.
    /// </summary>
    private readonly List<string> _driveRootPaths;
    /// <summary>
    /// Extensions without the leading dot, matched against lower-cased file extensions. Entry 0 is
    /// read when _showAllExtensionsOption is false, so the array must not be empty then.
    /// </summary>
    private readonly string[] _extensionFilter;

    /// <summary>
    /// ImGui shows only the part before "##" as the title; the suffix keeps these ids unique.
    /// </summary>
    private readonly string _modalId;
    private readonly string _notExistsModalId;
    private readonly string _overwriteModalId;
    /// <summary>
    /// When true, the filter combo has an extra entry listing all extensions, which is also the
    /// default choice and adds no extension to the typed name.
    /// </summary>
    private readonly bool _showAllExtensionsOption;

    private readonly FileBrowserSidePanel _sidePanel;
    private readonly FileBrowserType _type;
    /// <summary>
    /// Sorted listing of _currentPath, rebuilt only by _updateCurrentPath; _selectedEntity indexes
    /// into it.
    /// </summary>
    private List<FileSystemEntityWithStats> _currentEntities = new();

    private DirectoryInfo _currentPath = new(Directory.GetCurrentDirectory());
    private string _inputText = "";
    /// <summary>
    /// One-shot requests consumed by the next Draw, which issues the matching OpenPopup at the
    /// right nesting level and clears them.
    /// </summary>
    private bool _open;
    private bool _openNotExists;
    private bool _openOverwrite;
    /// <summary>
    /// Set by the overwrite prompt's Ok so the next _close on an existing file reports it instead
    /// of asking again; Show resets it.
    /// </summary>
    private bool _overwriteAccepted;
    /// <summary>
    /// Highlighted file row; cleared on every folder change because row indexes then refer to a
    /// different list.
    /// </summary>
    private int? _selectedEntity;
    /// <summary>
    /// Chosen index into _extensionFilter, or null for the all-extensions entry.
    /// </summary>
    private int? _selectedExtensionFilter;

    public FileBrowserGUI(List<string> driveRootPaths, List<string> driveRootNames, FileBrowserType type,
        string[] extensionFilter, Action<bool, string> callback, string currentPath = null,
        FileBrowserSidePanel sidePanel = null, bool showAllExtensionsOption = true)
    {
        _driveRootPaths = driveRootPaths;
        _driveRootNames = driveRootNames;
        _type = type;
        _extensionFilter = extensionFilter;
        _callback = callback;
        _sidePanel = sidePanel;
        _showAllExtensionsOption = showAllExtensionsOption;
        _modalId = TypeTitle + "##acgf_editor_file_browser_modal";
        _overwriteModalId = "Overwrite existing file?##acgf_editor_file_browser_overwrite_modal";
        _notExistsModalId = "File to open does not exist!##acgf_editor_file_browser_not_exists_modal";
        // Fills the listing at once, so the dialog starts with content unless neither this folder
        // nor the working directory can be read.
        _updateCurrentPath(new DirectoryInfo(currentPath ?? Directory.GetCurrentDirectory()));
    }

    /// <summary>
    /// Any type other than OpenFile or SaveFile throws here, already in the constructor through
    /// _modalId.
    /// </summary>
    private string TypeTitle => _type switch
    {
        FileBrowserType.OpenFile => "Open File",
        FileBrowserType.SaveFile => "Save File As..",
        _ => throw new ArgumentOutOfRangeException()
    };

    /// <summary>
    /// Folders always pass the filter; files pass when their extension is in the full list or,
    /// after a combo choice, in that single entry. The result is sorted folders first, then by full
    /// path ignoring case.
    /// </summary>
    private void _updateCurrentPath(DirectoryInfo newPath)
    {
        _currentPath = newPath;
        _selectedEntity = null;
        // Example: filter {png, jpg} with index 1 chosen narrows the filter to {jpg}, so only .jpg
        // files are listed.
        var filter = _selectedExtensionFilter == null ? _extensionFilter : [_extensionFilter[_selectedExtensionFilter.Value]];

        try
        {
            var entities = _currentPath.EnumerateFileSystemInfos()
                .Select(e => new FileSystemEntityWithStats(e))
                .Where(e => e.AllowedByExtensionFilter(filter))
                .ToList();

            entities.Sort((a, b) => a.CompareTo(b));
            _currentEntities = entities;
        }
        catch
        {
            // A folder that can't be listed falls back to the working directory; if that fails
            // too, the list stays empty.
            var workingDirectory = new DirectoryInfo(Directory.GetCurrentDirectory());
            if (workingDirectory.FullName != newPath.FullName)
                _updateCurrentPath(workingDirectory);
            else
                _currentEntities = [];
        }
    }

    /// <summary>
    /// Clears selection, filter, input and overwrite consent and requests the modal; the current
    /// folder is kept from the previous use.
    /// </summary>
    public void Show()
    {
        _selectedEntity = null;
        _selectedExtensionFilter = null;
        _inputText = "";
        _overwriteAccepted = false;

        _open = true;
        _openOverwrite = false;
        _openNotExists = false;
    }

    public void Draw()
    {
        DirectoryInfo newCurrentPath = null;

        if (_open)
        {
            var modalSize = new Vector2(600, 400);
            ImGui.SetNextWindowSize(modalSize);
            ImGuiUtils.CenterNextWindowPos();
            // OpenPopup is issued only once; ImGui keeps the modal open afterwards until it is
            // closed.
            ImGui.OpenPopup(_modalId);
            _open = false;
        }

        // BeginPopupModal sets this false when the title-bar close button is used, which then
        // counts as cancel; while the modal is not open it stays true and nothing is reported.
        var open = true;

        if (ImGui.BeginPopupModal(_modalId, ref open,
                ImGuiWindowFlags.NoSavedSettings | ImGuiWindowFlags.NoDocking))
        {
            // Draw path
            {
                // Drive selection
                if (_driveRootPaths.Count > 1)
                {
                    ImGui.SetNextItemWidth(80);

                    // Preview is the path up to and including its first ':', e.g. "C:" for
                    // C:\Work; with no colon IndexOf gives -1 and the preview is empty.
                    if (ImGui.BeginCombo("##acgf_editor_file_browser_drives",
                            _currentPath.FullName.Substring(0, _currentPath.FullName.IndexOf(':') + 1)))
                    {
                        for (var r = 0; r < _driveRootPaths.Count; r++)
                        {
                            var root = _driveRootPaths[r];
                            var name = _driveRootNames[r];
                            var rootName = name == "" ? root : $"{root} - {name}";
                            // A root counts as selected when the current path starts with it;
                            // picking the selected root again does nothing.
                            var isSelected = _currentPath.FullName.StartsWith(root);

                            if (ImGui.Selectable(rootName, isSelected))
                                if (!isSelected)
                                {
                                    _currentPath = new DirectoryInfo(root);
                                    _updateCurrentPath(_currentPath);
                                }
                        }

                        ImGui.EndCombo();
                    }

                    ImGui.SameLine();
                }

                ImGui.TextUnformatted(_currentPath.FullName);
            }

            // Draw list
            var heightFromCursor = ImGui.GetContentRegionMax().Y - ImGui.GetCursorPosY() - 52;
            // A width of -1 fills the row; a negative width leaves that much space on the right,
            // here for the side panel and spacing.
            var columnWidth = _sidePanel == null
                ? -1
                : -SidePanelWidth - ImGui.GetStyle().ItemSpacing.X;
            var tableSize = new Vector2(columnWidth, heightFromCursor);

            if (ImGui.BeginTable("##acgf_editor_file_browser_list_table", 3,
                    ImGuiTableFlags.Resizable | ImGuiTableFlags.NoSavedSettings | ImGuiTableFlags.Borders |
                    ImGuiTableFlags.ScrollX | ImGuiTableFlags.ScrollY, tableSize))
            {
                ImGui.TableSetupColumn("Name", ImGuiTableColumnFlags.WidthStretch);
                ImGui.TableSetupColumn("Size", ImGuiTableColumnFlags.WidthStretch);
                ImGui.TableSetupColumn("Modified", ImGuiTableColumnFlags.WidthFixed);
                ImGui.TableHeadersRow();
                ImGui.TableNextRow();
                ImGui.TableNextColumn();

                // At a root Parent is null, so newCurrentPath stays null and the ".." row does
                // nothing.
                if (ImGui.Selectable($"{Icons.Folder.Text()} ..", false,
                        ImGuiSelectableFlags.DontClosePopups | ImGuiSelectableFlags.SpanAllColumns))
                    newCurrentPath = _currentPath.Parent;

                for (var i = 0; i < _currentEntities.Count; i++)
                {
                    var item = _currentEntities[i];
                    var entityName = item.Entity.FullName.ReplaceFirst(_currentPath.FullName, "");

                    // Drops the separator left after the folder prefix is removed, so the row
                    // shows just the entry's own name.
                    if (entityName.StartsWith("\\") || entityName.StartsWith("/"))
                        entityName = entityName.Substring(1, entityName.Length - 1);

                    ImGui.TableNextRow();
                    ImGui.TableNextColumn();
                    var isDirectory = item.IsDirectory;
                    var text = isDirectory ? $"{Icons.Folder.Text()} {entityName}" : entityName;

                    if (ImGui.Selectable(text, _selectedEntity == i, ImGuiSelectableFlags.DontClosePopups |
                                                                     ImGuiSelectableFlags.SpanAllColumns |
                                                                     ImGuiSelectableFlags.AllowDoubleClick))
                    {
                        // Folder clicks navigate, deferred to the end of Draw. File clicks select
                        // the row and copy its full path into the input, and a double-click
                        // confirms through _close(true).
                        if (isDirectory)
                        {
                            newCurrentPath = item.Entity as DirectoryInfo;
                        }
                        else
                        {
                            _selectedEntity = i;
                            _inputText = item.Entity.FullName;
                            if (ImGui.IsMouseDoubleClicked(ImGuiMouseButton.Left)) _close(true);
                        }
                    }

                    ImGui.TableNextColumn();

                    if (item.IsFile)
                    {
                        var sizeText = _getFileSizeText(((FileInfo)item.Entity).Length);
                        // Right-aligns the size inside the column, allowing for horizontal scroll;
                        // if the text is wider than the column the cursor is left at the column
                        // start.
                        var columnRightAlign = ImGui.GetCursorPosX() + ImGui.GetColumnWidth() -
                                               ImGui.CalcTextSize(sizeText).X - ImGui.GetScrollX();

                        if (columnRightAlign > ImGui.GetCursorPosX())
                            ImGui.SetCursorPosX(columnRightAlign);

                        ImGui.TextUnformatted(sizeText);
                    }

                    ImGui.TableNextColumn();
                    ImGui.TextUnformatted(_getDateTimeText(item.Entity.LastWriteTime));
                }

                ImGui.EndTable();
            }

            if (_sidePanel != null)
            {
                ImGui.SameLine();

                var childId = ImGui.GetID("##acgf_editor_file_browser_options_frame");
                var childSize = new Vector2(SidePanelWidth, heightFromCursor);

                if (ImGui.BeginChild(childId, childSize, true))
                    _sidePanel.Draw();
                ImGui.EndChild();
            }

            // Draw input at the bottom
            {
                // Input text
                {
                    ImGui.PushItemWidth(ImGui.GetContentRegionMax().X - 120);
                    var value = _inputText;
                    // The typed value is written back only when InputText reports an edit; the
                    // buffer holds at most 5000 bytes.
                    if (ImGui.InputText("##acgf_editor_file_browser_input", ref value, 5000)) _inputText = value;
                    ImGui.PopItemWidth();

                    ImGui.SameLine();
                    ImGui.PushItemWidth(-1);

                    // Label for the default choice, e.g. "png, jpg"; without the all option the
                    // first extension stands in as the default.
                    var noFilterName = _showAllExtensionsOption ? string.Join(", ", _extensionFilter) : _extensionFilter[0];
                    var currentFilterName = _selectedExtensionFilter == null
                        ? noFilterName
                        : _extensionFilter[_selectedExtensionFilter.Value];

                    // A single extension leaves nothing to choose, so the combo is disabled;
                    // BeginDisabled and EndDisabled rely on the same test to stay paired.
                    if (_extensionFilter.Length == 1)
                        ImGui.BeginDisabled();

                    if (ImGui.BeginCombo("##acgf_editor_file_browser_type_filter_combo", currentFilterName))
                    {
                        // Re-picking the entry that is already active does not rebuild the
                        // listing.
                        if (_showAllExtensionsOption && ImGui.Selectable(noFilterName, _selectedExtensionFilter == null))
                            if (_selectedExtensionFilter != null)
                            {
                                _selectedExtensionFilter = null;
                                _updateCurrentPath(_currentPath);
                            }

                        for (var i = 0; i < _extensionFilter.Length; i++)
                        {
                            var name = _extensionFilter[i];

                            if (ImGui.Selectable(name, _selectedExtensionFilter == i))
                                if (_selectedExtensionFilter != i)
                                {
                                    _selectedExtensionFilter = i;
                                    _updateCurrentPath(_currentPath);
                                }
                        }

                        ImGui.EndCombo();
                    }

                    if (_extensionFilter.Length == 1)
                        ImGui.EndDisabled();

                    ImGui.PopItemWidth();
                }

                var okName = "Ok";
                var color = Theme.Green;
                // Ok stays disabled while the input is empty, so this button never passes an empty
                // name to _close.
                var disabled = string.IsNullOrEmpty(_inputText);

                if (ImGuiUtils.Button(okName, null, disabled, color)) _close(true);

                ImGui.SameLine();

                var cancelName = "Cancel";
                color = Theme.Red;

                if (ImGuiUtils.Button(cancelName, null, false, color))
                {
                    ImGui.CloseCurrentPopup();
                    _close(false);
                }

                // Set by the overwrite prompt's Ok: the dialog itself is closed once the prompt has ended.
                var closeAfterOverwrite = false;

                // PopUp "File does not exist"
                {
                    // The prompt is opened here, inside the browser modal, so ImGui stacks it on
                    // top of the browser.
                    if (_openNotExists)
                    {
                        ImGuiUtils.CenterNextWindowPos();
                        ImGui.OpenPopup(_notExistsModalId);
                        _openNotExists = false;
                    }

                    var modalSize = new Vector2(200, 60);
                    ImGui.SetNextWindowSize(modalSize);
                    // Passing the prompt's open state gives it a close button that dismisses only
                    // the prompt, leaving the browser open.
                    var openNotExists = ImGui.IsPopupOpen(_notExistsModalId);
                    if (ImGui.BeginPopupModal(_notExistsModalId, ref openNotExists,
                            ImGuiWindowFlags.NoResize | ImGuiWindowFlags.NoMove | ImGuiWindowFlags.AlwaysAutoResize |
                            ImGuiWindowFlags.NoSavedSettings | ImGuiWindowFlags.NoDocking))
                    {
                        var name = "Ok";
                        color = Theme.Green;

                        // Dismisses only the prompt; the user stays in the browser to choose
                        // another file.
                        if (ImGuiUtils.Button(name, null, false, color))
                            ImGui.CloseCurrentPopup();

                        ImGui.EndPopup();
                    }
                }

                // PopUp "Are you sure you want to overwrite?"
                {
                    if (_openOverwrite)
                    {
                        ImGuiUtils.CenterNextWindowPos();
                        ImGui.OpenPopup(_overwriteModalId);
                        _openOverwrite = false;
                    }

                    var openOverwrite = ImGui.IsPopupOpen(_overwriteModalId);
                    var modalSize = new Vector2(200, 60);
                    ImGui.SetNextWindowSize(modalSize);
                    if (ImGui.BeginPopupModal(_overwriteModalId, ref openOverwrite,
                            ImGuiWindowFlags.NoResize | ImGuiWindowFlags.NoMove | ImGuiWindowFlags.AlwaysAutoResize |
                            ImGuiWindowFlags.NoSavedSettings | ImGuiWindowFlags.NoDocking))
                    {
                        var name = "Ok";
                        color = Theme.Green;

                        if (ImGuiUtils.Button(name, null, false, color))
                        {
                            // The prompt is closed now and the browser later, through
                            // closeAfterOverwrite, since _close's CloseCurrentPopup here would
                            // target the prompt.
                            _overwriteAccepted = true;
                            ImGui.CloseCurrentPopup();
                            closeAfterOverwrite = true;
                        }

                        ImGui.SameLine();

                        var overwriteCancelName = "Cancel";
                        color = Theme.Red;

                        // Consent stays false, so pressing Ok again on the same name asks again.
                        if (ImGuiUtils.Button(overwriteCancelName, null, false, color))
                            ImGui.CloseCurrentPopup();

                        ImGui.EndPopup();
                    }
                }

                // Runs after the prompt's EndPopup, so CloseCurrentPopup inside _close acts on the
                // browser modal; _overwriteAccepted now makes _close report the file.
                if (closeAfterOverwrite)
                    _close(true);

                ImGui.EndPopup();
            }
        }

        if (!open)
            _close(false);

        // Folder changes from the ".." row or a folder click apply here, after the table loop, so
        // the listing isn't replaced while its rows are being drawn.
        if (newCurrentPath != null)
            _updateCurrentPath(newCurrentPath);
    }

    /// <summary>
    /// Cancel reports (false, null) without closing any popup itself. Otherwise the chosen
    /// extension, or entry 0 when none is chosen, is appended unless the name already ends with it,
    /// ignoring case; the only skip is several filters, none chosen and the all option shown.
    /// Example: "map" with filter {lvl} becomes "map.lvl", while "MAP.LVL" stays as typed.
    /// </summary>
    private void _close(bool success)
    {
        if (!success)
        {
            _callback.Invoke(false, null);
            return;
        }

        if (_extensionFilter.Length != 1 && _selectedExtensionFilter == null && _showAllExtensionsOption)
        {
            // Don't add extension
        }
        else
        {
            var ext = _extensionFilter[_selectedExtensionFilter.GetValueOrDefault()];
            if (!_inputText.EndsWith("." + ext, StringComparison.InvariantCultureIgnoreCase))
                _inputText = _inputText + "." + ext;
        }

        // Relative names are joined to the current folder with "/"; absolute ones are used
        // unchanged.
        var file = _isPathAbsolute(_inputText)
            ? new FileInfo(_inputText)
            : new FileInfo(_currentPath.FullName + "/" + _inputText);

        // Save on an existing file asks to overwrite until accepted; Open on an existing file
        // reports it; Open on a missing file raises the not-exists prompt; Save on a new name
        // reports it. Only the reporting branches close the browser.
        if (file.Exists)
        {
            if (_type == FileBrowserType.SaveFile)
            {
                if (_overwriteAccepted)
                {
                    ImGui.CloseCurrentPopup();
                    _callback.Invoke(true, file.FullName);
                }
                else
                {
                    _openOverwrite = true;
                }
            }
            else
            {
                ImGui.CloseCurrentPopup();
                _callback.Invoke(true, file.FullName);
            }
        }
        else
        {
            if (_type == FileBrowserType.OpenFile)
            {
                _openNotExists = true;
            }
            else
            {
                ImGui.CloseCurrentPopup();
                _callback.Invoke(true, file.FullName);
            }
        }
    }

    /// <summary>
    /// On Windows a path rooted only at the separator, such as \data\x, has no drive, so it counts
    /// as relative and is joined to the current folder; on other platforms any rooted path counts
    /// as absolute.
    /// </summary>
    private bool _isPathAbsolute(string path)
    {
        if (Path.IsPathRooted(path))
        {
            var pathRoot = Path.GetPathRoot(path);

            return pathRoot != null && !(RuntimeInformation.IsOSPlatform(OSPlatform.Windows) &&
                                         pathRoot.Equals(Path.DirectorySeparatorChar.ToString(),
                                             StringComparison.Ordinal));
        }

        return false;
    }

    /// <summary>
    /// Uses decimal units of 1000, picking the largest unit the size reaches, with PB as the cap.
    /// Three fraction digits are used unless the size is under 1000 or an exact multiple of 1000:
    /// 1500 gives 1.5 kB with three digits, 2000 gives 2 kB with none, 999 gives 999 B.
    /// </summary>
    private string _getFileSizeText(long size)
    {
        var units = new[] { "B", "kB", "MB", "GB", "TB", "PB" };
        var fractionDigits = size >= 1000 && size % 1000 != 0 ? 3 : 0;

        for (var i = 0; i < units.Length; i++)
            if (i == units.Length - 1 || size < Math.Pow(1000, i + 1))
                return (size / Math.Pow(1000, i)).ToStringAsFixed(fractionDigits) + " " + units[i];

        return $"{size} B";
    }

    /// <summary>
    /// Day, month, hour and minute are padded to two digits; the year already has more, so padding
    /// leaves it unchanged.
    /// </summary>
    private string _getDateTimeText(DateTime dt)
    {
        return $"{_padTwoDigits(dt.Day)}.{_padTwoDigits(dt.Month)}.{_padTwoDigits(dt.Year)} " +
               $"{_padTwoDigits(dt.Hour)}:{_padTwoDigits(dt.Minute)}";
    }

    private string _padTwoDigits(int value)
    {
        return value.ToString().PadLeft(2, '0');
    }
}
