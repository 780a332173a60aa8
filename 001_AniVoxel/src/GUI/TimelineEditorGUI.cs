using System.Numerics;
using IxraLio;
using IxraLio.Editor.ImGuiDatatypes;
using IxraLio.Utilities;
using ImGuiNET;
using Color = IxraLio.Color;
using Vector2 = IxraLio.Vector2;

namespace AniVoxel.GUI;

/// <summary>
/// Holds one graph series together with the colour it is drawn in and whether it is the series
/// being edited.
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
  public const  int   LeftEditorMargin    = 40;
  public const  int   FrameLabelHeight    = 25;
  public const  int   FrameWidth          = 25;
  /// <summary>
  /// Alpha 136 of 255 makes the highlight about half transparent.
  /// </summary>
  public static readonly Color FrameHighlightColor = new(255, 0, 0, 136);

  private readonly EditorState _state;

  private Point2         _dragStartScroll        = Point2.Zero;
  private Point2         _dragStartZoom          = Point2.Zero;
  private Point2         _dragViewportStartPosition = Point2.Zero;
  private Vector2?       _dragPointEndPosition;
  private int?           _dragPointStartIndex;
  private Vector2?       _dragPointStartPosition;
  private bool           _isMouseScrolling;
  private bool           _isMouseZooming;
  private int?           _popupPointIndex;
  private Vector2?       _popupPointPosition;
  private int            _scrollX;
  private int            _scrollY;
  private int?           _selectedSeriesPointIndex;
  private int            _zoomX;
  /// <summary>
  /// _zoomY starts at 1 because it divides in _canvasToSeries; at 0 the vertical mapping would
  /// divide by zero.
  /// </summary>
  private int            _zoomY = 1;
  public  GraphBoneSeriesKey SelectedBoneSeries = GraphBoneSeriesKey.rX;

  public TimelineEditorGUI(EditorState state) {
    _state = state;
  }

  /// <summary>
  /// _zoomX adds pixels to each frame's width. With _zoomX 5, a frame is 30 px wide.
  /// </summary>
  private int ZoomedFrameWidth => FrameWidth + _zoomX;
  private ArmatureAnimation? Animation => _state.ActiveAnimation;
  private Bone? Bone => _state.ActiveBone;

  private BoneGraphSeriesCollection? Graphs {
    get {
      if (Animation == null || _state.SelectedBoneId == null) {
        return null;
      }

      return Animation.GetBoneGraphs(_state.SelectedBoneId.Value);
    }
  }

  /// <summary>
  /// The selected series is always the last element, so it is drawn after, and over, the other two.
  /// X, Y and Z are red, green and blue in both the translation and rotation groups.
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

  private int? _getHoveredSeriesPointIndex(Vector2 seriesMousePos) {
    var graphs = Graphs;

    if (graphs == null) {
      return null;
    }

    var series = graphs[SelectedBoneSeries];

    for (var i = 0; i < series.PointCount; i++) {
      var p           = series.GetPoint(i);
      // Distances are measured in screen pixels, so the hit radius does not change with zoom.
      var diff        = new Vector2((p.X - seriesMousePos.X) * ZoomedFrameWidth, (p.Y - seriesMousePos.Y) * _zoomY);
      var diffSquared = diff.LengthSquared;

      // 36 is 6 squared, so a point counts as hit within 6 pixels. When points overlap, the lowest
      // index wins.
      if (diffSquared <= 36f) {
        return i;
      }
    }

    return null;
  }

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
  /// This is the inverse of _seriesToCanvas. Frame 1 sits at the left margin, and Y grows upward
  /// from the vertical middle. For example, with a frame width of 25 and no scroll, x = margin + 50
  /// maps to frame 3.
  /// </summary>
  private Vector2 _canvasToSeries(ImRect bb, int mx, int my) =>
      new((mx - bb.Min.X - LeftEditorMargin) / ZoomedFrameWidth + 1 + _scrollX,
          (bb.Height * 0.5f - (my - bb.Min.Y) + _scrollY) / _zoomY);

  /// <summary>
  /// With no scroll, frame sx is drawn at LeftEditorMargin + (sx - 1) * ZoomedFrameWidth, and sy =
  /// 0 is drawn at half the height.
  /// </summary>
  private Vector2 _seriesToCanvas(ImRect bb, double sx, double sy) =>
      new(LeftEditorMargin - ZoomedFrameWidth - _scrollX * ZoomedFrameWidth + sx * ZoomedFrameWidth,
          bb.Height * 0.5f + _scrollY - sy * _zoomY);
}
