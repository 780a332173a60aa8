/*
 * Collects colored line segments as vertex bytes in a CPU-side cache and sends them to the GPU as
 * one GL_LINES draw. Callers must call Begin to rewind the cache, then any number of Draw or shape
 * calls, then End with the transform. Each shape helper breaks its outline into two-vertex
 * segments and routes them through one of the Draw overloads. Those overloads share the cache's
 * write position, so every two vertices written make one line. The GPU vertex buffer is rebuilt
 * from the cache's capacity whenever a new segment would reach it, and the unit-circle point
 * tables are memoized across calls.
 */
namespace IxraLio.Rendering
{
  using Graphics;
  using Platforms;
  using Graphics.Shaders;
  using IO;
  using System;
  using System.Collections.Generic;
  using System.Linq;

  public class LineBatch
  {
    private readonly GraphicsDevice _graphicsDevice;
    /// <summary>
    /// Raw per-vertex bytes for the current batch; its Position counts bytes written since the last
    /// Begin.
    /// </summary>
    private readonly VertexByteBuffer _lineCache;
    private readonly VertexColorShader _shader;
    /// <summary>
    /// Unit-circle point tables keyed by segment count, filled on first use and reused by every
    /// circle and sphere call.
    /// </summary>
    private readonly Dictionary<int, Vector2[]> _circleStepsCache = new();
    private static readonly Color SmallGridStepColor = new Color(64, 64, 64, 255);
    /// <summary>
    /// Sized in vertices from the cache's capacity, and replaced rather than resized whenever the
    /// cache nears that capacity.
    /// </summary>
    private VertexBuffer _vertexBuffer;




    /// <summary>
    /// Starts the cache at capacity zero, so the first vertex buffer is built for zero vertices.
    /// </summary>
    public LineBatch(GraphicsDevice graphicsDevice)
    {
      _graphicsDevice = graphicsDevice;
      _shader = new VertexColorShader(_graphicsDevice);
      _lineCache = new VertexByteBuffer(0);
      _vertexBuffer = _resize();
    }




    /// <summary>
    /// Vertex count is capacity divided by stride; any leftover bytes smaller than one vertex are
    /// dropped by integer division.
    /// </summary>
    private VertexBuffer _resize()
    {
      return new VertexBuffer(_graphicsDevice, _lineCache.Capacity / Graphics.VertexDeclaration.VertexPositionColor.VertexStride, Graphics.VertexDeclaration.VertexPositionColor, false);
    }




    /// <summary>
    /// Called before every segment write, since each segment adds exactly two vertices.
    /// </summary>
    private void _updateCacheSize()
    {
      var neededSize = Graphics.VertexDeclaration.VertexPositionColor.VertexStride * 2;
      // The check uses >=, so the buffer is also rebuilt when the two vertices would exactly fill
      // the remaining space.
      if (_lineCache.Position + neededSize >= _lineCache.Capacity)
      {
        _vertexBuffer = _resize();
      }
    }




    /// <summary>
    /// Rewinds the write position without clearing bytes, so the next batch overwrites the previous
    /// one in place.
    /// </summary>
    public void Begin()
    {
      _lineCache.Seek(0);
    }




    /// <summary>
    /// Uploads only the bytes written since Begin, binds the shader, sets the matrix and draws the
    /// whole batch in one call.
    /// </summary>
    public void End(Matrix worldViewProjection)
    {
      // With nothing written, the shader is never bound and no draw is issued.
      if (_lineCache.Position == 0)
        return;

      _vertexBuffer.BufferData(_lineCache.WrittenBuffer, 0, (int)_lineCache.Position);
      _shader.Begin(_vertexBuffer);

      _shader.WorldViewProjection = worldViewProjection;

      // GL_LINES pairs consecutive vertices, so 6 written vertices give 3 lines; the count is
      // bytes divided by stride.
      _graphicsDevice.DrawPrimitives(PrimitiveType.GL_LINES, 0, (int)(_lineCache.Position / Graphics.VertexDeclaration.VertexPositionColor.VertexStride));
      _shader.End();
    }




    public void Draw(Vector3 start, Vector3 end, Color? startColor = null, Color? endColor = null)
    {
      startColor ??= Color.White;
      // A single given color is copied to the end, giving a solid line; with no color at all, both
      // ends are white.
      endColor ??= startColor;
      _updateCacheSize();

      _lineCache.SetVertexPositionColor(start, startColor.Value);
      _lineCache.SetVertexPositionColor(end, endColor.Value);
    }




    public void Draw(float startX, float startY, float startZ, float endX, float endY, float endZ, Color? startColor = null, Color? endColor = null)
    {
      startColor ??= Color.White;
      endColor ??= startColor;
      _updateCacheSize();

      // Each vertex is written as three 32-bit floats followed by R, G, B, A bytes, 16 bytes in
      // all, and must match the VertexPositionColor layout used by End.
      _lineCache.WriteFloat32(startX);
      _lineCache.WriteFloat32(startY);
      _lineCache.WriteFloat32(startZ);
      _lineCache.WriteUint8(startColor.Value.R);
      _lineCache.WriteUint8(startColor.Value.G);
      _lineCache.WriteUint8(startColor.Value.B);
      _lineCache.WriteUint8(startColor.Value.A);

      _lineCache.WriteFloat32(endX);
      _lineCache.WriteFloat32(endY);
      _lineCache.WriteFloat32(endZ);
      _lineCache.WriteUint8(endColor.Value.R);
      _lineCache.WriteUint8(endColor.Value.G);
      _lineCache.WriteUint8(endColor.Value.B);
      _lineCache.WriteUint8(endColor.Value.A);
    }




    /// <summary>
    /// Draws three lines of the given length from the center, red along +X, lime along +Y and blue
    /// along +Z.
    /// </summary>
    public void DrawAxis(Vector3? center = null, float length = 1)
    {
      center ??= Vector3.Zero;
      Draw(center.Value.X, center.Value.Y, center.Value.Z, center.Value.X + length, center.Value.Y, center.Value.Z, Color.Red);
      Draw(center.Value.X, center.Value.Y, center.Value.Z, center.Value.X, center.Value.Y + length, center.Value.Z, Color.Lime);
      Draw(center.Value.X, center.Value.Y, center.Value.Z, center.Value.X, center.Value.Y, center.Value.Z + length, Color.Blue);
    }




    /// <summary>
    /// Draws a square grid on the XZ plane at y = 0, spanning -length to length on both axes; only
    /// the start color is passed, so each line is solid.
    /// </summary>
    public void DrawGrid(float length = 1, Color? color = null)
    {
      color ??= Color.White;
      // Steps by one from -length, so length 2 gives i = -2, -1, 0, 1, 2 and five lines in each
      // direction, while length 1.5 gives -1.5, -0.5, 0.5, 1.5 and no line through the origin.
      for (float i = -length; i <= length; i++)
      {
        Draw(-length, 0, i, length, 0, i, color);
        Draw(i, 0, -length, i, 0, length, color);
      }
    }




    /// <summary>
    /// Same grid as DrawGrid, but lines whose offset is a multiple of bigStep use bigStepColor.
    /// </summary>
    public void DrawGridComplex(float length = 1, float bigStep = 10f, Color? smallStepColor = null, Color? bigStepColor = null)
    {
      smallStepColor ??= SmallGridStepColor;
      bigStepColor ??= Color.White;

      for (float i = -length; i <= length; i++)
      {
        // Float remainder: with length 20 and bigStep 10, i = -20, -10, 0, 10, 20 take the big
        // color. A non-integer length never lands on a multiple, so every line gets the small
        // color.
        if (i % bigStep == 0)
        {
          Draw(-length, 0, i, length, 0, i, bigStepColor);
          Draw(i, 0, -length, i, 0, length, bigStepColor);
        }
        else
        {
          Draw(-length, 0, i, length, 0, i, smallStepColor);
          Draw(i, 0, -length, i, 0, length, smallStepColor);
        }
      }
    }




    /// <summary>
    /// Returns points on the unit circle, evenly spaced and starting at (0, 1). X is the sine and Y
    /// the cosine, so steps = 4 gives roughly (0,1), (1,0), (0,-1), (-1,0). The returned array is
    /// the cached one and is shared by all callers.
    /// </summary>
    private Vector2[] _getCircleSteps(int steps)
    {
      if (_circleStepsCache.TryGetValue(steps, out var results))
        return results;

      const float pi2 = MathF.PI * 2f;
      var delta = pi2 / steps;
      results = new Vector2[steps];
      for (int i = 0; i < steps; i++)
      {
        // Zero steps gives an empty array and no segments, while a negative count makes the array
        // allocation throw.
        results[i] = new Vector2((float)Math.Sin(delta * i), (float)Math.Cos(delta * i));
      }
      _circleStepsCache[steps] = results;

      return results;
    }




    /// <summary>
    /// Draws a circle in the YZ plane centered at (0, y, z); x is always 0.
    /// </summary>
    public void DrawCircleX(float radius, float y, float z, int steps = 10, Color? color = null)
    {
      color ??= Color.White;

      var results = _getCircleSteps(steps);
      for (int i = 0; i < steps; i++)
      {
        var pos1 = results[i % steps];
        // The modulo wraps the last segment back to the first point and closes the loop.
        var pos2 = results[(i + 1) % steps];

        Draw(0, y + pos1.X * radius, z + pos1.Y * radius, 0, y + pos2.X * radius, z + pos2.Y * radius, color, color);
      }
    }




    /// <summary>
    /// Draws a circle in the XZ plane centered at (x, 0, z), using the same wrapped segment pairs
    /// as DrawCircleX.
    /// </summary>
    public void DrawCircleY(float radius, float x, float z, int steps = 10, Color? color = null)
    {
      color ??= Color.White;

      var results = _getCircleSteps(steps);
      for (int i = 0; i < steps; i++)
      {
        var pos1 = results[i % steps];
        var pos2 = results[(i + 1) % steps];

        Draw(x + pos1.X * radius, 0, z + pos1.Y * radius, x + pos2.X * radius, 0, z + pos2.Y * radius, color, color);
      }
    }




    /// <summary>
    /// Draws a circle in the XY plane centered at (x, y, 0).
    /// </summary>
    public void DrawCircleZ(float radius, float x, float y, int steps = 10, Color? color = null)
    {
      color ??= Color.White;

      var results = _getCircleSteps(steps);
      for (int i = 0; i < steps; i++)
      {
        var pos1 = results[i % steps];
        var pos2 = results[(i + 1) % steps];

        Draw(x + pos1.X * radius, y + pos1.Y * radius, 0, x + pos2.X * radius, y + pos2.Y * radius, 0, color, color);
      }
    }




    public void DrawCircle(Vector3 center, Vector3 normal, float radius, int steps = 10, Color? color = null)
    {
      color ??= Color.White;

      // A cross product of parallel vectors is zero, so Left replaces Up when the normal lies
      // along the Y axis. The result is a unit vector perpendicular to the normal, used as the radius
      // direction.
      var p = Vector3.CrossNormalized(normal.X == 0 && normal.Z == 0 ? Vector3.Left : Vector3.Up, normal);
      var deltaAngle = MathF.PI * 2f / steps;
      // Rotation by angle zero starts the sweep at p itself.
      var m = Matrix.CreateRotation(0, normal);
      for (int j = 1; j <= steps; j++)
      {
        var m2 = Matrix.CreateRotation(deltaAngle * j, normal);

        var p1 = Vector3.Transform(p, m);
        var p2 = Vector3.Transform(p, m2);

        Draw(center + p1 * radius, center + p2 * radius, color);

        // Each step's end matrix becomes the next step's start, so one matrix is built per
        // segment; j runs to steps, so the last segment ends at a full turn.
        m = m2;
      }
    }




    /// <summary>
    /// Outlines the triangle as three edges, with the last one closing back to p0.
    /// </summary>
    public void DrawTriangle(Vector3 p0, Vector3 p1, Vector3 p2, Color? color = null)
    {
      color ??= Color.White;
      Draw(p0, p1, color);
      Draw(p1, p2, color);
      Draw(p2, p0, color);
    }




    /// <summary>
    /// Takes a center point and full sizes, so width 2 at x = 0 spans -1 to 1. The twelve edges
    /// come in groups of four along X, along Y, then along Z.
    /// </summary>
    public void DrawBoundingBox(float x, float y, float z, float width, float height, float depth, Color? color = null)
    {
      color ??= Color.White;
      float hwidth = width / 2;
      float hheight = height / 2;
      float hdepth = depth / 2;

      Draw(x - hwidth, y - hheight, z - hdepth, x + hwidth, y - hheight, z - hdepth, color);
      Draw(x - hwidth, y + hheight, z - hdepth, x + hwidth, y + hheight, z - hdepth, color);
      Draw(x - hwidth, y - hheight, z + hdepth, x + hwidth, y - hheight, z + hdepth, color);
      Draw(x - hwidth, y + hheight, z + hdepth, x + hwidth, y + hheight, z + hdepth, color);

      Draw(x - hwidth, y - hheight, z - hdepth, x - hwidth, y + hheight, z - hdepth, color);
      Draw(x + hwidth, y - hheight, z - hdepth, x + hwidth, y + hheight, z - hdepth, color);
      Draw(x - hwidth, y - hheight, z + hdepth, x - hwidth, y + hheight, z + hdepth, color);
      Draw(x + hwidth, y - hheight, z + hdepth, x + hwidth, y + hheight, z + hdepth, color);

      Draw(x - hwidth, y - hheight, z - hdepth, x - hwidth, y - hheight, z + hdepth, color);
      Draw(x - hwidth, y + hheight, z - hdepth, x - hwidth, y + hheight, z + hdepth, color);
      Draw(x + hwidth, y - hheight, z - hdepth, x + hwidth, y - hheight, z + hdepth, color);
      Draw(x + hwidth, y + hheight, z - hdepth, x + hwidth, y + hheight, z + hdepth, color);
    }




    /// <summary>
    /// Traces the twelve box edges straight from Min and Max, four along each axis.
    /// </summary>
    public void Draw(BoundingAABB bounds, Color? color = null)
    {
      color ??= Color.White;

      Draw(bounds.Min.X, bounds.Min.Y, bounds.Min.Z, bounds.Max.X, bounds.Min.Y, bounds.Min.Z, color);
      Draw(bounds.Min.X, bounds.Max.Y, bounds.Min.Z, bounds.Max.X, bounds.Max.Y, bounds.Min.Z, color);
      Draw(bounds.Min.X, bounds.Min.Y, bounds.Max.Z, bounds.Max.X, bounds.Min.Y, bounds.Max.Z, color);
      Draw(bounds.Min.X, bounds.Max.Y, bounds.Max.Z, bounds.Max.X, bounds.Max.Y, bounds.Max.Z, color);

      Draw(bounds.Min.X, bounds.Min.Y, bounds.Min.Z, bounds.Min.X, bounds.Max.Y, bounds.Min.Z, color);
      Draw(bounds.Max.X, bounds.Min.Y, bounds.Min.Z, bounds.Max.X, bounds.Max.Y, bounds.Min.Z, color);
      Draw(bounds.Min.X, bounds.Min.Y, bounds.Max.Z, bounds.Min.X, bounds.Max.Y, bounds.Max.Z, color);
      Draw(bounds.Max.X, bounds.Min.Y, bounds.Max.Z, bounds.Max.X, bounds.Max.Y, bounds.Max.Z, color);

      Draw(bounds.Min.X, bounds.Min.Y, bounds.Min.Z, bounds.Min.X, bounds.Min.Y, bounds.Max.Z, color);
      Draw(bounds.Min.X, bounds.Max.Y, bounds.Min.Z, bounds.Min.X, bounds.Max.Y, bounds.Max.Z, color);
      Draw(bounds.Max.X, bounds.Min.Y, bounds.Min.Z, bounds.Max.X, bounds.Min.Y, bounds.Max.Z, color);
      Draw(bounds.Max.X, bounds.Max.Y, bounds.Min.Z, bounds.Max.X, bounds.Max.Y, bounds.Max.Z, color);
    }




    /// <summary>
    /// Integer-bounds variant with the same edge order; the coordinates become floats when passed
    /// to the float Draw overload.
    /// </summary>
    public void Draw(BoundingAABBi bounds, Color? color = null)
    {
      color ??= Color.White;

      Draw(bounds.Min.X, bounds.Min.Y, bounds.Min.Z, bounds.Max.X, bounds.Min.Y, bounds.Min.Z, color);
      Draw(bounds.Min.X, bounds.Max.Y, bounds.Min.Z, bounds.Max.X, bounds.Max.Y, bounds.Min.Z, color);
      Draw(bounds.Min.X, bounds.Min.Y, bounds.Max.Z, bounds.Max.X, bounds.Min.Y, bounds.Max.Z, color);
      Draw(bounds.Min.X, bounds.Max.Y, bounds.Max.Z, bounds.Max.X, bounds.Max.Y, bounds.Max.Z, color);

      Draw(bounds.Min.X, bounds.Min.Y, bounds.Min.Z, bounds.Min.X, bounds.Max.Y, bounds.Min.Z, color);
      Draw(bounds.Max.X, bounds.Min.Y, bounds.Min.Z, bounds.Max.X, bounds.Max.Y, bounds.Min.Z, color);
      Draw(bounds.Min.X, bounds.Min.Y, bounds.Max.Z, bounds.Min.X, bounds.Max.Y, bounds.Max.Z, color);
      Draw(bounds.Max.X, bounds.Min.Y, bounds.Max.Z, bounds.Max.X, bounds.Max.Y, bounds.Max.Z, color);

      Draw(bounds.Min.X, bounds.Min.Y, bounds.Min.Z, bounds.Min.X, bounds.Min.Y, bounds.Max.Z, color);
      Draw(bounds.Min.X, bounds.Max.Y, bounds.Min.Z, bounds.Min.X, bounds.Max.Y, bounds.Max.Z, color);
      Draw(bounds.Max.X, bounds.Min.Y, bounds.Min.Z, bounds.Max.X, bounds.Min.Y, bounds.Max.Z, color);
      Draw(bounds.Max.X, bounds.Max.Y, bounds.Min.Z, bounds.Max.X, bounds.Max.Y, bounds.Max.Z, color);
    }




    /// <summary>
    /// Draws a wire sphere from four meridian circles and the equator, each made of 30 segments,
    /// 150 lines in all.
    /// </summary>
    public void Draw(BoundingSphere bounds, Color? color = null)
    {
      color ??= Color.White;

      int stepsBig = 30;
      // Scales a copy of the cached points by the radius once per call, so the shared cache stays
      // at unit size.
      var stepsCache = _getCircleSteps(stepsBig).Select(pos => new Vector2(pos.X * bounds.Radius, pos.Y * bounds.Radius)).ToArray();
      for (int i = 0; i < stepsBig; i++)
      {
        for (int j = 0; j < 4; j++)
        {
          // Rotations of 0, 45, 90 and 135 degrees about Y turn the YZ-plane circle into four
          // great circles that meet at the poles.
          var m = Matrix.CreateRotationY(j * MathF.PI * 0.25f);
          var pos1 = stepsCache[i % stepsBig];
          var pos2 = stepsCache[(i + 1) % stepsBig];

          // rotate around Y axis
          var p1 = Vector3.Transform(new Vector3(0f, pos1.X, pos1.Y), m);
          var p2 = Vector3.Transform(new Vector3(0f, pos2.X, pos2.Y), m);

          Draw(p1 + bounds.Center, p2 + bounds.Center, color, color);
        }
        var pos3 = stepsCache[i % stepsBig];
        var pos4 = stepsCache[(i + 1) % stepsBig];

        Draw(bounds.Center.X + pos3.X, bounds.Center.Y, bounds.Center.Z + pos3.Y, bounds.Center.X + pos4.X, bounds.Center.Y, bounds.Center.Z + pos4.Y, color, color);
      }
    }




    /// <summary>
    /// Draws the twelve frustum edges, far face then near face then the four edges joining them,
    /// and then each plane's normal in blue.
    /// </summary>
    public void Draw(BoundingFrustum bounds, Color? color = null)
    {
      color ??= Color.White;

      Draw(bounds.CornerFLT, bounds.CornerFRT, color);
      Draw(bounds.CornerFLB, bounds.CornerFRB, color);
      Draw(bounds.CornerFLT, bounds.CornerFLB, color);
      Draw(bounds.CornerFRT, bounds.CornerFRB, color);

      Draw(bounds.CornerNLT, bounds.CornerNRT, color);
      Draw(bounds.CornerNLB, bounds.CornerNRB, color);
      Draw(bounds.CornerNLT, bounds.CornerNLB, color);
      Draw(bounds.CornerNRT, bounds.CornerNRB, color);

      Draw(bounds.CornerNLT, bounds.CornerFLT, color);
      Draw(bounds.CornerNRT, bounds.CornerFRT, color);
      Draw(bounds.CornerNLB, bounds.CornerFLB, color);
      Draw(bounds.CornerNRB, bounds.CornerFRB, color);

      // Scaling the sum of a face's four corners by 1/4 gives the average point, which is used as
      // the normal's start.
      var centerLeft = Vector3.Scale(bounds.CornerFLT + bounds.CornerNLT + bounds.CornerFLB + bounds.CornerNLB, 1f / 4);
      var centerRight = Vector3.Scale(bounds.CornerFRT + bounds.CornerNRT + bounds.CornerFRB + bounds.CornerNRB, 1f / 4);
      var centerTop = Vector3.Scale(bounds.CornerFRT + bounds.CornerFLT + bounds.CornerNLT + bounds.CornerNRT, 1f / 4);
      var centerBottom = Vector3.Scale(bounds.CornerFRB + bounds.CornerFLB + bounds.CornerNLB + bounds.CornerNRB, 1f / 4);
      var centerNear = Vector3.Scale(bounds.CornerNLB + bounds.CornerNLT + bounds.CornerNRB + bounds.CornerNRT, 1f / 4);
      var centerFar = Vector3.Scale(bounds.CornerFLB + bounds.CornerFLT + bounds.CornerFRB + bounds.CornerFRT, 1f / 4);

      // Each normal is drawn from its face center with the length of the plane's Normal vector.
      Draw(centerLeft, centerLeft + bounds.Left.Normal, Color.Blue);
      Draw(centerRight, centerRight + bounds.Right.Normal, Color.Blue);
      Draw(centerTop, centerTop + bounds.Top.Normal, Color.Blue);
      Draw(centerBottom, centerBottom + bounds.Bottom.Normal, Color.Blue);
      Draw(centerNear, centerNear + bounds.Near.Normal, Color.Blue);
      Draw(centerFar, centerFar + bounds.Far.Normal, Color.Blue);
    }
  }
}
