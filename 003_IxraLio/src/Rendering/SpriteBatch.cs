using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using IxraLio.Graphics;
using IxraLio.Graphics.Shaders;
using IxraLio.IO;
using IxraLio.Platforms;
using IxraLio.Utilities;


namespace IxraLio.Rendering
{
    /// <summary>
    /// Queues sprites between Begin and End and draws them in runs that share a texture. Entries in
    /// the sprite list are reused between frames, so every draw path must overwrite all fields of
    /// the entry it takes.
    /// </summary>
    public class SpriteBatch
    {
        private readonly GraphicsDevice _graphicsDevice;
        private readonly Texture2D _plainColorTexture;
        private readonly Shader _spriteBatchShader;
        private readonly List<SpriteInfo> _sprites;
        private readonly VertexBuffer _vertexBuffer;
        private Matrix _cachedRotationMatrix = Matrix.Identity;
        private Matrix _cachedTransformMatrix;
        private int _currentBatchPosition;
        private SpriteSortMode _currentSortMode = SpriteSortMode.Texture;
        private bool _hasBegun;
        private IndexBuffer _indexBuffer;

        private double _lastRotation;
        private Shader _shader;
        private Action _shaderSetParametersCallback;
        private Matrix? _transformMatrix;
        private VertexByteBuffer _vertices;

        private int _viewportHeight = -1, _viewportWidth = -1;

        /// <summary>
        ///     Initializes a new instance of the <see cref="SpriteBatch" /> class.
        /// </summary>
        /// <param name="graphicsDevice">
        ///     The <see cref="GraphicsDevice" /> object which represents
        ///     the graphics device to batch-render with.
        /// </param>
        public SpriteBatch(GraphicsDevice graphicsDevice)
        {
            _graphicsDevice = graphicsDevice;

            // A 1x1 white texture, so plain rectangles use the same textured shader and the tint
            // colour comes through unchanged.
            _plainColorTexture = new Texture2D(graphicsDevice, TextureWrapMode.GL_CLAMP, false);
            _plainColorTexture.Create(InternalFormat.GL_RGB, false, [255, 255, 255], 1, 1);

            _sprites = new List<SpriteInfo>(InitialBatchSize);
            for (var i = 0; i < InitialBatchSize; i++)
                _sprites.Add(new SpriteInfo());

            _spriteBatchShader = new TextureVertexColorShader(_graphicsDevice);

            _indexBuffer = _initializeIndexBuffer(null, InitialBatchSize);
            _vertexBuffer = _initializeVertexBuffer();
        }

        private IndexBuffer _initializeIndexBuffer(IndexBuffer indexBuffer, int size)
        {
            var indexCount = size * 6;

            if (indexBuffer == null)
                indexBuffer = new IndexBuffer(_graphicsDevice, indexCount, IndexBufferStrideType.UnsignedShort, false);

            _setIndexData(indexBuffer, size);
            return indexBuffer;
        }

        /// <summary>
        /// Builds two triangles per quad, (0,1,2) and (0,2,3), over four vertices per sprite. For
        /// example, sprite 2 uses vertices 8 to 11 and indices 12 to 17.
        /// </summary>
        private void _setIndexData(IndexBuffer indexBuffer, int spriteCount)
        {
            var indices = new ushort[spriteCount * 6];

            for (var i = 0; i < spriteCount; i++)
            {
                var vertex = i * 4;
                var index = i * 6;

                indices[index] = (ushort)vertex;
                indices[index + 1] = (ushort)(vertex + 1);
                indices[index + 2] = (ushort)(vertex + 2);
                indices[index + 3] = (ushort)vertex;
                indices[index + 4] = (ushort)(vertex + 2);
                indices[index + 5] = (ushort)(vertex + 3);
            }

            indexBuffer.BufferData(indices, 0);
        }

        private VertexBuffer _initializeVertexBuffer()
        {
            // The size is fixed at 4096. Whether a larger batch fits depends on how BufferData
            // handles more data than this.
            return new VertexBuffer(_graphicsDevice, 4096, VertexDeclaration.VertexPositionColorTexture, false);
        }

        /// <summary>
        ///     Prepares the <see cref="SpriteBatch" />.
        /// </summary>
        /// <param name="sortMode">
        ///     The <see cref="SpriteSortMode" /> to use.
        ///     The default value is <see cref="SpriteSortMode.Texture" />.
        /// </param>
        /// <param name="shader">
        ///     An optional <see cref="Shader" /> object
        ///     that overrides the default shader.
        /// </param>
        /// <param name="shaderSetParametersCallback">
        ///     An optional callback delegate
        ///     that lets you set uniform parameters of a given shader.
        /// </param>
        /// <param name="transformMatrix">
        ///     An optional transformation matrix.
        /// </param>
        public void Begin(SpriteSortMode sortMode = SpriteSortMode.Texture, Shader shader = null,
            Action shaderSetParametersCallback = null, Matrix? transformMatrix = null)
        {
            // Begin and End must alternate strictly. Nested batches throw.
            if (_hasBegun)
                throw new Exception("end() has to be called before a new SpriteBatch can be started with begin()");

            _hasBegun = true;
            _currentSortMode = sortMode;
            _shader = shader;
            _shaderSetParametersCallback = shaderSetParametersCallback;
            _transformMatrix = transformMatrix;
        }

        /// <summary>
        ///     Draws a solid rectangle and applies a color to it.
        /// </summary>
        /// <param name="destinationRectangle">
        ///     A <see cref="Rectangle" />, which determines
        ///     the position and scale of the rectangle.
        /// </param>
        /// <param name="color">
        ///     An optional <see cref="Color" /> object which
        ///     the rectangle gets tinted with.
        /// </param>
        /// <param name="rotation">
        ///     An optional angle of rotation.
        /// </param>
        /// <param name="origin">
        ///     An optional origin used for rotation.
        /// </param>
        /// <param name="layerDepth">
        ///     An optional layer depth.
        /// </param>
        public void Draw(Rectangle destinationRectangle, Color? color = null, float rotation = 0f,
            Vector2? origin = null, float layerDepth = 0.0f)
        {
            if (!_hasBegun)
                throw new Exception("begin() must be called before draw()");

            _resizeIfNeeded();

            var info = _sprites[_currentBatchPosition];

            info.Corners[0] = destinationRectangle.TopLeft;
            info.Corners[2] = destinationRectangle.BottomRight;
            info.Corners[1] = new Vector2(info.Corners[2].X, destinationRectangle.Y);
            info.Corners[3] = new Vector2(destinationRectangle.X, info.Corners[2].Y);
            info.Tint = color ?? Color.White;
            info.Texture = _plainColorTexture;
            info.TopLeftUV = Vector2.Zero;
            info.BottomRightUV = Vector2.One;

            // The rotation matrix is cached by angle. The cache and _lastRotation are shared with
            // _internalDraw.
            if (!NumberExtensions.NearlyEquals(rotation, 0f, 0.000001))
            {
                if (!NumberExtensions.NearlyEquals(_lastRotation, rotation, 0.000001))
                {
                    _cachedRotationMatrix = Matrix.CreateRotationZ(rotation);
                    _lastRotation = rotation;
                }

                // The origin is relative to the rectangle's top-left corner. Corners are moved to
                // the origin, rotated, then moved back.
                var originX = destinationRectangle.X + (origin.HasValue ? origin.Value.X : 0.0f);
                var originY = destinationRectangle.Y + (origin.HasValue ? origin.Value.Y : 0.0f);

                for (var j = 0; j < 4; j++)
                {
                    var transformed = Vector2.Transform(
                        new Vector2(info.Corners[j].X - originX, info.Corners[j].Y - originY),
                        _cachedRotationMatrix);

                    info.Corners[j] = new Vector2(transformed.X + originX,
                        transformed.Y + originY);
                }
            }

            info.LayerDepth = layerDepth;

            _sprites[_currentBatchPosition] = info;
            _currentBatchPosition++;

            // In Immediate mode the sprite just written sits at index 0, because _flush always
            // resets the position after each draw.
            if (_currentSortMode == SpriteSortMode.Immediate)
            {
                _batchRender(0, 1);
                _flush();
            }
        }

        /// <summary>
        ///     Draws a <see cref="Texture" /> object.
        /// </summary>
        /// <param name="texture">
        ///     The <see cref="Texture" /> object.
        /// </param>
        /// <param name="position">
        ///     The position of the texture.
        /// </param>
        public void Draw(Texture texture, Vector2 position)
        {
            Draw(texture, position, Color.White);
        }

        /// <summary>
        ///     Draws a <see cref="Texture" /> object, and applies
        ///     a color to it.
        /// </summary>
        /// <param name="texture">
        ///     The <see cref="Texture" /> object.
        /// </param>
        /// <param name="position">
        ///     The position of the texture.
        /// </param>
        /// <param name="color">
        ///     A <see cref="Color" /> object which
        ///     the texture gets tinted with.
        /// </param>
        public void Draw(Texture texture, Vector2 position, Color color)
        {
            if (!_hasBegun)
                throw new Exception("begin() must be called before draw()");

            _resizeIfNeeded();

            var info = _sprites[_currentBatchPosition];

            info.Corners[0] = position;
            // The quad is sized to the full texture, drawn untinted by UV, at depth 0.
            info.Corners[2] = new Vector2(position.X + texture.Width, position.Y + texture.Height);
            info.Corners[1] = new Vector2(info.Corners[2].X, position.Y);
            info.Corners[3] = new Vector2(position.X, info.Corners[2].Y);
            info.Tint = color;
            info.Texture = texture;
            info.TopLeftUV = Vector2.Zero;
            info.BottomRightUV = Vector2.One;
            info.LayerDepth = 0f;

            _sprites[_currentBatchPosition] = info;
            _currentBatchPosition++;

            if (_currentSortMode == SpriteSortMode.Immediate)
            {
                _batchRender(0, 1);
                _flush();
            }
        }

        /// <summary>
        ///     Draws a <see cref="Texture" /> object,
        ///     and applies a color to it, if the sprite batch
        ///     has begun.
        /// </summary>
        /// <param name="texture">
        ///     The <see cref="Texture" /> object.
        /// </param>
        /// <param name="position">
        ///     The position of the texture.
        /// </param>
        /// <param name="color">
        ///     A <see cref="Color" /> object which
        ///     the texture gets tinted with.
        /// </param>
        /// <param name="sourceRectangle">
        ///     A <see cref="Rectangle" />, which determines
        ///     the source map of the texture.
        /// </param>
        /// <param name="rotation">
        ///     An optional angle of rotation.
        /// </param>
        /// <param name="origin">
        ///     An optional origin used for rotation.
        /// </param>
        /// <param name="effects">
        ///     Additional effects, applied to the output.
        /// </param>
        /// <param name="layerDepth">
        ///     An optional layer depth.
        /// </param>
        /// <param name="scale">
        ///     An optional scale, which scales the texture.
        /// </param>
        public void Draw(Texture texture, Vector2 position, Color color, Rectangle? sourceRectangle, float rotation = 0f,
            Vector2? origin = null, SpriteEffects effects = SpriteEffects.None, float layerDepth = 0.0f,
            Vector2? scale = null)
        {
            // Without a source rectangle the quad takes the texture's full size. The scale is
            // applied later in _internalDraw.
            var destinationSize = sourceRectangle.HasValue
                ? new Vector2(sourceRectangle.Value.Width, sourceRectangle.Value.Height)
                : texture.Size.ToVector();
            _internalDraw(texture, position, destinationSize, sourceRectangle, color, origin ?? Vector2.Zero,
                layerDepth, rotation, scale ?? Vector2.One, effects);
        }

        /// <summary>
        ///     Draws a <see cref="Texture" /> object,
        ///     and applies a color to it, if the sprite batch
        ///     has begun.
        /// </summary>
        /// <param name="texture">
        ///     The <see cref="Texture" /> object.
        /// </param>
        /// <param name="destinationRectangle">
        ///     A <see cref="Rectangle" />, which determines
        ///     the position and scale of the destination rectangle of the texture.
        /// </param>
        /// <param name="color">
        ///     An optional <see cref="Color" /> object which
        ///     the texture gets tinted with.
        /// </param>
        /// <param name="sourceRectangle">
        ///     An optional <see cref="Rectangle" />, which determines
        ///     the source map of the texture.
        /// </param>
        /// <param name="rotation">
        ///     An optional angle of rotation.
        /// </param>
        /// <param name="origin">
        ///     An optional origin used for rotation.
        /// </param>
        /// <param name="effects">
        ///     An optional <see cref="SpriteEffects" /> object which
        ///     determines the options of the texture
        ///     (e.g. flipping horizontally or vertically).
        /// </param>
        /// <param name="layerDepth">
        ///     An optional layer depth.
        /// </param>
        /// <param name="scale">
        ///     An optional scale, which scales the texture.
        /// </param>
        public void Draw(Texture texture, Rectangle destinationRectangle, Color? color = null,
            Rectangle? sourceRectangle = null, float rotation = 0f, Vector2? origin = null,
            SpriteEffects effects = SpriteEffects.None, float layerDepth = 0f, Vector2? scale = null)
        {
            _internalDraw(texture, new Vector2(destinationRectangle.X, destinationRectangle.Y),
                new Vector2(destinationRectangle.Width, destinationRectangle.Height), sourceRectangle,
                color ?? Color.White, origin ?? Vector2.Zero,
                layerDepth, rotation, scale ?? Vector2.One, effects);
        }

        /// <summary>
        ///     Draws <paramref name="texture" /> at <paramref name="destinationRectangle" /> while preserving the 9 slice.
        ///     This essentially means the corners are not scaled or warped, only the edges and center are scaled.
        ///     To achieve this, set <paramref name="sliceOffsets" /> to
        ///     the pixel counts of each respective side (using SOH CAH TOA convention).
        ///     If <paramref name="sourceRectangle" /> is unset, it will use the whole of the texture.
        /// </summary>
        /// <param name="texture">The <see cref="Texture" /> to draw.</param>
        /// <param name="destinationRectangle">
        ///     A <see cref="Rectangle" /> indicating where the
        ///     <paramref name="texture" /> should be drawn on
        ///     the screen.
        /// </param>
        /// <param name="sliceOffsets">
        ///     A <see cref="Rectangle" /> indicating the number of pixels
        ///     to preserve the corners of the texture by.
        /// </param>
        /// <param name="color">
        ///     A <see cref="Color" /> object which
        ///     the texture gets tinted with.
        /// </param>
        /// <param name="sourceRectangle">
        ///     A <see cref="Rectangle" />,
        ///     indicating which portion of <paramref name="texture" /> to use.
        ///     If unspecified, the whole texture will be used.
        /// </param>
        /// <param name="rotation">
        ///     An optional angle of rotation.
        /// </param>
        /// <param name="origin">
        ///     An optional origin used for rotation.
        /// </param>
        /// <param name="layerDepth">
        ///     The layer depth to draw the texture with.
        /// </param>
        public void DrawRectangle9Slice(Texture texture, Rectangle destinationRectangle, Rectangle sliceOffsets,
            Color color, Rectangle? sourceRectangle = null, float rotation = 0f, Vector2? origin = null,
            float layerDepth = 0f)
        {
            // Nine quads: four unscaled corners, four edges stretched along one axis, and the
            // centre. Each origin is shifted by that piece's offset so all nine rotate about one
            // point.
            sourceRectangle ??= new Rectangle(0, 0, texture.Width, texture.Height);
            origin ??= Vector2.Zero;
            var effects = SpriteEffects.None;

            var ltX = destinationRectangle.X + sliceOffsets.X;
            var topTexX = sourceRectangle.Value.X + sliceOffsets.X;
            var ltY = destinationRectangle.Y + sliceOffsets.Y;
            var leftTexY = sourceRectangle.Value.Y + sliceOffsets.Y;

            // Middle spans, for example a width of 100 with 8 on the left and 8 on the right gives
            // 84. If the offsets exceed the size, this goes negative.
            var wC = destinationRectangle.Width - sliceOffsets.X - sliceOffsets.Width;
            var wCTex = sourceRectangle.Value.Width - sliceOffsets.X - sliceOffsets.Width;
            var hC = destinationRectangle.Height - sliceOffsets.Y - sliceOffsets.Height;
            var hCTex = sourceRectangle.Value.Height - sliceOffsets.Y - sliceOffsets.Height;

            // Right and bottom pieces are placed using X and Y, not Width and Height. They line up
            // only when the offsets are equal on opposing sides.
            var gtX = destinationRectangle.X + destinationRectangle.Width - sliceOffsets.X;
            var topRightTexX = sourceRectangle.Value.X + sourceRectangle.Value.Width - sliceOffsets.X;
            var gtY = destinationRectangle.Y + destinationRectangle.Height - sliceOffsets.Y;
            var rightTexY = sourceRectangle.Value.Y + sourceRectangle.Value.Height - sliceOffsets.Y;

            _internalDraw(texture,
                new Vector2(destinationRectangle.X, destinationRectangle.Y),
                new Vector2(sliceOffsets.X, sliceOffsets.Y),
                new Rectangle(sourceRectangle.Value.X, sourceRectangle.Value.Y, sliceOffsets.X, sliceOffsets.Y),
                color, origin.Value, layerDepth, rotation, Vector2.One, effects);
            _internalDraw(texture,
                new Vector2(gtX, destinationRectangle.Y),
                new Vector2(sliceOffsets.X, sliceOffsets.Y),
                new Rectangle(topRightTexX, sourceRectangle.Value.Y, sliceOffsets.X, sliceOffsets.Y),
                color,
                origin.Value - new Vector2(destinationRectangle.Width - sliceOffsets.X, 0), layerDepth, rotation,
                Vector2.One,
                effects);

            _internalDraw(
                texture,
                new Vector2(destinationRectangle.X, gtY),
                new Vector2(sliceOffsets.X, sliceOffsets.Y),
                new Rectangle(sourceRectangle.Value.X, rightTexY, sliceOffsets.X, sliceOffsets.Y),
                color,
                origin.Value - new Vector2(0, destinationRectangle.Height - sliceOffsets.Y), layerDepth, rotation,
                Vector2.One,
                effects);
            _internalDraw(
                texture,
                new Vector2(gtX, gtY),
                new Vector2(sliceOffsets.X, sliceOffsets.Y),
                new Rectangle(topRightTexX, rightTexY, sliceOffsets.X, sliceOffsets.Y),
                color,
                origin.Value - new Vector2(destinationRectangle.Width - sliceOffsets.X,
                    destinationRectangle.Height - sliceOffsets.Y), layerDepth,
                rotation, Vector2.One, effects);
            _internalDraw(
                texture,
                new Vector2(ltX, destinationRectangle.Y),
                new Vector2(wC, sliceOffsets.Y),
                new Rectangle(topTexX, sourceRectangle.Value.Y, wCTex, sliceOffsets.Y),
                color,
                origin.Value - new Vector2(sliceOffsets.X, 0), layerDepth, rotation, Vector2.One, effects);
            _internalDraw(
                texture,
                new Vector2(ltX, gtY),
                new Vector2(wC, sliceOffsets.Y),
                new Rectangle(topTexX, rightTexY, wCTex, sliceOffsets.Y),
                color,
                origin.Value - new Vector2(sliceOffsets.X, destinationRectangle.Height - sliceOffsets.Y), layerDepth,
                rotation,
                Vector2.One, effects);
            _internalDraw(
                texture,
                new Vector2(destinationRectangle.X, ltY),
                new Vector2(sliceOffsets.X, hC),
                new Rectangle(sourceRectangle.Value.X, leftTexY, sliceOffsets.X, hCTex),
                color,
                origin.Value - new Vector2(0, sliceOffsets.Y), layerDepth, rotation, Vector2.One, effects);
            _internalDraw(
                texture,
                new Vector2(gtX, ltY),
                new Vector2(sliceOffsets.X, hC),
                new Rectangle(topRightTexX, leftTexY, sliceOffsets.X, hCTex),
                color,
                origin.Value - new Vector2(destinationRectangle.Width - sliceOffsets.X, sliceOffsets.Y), layerDepth,
                rotation,
                Vector2.One, effects);
            _internalDraw(
                texture,
                new Vector2(ltX, ltY),
                new Vector2(wC, hC),
                new Rectangle(topTexX, leftTexY, wCTex, hCTex),
                color,
                origin.Value - new Vector2(sliceOffsets.X, sliceOffsets.Y), layerDepth, rotation, Vector2.One, effects);
        }

        /// <summary>
        ///     Ends drawing.
        /// </summary>
        public void End()
        {
            if (!_hasBegun)
                throw new Exception("begin() has to be called before end()");

            _hasBegun = false;

            // Immediate mode has already drawn each sprite inside Draw, so End only resets the
            // position.
            if (_currentSortMode != SpriteSortMode.Immediate)
                if (_currentBatchPosition > 0)
                {
                    if (_currentSortMode != SpriteSortMode.Deferred)
                    {
                        IComparer<SpriteInfo> comparer;

                        switch (_currentSortMode)
                        {
                            case SpriteSortMode.Texture:
                                comparer = _textureComparer;
                                break;
                            case SpriteSortMode.FrontToBack:
                                comparer = _frontToBackComparer;
                                break;
                            default:
                                comparer = _backToFrontComparer;
                                break;
                        }

                        // Only the used prefix is sorted; entries beyond the batch position are
                        // leftovers from earlier frames and must stay untouched.
                        _sprites.Sort(0, _currentBatchPosition, comparer);
                    }

                    var offset = 0;
                    var texture = _sprites[0].Texture;

                    // The loop runs one step past the last sprite so the final run is drawn. A run
                    // ends when the texture changes, so sorting by texture first means fewer draw
                    // calls.
                    for (var i = 0; i <= _currentBatchPosition; i++)
                    {
                        if (i == _currentBatchPosition || texture != _sprites[i].Texture)
                        {
                            _batchRender(offset, i - offset);
                            offset = i;
                        }

                        if (i < _currentBatchPosition)
                            texture = _sprites[i].Texture;
                    }
                }

            _flush();
        }

        private void _flush()
        {
            _currentBatchPosition = 0;
        }

        /// <summary>
        ///     The number of sprites the sprite batch will reserve initially.
        /// </summary>
        private const int InitialBatchSize = 1024;

        private static readonly TextureComparer _textureComparer = new TextureComparer();
        private static readonly FrontToBackComparer _frontToBackComparer = new FrontToBackComparer();
        private static readonly BackToFrontComparer _backToFrontComparer = new BackToFrontComparer();

        private class TextureComparer : IComparer<SpriteInfo>
        {
            public int Compare(SpriteInfo x, SpriteInfo y)
            {
                if (x is null || y is null) return 0;
                if (x.Texture == null || y.Texture == null) return _backToFrontComparer.Compare(x, y);
                // Orders by hash code only so that equal textures end up next to each other. The
                // order between different textures carries no meaning, and ties fall back to
                // back-to-front depth.
                if (x.Texture.GetHashCode() > y.Texture.GetHashCode()) return -1;
                if (x.Texture.GetHashCode() < y.Texture.GetHashCode()) return 1;
                return _backToFrontComparer.Compare(x, y);
            }
        }

        private class FrontToBackComparer : IComparer<SpriteInfo>
        {
            public int Compare(SpriteInfo x, SpriteInfo y)
            {
                if (x is not null && y is not null)
                {
                    if (x.LayerDepth > y.LayerDepth) return 1;
                    if (x.LayerDepth < y.LayerDepth) return -1;
                    return 0;
                }

                return 0;
            }
        }

        private class BackToFrontComparer : IComparer<SpriteInfo>
        {
            public int Compare(SpriteInfo x, SpriteInfo y)
            {
                if (x is not null && y is not null)
                {
                    if (x.LayerDepth < y.LayerDepth) return 1;
                    if (x.LayerDepth > y.LayerDepth) return -1;
                    return 0;
                }

                return 0;
            }
        }

        internal class SpriteInfo
        {
            public readonly Vector2[] Corners =
            [
                Vector2.Zero,
                Vector2.Zero,
                Vector2.Zero,
                Vector2.Zero
            ];

            public Vector2 BottomRightUV = Vector2.One;
            public float LayerDepth;
            public Color Tint = Color.White;
            public Texture Texture;
            public Vector2 TopLeftUV = Vector2.Zero;

            public override string ToString()
            {
                return "SpriteInfo{" +
                       $"corners: {Corners}, " +
                       $"tint: {Tint}, " +
                       $"texture: {Texture}, " +
                       $"layerDepth: {LayerDepth}, " +
                       $"topLeftUV: {TopLeftUV}, " +
                       $"bottomRightUV: {BottomRightUV}" +
                       "}";
            }
        }

        /// <summary>
        /// Corners are stored clockwise from top-left. The index pattern and the UV assignment in
        /// _batchRender both depend on this order.
        /// </summary>
        private void _internalDraw(Texture texture, Vector2 topLeft, Vector2 destinationSize,
            Rectangle? sourceRectangle, Color tint, Vector2 origin, float layerDepth, float rotation, Vector2 scale,
            SpriteEffects effects)
        {
            if (!_hasBegun)
                throw new Exception("begin() must be called before draw()");

            _resizeIfNeeded();

            var bottomRightCorner = new Vector2(
                topLeft.X + destinationSize.X * scale.X,
                topLeft.Y + destinationSize.Y * scale.Y
            );

            var info = _sprites[_currentBatchPosition];
            info.Corners[0] = topLeft;
            info.Corners[1] = new Vector2(bottomRightCorner.X, topLeft.Y);
            info.Corners[2] = bottomRightCorner;
            info.Corners[3] = new Vector2(topLeft.X, bottomRightCorner.Y);
            info.Tint = tint;
            info.Texture = texture;

            if (sourceRectangle.HasValue)
            {
                // Converts a source rectangle in pixels to 0..1 UVs. For example, X = 32 on a
                // 128-wide texture gives U = 0.25.
                info.TopLeftUV = new Vector2(sourceRectangle.Value.X * texture.OneOverWidth,
                    sourceRectangle.Value.Y * texture.OneOverHeight);
                info.BottomRightUV = new Vector2(sourceRectangle.Value.Right * texture.OneOverWidth,
                    sourceRectangle.Value.Bottom * texture.OneOverHeight);
            }
            else
            {
                info.TopLeftUV = Vector2.Zero;
                info.BottomRightUV = Vector2.One;
            }

            // Flipping swaps the UV edges instead of the corners, so the position stays the same
            // while the image mirrors.
            if ((effects & SpriteEffects.FlipVertically) == SpriteEffects.FlipVertically)
            {
                var temp = info.BottomRightUV.Y;
                info.BottomRightUV = new Vector2(info.BottomRightUV.X, info.TopLeftUV.Y);
                info.TopLeftUV = new Vector2(info.TopLeftUV.X, temp);
            }

            if ((effects & SpriteEffects.FlipHorizontally) == SpriteEffects.FlipHorizontally)
            {
                var temp = info.BottomRightUV.X;
                info.BottomRightUV = new Vector2(info.TopLeftUV.X, info.BottomRightUV.Y);
                info.TopLeftUV = new Vector2(temp, info.TopLeftUV.Y);
            }

            // This uses an exact zero test, unlike the near-zero test for rectangles. Each rotated
            // piece turns about the shared origin.
            if (rotation != 0f)
            {
                if (!NumberExtensions.NearlyEquals(_lastRotation, rotation, 0.000001))
                {
                    _cachedRotationMatrix = Matrix.CreateRotationZ(rotation);
                    _lastRotation = rotation;
                }

                var originX = topLeft.X + origin.X;
                var originY = topLeft.Y + origin.Y;

                for (var j = 0; j < 4; j++)
                {
                    var transformed =
                        Vector2.Transform(new Vector2(info.Corners[j].X - originX, info.Corners[j].Y - originY),
                            _cachedRotationMatrix);
                    info.Corners[j] = new Vector2(transformed.X + originX, transformed.Y + originY);
                }
            }

            info.LayerDepth = layerDepth;

            _sprites[_currentBatchPosition] = info;
            _currentBatchPosition++;

            if (_currentSortMode == SpriteSortMode.Immediate)
            {
                _batchRender(0, 1);
                _flush();
            }
        }

        /// <summary>
        ///     Renders a batch of sprites.
        /// </summary>
        /// <param name="offset">
        ///     The starting offset of the sprites list.
        /// </param>
        /// <param name="count">
        ///     The amount of sprites to batch from the offset.
        /// </param>
        private void _batchRender(int offset, int count)
        {
            // Four vertices per sprite. The buffer is sized by the first batch and only rewound
            // afterwards, so later and larger batches depend on the byte buffer being able to
            // grow.
            var size = count * 4 * VertexDeclaration.VertexPositionColorTexture.VertexStride;

            if (_vertices == null)
                _vertices = new VertexByteBuffer(size);
            else
                _vertices.Seek(0);

            for (var i = offset; i < offset + count; i++)
            {
                var s = _sprites[i];

                _vertices.WriteFloat32(s.Corners[0].X);
                _vertices.WriteFloat32(s.Corners[0].Y);
                _vertices.WriteFloat32(s.LayerDepth);
                _vertices.SetColor(ref s.Tint);
                _vertices.SetVector2(ref s.TopLeftUV);

                // Top-right corner takes its U from the bottom-right UV and its V from the
                // top-left UV. Corner order here must match the index pattern 0,1,2 / 0,2,3.
                _vertices.WriteFloat32(s.Corners[1].X);
                _vertices.WriteFloat32(s.Corners[1].Y);
                _vertices.WriteFloat32(s.LayerDepth);
                _vertices.SetColor(ref s.Tint);
                _vertices.WriteFloat32(s.BottomRightUV.X);
                _vertices.WriteFloat32(s.TopLeftUV.Y);

                _vertices.WriteFloat32(s.Corners[2].X);
                _vertices.WriteFloat32(s.Corners[2].Y);
                _vertices.WriteFloat32(s.LayerDepth);
                _vertices.SetColor(ref s.Tint);
                _vertices.SetVector2(ref s.BottomRightUV);

                // Bottom-left corner: U from the top-left UV and V from the bottom-right UV.
                _vertices.WriteFloat32(s.Corners[3].X);
                _vertices.WriteFloat32(s.Corners[3].Y);
                _vertices.WriteFloat32(s.LayerDepth);
                _vertices.SetColor(ref s.Tint);
                _vertices.WriteFloat32(s.TopLeftUV.X);
                _vertices.WriteFloat32(s.BottomRightUV.Y);
            }

            var sh = _shader ?? _spriteBatchShader;

            sh.Begin(_vertexBuffer, _indexBuffer);
            _shaderSetParametersCallback?.Invoke();

            // Render states are set after the callback, so the MatrixTransform uniform and the
            // Texture sampler the callback sets are overwritten.
            _setRenderStates(sh, offset);

            // Vertex data goes up only for this run, starting at vertex zero. That is why the
            // indices always start at zero, whatever the offset.
            _vertexBuffer.BufferData(_vertices.WrittenBuffer);

            _graphicsDevice.DrawIndexedPrimitives(PrimitiveType.GL_TRIANGLES, count * 6,
                IndexBufferStrideType.UnsignedShort);

            sh.End();
        }

        /// <summary>
        /// Doubles the sprite pool when it is full and rebuilds the indices to cover the new count.
        /// Indices are ushort, so vertex numbers above 65535 wrap around once the pool passes 16384
        /// sprites.
        /// </summary>
        private void _resizeIfNeeded()
        {
            if (_currentBatchPosition < _sprites.Count)
                return;

            var previousSize = _sprites.Count;

            for (var i = 0; i < previousSize; i++)
                _sprites.Add(new SpriteInfo());

            _indexBuffer = _initializeIndexBuffer(_indexBuffer, _sprites.Count);
        }

        /// <summary>
        ///     Sets the render states of a specified shader.
        /// </summary>
        /// <param name="shader">
        ///     The <see cref="Shader" /> object representing
        ///     the shader to set.
        /// </param>
        /// <param name="offset">
        ///     The sprite offset.
        /// </param>
        private void _setRenderStates(Shader shader, int offset)
        {
            // The projection is rebuilt only when the viewport size changes. The starting -1 sizes
            // force it to be built on the first render.
            if (_graphicsDevice.Viewport.Width != _viewportWidth || _graphicsDevice.Viewport.Height != _viewportHeight)
            {
                _viewportWidth = _graphicsDevice.Viewport.Width;
                _viewportHeight = _graphicsDevice.Viewport.Height;

                // Maps pixel coordinates to clip space with Y flipped. For example, with a width
                // of 801, r1 = 2/800, so x = 0 maps to -1 and x = 800 maps to +1. A size of zero
                // gives zero scale.
                var r1 = 2f * (_viewportWidth > 0 ? 1f / (_viewportWidth - 1f) : 0f);
                var r2 = 2f * (_viewportHeight > 0 ? -1f / (_viewportHeight - 1f) : 0f);

                _cachedTransformMatrix = new Matrix(
                    r1, 0, 0, 0,
                    0, r2, 0, 0,
                    0, 0, 1, 0,
                    -1f, 1f, 0, 1
                );
            }

            // The user matrix is applied before the pixel-to-clip projection.
            shader.SetUniform4Fv("MatrixTransform",
                _transformMatrix.HasValue
                    ? _transformMatrix.Value * _cachedTransformMatrix
                    : _cachedTransformMatrix);

            // The whole run shares the texture of its first sprite, because runs are split
            // wherever the texture changes.
            if (_sprites[offset].Texture != null)
                shader.SetTextureSampler("Texture", _sprites[offset].Texture);
        }
    }
}
