/*
 * Draws a curve editor for the active bone of the active animation and turns mouse input on it
 * into edits of the bone's curves. Each frame, Render first passes the mouse to _handleMouse,
 * which zooms, pans, selects, drags, creates and removes points. It then paints grid, frame lines
 * and curves from the resulting state. Frames map to X and values to Y through _canvasToSeries and
 * _seriesToCanvas, which share the zoom and scroll fields. Each edit marks the model dirty and is
 * recorded for undo, a drag only once on release.
 */
using System.Globalization;
using System.Numerics;
using AniVoxel.Edits;
using IxraLio;
using IxraLio.Editor.ImGuiDatatypes;
using IxraLio.Utilities;
using ImGuiNET;
using Color = IxraLio.Color;
using Vector2 = IxraLio.Vector2;

namespace AniVoxel.GUI;

/// <summary>
/// Pairs one curve with the colour it is drawn in and whether it is the series being edited; only
/// the active one is drawn thick and gets point markers.
/// </summary>
public class GraphSeriesState {
  public readonly Color       Color;
  public readonly GraphSeries Series;

  public bool Active;

  public GraphSeriesState(GraphSeries series,
                          Color       color,
                          bool        active) {
    Series = series;
    Color  = color;
    Active = active;
  }
}

public class TimelineEditorGUI {
  /// <summary>
  /// Pixels kept free at the canvas's left for value labels; unscrolled, frame 1 lies on this edge.
  /// </summary>
  public const  int   LeftEditorMargin    = 40;
  /// <summary>
  /// Height in pixels of the top strip holding frame numbers.
  /// </summary>
  public const  int   FrameLabelHeight    = 25;
  /// <summary>
  /// Pixels per frame before horizontal zoom; _zoomX is added to it.
  /// </summary>
  public const  int   FrameWidth          = 25;
  public static readonly Color FrameHighlightColor = new(255, 0, 0, 136);

  private readonly EditorState _state;

  /// <summary>
  /// Scroll and zoom as they were when a right drag began; the drag offset is applied to these, not
  /// accumulated frame by frame.
  /// </summary>
  private Point2         _dragStartScroll        = Point2.Zero;
  private Point2         _dragStartZoom          = Point2.Zero;
  /// <summary>
  /// Screen position where the right button went down.
  /// </summary>
  private Point2         _dragViewportStartPosition = Point2.Zero;
  /// <summary>
  /// End, start index and start position of the point being dragged; a non-null start index means a
  /// drag is under way.
  /// </summary>
  private Vector2?       _dragPointEndPosition;
  private int?           _dragPointStartIndex;
  private Vector2?       _dragPointStartPosition;
  /// <summary>
  /// Set when a right drag starts and kept until the button is released; whether Ctrl was held at
  /// that moment decides which one.
  /// </summary>
  private bool           _isMouseScrolling;
  private bool           _isMouseZooming;
  /// <summary>
  /// Point under the mouse when the popup was asked for (null for empty space), and the position
  /// stored for it.
  /// </summary>
  private int?           _popupPointIndex;
  private Vector2?       _popupPointPosition;
  /// <summary>
  /// Horizontal scroll counts whole frames; vertical scroll counts pixels.
  /// </summary>
  private int            _scrollX;
  private int            _scrollY;
  /// <summary>
  /// Index of the marked point on the active curve; it follows the hover except while dragging.
  /// </summary>
  private int?           _selectedSeriesPointIndex;
  /// <summary>
  /// Added to FrameWidth and never below 1 - FrameWidth, so a frame is at least one pixel wide and
  /// ZoomedFrameWidth is never zero.
  /// </summary>
  private int            _zoomX;
  /// <summary>
  /// Pixels per curve value unit, at least 1.
  /// </summary>
  private int            _zoomY = 1;
  /// <summary>
  /// Which of the bone's series the mouse edits.
  /// </summary>
  public  GraphBoneSeriesKey SelectedBoneSeries = GraphBoneSeriesKey.rX;

  private const string PointPopupId = "##anivoxel_timeline_editor_point_popup";

  private static readonly Color BackgroundColor = Color.FromHex("#1E1E1E");
  private static readonly Color LabelBackgroundColor = Color.FromHex("#2A2A2A");
  private static readonly Color GridColor = Color.FromHex("#3A3A3A");
  private static readonly Color TextColor = Color.FromHex("#AAAAAA");

  public TimelineEditorGUI(EditorState state) {
    _state = state;
  }

  private int ZoomedFrameWidth => FrameWidth + _zoomX;
  private ArmatureAnimation? Animation => _state.ActiveAnimation;
  private Bone? Bone => _state.ActiveBone;

  /// <summary>
  /// Null unless both an animation and a bone are selected.
  /// </summary>
  private BoneGraphSeriesCollection? Graphs {
    get {
      if (Animation == null || _state.SelectedBoneId == null) {
        return null;
      }

      return Animation.GetBoneGraphs(_state.SelectedBoneId.Value);
    }
  }

  /// <summary>
  /// Builds fresh states on each call: the three series of the selected group, translation or
  /// rotation, with the selected one last so it is drawn over the other two. A key outside the six
  /// cases gives null, and Render then shows only the hint.
  /// </summary>
  private GraphSeriesState[]? ActiveSeries {
    get {
      var graphs = Graphs;

      if (graphs == null) {
        return null;
      }

      var txs = new GraphSeriesState(graphs[GraphBoneSeriesKey.tX], Color.Red,             false);
      var tys = new GraphSeriesState(graphs[GraphBoneSeriesKey.tY], Color.Green,           false);
      var tzs = new GraphSeriesState(graphs[GraphBoneSeriesKey.tZ], new Color(0, 136, 255), false);

      var rxs = new GraphSeriesState(graphs[GraphBoneSeriesKey.rX], Color.Red,             false);
      var rys = new GraphSeriesState(graphs[GraphBoneSeriesKey.rY], Color.Green,           false);
      var rzs = new GraphSeriesState(graphs[GraphBoneSeriesKey.rZ], new Color(0, 136, 255), false);

      switch (SelectedBoneSeries) {
        case GraphBoneSeriesKey.tX:
          txs.Active = true;

          return [tys, tzs, txs];
        case GraphBoneSeriesKey.tY:
          tys.Active = true;

          return [txs, tzs, tys];
        case GraphBoneSeriesKey.tZ:
          tzs.Active = true;

          return [txs, tys, tzs];
        case GraphBoneSeriesKey.rX:
          rxs.Active = true;

          return [rys, rzs, rxs];
        case GraphBoneSeriesKey.rY:
          rys.Active = true;

          return [rxs, rzs, rys];
        case GraphBoneSeriesKey.rZ:
          rzs.Active = true;

          return [rxs, rys, rzs];
        default:
          return null;
      }
    }
  }

  /// <summary>
  /// Draws the active bone's curves over the frames of the active animation and handles the mouse
  /// over them: points are created, moved and removed on the selected series.
  /// </summary>
  public void Render() {
    var animation = Animation;
    var seriesStates = ActiveSeries;

    if (animation == null || seriesStates == null) {
      ImGui.TextUnformatted("Select an animation and a bone to edit its curves");

      return;
    }

    // One radio button per series key; SameLine after each keeps the snap checkbox on the same
    // row.
    foreach (var key in Enum.GetValues<GraphBoneSeriesKey>()) {
      if (ImGui.RadioButton($"{key}##anivoxel_timeline_editor_series_{key}", SelectedBoneSeries == key)) {
        SelectedBoneSeries = key;
      }

      ImGui.SameLine();
    }

    ImGui.Checkbox("Snap to Grid##anivoxel_timeline_editor_snap", ref _state.GraphSeriesEditorSnapToGrid);

    var min  = ImGui.GetCursorScreenPos();
    // The canvas fills the remaining region, at least one pixel each way; the invisible button
    // takes all three mouse buttons so IsItemActive stays true during drags.
    var size = System.Numerics.Vector2.Max(ImGui.GetContentRegionAvail(), System.Numerics.Vector2.One);
    ImGui.InvisibleButton("##anivoxel_timeline_editor_canvas", size,
                          ImGuiButtonFlags.MouseButtonLeft | ImGuiButtonFlags.MouseButtonRight | ImGuiButtonFlags.MouseButtonMiddle);
    var bb        = new ImRect(min, min + size);
    var hovered   = ImGui.IsItemHovered();
    var active    = ImGui.IsItemActive();
    var mouse     = ImGui.GetMousePos();
    // Mouse position in frames and values; edits and hover tests run before anything is drawn, so
    // the picture already shows this frame's changes.
    var seriesPos = _canvasToSeries(bb, (int)mouse.X, (int)mouse.Y);
    var openPopup = _handleMouse(hovered, active, mouse, seriesPos);

    var drawList = ImGui.GetWindowDrawList();
    // The clip keeps grid lines, labels and curves that reach past the canvas from being drawn
    // outside it.
    drawList.PushClipRect(bb.Min, bb.Max, true);
    _fillRect(drawList, bb, 0, 0, bb.Width, bb.Height, BackgroundColor);
    _fillRect(drawList, bb, 0, 0, bb.Width, FrameLabelHeight, LabelBackgroundColor);

    // Horizontal lines every step of whole values, at least 20 pixels apart, labelled in the left
    // margin.
    var step   = (int)Math.Ceiling(20.0 / _zoomY);
    // step is the smallest whole spacing of at least 20 pixels: zoomY 1 gives 20, zoomY 3 gives 7
    // (21 pixels), zoomY 20 or more gives 1. top is the value just under the frame strip, bottom
    // the value at the canvas's lower edge.
    var top    = _canvasToSeries(bb, 0, (int)bb.Min.Y + FrameLabelHeight).Y;
    var bottom = _canvasToSeries(bb, 0, (int)bb.Max.Y).Y;

    // Starts at the multiple of step at or below bottom; bottom -37.5 with step 20 starts at -40,
    // which the clip hides.
    for (var value = (int)Math.Floor(bottom / step) * step; value <= top; value += step) {
      var y = _seriesToCanvas(bb, 0, value).Y;
      _strokeLine(drawList, bb, LeftEditorMargin, y, bb.Width, y, GridColor);
      // The label is raised 7 pixels so it sits across its line.
      _addText(drawList, bb, value.ToString(CultureInfo.InvariantCulture), 2, y - 7, TextColor);
    }

    // Frame lines with their numbers on top; the current frame is highlighted.
    for (var frame = 1; frame <= animation.FrameLength; frame++) {
      var x = _seriesToCanvas(bb, frame, 0).X;

      // The current frame gets a filled cell in the number strip and a line in the highlight
      // colour.
      if (frame == _state.CurrentFrame) {
        _fillRect(drawList, bb, x - ZoomedFrameWidth * 0.5f, 0, ZoomedFrameWidth, FrameLabelHeight, FrameHighlightColor);
        _strokeLine(drawList, bb, x, FrameLabelHeight, x, bb.Height, FrameHighlightColor);
      } else {
        _strokeLine(drawList, bb, x, FrameLabelHeight, x, bb.Height, GridColor);
      }

      var label = frame.ToString(CultureInfo.InvariantCulture);
      // Each frame number is centred on its frame line.
      _addText(drawList, bb, label, x - ImGui.CalcTextSize(label).X * 0.5f, 5, TextColor);
    }

    // The keys are joined by straight lines, as GraphSeries interpolates; both ends are sampled so
    // the wrap to the other end of the animation shows.
    var endFrame = animation.FrameLength + 1;

    foreach (var seriesState in seriesStates) {
      var series = seriesState.Series;
      // Inactive series keep their colour at alpha 96.
      var color  = seriesState.Active ? seriesState.Color : new Color(seriesState.Color.R, seriesState.Color.G, seriesState.Color.B, 96);
      var start  = _seriesToCanvas(bb, 1, series.GetValueAt(1));
      _lineTo(drawList, bb, start.X, start.Y);

      for (var i = 0; i < series.PointCount; i++) {
        var point = series.GetPoint(i);

        // Only points strictly between frame 1 and endFrame join the path between the two sampled
        // ends.
        if (point.X > 1 && point.X < endFrame) {
          var p = _seriesToCanvas(bb, point.X, point.Y);
          _lineTo(drawList, bb, p.X, p.Y);
        }
      }

      var end = _seriesToCanvas(bb, endFrame, series.GetValueAt(endFrame));
      _lineTo(drawList, bb, end.X, end.Y);
      // PathStroke draws and clears the path built by _lineTo; the active series is 2 pixels
      // thick, the others 1.
      drawList.PathStroke(color.ToIntegerABGR(), ImDrawFlags.None, seriesState.Active ? 2 : 1);

      if (!seriesState.Active) {
        continue;
      }

      // Markers go on every point of the active series, also those outside the sampled range.
      for (var i = 0; i < series.PointCount; i++) {
        var point = series.GetPoint(i);
        var p     = _seriesToCanvas(bb, point.X, point.Y);

        // The selected point is a filled dot of radius 5, the rest outlined circles of radius 4.
        if (i == _selectedSeriesPointIndex) {
          _fillCircle(drawList, bb, p.X, p.Y, 5, color);
        } else {
          _strokeCircle(drawList, bb, p.X, p.Y, 4, color);
        }
      }
    }

    _strokeRect(drawList, bb, 0, 0, bb.Width, bb.Height, GridColor);
    drawList.PopClipRect();

    // The popup is opened after drawing, outside the canvas clip.
    if (openPopup) {
      ImGui.OpenPopup(PointPopupId);
    }

    if (ImGui.BeginPopup(PointPopupId)) {
      // _popupPointIndex, set on the right click, chooses between removing that point and creating
      // one at the stored position.
      if (_popupPointIndex != null) {
        if (ImGui.MenuItem("Remove Point")) {
          _removePoint(_popupPointIndex.Value);
        }
      } else if (ImGui.MenuItem("Create Point")) {
        _createPoint(_popupPointPosition!.Value);
      }

      if (ImGui.MenuItem("Reset Series")) {
        _resetSeries();
      }

      ImGui.EndPopup();
    }
  }

  /// <summary>
  /// Left click creates a point or starts dragging the hovered one, middle click removes the
  /// hovered point, the wheel zooms Y (X with Ctrl), right drag pans the view (zooms with Ctrl) and
  /// a right click without a drag asks for the point popup, which is returned.
  /// </summary>
  private bool _handleMouse(bool hovered, bool active, System.Numerics.Vector2 mouse, Vector2 seriesPos) {
    var io           = ImGui.GetIO();
    // Taken before any edit this frame, so the removal below clears it by hand.
    var hoveredIndex = _getHoveredSeriesPointIndex(seriesPos);

    if (hovered && io.MouseWheel != 0) {
      if (io.KeyCtrl) {
        // Math.Sign makes each wheel event change the zoom by one pixel, whatever the wheel
        // amount.
        _zoomX = Math.Max(1 - FrameWidth, _zoomX + Math.Sign(io.MouseWheel));
      } else {
        _zoomY = Math.Max(1, _zoomY + Math.Sign(io.MouseWheel));
      }
    }

    // A right drag is latched once, on the first frame ImGui reports it, and only while the canvas
    // holds the mouse.
    if (active && !_isMouseScrolling && !_isMouseZooming && ImGui.IsMouseDragging(ImGuiMouseButton.Right)) {
      // Subtracting the drag delta gives where the button went down.
      var dragStart = mouse - ImGui.GetMouseDragDelta(ImGuiMouseButton.Right);
      _dragViewportStartPosition = new Point2((int)dragStart.X, (int)dragStart.Y);
      _dragStartScroll           = new Point2(_scrollX, _scrollY);
      _dragStartZoom             = new Point2(_zoomX, _zoomY);
      _isMouseZooming            = io.KeyCtrl;
      _isMouseScrolling          = !io.KeyCtrl;
    }

    var openPopup = false;

    if (_isMouseScrolling || _isMouseZooming) {
      var dx = (int)mouse.X - _dragViewportStartPosition.X;
      var dy = (int)mouse.Y - _dragViewportStartPosition.Y;

      if (_isMouseScrolling) {
        // Integer division moves the view in whole frames: with 25-pixel frames a 60-pixel drag
        // right gives 60 / 25 = 2, so two earlier frames come into view. Dragging down by dy
        // pixels moves the curves down by as much.
        _scrollX = _dragStartScroll.X - dx / ZoomedFrameWidth;
        _scrollY = _dragStartScroll.Y + dy;
      } else {
        // Ten pixels of drag change the zoom by one pixel per frame or per value unit.
        _zoomX = Math.Max(1 - FrameWidth, _dragStartZoom.X + dx / 10);
        _zoomY = Math.Max(1, _dragStartZoom.Y - dy / 10);
      }

      // Releasing the right button ends the pan or zoom; since this branch runs instead of the
      // popup branch, a release after a drag opens no popup.
      if (!ImGui.IsMouseDown(ImGuiMouseButton.Right)) {
        _isMouseScrolling = false;
        _isMouseZooming   = false;
      }
    } else if (hovered && ImGui.IsMouseReleased(ImGuiMouseButton.Right)) {
      _popupPointIndex    = hoveredIndex;
      // The popup keeps the hovered point's exact position, or the snapped mouse position for
      // empty space.
      _popupPointPosition = hoveredIndex != null ? Graphs![SelectedBoneSeries].GetPoint(hoveredIndex.Value) : _snap(seriesPos);
      openPopup           = true;
    }

    // During a point drag, releasing the left button ends it wherever the mouse is.
    if (_dragPointStartIndex != null) {
      if (!ImGui.IsMouseDown(ImGuiMouseButton.Left)) {
        _endPointDrag();
      } else if (ImGui.IsMouseDragging(ImGuiMouseButton.Left)) {
        // The point follows the mouse from where it was picked, so it does not jump to the cursor.
        var delta = ImGui.GetMouseDragDelta(ImGuiMouseButton.Left);
        _dragPoint(_snap(_dragPointStartPosition!.Value + new Vector2(delta.X / ZoomedFrameWidth, -delta.Y / _zoomY)));
      }
    } else if (hovered && ImGui.IsMouseClicked(ImGuiMouseButton.Left)) {
      // A click on a point starts dragging it; a click on empty space adds a point there without
      // starting a drag.
      if (hoveredIndex != null) {
        _beginPointDrag(hoveredIndex.Value);
      } else {
        _createPoint(_snap(seriesPos));
      }
    } else if (hovered && hoveredIndex != null && ImGui.IsMouseClicked(ImGuiMouseButton.Middle)) {
      _removePoint(hoveredIndex.Value);
      // The removed index may now belong to another point or none, so it is not kept as selection.
      hoveredIndex = null;
    }

    // Outside a drag the selection simply follows the hover.
    if (_dragPointStartIndex == null) {
      _selectedSeriesPointIndex = hoveredIndex;
    }

    return openPopup;
  }

  /// <summary>
  /// Values are kept whole, as GraphSeries.Move keeps them; with snap to grid the frame is whole
  /// too.
  /// </summary>
  private Vector2 _snap(Vector2 seriesPos) =>
      new(_state.GraphSeriesEditorSnapToGrid ? MathF.Round(seriesPos.X) : seriesPos.X, MathF.Round(seriesPos.Y));

  /// <summary>
  /// Adds a point to the selected series.
  /// </summary>
  /// <returns>The index of the new point</returns>
  private int _createPoint(Vector2 position) {
    var graphs = Graphs!;
    // Add returns the index the point got. The action is only registered because the point already
    // exists, whereas removal and reset build their action and let its Redo make the change.
    var index  = graphs[SelectedBoneSeries].Add(position);
    _state.UndoRedo.RegisterAction(new CreateGraphSeriesPointAction(Animation!.Id, graphs.BoneId, SelectedBoneSeries, index, position));
    _state.ModelStateDirty = true;

    return index;
  }

  private void _removePoint(int index) {
    var graphs = Graphs!;
    // The point's position is stored before removal so the action can put it back.
    var action = new DeleteGraphSeriesPointAction(Animation!.Id, graphs.BoneId, SelectedBoneSeries, index,
                                                  graphs[SelectedBoneSeries].GetPoint(index));
    action.Redo(_state);
    _state.UndoRedo.RegisterAction(action);
    _state.ModelStateDirty = true;
  }

  private void _resetSeries() {
    var graphs = Graphs!;
    // A copy of all points from before the reset is kept for undoing it.
    var action = new ResetGraphSeriesAction(Animation!.Id, graphs.BoneId, SelectedBoneSeries, graphs[SelectedBoneSeries].ToArray());
    action.Redo(_state);
    _state.UndoRedo.RegisterAction(action);
    _state.ModelStateDirty = true;
  }

  private void _beginPointDrag(int index) {
    // Start index and start position are the base for the drag delta and for the undo entry.
    _dragPointStartIndex      = index;
    _dragPointStartPosition   = Graphs![SelectedBoneSeries].GetPoint(index);
    _selectedSeriesPointIndex = index;
  }

  /// <summary>
  /// Moves the dragged point; its index follows it when it passes another point.
  /// </summary>
  private void _dragPoint(Vector2 position) {
    var series = Graphs![SelectedBoneSeries];
    // Move returns the point's new index, which the selection follows; the end position is read
    // back from the series, so it is where the point really landed.
    _selectedSeriesPointIndex = series.Move(_selectedSeriesPointIndex!.Value, position);
    _dragPointEndPosition     = series.GetPoint(_selectedSeriesPointIndex.Value);
    // The model changes on every frame of the drag, but no undo entry exists until _endPointDrag.
    _state.ModelStateDirty    = true;
  }

  /// <summary>
  /// Registers the finished drag as one undoable move, from where the point was picked to where it
  /// was let go.
  /// </summary>
  private void _endPointDrag() {
    // A click without a move, or a drag back to the start, adds no undo entry.
    if (_dragPointEndPosition != null && _dragPointEndPosition != _dragPointStartPosition) {
      // Both indices are stored, as the end index can differ from the start index.
      _state.UndoRedo.RegisterAction(new MoveGraphSeriesPointAction(Animation!.Id, Graphs!.BoneId, SelectedBoneSeries,
                                                                    _dragPointStartIndex!.Value, _dragPointStartPosition!.Value,
                                                                    _selectedSeriesPointIndex!.Value, _dragPointEndPosition.Value));
    }

    // Only the drag state is cleared; the point stays selected.
    _dragPointStartIndex    = null;
    _dragPointStartPosition = null;
    _dragPointEndPosition   = null;
  }

  private int? _getHoveredSeriesPointIndex(Vector2 seriesMousePos) {
    var graphs = Graphs;

    if (graphs == null) {
      return null;
    }

    var series = graphs[SelectedBoneSeries];

    for (var i = 0; i < series.PointCount; i++) {
      var p           = series.GetPoint(i);
      // The offset is turned into pixels with the current zoom, so the pick radius is 6 pixels at
      // any zoom: a point at (3, 10) and the mouse at (3.2, 10) with 25-pixel frames are 5 pixels
      // apart, 25 ≤ 36, so it is hovered.
      var diff        = new Vector2((p.X - seriesMousePos.X) * ZoomedFrameWidth, (p.Y - seriesMousePos.Y) * _zoomY);
      var diffSquared = diff.LengthSquared;

      // The first point in range, in index order, wins.
      if (diffSquared <= 36f) {
        return i;
      }
    }

    return null;
  }

  /// <summary>
  /// The drawing helpers take positions relative to the canvas's top-left corner and add bb.Min.
  /// </summary>
  private void _addText(ImDrawListPtr drawList, ImRect bb, string text, float x, float y, Color color) {
    var pos = new System.Numerics.Vector2(bb.Min.X + x, bb.Min.Y + y);
    drawList.AddText(pos, color.ToIntegerABGR(), text);
  }

  private void _lineTo(ImDrawListPtr drawList, ImRect bb, float x, float y) {
    var pos = new System.Numerics.Vector2(bb.Min.X + x, bb.Min.Y + y);
    drawList.PathLineTo(pos);
  }

  private void _strokeLine(ImDrawListPtr drawList, ImRect bb, float fromX, float fromY, float toX, float toY, Color color) {
    var posFrom = new System.Numerics.Vector2(bb.Min.X + fromX, bb.Min.Y + fromY);
    var posTo   = new System.Numerics.Vector2(bb.Min.X + toX, bb.Min.Y + toY);
    drawList.AddLine(posFrom, posTo, color.ToIntegerABGR());
  }

  private void _strokeCircle(ImDrawListPtr drawList, ImRect bb, float x, float y, float radius, Color color) {
    var pos = new System.Numerics.Vector2(bb.Min.X + x, bb.Min.Y + y);
    // Circles use 8 segments.
    drawList.AddCircle(pos, radius, color.ToIntegerABGR(), 8, 1);
  }

  private void _fillCircle(ImDrawListPtr drawList, ImRect bb, float x, float y, float radius, Color color) {
    var pos = new System.Numerics.Vector2(bb.Min.X + x, bb.Min.Y + y);
    drawList.AddCircleFilled(pos, radius, color.ToIntegerABGR(), 8);
  }

  private void _strokeRect(ImDrawListPtr drawList, ImRect bb, float x, float y, float width, float height, Color color, float thickness = 1) {
    var rect1 = new System.Numerics.Vector2(bb.Min.X + x, bb.Min.Y + y);
    var rect2 = new System.Numerics.Vector2(bb.Min.X + x + width, bb.Min.Y + y + height);
    drawList.AddRect(rect1, rect2, color.ToIntegerABGR(), 0, 0, thickness);
  }

  private void _fillRect(ImDrawListPtr drawList, ImRect bb, float x, float y, float width, float height, Color color) {
    var rect1 = new System.Numerics.Vector2(bb.Min.X + x, bb.Min.Y + y);
    var rect2 = new System.Numerics.Vector2(bb.Min.X + x + width, bb.Min.Y + y + height);
    drawList.AddRectFilled(rect1, rect2, color.ToIntegerABGR());
  }

  /// <summary>
  /// Takes screen coordinates and gives (frame, value): unscrolled, the left margin is frame 1 and
  /// the vertical middle is value 0; each ZoomedFrameWidth pixels is one frame and each _zoomY
  /// pixels one value unit.
  /// </summary>
  private Vector2 _canvasToSeries(ImRect bb, int mx, int my) =>
      new((mx - bb.Min.X - LeftEditorMargin) / ZoomedFrameWidth + 1 + _scrollX,
          (bb.Height * 0.5f - (my - bb.Min.Y) + _scrollY) / _zoomY);

  /// <summary>
  /// Inverse of _canvasToSeries, but relative to the canvas corner for the drawing helpers;
  /// unscrolled with 25-pixel frames, frame 1 maps to x 40 and frame 3 to x 90.
  /// </summary>
  private Vector2 _seriesToCanvas(ImRect bb, double sx, double sy) =>
      new(LeftEditorMargin - ZoomedFrameWidth - _scrollX * ZoomedFrameWidth + sx * ZoomedFrameWidth,
          bb.Height * 0.5f + _scrollY - sy * _zoomY);
}
