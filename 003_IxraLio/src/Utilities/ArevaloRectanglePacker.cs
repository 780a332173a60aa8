using System.Collections.Generic;

namespace IxraLio.Utilities;

/// <summary>
/// Packs rectangles into a fixed area by placing each one at an anchor point: the top-left corner
/// of the area and the top-right and bottom-left corners of every rectangle placed so far. Of the
/// anchors where the rectangle fits, the one that keeps the used area smallest is taken.
/// </summary>
public class ArevaloRectanglePacker
{
    private readonly int _packingAreaWidth;
    private readonly int _packingAreaHeight;
    private readonly List<Point2> _anchors = [Point2.Zero];
    private readonly List<Rectanglei> _packed = [];
    private int _usedWidth;
    private int _usedHeight;

    public ArevaloRectanglePacker(int packingAreaWidth, int packingAreaHeight)
    {
        _packingAreaWidth = packingAreaWidth;
        _packingAreaHeight = packingAreaHeight;
    }

    /// <summary>
    /// Finds a free place for a rectangle of the given size.
    /// </summary>
    /// <param name="rectangleWidth">Width of the rectangle.</param>
    /// <param name="rectangleHeight">Height of the rectangle.</param>
    /// <param name="placement">Top-left corner of the placed rectangle.</param>
    /// <returns><c>true</c> if the rectangle was placed; <c>false</c> if the area has no room for it.</returns>
    public bool TryPack(int rectangleWidth, int rectangleHeight, out Point2 placement)
    {
        var bestIndex = -1;
        var bestExtent = int.MaxValue;
        var bestDistance = int.MaxValue;

        for (var i = 0; i < _anchors.Count; i++)
        {
            var anchor = _anchors[i];
            var candidate = new Rectanglei(anchor.X, anchor.Y, rectangleWidth, rectangleHeight);
            if (candidate.Right > _packingAreaWidth || candidate.Bottom > _packingAreaHeight || _overlaps(candidate))
            {
                continue;
            }

            var extent = System.Math.Max(System.Math.Max(_usedWidth, candidate.Right), System.Math.Max(_usedHeight, candidate.Bottom));
            var distance = anchor.X + anchor.Y;
            if (extent < bestExtent || (extent == bestExtent && distance < bestDistance))
            {
                bestIndex = i;
                bestExtent = extent;
                bestDistance = distance;
            }
        }

        if (bestIndex == -1)
        {
            placement = Point2.Zero;
            return false;
        }

        placement = _anchors[bestIndex];
        _anchors.RemoveAt(bestIndex);
        _anchors.Add(new Point2(placement.X + rectangleWidth, placement.Y));
        _anchors.Add(new Point2(placement.X, placement.Y + rectangleHeight));

        var placed = new Rectanglei(placement.X, placement.Y, rectangleWidth, rectangleHeight);
        _packed.Add(placed);
        _usedWidth = System.Math.Max(_usedWidth, placed.Right);
        _usedHeight = System.Math.Max(_usedHeight, placed.Bottom);
        return true;
    }

    private bool _overlaps(Rectanglei r)
    {
        foreach (var p in _packed)
        {
            if (r.X < p.Right && p.X < r.Right && r.Y < p.Bottom && p.Y < r.Bottom)
            {
                return true;
            }
        }

        return false;
    }
}
