using System;
using System.Collections.Generic;
using IxraLio.Graphics;
using IxraLio.Graphics.Shaders;
using IxraLio.IO;
using IxraLio.Platforms;

namespace IxraLio.Rendering
{
    public class LineBatch2D
    {
        /// <summary>
        /// This is the byte size of one position-plus-colour vertex. It converts between cache byte
        /// offsets and vertex counts.
        /// </summary>
        private static readonly int VertexStride = VertexDeclaration.VertexPosition2DColor.VertexStride;

        private readonly GraphicsDevice _graphicsDevice;
        private readonly VertexByteBuffer _lineCache;
        private readonly VertexColorShader _shader;
        private readonly Dictionary<int, Vector2[]> _circleStepsCache = new Dictionary<int, Vector2[]>();

        private Matrix _cachedTransformMatrix;
        private Matrix? _transformMatrix;
        private VertexBuffer _vertexBuffer;

        private int _bufferVertexCapacity = 100;
        /// <summary>
        /// Starting at -1 means the first End always sees a size change and builds the matrix.
        /// </summary>
        private int _viewportHeight = -1;
        private int _viewportWidth = -1;

        public LineBatch2D(GraphicsDevice graphicsDevice)
        {
            _graphicsDevice = graphicsDevice;
            _shader = new VertexColorShader(_graphicsDevice);
            // The CPU-side cache is sized in bytes, that is vertices times stride, while the GPU
            // buffer is sized in vertices.
            _lineCache = new VertexByteBuffer(_bufferVertexCapacity * VertexStride);
            _vertexBuffer = new VertexBuffer(_graphicsDevice, _bufferVertexCapacity, VertexDeclaration.VertexPosition2DColor);
        }

        /// <summary>
        /// Grows the vertex buffer if necessary to accommodate at least two more line points.
        /// Updates the capacity and recreates the vertex buffer when the capacity is too small.
        /// </summary>
        private void _updateCacheSize()
        {
            //keep ample room for a next line
            if (_lineCache.Position / VertexStride + 2 >= _bufferVertexCapacity)
            {
                // The old GPU buffer holds nothing that must be kept, since vertices are only
                // uploaded in End. It can be dropped and replaced by a larger one.
                _vertexBuffer.Dispose();
                //grow the vertex buffer
                _bufferVertexCapacity += 100;
                _vertexBuffer = new VertexBuffer(
                    _graphicsDevice,
                    _bufferVertexCapacity,
                    VertexDeclaration.VertexPosition2DColor
                );
            }
        }

        /// <summary>
        /// Begins a new line rendering batch.
        /// Call one or more Draw methods after calling this method, and then call End to draw the batched lines.
        /// </summary>
        /// <remarks>Example Usage:
        /// <br/>_lineBatch.Begin();
        /// <br/>_lineBatch.Draw(points, Color.White);
        /// <br/>_lineBatch.End();
        /// </remarks>
        /// <param name="transformMatrix">Optional matrix which has translation, scaling, rotation information in it. E.g. Matrix.CreateScale(1.3f) will be 30% bigger when drawn.</param>
        public void Begin(Matrix? transformMatrix = null)
        {
            // Moving the write position back to zero discards the previous batch without clearing
            // bytes. Only data up to Position is uploaded and drawn.
            _lineCache.Seek(0);
            _transformMatrix = transformMatrix;
        }

        /// <summary>
        /// Draws a line in 2D space.
        /// </summary>
        /// <param name="start">Start point of the line</param>
        /// <param name="end">End point of the line</param>
        /// <param name="startColor">Color of the line at it's start</param>
        /// <param name="endColor">Color of the line at it's end. If null the same color as specified via startColor will be used.</param> <br/>
        /// Colors are alpha blended between start and end positions.
        public void Draw(Vector2 start, Vector2 end, Color? startColor = null, Color? endColor = null)
        {
            if (startColor == null)
                startColor = Color.White;
            // This runs after the start colour has been defaulted, so a missing end colour takes
            // the defaulted start colour rather than staying null.
            endColor ??= startColor;

            //keep ample room for the new line
            _updateCacheSize();

            //store the new line in cache
            _lineCache.SetVertexPosition2DColor(start, (Color)startColor);
            _lineCache.SetVertexPosition2DColor(end, (Color)endColor);
        }

        /// <summary>
        /// Draws a dotted line
        /// </summary>
        /// <param name="start">Start of the line</param>
        /// <param name="end">End of the line</param>
        /// <param name="dotLength">Length of a dot</param>
        /// <param name="color">Color of the line</param>
        public void DrawDotted(Vector2 start, Vector2 end, float dotLength = 5f, Color? color = null)
        {
            if(!color.HasValue)
                color = Color.White;

            var lineVector = end - start;
            var normalizedVector = Vector2.Normalize(lineVector);
            var lineLength = lineVector.Length;

            // Each step covers one dot plus an equally long gap. For a length of 12 and a
            // dotLength of 5, the dots run 0 to 5 and 10 to 12. A zero-length line never enters
            // the loop, so the normalized vector is not used.
            for (float offset = 0; offset < lineLength; offset += (dotLength * 2))
            {
                //keep ample room for the new line
                _updateCacheSize();

                // relative position at the line
                var rel0 = start + normalizedVector * offset;
                // The final dot is clipped to the end point, so it can be shorter than dotLength.
                var rel1 = start + normalizedVector * System.Math.Min(lineLength, offset + dotLength); // min(): prevent overshooting

                //store the new line in cache
                _lineCache.SetVertexPosition2DColor(rel0, color.Value);
                _lineCache.SetVertexPosition2DColor(rel1, color.Value);
            }
        }

        /// <summary>
        /// Draws an unit coordinate system at the provided optional <paramref name="center"/>.
        /// </summary>
        /// <param name="center">The coordinate center</param>
        /// <param name="length">The coordinate length in every direction</param>
        public void DrawAxis(Vector2? center = null, float length = 1.0f)
        {
            if (!center.HasValue)
                center = Vector2.Zero;

            // The Y axis is green and the X axis red. Because y grows downward on screen, the
            // green axis points down.
            Draw(center.Value, center.Value + new Vector2(0, length), new Color(0, 255, 0, 255));
            Draw(center.Value, center.Value + new Vector2(length, 0), new Color(255, 0, 0, 255));
        }

        private Vector2[] _getCircleSteps(int steps)
        {
            // Unit offsets are cached per step count and shared by every circle with that count.
            // Callers scale them by the radius and must not change the array.
            if(_circleStepsCache.TryGetValue(steps, out var circleSteps))
                return circleSteps;

            // For steps = 0 the angle is infinite, but the array is empty and DrawCircle's loop
            // does not run, so nothing is drawn.
            var segmentAngle = (2f * MathF.PI) / steps;
            circleSteps = new Vector2[steps];

            for (var i = 0; i < steps; i++)
            {
                // Sine feeds X and cosine feeds Y, so step 0 is (0, 1): straight down from the
                // centre in pixel coordinates, where y grows downward.
                circleSteps[i] = new Vector2(System.Math.Sin(segmentAngle * i), System.Math.Cos(segmentAngle * i));
            }

            _circleStepsCache[steps] = circleSteps;

            return circleSteps;
        }


        /// <summary>
        /// Draws a 2D circle
        /// </summary>
        /// <param name="radius">radius of the circle</param>
        /// <param name="x">x coordinate of the center</param>
        /// <param name="y">y coordinate of the center</param>
        /// <param name="steps">amount of line segments</param>
        /// <param name="color">color of the circle</param>
        /// <remarks>the circle is only an approximation, as it consists of lines, not of an actual radius</remarks>
        public void DrawCircle(float radius, float x, float y, int steps = 10, Color? color = null)
        {
            if(!color.HasValue)
                color = Color.White;

            var circleSteps = _getCircleSteps(steps);

            for (var i = 0; i < steps; i++)
            {
                var p0 = circleSteps[(i + 0) % steps];
                // The modulo wraps the last segment back to the first point, closing the outline.
                var p1 = circleSteps[(i + 1) % steps];

                Draw(
                    new Vector2(x + (p0.X * radius), y + (p0.Y * radius)),
                    new Vector2(x + (p1.X * radius), y + (p1.Y * radius)),
                    color,
                    null
                );
            }
        }

        /// <summary>
        /// Draws a triangle
        /// </summary>
        /// <param name="p0">corner 1</param>
        /// <param name="p1">corner 2</param>
        /// <param name="p2">corner 3</param>
        /// <param name="color">color of the triangle</param>
        public void DrawTriangle(Vector2 p0, Vector2 p1, Vector2 p2, Color? color = null)
        {
            if(!color.HasValue)
                color = Color.White;

            Draw(p0, p1, color);
            Draw(p1, p2, color);
            Draw(p2, p0, color);
        }

        /// <summary>
        /// Draws a rectangle
        /// </summary>
        /// <param name="x">x coordinate of the left edge</param>
        /// <param name="y">y coordinate of the top edge</param>
        /// <param name="width">width of the rectangle</param>
        /// <param name="height">height of the rectangle</param>
        /// <param name="color">color of the rectangle</param>
        public void DrawRectangle(float x, float y, float width, float height, Color? color = null)
        {
            if(!color.HasValue)
                color = Color.White;

            var right = x + width;
            var bottom = y + height;

            Draw(new Vector2(x, y), new Vector2(right, y), color);
            Draw(new Vector2(x, bottom), new Vector2(right, bottom), color);
            Draw(new Vector2(x, y), new Vector2(x, bottom), color);
            Draw(new Vector2(right, y), new Vector2(right, bottom), color);
        }
        
        /// <summary>
        /// Draws a rectangle
        /// </summary>
        /// <param name="bounds">the bounds of the rectangle</param>
        /// <param name="color">color of the rectangle</param>
        public void Draw(Rectangle bounds, Color? color = null)
        {
            if(!color.HasValue)
                color = Color.White;

            Draw(new Vector2(bounds.X, bounds.Y), new Vector2(bounds.Right, bounds.Y), color);
            Draw(new Vector2(bounds.X, bounds.Bottom), new Vector2(bounds.Right, bounds.Bottom), color);
            Draw(new Vector2(bounds.X, bounds.Y), new Vector2(bounds.X, bounds.Bottom), color);
            Draw(new Vector2(bounds.Right, bounds.Y), new Vector2(bounds.Right, bounds.Bottom), color);
        }
        
        public void Draw(Rectanglei bounds, Color? color = null)
        {
            if(!color.HasValue)
                color = Color.White;

            Draw(new Vector2(bounds.X, bounds.Y), new Vector2(bounds.Right, bounds.Y), color);
            Draw(new Vector2(bounds.X, bounds.Bottom), new Vector2(bounds.Right, bounds.Bottom), color);
            Draw(new Vector2(bounds.X, bounds.Y), new Vector2(bounds.X, bounds.Bottom), color);
            Draw(new Vector2(bounds.Right, bounds.Y), new Vector2(bounds.Right, bounds.Bottom), color);
        }

        /// <summary>
        /// Draws an integer number at [x, y]
        /// </summary>
        /// <param name="x">x position of the first digit</param>
        /// <param name="y">y position of the first digit</param>
        /// <param name="number">the number to display</param>
        /// <param name="color">color of the number</param>
        public void DrawNumber(float x, float y, int number, Color? color = null)
        {
            var currentX = x;
            // A negative number yields '-', which matches no segment. It still advances the
            // cursor, leaving a blank cell.
            var checkNumber = number.ToString();

            for (var i = 0; i < checkNumber.Length; i++)
            {
                var character = checkNumber[i];

                // Each digit is a seven-segment glyph in a cell 6 units wide and 11 tall.
                // Horizontal segments span x 1 to 4, and vertical ones sit at x 0 or 5.
                var firstRow = character is '0' or '2' or '3' or '5' or '6' or '7' or '8' or '9';
                var leftUpper = character is '0' or '4' or '5' or '6' or '8' or '9';
                var rightUpper = character is '0' or '1' or '2' or '3' or '4' or '7' or '8' or '9';
                var middleRow = character is '2' or '3' or '4' or '5' or '6' or '8' or '9';
                var leftDown = character is '0' or '2' or '6' or '8';
                var rightDown = character is '0' or '1' or '3' or '4' or '5' or '6' or '7' or '8' or '9';
                var bottomRow = character is '0' or '2' or '3' or '5' or '6' or '8' or '9';

                if (firstRow)
                    Draw(new Vector2(currentX + 1, y + 0), new Vector2(currentX + 4, y + 0), color);

                if (leftUpper)
                    Draw(new Vector2(currentX + 0, y + 1), new Vector2(currentX + 0, y + 4), color);

                if (rightUpper)
                    Draw(new Vector2(currentX + 5, y + 1), new Vector2(currentX + 5, y + 4), color);

                if (middleRow)
                    Draw(new Vector2(currentX + 1, y + 5), new Vector2(currentX + 4, y + 5), color);

                if (leftDown)
                    Draw(new Vector2(currentX + 0, y + 6), new Vector2(currentX + 0, y + 9), color);

                if (rightDown)
                    Draw(new Vector2(currentX + 5, y + 6), new Vector2(currentX + 5, y + 9), color);

                if (bottomRow)
                    Draw(new Vector2(currentX + 1, y + 10), new Vector2(currentX + 4, y + 10), color);

                // The cell is 6 wide, so advancing by 8 leaves a 2-unit gap between digits.
                currentX += 8;
            }
        }
        
        /// <summary>
        /// Creates the lines previously given via <see cref="LineBatch2D.Draw(Vector2, Vector2, Color?, Color?)"/>.
        /// </summary>
        public void End()
        {
            // An empty batch neither uploads nor binds the shader.
            if (_lineCache.Position == 0)
                return; //nothing to do

            // Store the vertices in the vertex buffer
            _vertexBuffer.BufferData(_lineCache.WrittenBuffer);

            // Apply our VertexColor shader to all following draws in the engine
            _shader.Begin(_vertexBuffer);

            // Only calculate the matrix if the viewport has changed
            if (_graphicsDevice.Viewport.Width != _viewportWidth ||
                _graphicsDevice.Viewport.Height != _viewportHeight)
            {
                _viewportWidth = _graphicsDevice.Viewport.Width;
                _viewportHeight = _graphicsDevice.Viewport.Height;

                // This maps pixel x from 1 to the viewport width onto clip space -1 to 1. For a
                // width of 800, a = 1/799, so x = 1 gives 2/799 - 1 - 2/799 = -1 and x = 800 gives
                // 1600/799 - 1 - 2/799 = 1. A zero or negative size gives 0, which collapses every
                // vertex onto one clip-space point instead of dividing by zero.
                float a = (_viewportWidth > 0) ? 1f / (_viewportWidth - 1f) : 0;
                // The sign is negative so pixel y grows downward on screen. Row 1 maps to clip 1
                // (the top) and row height maps to -1 (the bottom).
                float b = (_viewportHeight > 0) ? -1f / (_viewportHeight - 1f) : 0;

                // The translation sits in the fourth row, so the matrix is applied to row vectors:
                // x' = x * 2a + (-1 - 2a), and likewise for y.
                _cachedTransformMatrix = new Matrix(
                    2f * a, 0f, 0f, 0f,
                    0f, 2f * b, 0f, 0f,
                    0f, 0f, 1f, 0f,
                    -1f - 2f * a, 1f - 2f * b, 0f, 1f
                );
            }

            // Apply the cached matrix and optional view matrix
            _shader.WorldViewProjection = _transformMatrix.HasValue
                ? _transformMatrix.Value * _cachedTransformMatrix
                : _cachedTransformMatrix;

            // Draw all line vertices
            _graphicsDevice.DrawPrimitives(PrimitiveType.GL_LINES, 0, (int)(_lineCache.Position / VertexStride));

            // End the shader to free the vertex buffer for other draws
            _shader.End();
        }
    }
}
