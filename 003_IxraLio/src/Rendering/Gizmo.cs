/*
 * Builds and draws a 3D manipulation widget with translate, rotate and scale shapes, and turns
 * mouse drags along camera rays into changes of a translation or rotation. The constructor writes
 * one shared vertex buffer, holding an origin cube, three axis shafts, end cubes, cones and three
 * tube rings. It also builds three index buffers that each draw a subset of it, one per mode. Each
 * frame, Update takes a camera ray: it either picks the axis under the ray and starts a drag on a
 * fresh left click, or moves the value along the picked plane until the button is released. Render
 * then draws the current mode's shape, placed by Size, Translation, Transform and, in rotate mode,
 * the rotation. The axis normals are recomputed when Transform, Rotation or Mode is set and after
 * each drag, and stay fixed while a drag runs.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using IxraLio.Graphics;
using IxraLio.Graphics.Shaders;
using IxraLio.Input;
using IxraLio.IO;
using IxraLio.Platforms;
using IxraLio.Utilities;
// ReSharper disable InconsistentNaming
using Color = IxraLio.Color;

namespace IxraLio.Rendering
{
    /// <summary>
    /// Represents a widget to manipulate the 3D transform of an object at design time.
    /// </summary>
    [SuppressMessage("ReSharper", "UnusedMember.Global")]
    public class Gizmo
    {
        /// <summary>
        /// Model-space length of each axis; the shafts, cones, end cubes and rings are all laid out
        /// against it before Size scales the whole widget.
        /// </summary>
        private const float GizmoAxisLength = 1f;
        /// <summary>
        /// Length of the arrow tip region; only its half is used, as the cone height and as the
        /// point where each shaft ends.
        /// </summary>
        private const float GizmoAppendixLength = 0.25f;
        /// <summary>
        /// With an axis length of 1, this puts the shaft end and cone base at 0.875 and the cone
        /// tip at 1.
        /// </summary>
        private const float GizmoAppendixHalfLength = GizmoAppendixLength * 0.5f;
        /// <summary>
        /// Half-extent of every cube, so each cube is 0.14 wide; it is also the radius of the cone
        /// rims.
        /// </summary>
        private const float GizmoBoxSize = 0.07f;
        /// <summary>
        /// Radius of the shafts and ring tubes; _intersectsAxis also uses it, scaled by the square
        /// of Size, as the pick tolerance around an axis.
        /// </summary>
        private const float GizmoAxisRadius = 0.025f;

        /// <summary>
        /// Number of sides of every shaft, cone rim and ring tube cross-section.
        /// </summary>
        private const int GizmoSmallCircleVertices = 6;
        /// <summary>
        /// Number of tube sections around each rotate ring.
        /// </summary>
        private const int GizmoBigCircleVertices = 24;

        /// <summary>
        /// Written over an axis's vertex colors while that axis is selected.
        /// </summary>
        private static readonly Color GizmoSelectColor = Color.Yellow;

        /// <summary>
        /// Index 0 colors the origin cube, and indices 1 to 3 color the X, Y and Z parts. The
        /// constructor later finds each axis's vertices by matching these RGB values, so the four
        /// entries must stay distinct.
        /// </summary>
        private static readonly Color[] GizmoColors =
        {
            Color.White,
            Color.Red,
            Color.Green,
            new Color(0, 148, 255, 255)
        };

        /// <summary>
        /// Shared because the comparer holds no state.
        /// </summary>
        private static readonly PickPlaneOrderComparer PickPlaneOrderComparerInstance =
            new PickPlaneOrderComparer();

        private readonly GraphicsDevice _graphicsDevice;

        /// <summary>
        /// Each index buffer below is paired with its count, because Render must pass the number of
        /// indices to draw.
        /// </summary>
        private readonly IndexBuffer _indexBufferRotate;
        private readonly int _indexBufferRotateCount;

        private readonly IndexBuffer _indexBufferScale;
        private readonly int _indexBufferScaleCount;

        private readonly IndexBuffer _indexBufferTranslate;
        private readonly int _indexBufferTranslateCount;

        /// <summary>
        /// Byte offsets of the color field of every X, Y and Z vertex in _vertexByteBuffer, filled
        /// once in the constructor and used to recolor an axis when it is selected.
        /// </summary>
        private readonly List<int> _colorOffsetsX = new List<int>();
        private readonly List<int> _colorOffsetsY = new List<int>();
        private readonly List<int> _colorOffsetsZ = new List<int>();

        /// <summary>
        /// Three preallocated pick entries, one per possible plane hit, reused and re-sorted on
        /// each picking pass.
        /// </summary>
        private readonly List<PickPlaneOrder> _pickPlaneOrder = new List<PickPlaneOrder>
        {
            new PickPlaneOrder(),
            new PickPlaneOrder(),
            new PickPlaneOrder()
        };

        private readonly VertexColorShader _shader;

        private readonly VertexBuffer _vertexBuffer;
        /// <summary>
        /// CPU copy of the vertex data; it is kept after upload so selection colors can be patched
        /// in place and re-sent.
        /// </summary>
        private readonly VertexByteBuffer _vertexByteBuffer;

        /// <summary>
        /// Hold the values at the moment a drag starts and are null when no drag is running; each
        /// drag's result is the start value plus an offset.
        /// </summary>
        private Quaternion? _dragStartRotation;
        private Vector3? _dragStartTranslation;

        /// <summary>
        /// Set together with SelectedAxis by picking: the point on the axis or ring where the ray
        /// hit, and the plane the drag is measured in. They are non-null whenever an axis is
        /// selected.
        /// </summary>
        private Vector3? _lastPickPlaneNormal;
        private Vector3? _lastPickPosition;

        private Vector3 _planePosition = Vector3.Zero;

        /// <summary>
        /// World-space directions of the gizmo's X, Y and Z axes. They are not normalized, so any
        /// scale in Transform carries into them.
        /// </summary>
        private Vector3 _planeXNormal = Vector3.Left;
        private Vector3 _planeYNormal = Vector3.Up;
        private Vector3 _planeZNormal = Vector3.Forward;

        private GizmoMode _mode;

        /// <summary>
        /// Rotation being edited in rotate mode; it is also applied to the pick planes and the
        /// drawn rings in that mode.
        /// </summary>
        private Quaternion _rotation = Quaternion.Identity;
        private Vector3 _scale = Vector3.One;

        private float _size = 1f;
        /// <summary>
        /// Parent matrix that the gizmo's own translation, rotation and size are placed under.
        /// </summary>
        private Matrix _transform = Matrix.Identity;
        private Vector3 _translation = Vector3.Zero;

        /// <summary>
        /// Initializes a new instance of the <see cref="Gizmo"/> class.
        /// </summary>
        /// <param name="graphicsDevice">GraphicsDevice.</param>
        public Gizmo(GraphicsDevice graphicsDevice)
        {
            _graphicsDevice = graphicsDevice;

            _shader = new VertexColorShader(graphicsDevice);

            // One vertex buffer serves all three modes; only the index buffer differs.
            _vertexBuffer =
                new VertexBuffer(graphicsDevice, 613, VertexDeclaration.VertexPositionColor);
            _vertexByteBuffer = new VertexByteBuffer(613 * VertexDeclaration.VertexPositionColor.VertexStride);

            // Create origin

            Vector3[] origins =
            {
                Vector3.Zero,
                new Vector3(GizmoAxisLength, 0, 0),
                new Vector3(0, GizmoAxisLength, 0),
                new Vector3(0, 0, GizmoAxisLength)
            };

            // Each cube spans from origin minus 0.07 to origin plus 0.07 on every axis. The index
            // code below expects 24 vertices per cube, so the four cubes fill vertices 0 to 95.
            var offset = new Vector3(GizmoBoxSize, GizmoBoxSize, GizmoBoxSize);
            for (var i = 0; i < origins.Length; ++i)
                _vertexByteBuffer.SetIndexedCubePositionColor(origins[i] - offset, offset * 2.0f, GizmoColors[i]);

            // Create arrows

            // Arrow circle
            var radianRatio = (float)Math.Tau / 6;

            // Twelve points of a six-sided tube along +X: the first six are at x = 0 and the last
            // six at x = 0.875, where the cone starts.
            var circles = new Vector3[GizmoSmallCircleVertices * 2];
            for (var i = 0; i < circles.Length; i++)
            {
                // Taking i modulo 6 gives both end rings the same angles, so vertex k and k + 6
                // line up along the shaft.
                var (sin, cos) = MathF.SinCos(i % GizmoSmallCircleVertices * radianRatio);
                // The tube lies along X here. The Y and Z copies below rotate the components so
                // the length coordinate moves to Y and then to Z.
                circles[i] = new Vector3(i >= GizmoSmallCircleVertices ? GizmoAxisLength - GizmoAppendixHalfLength : 0f,
                    sin * GizmoAxisRadius, cos * GizmoAxisRadius);
            }

            // Arrows poke +X
            foreach (var circle in circles)
                _vertexByteBuffer.SetVertexPositionColor(circle, GizmoColors[1]);

            // Arrows poke +Y
            foreach (var circle in circles)
                _vertexByteBuffer.SetVertexPositionColor(new Vector3(circle.Z, circle.X, circle.Y), GizmoColors[2]);

            // Arrows poke +Z
            foreach (var circle in circles)
                _vertexByteBuffer.SetVertexPositionColor(new Vector3(circle.Y, circle.Z, circle.X), GizmoColors[3]);

            // Arrow cone x

            _vertexByteBuffer.SetVertexPositionColor(new Vector3(GizmoAxisLength - GizmoAppendixHalfLength, 0, 0),
                GizmoColors[1]);
            // Each cone is written as base center, tip, then six rim points, so it uses 8
            // vertices. The cone index loop relies on that order.
            _vertexByteBuffer.SetVertexPositionColor(new Vector3(GizmoAxisLength, 0, 0), 
                GizmoColors[1]);

            // The rim has the cube half-size as its radius, which is wider than the 0.025 shaft,
            // so it reads as an arrowhead.
            for (var i = 0; i < GizmoSmallCircleVertices; i++)
                _vertexByteBuffer.SetVertexPositionColor(
                    new Vector3(GizmoAxisLength - GizmoAppendixHalfLength, (float)Math.Sin(i * radianRatio) * GizmoBoxSize,
                        (float)Math.Cos(i * radianRatio) * GizmoBoxSize),
                    GizmoColors[1]);

            // Arrow cone y

            _vertexByteBuffer.SetVertexPositionColor(new Vector3(0, GizmoAxisLength - GizmoAppendixHalfLength, 0),
                GizmoColors[2]);
            _vertexByteBuffer.SetVertexPositionColor(new Vector3(0, GizmoAxisLength, 0),
                GizmoColors[2]);

            // Y cone, with the same 8-vertex order as the X cone, laid in the XZ plane at height
            // 0.875.
            for (var i = 0; i < GizmoSmallCircleVertices; i++)
                _vertexByteBuffer.SetVertexPositionColor(
                    new Vector3((float)Math.Cos(i * radianRatio) * GizmoBoxSize, GizmoAxisLength - GizmoAppendixHalfLength,
                        (float)Math.Sin(i * radianRatio) * GizmoBoxSize),
                    GizmoColors[2]);

            // Arrow cone z

            _vertexByteBuffer.SetVertexPositionColor(new Vector3(0, 0, GizmoAxisLength - GizmoAppendixHalfLength),
                GizmoColors[3]);
            _vertexByteBuffer.SetVertexPositionColor(new Vector3(0, 0, GizmoAxisLength),
                GizmoColors[3]);

            // Z cone, with the same 8-vertex order, laid in the XY plane at depth 0.875.
            for (var i = 0; i < GizmoSmallCircleVertices; i++)
                _vertexByteBuffer.SetVertexPositionColor(
                    new Vector3((float)Math.Sin(i * radianRatio) * GizmoBoxSize,
                        (float)Math.Cos(i * radianRatio) * GizmoBoxSize, GizmoAxisLength - GizmoAppendixHalfLength),
                    GizmoColors[3]);

            // Count of vertices written so far, which is 96 cube, 36 shaft and 24 cone vertices,
            // so 156. The rings start at this vertex index.
            var vertexOffset = (int)(_vertexByteBuffer.Position / VertexDeclaration.VertexPositionColor.VertexStride);
            // Each ring uses 24 sections of 6 vertices, so 144 vertices.
            const int ringVertexCount = GizmoBigCircleVertices * GizmoSmallCircleVertices;

            var indexBufferRotate = new List<ushort>();

            // Circle x

            for (var i = 0; i < GizmoBigCircleVertices; ++i)
            {
                // Steps 15 degrees around a unit circle in the YZ plane, the plane the X ring lies
                // in.
                var sin = MathF.Sin(i * ((float)(Math.PI / 12.0)));
                var cos = MathF.Cos(i * ((float)(Math.PI / 12.0)));
                Vector3 target = new Vector3(0, sin * GizmoAxisLength, cos * GizmoAxisLength);
                // The direction from the ring center to this section's point. It is scaled to the
                // tube radius and swept around the ring's tangent to form the tube cross-section.
                Vector3 normal = Vector3.Normalize(target);
                // Tangent of the ring at this point, used as the axis the cross-section is swept
                // around.
                Vector3 sideVec = Vector3.Cross(Vector3.Left, normal);
                // Index of this section's first vertex, and of the next section's. The modulo
                // wraps the last section to section 0: for i = 23, (24 × 6) % 144 = 0, which
                // closes the ring.
                var startIndex = vertexOffset + (i * GizmoSmallCircleVertices % ringVertexCount);
                var nextIndex = vertexOffset + ((i + 1) * GizmoSmallCircleVertices % ringVertexCount);

                normal *= GizmoAxisRadius;

                for (var j = 0; j < GizmoSmallCircleVertices; ++j)
                {
                    // Rotating the scaled normal by j × 60 degrees around the tangent places the
                    // six tube vertices around this ring point.
                    _vertexByteBuffer.SetVertexPositionColor(
                        target + Vector3.Transform(normal, Matrix.CreateRotation(j * ((float)Math.PI / 3.0f), sideVec)), 
                        GizmoColors[1]);
                    // Two triangles join edge j to edge j + 1 between this section and the next.
                    // Some indices point to vertices written later in the loop; this works because
                    // the index buffer is uploaded only after all vertices exist.
                    indexBufferRotate.Add((ushort)(startIndex + j));
                    indexBufferRotate.Add((ushort)(nextIndex + ((j + 1) % GizmoSmallCircleVertices)));
                    indexBufferRotate.Add((ushort)(nextIndex + j));
                    indexBufferRotate.Add((ushort)(startIndex + j));
                    indexBufferRotate.Add((ushort)(startIndex + ((j + 1) % GizmoSmallCircleVertices)));
                    indexBufferRotate.Add((ushort)(nextIndex + ((j + 1) % GizmoSmallCircleVertices)));
                }
            }

            // Moves the index base past the X ring's 144 vertices, so the Y ring's indices point
            // at its own vertices.
            vertexOffset += ringVertexCount;

            // Circle y

            for (var i = 0; i < GizmoBigCircleVertices; ++i)
            {
                var sin = MathF.Sin(0.2617994f * i);
                var cos = MathF.Cos(0.2617994f * i);
                // The Y ring lies in the XZ plane and sweeps its cross-section around the tangent
                // of Up, with the same indexing as the X ring.
                Vector3 target = new Vector3(cos * GizmoAxisLength, 0, sin * GizmoAxisLength);
                Vector3 normal = Vector3.Normalize(target);
                Vector3 sideVec = Vector3.Cross(Vector3.Up, normal);
                var startIndex = vertexOffset + (i * GizmoSmallCircleVertices % ringVertexCount);
                var nextIndex = vertexOffset + ((i + 1) * GizmoSmallCircleVertices % ringVertexCount);

                normal *= GizmoAxisRadius;

                for (var j = 0; j < GizmoSmallCircleVertices; ++j)
                {
                    _vertexByteBuffer.SetVertexPositionColor(
                        target + Vector3.Transform(normal, Matrix.CreateRotation(j * ((float)Math.PI / 3.0f), sideVec)),
                        GizmoColors[2]);
                    indexBufferRotate.Add((ushort)(startIndex + j));
                    indexBufferRotate.Add((ushort)(nextIndex + ((j + 1) % GizmoSmallCircleVertices)));
                    indexBufferRotate.Add((ushort)(nextIndex + j));
                    indexBufferRotate.Add((ushort)(startIndex + j));
                    indexBufferRotate.Add((ushort)(startIndex + ((j + 1) % GizmoSmallCircleVertices)));
                    indexBufferRotate.Add((ushort)(nextIndex + ((j + 1) % GizmoSmallCircleVertices)));
                }
            }

            // Moves past the Y ring's vertices to the Z ring.
            vertexOffset += ringVertexCount;

            // Circle z

            for (var i = 0; i < GizmoBigCircleVertices; ++i)
            {
                var sin = MathF.Sin(0.2617994f * i);
                var cos = MathF.Cos(0.2617994f * i);
                // The Z ring lies in the XY plane and sweeps its cross-section around the tangent
                // of Forward.
                Vector3 target = new Vector3(sin * GizmoAxisLength, cos * GizmoAxisLength, 0);
                Vector3 normal = Vector3.Normalize(target);
                Vector3 sideVec = Vector3.Cross(Vector3.Forward, normal);
                var startIndex = vertexOffset + (i * GizmoSmallCircleVertices % ringVertexCount);
                var nextIndex = vertexOffset + ((i + 1) * GizmoSmallCircleVertices % ringVertexCount);

                normal *= GizmoAxisRadius;

                for (var j = 0; j < GizmoSmallCircleVertices; ++j)
                {
                    _vertexByteBuffer.SetVertexPositionColor(
                        target + Vector3.Transform(normal, Matrix.CreateRotation(j * ((float)Math.PI / 3.0f), sideVec)),
                        GizmoColors[3]);
                    indexBufferRotate.Add((ushort)(startIndex + j));
                    indexBufferRotate.Add((ushort)(nextIndex + ((j + 1) % GizmoSmallCircleVertices)));
                    indexBufferRotate.Add((ushort)(nextIndex + j));
                    indexBufferRotate.Add((ushort)(startIndex + j));
                    indexBufferRotate.Add((ushort)(startIndex + ((j + 1) % GizmoSmallCircleVertices)));
                    indexBufferRotate.Add((ushort)(nextIndex + ((j + 1) % GizmoSmallCircleVertices)));
                }
            }

            // Vertex Colors
            for (var i = 12;
                i < _vertexByteBuffer.ByteLength;
                i += 16)
            {
                // The loop reads each vertex as 16 bytes with its color at byte 12, and sorts the
                // vertex by RGB into the X, Y or Z offset list. White origin-cube vertices match
                // no list, so they are never recolored.
                var color = _vertexByteBuffer.InternalBuffer.GetBuffer();

                var r = color[i];
                var g = color[i + 1];
                var b = color[i + 2];

                if (r == GizmoColors[1].R &&
                    g == GizmoColors[1].G &&
                    b == GizmoColors[1].B)
                    _colorOffsetsX.Add(i);
                else if (r == GizmoColors[2].R &&
                         g == GizmoColors[2].G &&
                         b == GizmoColors[2].B)
                    _colorOffsetsY.Add(i);
                else if (r == GizmoColors[3].R &&
                         g == GizmoColors[3].G &&
                         b == GizmoColors[3].B)
                    _colorOffsetsZ.Add(i);
            }

            // Create scale cube index buffer

            var indexBufferScale = new List<ushort>();

            // Shaft indices come first in the scale buffer. Each shaft starts at 96 + 12i:
            // vertices 0 to 5 are the origin end and 6 to 11 the far end.
            for (var i = 0; i < 3; i++)
            {
                // Create axis shaft
                var shaftOffset = 96 + (i * GizmoSmallCircleVertices * 2);

                // Five quads join side j to side j + 1, and the statements after the loop add the
                // sixth quad, which wraps from side 5 back to side 0.
                for (var j = 0; j < 5; j++)
                {
                    indexBufferScale.Add((ushort)(shaftOffset + j));
                    indexBufferScale.Add((ushort)(shaftOffset + j + 1));
                    indexBufferScale.Add((ushort)(shaftOffset + j + 1 + GizmoSmallCircleVertices));
                    indexBufferScale.Add((ushort)(shaftOffset + j));
                    indexBufferScale.Add((ushort)(shaftOffset + j + 1 + GizmoSmallCircleVertices));
                    indexBufferScale.Add((ushort)(shaftOffset + j + GizmoSmallCircleVertices));
                }

                indexBufferScale.Add((ushort)(shaftOffset + GizmoSmallCircleVertices - 1));
                indexBufferScale.Add((ushort)shaftOffset);
                indexBufferScale.Add((ushort)(shaftOffset + GizmoSmallCircleVertices));
                indexBufferScale.Add((ushort)(shaftOffset + GizmoSmallCircleVertices - 1));
                indexBufferScale.Add((ushort)(shaftOffset + GizmoSmallCircleVertices));
                indexBufferScale.Add((ushort)(shaftOffset + (GizmoSmallCircleVertices * 2) - 1));
            }

            // Six faces of two triangles for each of the four cubes add 36 indices per cube. The
            // origin cube comes first and the three end cubes last.
            for (var i = 0; i < 4; ++i)
            {
                var cubeOffset = i * 24;

                for (var face = 0; face < 6; face++)
                {
                    var faceOffset = cubeOffset + (face * 4);
                    indexBufferScale.Add((ushort)faceOffset);
                    indexBufferScale.Add((ushort)(faceOffset + 1));
                    indexBufferScale.Add((ushort)(faceOffset + 2));
                    indexBufferScale.Add((ushort)faceOffset);
                    indexBufferScale.Add((ushort)(faceOffset + 2));
                    indexBufferScale.Add((ushort)(faceOffset + 3));
                }
            }

            // Create translate cone index buffer

            var indexBufferTranslate = indexBufferScale.GetRange(0, indexBufferScale.Count - (3 * 36));

            // Cones start after the 96 cube and 36 shaft vertices, at vertex 132, with 8 vertices
            // per cone.
            var vOffset = 96 + (3 * GizmoSmallCircleVertices * 2);

            for (var i = 0; i < 3; ++i)
            {
                int coneOffset = vOffset + (i * 8);
                for (var j = 0; j < 6; ++j)
                {
                    // First triangle caps the cone base with the center vertex; the second joins
                    // the same rim edge to the tip, so each rim side adds 6 indices.
                    indexBufferTranslate.Add((ushort)(coneOffset + 0));
                    indexBufferTranslate.Add((ushort)(coneOffset + 2 + ((j + 1) % 6)));
                    indexBufferTranslate.Add((ushort)(coneOffset + 2 + j));
                    indexBufferTranslate.Add((ushort)(coneOffset + 2 + j));
                    indexBufferTranslate.Add((ushort)(coneOffset + 2 + ((j + 1) % 6)));
                    indexBufferTranslate.Add((ushort)(coneOffset + 1));
                }
            }

            // Uploads only the bytes actually written.
            _vertexBuffer.BufferData(_vertexByteBuffer.WrittenBuffer);

            _indexBufferTranslate =
                IndexBuffer.Create(graphicsDevice, indexBufferTranslate.ToArray(), true);

            _indexBufferTranslateCount = indexBufferTranslate.Count;

            _indexBufferRotate =
                IndexBuffer.Create(graphicsDevice, indexBufferRotate.ToArray(), true);

            _indexBufferRotateCount = indexBufferRotate.Count;

            _indexBufferScale =
                IndexBuffer.Create(graphicsDevice, indexBufferScale.ToArray(), true);

            _indexBufferScaleCount = indexBufferScale.Count;

            // Sets the axis normals from the initial Transform before the first Update.
            _updateTransformPlanes();
        }

        /// <summary>
        /// Gets or sets the transform matrix the gizmo is working on.
        /// </summary>
        public Matrix Transform
        {
            get => _transform;
            // The axis normals depend on Transform, so they are rebuilt on every set.
            set
            {
                _transform = value;
                _updateTransformPlanes();
            }
        }

        /// <summary>
        /// Gets or sets the manipulated translation.
        /// </summary>
        public Vector3 Translation
        {
            get => _translation;
            set
            {
                // Setting this is refused during a drag, because the drag overwrites the
                // translation from its start value.
                if (Manipulating)
                    throw new InvalidOperationException("Gizmo translation modified during manipulation");

                _translation = value;
            }
        }

        /// <summary>
        /// Gets or sets the manipulated rotation in Euler angles.
        /// </summary>
        public Vector3 Rotation
        {
            // Read back as Euler angles converted from the stored quaternion.
            get => Vector3.EulerFromQuaternion(_rotation);
            set
            {
                if (Manipulating)
                    throw new InvalidOperationException("Gizmo rotation modified during manipulation");

                // X, Y and Z map to yaw, pitch and roll in that order. The planes are rebuilt
                // because rotate mode tilts them by this rotation.
                _rotation = Quaternion.CreateFromYawPitchRoll(value.X, value.Y, value.Z);
                _updateTransformPlanes();
            }
        }

        /// <summary>
        /// Gets or sets the manipulated scale.
        /// </summary>
        public Vector3 Scale
        {
            get => _scale;
            set
            {
                if (Manipulating)
                    throw new InvalidOperationException("Gizmo scale modified during manipulation");

                _scale = value;
            }
        }

        /// <summary>
        /// Gets or sets the mode the gizmo is in.
        /// </summary>
        public GizmoMode Mode
        {
            get => _mode;
            set
            {
                // The early return comes before the drag check, so setting the current mode again
                // during a drag does not throw.
                if (_mode == value)
                    return;

                if (Manipulating)
                    throw new InvalidOperationException("Gizmo mode modified during manipulation");

                _mode = value;
                _updateTransformPlanes();
            }
        }

        /// <summary>
        /// Gets a value whether the gizmo is currently manipulated by the user.
        /// </summary>
        public bool Manipulating { get; private set; }

        /// <summary>
        /// Gets or sets the size of the gizmo around the manipulated object.
        /// </summary>
        public float Size
        {
            get => _size;
            // Values below 1 are raised to 1.
            set => _size = Math.Max(1f, value);
        }

        /// <summary>
        /// Gets the currently selected axis.
        /// </summary>
        public AxisType? SelectedAxis { get; private set; }

        /// <summary>
        /// Occurs when the gizmo manipulation is finished.
        /// </summary>
        /// <remarks>
        /// Passes the starting translation and ending translation.
        /// </remarks>
        public event Action<Vector3, Vector3>? OnTranslationFinished;

        /// <summary>
        /// Finds the gizmo's world axes by sending the origin and three unit directions through the
        /// transform and subtracting. In rotate mode the edited rotation is applied first, so rings
        /// are picked in their rotated orientation.
        /// </summary>
        private void _updateTransformPlanes()
        {
            var transform = _transform;
            if (_mode == GizmoMode.Rotate)
                transform = _rotation * transform;

            _planePosition = Vector3.Transform(Vector3.Zero, transform);
            _planeXNormal = Vector3.Transform(Vector3.Left, transform) - _planePosition;
            _planeYNormal = Vector3.Transform(Vector3.Up, transform) - _planePosition;
            _planeZNormal = Vector3.Transform(Vector3.Forward, transform) - _planePosition;
        }

        /// <summary>
        /// Updates the current state of the gizmo.
        /// </summary>
        /// <param name="input">Current input context.</param>
        /// <param name="cameraRay">Ray from the camera to the far plane.</param>
        public void Update(InputContext input, Ray cameraRay)
        {
            // When idle, each call re-picks the axis under the cursor; a drag starts only on the
            // frame the left button is first pressed over a selected axis.
            if (!Manipulating)
            {
                _updateSelectedAxis(cameraRay);

                // Picking has just set _lastPickPosition and _lastPickPlaneNormal for this axis,
                // and the drag relies on them.
                if (SelectedAxis != null && input.Mouse.LeftButton == ButtonState.JustPressed)
                {
                    _dragStartTranslation = _translation;
                    _dragStartRotation = _rotation;
                    Manipulating = true;
                }
            }
            else
            {
                // Manipulating gizmo...
                var res = cameraRay.IntersectsPlane(_lastPickPosition!.Value, _lastPickPlaneNormal!.Value);
                // A null result means the ray does not meet the drag plane this frame. The value
                // then keeps its last state, but release is still checked.
                if (res != null)
                {
                    var pos = cameraRay.PointAt(res.Value);

                    if (Mode == GizmoMode.Translate)
                    {
                        // Offset from the point first grabbed to where the ray now meets the
                        // plane.
                        var toPos = pos - _lastPickPosition.Value;

                        if (SelectedAxis == AxisType.X)
                        {
                            // The cosine of the angle times the length is the signed projection
                            // onto the axis. For example, an offset (3, 4, 0) against axis (1, 0,
                            // 0) gives 3/5 × 5 = 3.
                            var projLen = (float)Math.Cos(Vector3.GetAngle(toPos, _planeXNormal)) * toPos.Length;

                            // Applied to the start value rather than added up frame by frame, so
                            // the result depends only on the current cursor position.
                            _translation = _dragStartTranslation!.Value +
                                           new Vector3(projLen, 0, 0);
                        }
                        else if (SelectedAxis == AxisType.Y)
                        {
                            var projLen = (float)Math.Cos(Vector3.GetAngle(toPos, _planeYNormal)) * toPos.Length;

                            _translation = _dragStartTranslation!.Value +
                                           new Vector3(0, projLen, 0);
                        }
                        else
                        {
                            var projLen = (float)Math.Cos(Vector3.GetAngle(toPos, _planeZNormal)) * toPos.Length;

                            _translation = _dragStartTranslation!.Value +
                                           new Vector3(0, 0, projLen);
                        }
                    }
                    else if (Mode == GizmoMode.Rotate)
                    {
                        // Ring center in world space; both vectors below are measured from it.
                        var transformedTranslation =
                            Vector3.Transform(_translation, _transform);
                        var a = _lastPickPosition.Value - transformedTranslation;
                        var b = pos - transformedTranslation;

                        // Atan2 of Det and Dot gives the signed angle from a to b about the plane
                        // normal, which is then negated. For example, if Dot is 0 and Det is 1,
                        // Atan2 returns π/2 and the angle is −π/2.
                        var angle = -(float)Math.Atan2(
                            Vector3.Det(a, b,
                                _lastPickPlaneNormal.Value),
                            Vector3.Dot(a, b));

                        // The normals are not rebuilt during the drag, so each frame turns the
                        // start rotation about the axis as it stood when the drag began.
                        if (SelectedAxis == AxisType.X)
                            _rotation = _dragStartRotation!.Value *
                                        Quaternion.CreateFromAxisAngle(angle, _planeXNormal);
                        else if (SelectedAxis == AxisType.Y)
                            _rotation = _dragStartRotation!.Value *
                                        Quaternion.CreateFromAxisAngle(angle, _planeYNormal);
                        else
                            _rotation = _dragStartRotation!.Value *
                                        Quaternion.CreateFromAxisAngle(angle, _planeZNormal);
                    }
                }

                // This runs after the move, so the release frame's cursor position is still
                // applied.
                if (input.Mouse.LeftButton == ButtonState.Released)
                {
                    Manipulating = false;

                    // Raised when any drag ends, rotate drags included, with the translation at
                    // drag start and at drag end.
                    OnTranslationFinished?.Invoke(_dragStartTranslation!.Value, _translation);

                    _dragStartTranslation = null;
                    _dragStartRotation = null;
                    // The rotation may have changed, and rotate mode derives the normals from it.
                    _updateTransformPlanes();
                }
            }
        }

        /// <summary>
        /// Casts the camera ray against the three planes through the gizmo center, one facing each
        /// axis, and tests the hit points nearest first. The first hit that lies on a ring, or
        /// along an axis in the other modes, becomes the selection.
        /// </summary>
        private void _updateSelectedAxis(Ray cameraRay)
        {
            // The gizmo center in world space, since Translation is given under Transform.
            var transformedTranslation = Vector3.Transform(_translation, _transform);

            var resX =
                cameraRay.IntersectsPlane(transformedTranslation, _planeXNormal);
            var resY =
                cameraRay.IntersectsPlane(transformedTranslation, _planeYNormal);
            var resZ =
                cameraRay.IntersectsPlane(transformedTranslation, _planeZNormal);

            // c counts the planes actually hit; only the first c entries of the reused list are
            // filled and sorted.
            var c = 0;
            if (resX != null)
            {
                var inp = _pickPlaneOrder[c++];
                inp.Distance = resX.Value;
                inp.Position = cameraRay.PointAt(resX.Value);
                inp.Axis = AxisType.X;
                inp.Normal = _planeXNormal;
            }

            if (resY != null)
            {
                var inp = _pickPlaneOrder[c++];
                inp.Distance = resY.Value;
                inp.Position = cameraRay.PointAt(resY.Value);
                inp.Axis = AxisType.Y;
                inp.Normal = _planeYNormal;
            }

            if (resZ != null)
            {
                var inp = _pickPlaneOrder[c++];
                inp.Distance = resZ.Value;
                inp.Position = cameraRay.PointAt(resZ.Value);
                inp.Axis = AxisType.Z;
                inp.Normal = _planeZNormal;
            }

            // Nearest hit first, so a part in front wins over one behind it.
            _pickPlaneOrder.Sort(0, c, PickPlaneOrderComparerInstance);

            AxisType? axis = null;
            // Cleared so that, when nothing is hit, the drag fields stay null together with the
            // null axis.
            _lastPickPosition = null;
            _lastPickPlaneNormal = null;

            // Rotate mode keeps an axis only when the point on that axis's own plane lies within
            // the band around its ring radius.
            if (Mode == GizmoMode.Rotate)
            {
                for (var i = 0; i < c; ++i)
                {
                    var a = _pickPlaneOrder[i].Position - transformedTranslation;
                    if (!_intersectsAxisCircle(ref a))
                        continue;

                    _lastPickPosition = _pickPlaneOrder[i].Position;
                    _lastPickPlaneNormal = _pickPlaneOrder[i].Normal;
                    axis = _pickPlaneOrder[i].Axis;
                    break;
                }
            }
            else
            {
                // A plane facing X contains the Y and Z axes, so each hit point is tested against
                // all three axes, not just its plane's own. The drag then uses that plane's
                // normal.
                for (var i = 0; i < c; ++i)
                {
                    var position = _pickPlaneOrder[i].Position;
                    var target = position - transformedTranslation;
                    if (_intersectsAxis(ref _planeXNormal, ref target))
                    {
                        // The pick point is moved onto the axis line, so translation drags measure
                        // from the axis and not from where the plane was hit.
                        _lastPickPosition = IntersectionUtils.ClosestPointOnRay(transformedTranslation,
                            _planeXNormal, position);
                        _lastPickPlaneNormal = _pickPlaneOrder[i].Normal;
                        axis = AxisType.X;
                        break;
                    }

                    if (_intersectsAxis(ref _planeYNormal, ref target))
                    {
                        _lastPickPosition = IntersectionUtils.ClosestPointOnRay(transformedTranslation,
                            _planeYNormal, position);
                        _lastPickPlaneNormal = _pickPlaneOrder[i].Normal;
                        axis = AxisType.Y;
                        break;
                    }

                    if (!_intersectsAxis(ref _planeZNormal, ref target))
                        continue;

                    _lastPickPosition = IntersectionUtils.ClosestPointOnRay(transformedTranslation, _planeZNormal,
                        position);
                    _lastPickPlaneNormal = _pickPlaneOrder[i].Normal;
                    axis = AxisType.Z;
                    break;
                }
            }

            _updateSelectedAxis(axis);
        }

        /// <summary>
        /// Accepts points whose distance from the center is within 0.05 × Size² of Size. For Size =
        /// 1 that is 0.95 to 1.05, and for Size = 2 it is 1.8 to 2.2.
        /// </summary>
        private bool _intersectsAxisCircle(ref Vector3 target)
        {
            var dist = target.Length;
            var extInflate = _size * _size * 0.05f;
            return dist >= (_size - extInflate) && dist <= (_size + extInflate);
        }

        /// <summary>
        /// Tests whether a point, given relative to the center, lies on the positive half of an
        /// axis, no farther out than Size and within Size² × 0.025 of the line. For Size = 1, that
        /// is within 0.025 of an axis that runs from 0 to 1.
        /// </summary>
        private bool _intersectsAxis(ref Vector3 axis, ref Vector3 target)
        {
            var distTgt = target.Length;
            // Signed length of the point along the axis; a negative value means it is behind the
            // center.
            var dot0 = Vector3.Dot(target, Vector3.Normalize(axis));

            // Perpendicular distance from the axis: the sine of the angle to the axis times the
            // distance.
            var dist = Math.Sin(Math.Acos(dot0 / distTgt)) * distTgt;
            // By Pythagoras this equals the absolute value of dot0. Together with the dot0 check,
            // it keeps the point within Size along the axis.
            var len = Math.Sqrt((distTgt * distTgt) - (dist * dist));

            return dot0 >= 0 &&
                   len <= _size &&
                   dist < (_size * _size * GizmoAxisRadius);
        }

        /// <summary>
        /// Recolors the X, Y and Z vertices, shafts, cones, cubes and rings alike, so the chosen
        /// axis shows the select color and the others show their base color. The whole vertex
        /// buffer is then uploaded again.
        /// </summary>
        private void _updateSelectedAxis(AxisType? axis)
        {
            // Returns early when nothing changed, which avoids a buffer upload on every frame.
            if (SelectedAxis == axis)
                return;

            var c = (axis == AxisType.X) ? GizmoSelectColor : GizmoColors[1];
            foreach (var i in _colorOffsetsX)
            {
                // Each offset points at a vertex's color bytes, so only the color is overwritten
                // and the position is left as is.
                _vertexByteBuffer.Seek(i);
                _vertexByteBuffer.SetColor(ref c);
            }

            c = (axis == AxisType.Y) ? GizmoSelectColor : GizmoColors[2];
            foreach (var i in _colorOffsetsY)
            {
                _vertexByteBuffer.Seek(i);
                _vertexByteBuffer.SetColor(ref c);
            }

            c = (axis == AxisType.Z) ? GizmoSelectColor : GizmoColors[3];
            foreach (var i in _colorOffsetsZ)
            {
                _vertexByteBuffer.Seek(i);
                _vertexByteBuffer.SetColor(ref c);
            }

            _vertexBuffer.BufferData(_vertexByteBuffer.WrittenBuffer);
            SelectedAxis = axis;
        }

        /// <summary>
        /// Renders the gizmo with the given view-projection matrix.
        /// </summary>
        public void Render(Matrix viewProjection)
        {
            int indexBufferCount;
            // Translate draws the shafts, origin cube and cones; rotate draws the rings; any other
            // mode draws the shafts and the four cubes.
            if (Mode == GizmoMode.Translate)
            {
                _shader.Begin(_vertexBuffer, _indexBufferTranslate);
                indexBufferCount = _indexBufferTranslateCount;
            }
            else if (Mode == GizmoMode.Rotate)
            {
                _shader.Begin(_vertexBuffer, _indexBufferRotate);
                indexBufferCount = _indexBufferRotateCount;
            }
            else
            {
                _shader.Begin(_vertexBuffer, _indexBufferScale);
                indexBufferCount = _indexBufferScaleCount;
            }

            // Scaled by Size and then moved to Translation. In rotate mode the rotation is applied
            // before both, so the rings turn about their own center.
            var world = Matrix.CreateScale(_size) * Matrix.CreateTranslation(ref _translation);
            if (_mode == GizmoMode.Rotate)
                world = _rotation * world;

            // The gizmo's own placement goes under Transform, so it follows the edited object's
            // parent space.
            _shader.WorldViewProjection = world * _transform * viewProjection;

            // Draws the chosen buffer's indices as triangle lists with 16-bit indices, starting at
            // index 0.
            _graphicsDevice.DrawIndexedPrimitives(PrimitiveType.GL_TRIANGLES, indexBufferCount,
                IndexBufferStrideType.UnsignedShort,
                0);

            _shader.End();
        }

        /// <summary>
        /// Mutable so the three pooled entries can be refilled on each pick without allocating.
        /// </summary>
        private class PickPlaneOrder
        {
            public AxisType Axis;
            public float Distance;
            public Vector3 Normal;
            public Vector3 Position;
        }

        /// <summary>
        /// Orders hits by ray distance, nearest first. Only filled entries are sorted, so neither
        /// argument is null.
        /// </summary>
        private class PickPlaneOrderComparer : IComparer<PickPlaneOrder>
        {
            // ReSharper disable once MemberHidesStaticFromOuterClass
            public int Compare(PickPlaneOrder? x, PickPlaneOrder? y)
            {
                return x!.Distance.CompareTo(y!.Distance);
            }
        }
    }
}
