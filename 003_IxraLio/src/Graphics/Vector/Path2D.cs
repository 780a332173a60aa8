/*
 * Parses an SVG-style path string into line, cubic, quadratic and arc segments, all inside the
 * constructor. One position index walks the trimmed string, and the static helpers advance it by
 * ref: _skipSeparators drops separators, while _readNumber and _readFlag consume tokens.
 * _peekNumber looks ahead without moving, to decide whether a command repeats with another
 * argument set. currentVertex carries the pen between commands, and subpathStart is where Z
 * returns. TotalLength then sums the segment lengths, Bounds is built from line segments only, and
 * PositionAt walks those lengths to find a point at a distance.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using IxraLio.Graphics;

namespace IxraLio.Graphics.Vector
{
    public class Path2D
    {
        /// <summary>
        /// Segments in command order. Each one starts at the pen position left by the previous
        /// command, and M or m move the pen without adding a segment.
        /// </summary>
        private readonly List<Path2DSegment> _segments = new List<Path2DSegment>();
        /// <summary>
        /// Characters treated as separators between commands and numbers.
        /// </summary>
        private static readonly char[] SkipCharacters = {' ', '\t', ',', '\n', '\r'};
        private static readonly char[] SignCharacters = {'+', '-'};
        /// <summary>
        /// Digits are ASCII 0–9 only, and numbers have no exponent part.
        /// </summary>
        private static readonly char[] NumberCharacters = {'0', '1', '2', '3', '4', '5', '6', '7', '8', '9'};

        public Path2D(string path)
        {
            // A null path throws here. An empty or all-blank path skips the loop, leaving no
            // segments, a TotalLength of 0 and a zero-sized Bounds at the origin.
            var trimmedPath = path.Trim();

            // Shared read cursor into trimmedPath, advanced by every helper through ref.
            var position = 0;
            var currentVertex = Vector2.Zero;
            // Starts at the origin, so a Z with no earlier move closes back to (0, 0).
            var subpathStart = Vector2.Zero;

            // Each pass handles one command letter and all of its repeated argument sets.
            while (position < trimmedPath.Length)
            {
                // Separators may come before a command letter. The character after them is always
                // consumed as the command.
                _skipSeparators(trimmedPath, ref position);
                var setting = trimmedPath[position++];

                switch (setting)
                {
                    case 'M':
                    {
                        // Move to
                        var x = _readNumber(trimmedPath, ref position);
                        var y = _readNumber(trimmedPath, ref position);
                        // M reads exactly one coordinate pair and does not loop on _peekNumber. It
                        // only moves the pen, adds no segment, and sets the point that Z returns
                        // to.
                        currentVertex = new Vector2(x, y);
                        subpathStart = new Vector2(x, y);
                        break;
                    }

                    case 'm':
                    {
                        // Move to (relative)
                        var x = _readNumber(trimmedPath, ref position);
                        var y = _readNumber(trimmedPath, ref position);
                        // Relative to the current point. At the very start currentVertex is zero,
                        // so a leading m acts like M. From (10, 5), m 2 3 moves to (12, 8).
                        currentVertex += new Vector2(x, y);
                        subpathStart = currentVertex;
                        break;
                    }

                    case 'H':
                    {
                        // Horizontal line
                        do
                        {
                            // Each repeated number draws another horizontal line from the updated
                            // point. From (0, 1), H 4 6 gives (0,1)→(4,1) and (4,1)→(6,1).
                            var newX = _readNumber(trimmedPath, ref position);
                            _segments.Add(new Path2DLineSegment(currentVertex.X, currentVertex.Y, newX, currentVertex.Y));
                            currentVertex = new Vector2(newX, currentVertex.Y);
                        } while (_peekNumber(trimmedPath, ref position));

                        break;
                    }

                    case 'h':
                    {
                        // Relative horizontal line from current point
                        do
                        {
                            var x = _readNumber(trimmedPath, ref position);
                            // From (10, 5), h 3 -2 adds (10,5)→(13,5) and then (13,5)→(11,5),
                            // since each offset starts from the point the previous one reached.
                            _segments.Add(new Path2DLineSegment(currentVertex.X, currentVertex.Y, currentVertex.X + x, currentVertex.Y));
                            currentVertex = new Vector2(currentVertex.X + x, currentVertex.Y);
                        } while (_peekNumber(trimmedPath, ref position));

                        break;
                    }

                    case 'V':
                    {
                        // Vertical line from current point
                        do
                        {
                            var y = _readNumber(trimmedPath, ref position);
                            // X is kept and Y is set absolutely.
                            _segments.Add(new Path2DLineSegment(currentVertex.X, currentVertex.Y, currentVertex.X, y));
                            currentVertex = new Vector2(currentVertex.X, y);
                        } while (_peekNumber(trimmedPath, ref position));

                        break;
                    }

                    case 'v':
                    {
                        // Vertical line from current point
                        do
                        {
                            var y = _readNumber(trimmedPath, ref position);
                            _segments.Add(new Path2DLineSegment(currentVertex.X, currentVertex.Y, currentVertex.X, currentVertex.Y + y));
                            currentVertex = new Vector2(currentVertex.X, currentVertex.Y + y);
                        } while (_peekNumber(trimmedPath, ref position));

                        break;
                    }

                    case 'L':
                    {
                        // Line to
                        do
                        {
                            // The do-while reads one pair unconditionally, then repeats while
                            // _peekNumber sees another number, so L 1 2 3 4 yields two segments.
                            var x = _readNumber(trimmedPath, ref position);
                            var y = _readNumber(trimmedPath, ref position);
                            _segments.Add(new Path2DLineSegment(currentVertex.X, currentVertex.Y, x, y));
                            currentVertex = new Vector2(x, y);
                        } while (_peekNumber(trimmedPath, ref position));

                        break;
                    }

                    case 'l':
                    {
                        // Relative line to
                        do
                        {
                            // Both offsets are taken from the point reached by the previous pair,
                            // not from where the command began.
                            var x = _readNumber(trimmedPath, ref position);
                            var y = _readNumber(trimmedPath, ref position);
                            _segments.Add(new Path2DLineSegment(currentVertex.X, currentVertex.Y, currentVertex.X + x, currentVertex.Y + y));
                            currentVertex = new Vector2(currentVertex.X + x, currentVertex.Y + y);
                        } while (_peekNumber(trimmedPath, ref position));

                        break;
                    }

                    case 'C':
                    {
                        // Cubic bezier curve to
                        do
                        {
                            var x1 = _readNumber(trimmedPath, ref position);
                            var y1 = _readNumber(trimmedPath, ref position);
                            var x2 = _readNumber(trimmedPath, ref position);
                            var y2 = _readNumber(trimmedPath, ref position);
                            var x = _readNumber(trimmedPath, ref position);
                            var y = _readNumber(trimmedPath, ref position);
                            // Arguments arrive as first control, second control, end point. The
                            // segment constructor takes the end points first and the controls
                            // after, hence the reordering in this call.
                            _segments.Add(new Path2DCubicBezierSegment(currentVertex.X, currentVertex.Y, x, y, x1, y1, x2, y2));
                            currentVertex = new Vector2(x, y);
                        } while (_peekNumber(trimmedPath, ref position));

                        break;
                    }

                    case 'c':
                    {
                        // Relative cubic bezier curve to
                        do
                        {
                            var x1 = _readNumber(trimmedPath, ref position);
                            var y1 = _readNumber(trimmedPath, ref position);
                            var x2 = _readNumber(trimmedPath, ref position);
                            var y2 = _readNumber(trimmedPath, ref position);
                            var x = _readNumber(trimmedPath, ref position);
                            var y = _readNumber(trimmedPath, ref position);
                            // Controls and end point are all offsets from the same start, the
                            // current vertex before this curve. currentVertex moves only after the
                            // segment is added.
                            _segments.Add(new Path2DCubicBezierSegment(currentVertex.X, currentVertex.Y, currentVertex.X + x, currentVertex.Y + y, currentVertex.X + x1, currentVertex.Y + y1, currentVertex.X + x2, currentVertex.Y + y2));
                            currentVertex = new Vector2(currentVertex.X + x, currentVertex.Y + y);
                        } while (_peekNumber(trimmedPath, ref position));

                        break;
                    }

                    case 'Q':
                    {
                        // Quadratic bezier curve to
                        do
                        {
                            var x1 = _readNumber(trimmedPath, ref position);
                            var y1 = _readNumber(trimmedPath, ref position);
                            var x = _readNumber(trimmedPath, ref position);
                            var y = _readNumber(trimmedPath, ref position);
                            // Same reordering as C: the control point is read first but passed
                            // last.
                            _segments.Add(new Path2DQuadraticBezierSegment(currentVertex.X, currentVertex.Y, x, y, x1, y1));
                            currentVertex = new Vector2(x, y);
                        } while (_peekNumber(trimmedPath, ref position));

                        break;
                    }

                    case 'q':
                    {
                        // Relative quadratic bezier curve to
                        do
                        {
                            var x1 = _readNumber(trimmedPath, ref position);
                            var y1 = _readNumber(trimmedPath, ref position);
                            var x = _readNumber(trimmedPath, ref position);
                            var y = _readNumber(trimmedPath, ref position);
                            // Control and end point are both offsets from the current vertex
                            // before this curve.
                            _segments.Add(new Path2DQuadraticBezierSegment(currentVertex.X, currentVertex.Y, currentVertex.X + x, currentVertex.Y + y, currentVertex.X + x1, currentVertex.Y + y1));
                            currentVertex = new Vector2(currentVertex.X + x, currentVertex.Y + y);
                        } while (_peekNumber(trimmedPath, ref position));

                        break;
                    }

                    case 'A':
                    {
                        // Arc
                        do
                        {
                            var rx = _readNumber(trimmedPath, ref position);
                            var ry = _readNumber(trimmedPath, ref position);
                            var xAxisRotation = _readNumber(trimmedPath, ref position);
                            // Each flag is a single 0 or 1 character, so flags may be written
                            // without separators. A 5 5 0 11 10 10 reads large-arc true, sweep
                            // true and end point (10, 10).
                            var largeArcFlag = _readFlag(trimmedPath, ref position);
                            var sweepFlag = _readFlag(trimmedPath, ref position);
                            var x = _readNumber(trimmedPath, ref position);
                            var y = _readNumber(trimmedPath, ref position);
                            _segments.Add(new Path2DArcSegment(currentVertex.X, currentVertex.Y, x, y, rx, ry, xAxisRotation, largeArcFlag, sweepFlag));
                            currentVertex = new Vector2(x, y);
                        } while (_peekNumber(trimmedPath, ref position));

                        break;
                    }

                    case 'a':
                    {
                        // Relative arc
                        do
                        {
                            var rx = _readNumber(trimmedPath, ref position);
                            var ry = _readNumber(trimmedPath, ref position);
                            var xAxisRotation = _readNumber(trimmedPath, ref position);
                            var largeArcFlag = _readFlag(trimmedPath, ref position);
                            var sweepFlag = _readFlag(trimmedPath, ref position);
                            var x = _readNumber(trimmedPath, ref position);
                            var y = _readNumber(trimmedPath, ref position);
                            // Only the end point is relative; radii and rotation are passed as
                            // read.
                            _segments.Add(new Path2DArcSegment(currentVertex.X, currentVertex.Y, currentVertex.X + x, currentVertex.Y + y, rx, ry, xAxisRotation, largeArcFlag, sweepFlag));
                            currentVertex = new Vector2(currentVertex.X + x, currentVertex.Y + y);
                        } while (_peekNumber(trimmedPath, ref position));

                        break;
                    }

                    case 'z':
                    case 'Z':
                    {
                        // Close path
                        _segments.Add(new Path2DLineSegment(currentVertex.X, currentVertex.Y, subpathStart.X, subpathStart.Y));
                        currentVertex = new Vector2(subpathStart.X, subpathStart.Y);
                        break;
                    }

                    default:
                        // Any character that is not a handled command, S or T for example, throws.
                        // position was already advanced past it, so position - 1 is its index.
                        throw new Exception($"Failed to parse Path2D. Unknown next char '{trimmedPath[position - 1]}' at position {position - 1}. Path: '{trimmedPath}'");
                }
            }

            // Arcs add 0 here, because their Length is never set.
            TotalLength = _segments.Select(e => e.Length).Sum();

            // Compute bounds
            double? left = null;
            double? top = null;
            double? right = null;
            double? bottom = null;
            foreach (var segment in _segments)
            {
                // Only line segment endpoints count, so curves, arcs and their control points
                // don't widen the bounds. A path with no line segments gets a zero-sized Bounds at
                // the origin.
                if (segment is not Path2DLineSegment lineSegment)
                {
                    continue;
                }

                // Each endpoint is compared separately, and null means no value yet. Lines
                // (0,0)→(10,5) and (10,5)→(−2,8) give left −2, top 0, right 10 and bottom 8.
                left = left == null || lineSegment.X0 < left ? lineSegment.X0 : left;
                left = left == null || lineSegment.X1 < left ? lineSegment.X1 : left;
                top = top == null || lineSegment.Y0 < top ? lineSegment.Y0 : top;
                top = top == null || lineSegment.Y1 < top ? lineSegment.Y1 : top;
                right = right == null || lineSegment.X0 > right ? lineSegment.X0 : right;
                right = right == null || lineSegment.X1 > right ? lineSegment.X1 : right;
                bottom = bottom == null || lineSegment.Y0 > bottom ? lineSegment.Y0 : bottom;
                bottom = bottom == null || lineSegment.Y1 > bottom ? lineSegment.Y1 : bottom;
            }

            var boundsLeft = left ?? 0;
            var boundsTop = top ?? 0;
            // Width and height come from the extremes, so that example gives Bounds (−2, 0, 12,
            // 8).
            var boundsWidth = (right ?? 0) - boundsLeft;
            var boundsHeight = (bottom ?? 0) - boundsTop;
            Bounds = new Rectangle((float)boundsLeft, (float)boundsTop, (float)boundsWidth, (float)boundsHeight);
        }

        public Rectangle Bounds { get; }


        /// <summary>The amount of segments this path contains at all.</summary>
        public int SegmentCount => _segments.Count;


        /// <summary>Total length of the path.</summary>
        public double TotalLength { get; }


        /// <summary>Gets the path segment at the specified index.</summary>
        /// <param name="index">The index of the desired segment.</param>
        /// <returns>The path segment at the specified index.</returns>
        public Path2DSegment this[int index] => _segments[index];


        /// <summary>
        /// Advances past any run of separator characters and stops at the end of the string without
        /// error.
        /// </summary>
        private static void _skipSeparators(string path, ref int position)
        {
            while (position < path.Length && SkipCharacters.Contains(path[position]))
            {
                position++;
            }
        }


        /// <summary>Check if the next number is coming up ahead of the given position.</summary>
        /// <param name="path">The path string we're parsing.</param>
        /// <param name="position">The character position within the path string. This value will be passed by reference.</param>
        /// <returns>True if the next character is a number, False if not.</returns>
        private static bool _peekNumber(string path, ref int position)
        {
            // Skip until we hit the next non-skippable character or the end
            var peekPosition = position;
            // peekPosition is a local copy, so the caller's position does not move even though it
            // is passed by ref.
            while (peekPosition < path.Length && SkipCharacters.Contains(path[peekPosition]))
            {
                peekPosition++;
            }

            if (peekPosition >= path.Length)
            {
                return false;
            }

            // Ignore sign character
            var isSign = SignCharacters.Contains(path[peekPosition]);
            var numberPosition = isSign ? peekPosition + 1 : peekPosition;
            // A number counts only if it starts with a digit, optionally after one sign. "-3" or
            // "4" continues a repeat, while a command letter ends it.
            return numberPosition < path.Length && NumberCharacters.Contains(path[numberPosition]);
        }


        /// <summary>Reads the next number from the given path at the given point.</summary>
        /// <param name="path">The path string we're parsing.</param>
        /// <param name="position">The character position within the path string. This value will be passed by reference.</param>
        /// <returns>The next number as decimal value.</returns>
        private static double _readNumber(string path, ref int position)
        {
            // Builds the token from sign characters, integer digits and an optional '.' followed
            // by fraction digits. A sign also ends the previous number, so "10-5" reads as 10 and
            // then −5.
            _skipSeparators(path, ref position);

            var result = "";

            while (position < path.Length && SignCharacters.Contains(path[position]))
            {
                result += path[position];
                position++;
            }

            while (position < path.Length && NumberCharacters.Contains(path[position]))
            {
                result += path[position];
                position++;
            }

            // Only one '.' is taken, and the digits before it may be absent, so "-.5" reads as
            // −0.5.
            if (position < path.Length && path[position] == '.')
            {
                result += ".";
                position++;

                while (position < path.Length && NumberCharacters.Contains(path[position]))
                {
                    result += path[position];
                    position++;
                }
            }

            // An empty token means no sign, digit or dot was found at this position.
            if (result.Length == 0)
            {
                throw new Exception($"Failed to parse Path2D. Expected a number at position {position}. Path: '{path}'");
            }

            // The invariant culture keeps '.' as the decimal separator whatever the machine's
            // locale is.
            return double.Parse(result, CultureInfo.InvariantCulture);
        }


        /// <summary>Reads the next flag from the given path at the given point.</summary>
        /// <param name="path">The path string we're parsing.</param>
        /// <param name="position">The character position within the path string. This value will be passed by reference.</param>
        /// <returns>The next flag as boolean value.</returns>
        private static bool _readFlag(string path, ref int position)
        {
            _skipSeparators(path, ref position);
            // Exactly one character is consumed, which is why flags need no separators between
            // them.
            var result = path[position];
            position++;

            if (result == '1')
            {
                return true;
            }
            else if (result == '0')
            {
                return false;
            }
            else
            {
                throw new Exception($"Failed to parse Path2D. Expected 0 or 1 at position {position - 1}. Path: '{path}'");
            }
        }


        /// <summary>
        /// Turns a distance along the whole path into a point. It clamps the distance to [0,
        /// TotalLength], subtracts whole segment lengths while the remainder exceeds the current
        /// one, then asks that segment. With lengths 3 and 4, t = 5 leaves 2 on the second segment.
        /// t = 3 stays at the end of the first segment because the test is strict.
        /// </summary>
        private Vector2 PositionAt(double t)
        {
            t = Math.Min(TotalLength, Math.Max(0, t));

            var currentSegment = 0;
            while (t > _segments[currentSegment].Length)
            {
                t -= _segments[currentSegment].Length;
                currentSegment++;
            }

            return _segments[currentSegment].PositionAt(t);
        }
    }
}
