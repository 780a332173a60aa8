/*
 * Connects Dear ImGui to the engine's window, input and GL device. The constructor creates the
 * context, hooks up the clipboard and builds the font atlas texture. Each frame, BeforeLayout
 * feeds time, input and cursor into ImGui and starts a frame, the caller builds its UI, and
 * AfterLayout renders. Rendering first copies every command list into one shared vertex and index
 * buffer. It then draws each command with its registered texture and a scissor box, using running
 * offsets to find that command's slice. Textures are looked up in an integer id map that
 * RegisterTexture fills, and the font atlas is its first entry.
 */
using System;
using System.Collections.Generic;
using System.Numerics;
using System.Runtime.InteropServices;
using IxraLio.Graphics;
using IxraLio.Input;
using IxraLio.IO;
using IxraLio.Content;
using IxraLio.Platforms;
using ImGuiNET;

namespace IxraLio.Editor
{
    public class ImGuiRenderer
    {
        /// <summary>
        /// Matches ImGui's 20-byte vertex layout: two position floats at offset 0, two UV floats at
        /// 8 and a packed 4-byte color at 16. This lets command-list vertex memory be copied into
        /// the buffer byte for byte.
        /// </summary>
        private static readonly VertexDeclaration VertexDeclaration = new VertexDeclaration(
            new VertexElement(0, VertexElementFormat.Vector2, VertexElementUsage.Position, 0),
            new VertexElement(8, VertexElementFormat.Vector2, VertexElementUsage.TextureCoordinate, 0),
            new VertexElement(16, VertexElementFormat.Color, VertexElementUsage.Color, 0)
        );
        /// <summary>
        /// The delegates are kept in fields because ImGui holds only raw function pointers to them.
        /// Without these references the GC could collect them while native code still calls through
        /// the pointers.
        /// </summary>
        private readonly GetClipboardTextDelegate _getClipboardDelegate;
        private readonly GraphicsDevice _graphicsDevice;
        private readonly InputContext _input;
        private readonly SetClipboardTextDelegate _setClipboardDelegate;
        private readonly ImGuiShader _shader;
        private readonly Window _window;
        private int? _fontTextureId;
        /// <summary>
        /// Scratch arrays reused across frames to move native vertex and index data into managed
        /// memory; they only ever grow.
        /// </summary>
        private byte[] _idxBufferDataSwapAllocation;
        private IndexBuffer _indexBuffer;
        private BinaryStream _indexData;
        /// <summary>
        /// Maps the ids ImGui sees as texture ids to engine textures; _renderCommandLists throws on
        /// any id that is not present here.
        /// </summary>
        private readonly Dictionary<int, Texture2D> _loadedTextures;
        private int _indexBufferSize;
        /// <summary>
        /// Starts at the enum's zero value, so the window cursor is not set until ImGui asks for
        /// one that differs from it.
        /// </summary>
        private ImGuiMouseCursor _lastMouseCursor;
        /// <summary>
        /// Next id to hand out; ids only increase and are never reused after UnregisterTexture.
        /// </summary>
        private int _textureId;
        private VertexBuffer _vertexBuffer;
        private BinaryStream _vertexData;
        private byte[] _vtxBufferDataSwapAllocation;
        private int _vertexBufferSize;

        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        [return: MarshalAs(UnmanagedType.LPUTF8Str)]
        private delegate string GetClipboardTextDelegate(IntPtr clipboardUserData);

        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        private delegate void SetClipboardTextDelegate(
            IntPtr clipboardUserData,
            [MarshalAs(UnmanagedType.LPUTF8Str)]
            string text
        );

        /// <summary>
        /// The icon font is merged into ImGui's default font over the Private Use Area, where all of
        /// its glyphs lie. The atlas reads the ranges whenever it builds, so they stay pinned.
        /// </summary>
        private const string IconFontPath = "fonts/MaterialIcons-Regular.ttf";
        /// <summary>
        /// Three entries: range start, range end, and the zero terminator ImGui expects at the end
        /// of a ranges list, which is left at the array's default 0.
        /// </summary>
        private static readonly ushort[] IconGlyphRanges = GC.AllocateArray<ushort>(3, true);

        /// <summary>
        /// Creates the ImGui context, with docking, the fonts and their atlas texture, and the
        /// clipboard of the window.
        /// </summary>
        public ImGuiRenderer(Window window, GraphicsDevice graphicsDevice, InputContext input, ContentManager content)
        {
            _window = window;
            _graphicsDevice = graphicsDevice;
            _input = input;
            _shader = new ImGuiShader(graphicsDevice);
            _loadedTextures = new Dictionary<int, Texture2D>();

            ImGui.SetCurrentContext(ImGui.CreateContext());
            var io = ImGui.GetIO();
            // Enables docking. The backend flags tell ImGui that this renderer honours VtxOffset,
            // so meshes may exceed 65535 vertices with 16-bit indices, and that it applies the
            // requested mouse cursor.
            io.ConfigFlags |= ImGuiConfigFlags.DockingEnable;
            io.BackendFlags |= ImGuiBackendFlags.RendererHasVtxOffset | ImGuiBackendFlags.HasMouseCursors;

            _getClipboardDelegate = _getClipboardText;
            _setClipboardDelegate = _setClipboardText;
            io.GetClipboardTextFn = Marshal.GetFunctionPointerForDelegate(_getClipboardDelegate);
            io.SetClipboardTextFn = Marshal.GetFunctionPointerForDelegate(_setClipboardDelegate);

            _createFontTexture(content);
        }

        private unsafe void _createFontTexture(ContentManager content)
        {
            var io = ImGui.GetIO();
            // The default font is added first so that the merged icon font below attaches to it,
            // leaving the default font at index 0 of Fonts.
            io.Fonts.AddFontDefault();

            // The atlas owns the font data and frees it with ImGui's allocator.
            var fontData = content.Load(content.BasePath + IconFontPath);
            var fontDataPtr = ImGui.MemAlloc((uint) fontData.Length);
            Marshal.Copy(fontData, 0, fontDataPtr, fontData.Length);
            var config = new ImFontConfigPtr(ImGuiNative.ImFontConfig_ImFontConfig());
            config.MergeMode = true;
            config.PixelSnapH = true;
            // Size 13 matches the default font's pixel size, and the minimum advance gives every
            // icon at least 13 pixels of width so icons line up evenly.
            config.GlyphMinAdvanceX = 13;
            // Moves the icons down onto the text's baseline.
            config.GlyphOffset = new System.Numerics.Vector2(0, 2);
            IconGlyphRanges[0] = 0xE000;
            IconGlyphRanges[1] = 0xF8FF;
            io.Fonts.AddFontFromMemoryTTF(fontDataPtr, fontData.Length, 13, config,
                Marshal.UnsafeAddrOfPinnedArrayElement(IconGlyphRanges, 0));
            // The atlas keeps its own copy of the config, so the native struct can be freed as
            // soon as the font is added.
            config.Destroy();

            // This builds the atlas, rasterizing both fonts into one image of
            // width*height*bytesPerPixel bytes; a 512x128 RGBA atlas gives 262144 bytes.
            io.Fonts.GetTexDataAsRGBA32(out IntPtr pixels, out var width, out var height, out var bytesPerPixel);

            // The keyframe editor's collapse and expand glyphs U+E01B and U+E028 are drawn as the
            // icon font's chevron_right and expand_more.
            io.Fonts.Fonts[0].AddRemapChar(0xE01B, 0xE5CC, true);
            io.Fonts.Fonts[0].AddRemapChar(0xE028, 0xE5CF, true);

            var texture = new Texture2D(_graphicsDevice);
            texture.Create(InternalFormat.GL_RGBA, false, pixels, width * height * bytesPerPixel, width, height);
            // As the first registration of this instance the atlas gets id 0, and SetTexID hands
            // that id to ImGui for every text draw command.
            _fontTextureId = RegisterTexture(texture);
            io.Fonts.SetTexID(_fontTextureId.Value);
            // Frees the CPU copy of the pixels once the GPU texture holds them.
            io.Fonts.ClearTexData();
        }

        /// <summary>
        /// Starts an ImGui frame: passes on the frame time, the input and the mouse cursor ImGui
        /// asked for. The layout follows, then AfterLayout.
        /// </summary>
        public void BeforeLayout(Time time)
        {
            // ImGui needs a positive frame time, which the first frame may not have.
            ImGui.GetIO().DeltaTime = time.FrameTime > 0 ? (float) time.FrameTime : 1f / 60;
            _updateIO();

            var cursor = ImGui.GetMouseCursor();
            // Only changes are sent to the window; values without a matching arm, such as Arrow,
            // fall to the default.
            if (cursor != _lastMouseCursor)
            {
                _lastMouseCursor = cursor;
                _window.SetSystemCursor(cursor switch
                {
                    ImGuiMouseCursor.None => SystemCursor.None,
                    ImGuiMouseCursor.TextInput => SystemCursor.IBeam,
                    ImGuiMouseCursor.ResizeAll => SystemCursor.SizeAll,
                    ImGuiMouseCursor.ResizeNS => SystemCursor.SizeNS,
                    ImGuiMouseCursor.ResizeEW => SystemCursor.SizeWE,
                    ImGuiMouseCursor.ResizeNESW => SystemCursor.SizeNESW,
                    ImGuiMouseCursor.ResizeNWSE => SystemCursor.SizeNWSE,
                    ImGuiMouseCursor.Hand => SystemCursor.Hand,
                    ImGuiMouseCursor.NotAllowed => SystemCursor.No,
                    _ => SystemCursor.Arrow
                });
            }

            // Must come after the IO update so that the layout built in this frame sees this
            // frame's input.
            ImGui.NewFrame();
        }

        private string _getClipboardText(IntPtr clipboardUserData)
        {
            return _window.Clipboard;
        }

        private void _setClipboardText(IntPtr clipboardUserData, string text)
        {
            _window.Clipboard = text;
        }

        /// <summary>
        ///    Registers a texture so that it can be used as an ImGUI image.
        /// </summary>
        /// <returns>The texture identifier.</returns>
        /// <param name="texture">Texture.</param>
        public int RegisterTexture(Texture2D texture)
        {
            // Post-increment, so the first call returns 0, the next 1, and so on.
            var id = _textureId++;
            _loadedTextures[id] = texture;
            return id;
        }

        /// <summary>
        ///    Removes an ImGui image.
        /// </summary>
        /// <param name="textureId">Texture identifier.</param>
        public void UnregisterTexture(int textureId)
        {
            // Only forgets the mapping and does not dispose the texture; a draw command still
            // using this id will throw.
            _loadedTextures.Remove(textureId);
        }

        private void _updateIO()
        {
            var io = ImGui.GetIO();

            // A display size equal to the drawing buffer and a scale of 1 make ImGui coordinates
            // equal buffer pixels, so ScaleClipRects in _renderDrawData leaves the clip rectangles
            // unchanged.
            io.DisplaySize.X = _graphicsDevice.DrawingBufferWidth;
            io.DisplaySize.Y = _graphicsDevice.DrawingBufferHeight;
            io.DisplayFramebufferScale.X = 1.0f;
            io.DisplayFramebufferScale.Y = 1.0f;

            // The down state of every mapped key is sent every frame, with both Pressed and
            // JustPressed counting as down.
            foreach (var key in ImGuiKeyMap.Map.Keys)
            {
                var state = _input.Keyboard.GetState(key);

                io.AddKeyEvent(
                    ImGuiKeyMap.Map[key],
                    state == ButtonState.Pressed || state == ButtonState.JustPressed
                );
            }

            var text = _input.Keyboard.FrameTextInput;

            // Each UTF-16 code unit of the frame's typed text is passed on separately.
            foreach (var c in text)
                io.AddInputCharacter((uint) c);

            io.AddMousePosEvent(_input.Mouse.X, _input.Mouse.Y);

            var pressed =
                _input.Mouse.LeftButton == ButtonState.Pressed ||
                _input.Mouse.LeftButton == ButtonState.JustPressed;
            io.AddMouseButtonEvent((int) ImGuiMouseButton.Left, pressed);

            pressed =
                _input.Mouse.RightButton == ButtonState.Pressed ||
                _input.Mouse.RightButton == ButtonState.JustPressed;
            io.AddMouseButtonEvent((int) ImGuiMouseButton.Right, pressed);

            pressed =
                _input.Mouse.MiddleButton == ButtonState.Pressed ||
                _input.Mouse.MiddleButton == ButtonState.JustPressed;
            io.AddMouseButtonEvent((int) ImGuiMouseButton.Middle, pressed);

            pressed =
                _input.Mouse.X1Button == ButtonState.Pressed ||
                _input.Mouse.X1Button == ButtonState.JustPressed;
            // Indices 3 and 4 are ImGui's extra mouse buttons, after Left 0, Right 1 and Middle 2.
            io.AddMouseButtonEvent(3, pressed);

            pressed =
                _input.Mouse.X2Button == ButtonState.Pressed ||
                _input.Mouse.X2Button == ButtonState.JustPressed;
            io.AddMouseButtonEvent(4, pressed);


            var wheel = _input.Mouse.ScrollMovement;
            // The scroll amount is reduced to its sign, so a movement of 120 or of 3 both become
            // one notch of 1; the horizontal wheel is always 0.
            io.AddMouseWheelEvent(0, wheel > 0 ? 1 : wheel < 0 ? -1 : 0);
        }

        /// <summary>
        ///    Renders the ImGUI draw data, should be called after the frame's layout
        /// </summary>
        public void AfterLayout()
        {
            // Render finalizes the frame's draw lists, and GetDrawData holds valid data only after
            // it.
            ImGui.Render();
            _renderDrawData(ImGui.GetDrawData());
        }

        private void _renderDrawData(ImDrawDataPtr drawData)
        {
            // Scissor, viewport and blend state are saved so that the engine's own drawing resumes
            // with them after ImGui's pass.
            var lastScissor = _graphicsDevice.ScissorBox;
            var lastViewport = _graphicsDevice.Viewport;
            var lastBlendState = _graphicsDevice.BlendState;

            _graphicsDevice.BlendState = BlendState.Default;
            // UI triangles rely on submission order, so depth testing is off. The scissor test
            // must be on for the per-command clip boxes to take effect.
            _graphicsDevice.GL.GLDisable(EnableCap.GL_DEPTH_TEST);
            _graphicsDevice.GL.GLEnable(EnableCap.GL_SCISSOR_TEST);

            drawData.ScaleClipRects(ImGui.GetIO().DisplayFramebufferScale);

            _graphicsDevice.Viewport = new Rectanglei(
                0,
                0,
                _graphicsDevice.DrawingBufferWidth,
                _graphicsDevice.DrawingBufferHeight
            );

            // Uploading must finish before drawing, since _renderCommandLists draws from these
            // same buffers.
            _updateBuffers(drawData);
            _renderCommandLists(drawData);

            _graphicsDevice.Viewport = lastViewport;
            _graphicsDevice.ScissorBox = lastScissor;
            _graphicsDevice.GL.GLDisable(EnableCap.GL_SCISSOR_TEST);
            _graphicsDevice.BlendState = lastBlendState;
        }

        private void _updateBuffers(ImDrawDataPtr drawData)
        {
            // With no vertices the buffers may not exist yet. _renderCommandLists returns on the
            // same check, so the shader never begins with null buffers.
            if (drawData.TotalVtxCount == 0)
                return;

            // Expand buffers if we need more room
            if (drawData.TotalVtxCount > _vertexBufferSize)
            {
                _vertexBuffer?.Dispose();

                // Capacity is 1.5 times the need so that slow growth does not reallocate every
                // frame; 1000 vertices gives room for 1500. The staging stream is recreated to
                // match that capacity in bytes.
                _vertexBufferSize = (int) (drawData.TotalVtxCount * 1.5);
                _vertexBuffer = new VertexBuffer(
                    _graphicsDevice,
                    _vertexBufferSize,
                    VertexDeclaration,
                    false
                );
                _vertexData = new BinaryStream(
                    _vertexBufferSize * VertexDeclaration.VertexStride
                );
            }

            if (drawData.TotalIdxCount > _indexBufferSize)
            {
                _indexBuffer?.Dispose();

                // Indices grow the same way and are 16-bit, matching
                // DrawElementsType.GL_UNSIGNED_SHORT at draw time.
                _indexBufferSize = (int) (drawData.TotalIdxCount * 1.5);
                _indexBuffer = new IndexBuffer(
                    _graphicsDevice,
                    _indexBufferSize,
                    IndexBufferStrideType.UnsignedShort,
                    false
                );
                _indexData = new BinaryStream(_indexBufferSize * sizeof(ushort));
            }

            // The staging streams are rewound every frame and the lists are appended one after
            // another, so each list's data starts where the previous list's ended.
            _vertexData.Seek(0);
            _indexData.Seek(0);

            for (var i = 0; i < drawData.CmdListsCount; i++)
            {
                var cmdList = drawData.CmdListsRange[i];

                var vertLength = cmdList.VtxBuffer.Size * VertexDeclaration.VertexStride;

                if (_vtxBufferDataSwapAllocation == null || _vtxBufferDataSwapAllocation.Length < vertLength)
                    _vtxBufferDataSwapAllocation = new byte[vertLength];

                // Native memory goes through a managed array because WriteBytes takes a managed
                // byte array.
                Marshal.Copy(cmdList.VtxBuffer.Data, _vtxBufferDataSwapAllocation, 0, vertLength);
                _vertexData.WriteBytes(_vtxBufferDataSwapAllocation, 0, vertLength);

                var indLength = cmdList.IdxBuffer.Size * sizeof(ushort);

                if (_idxBufferDataSwapAllocation == null || _idxBufferDataSwapAllocation.Length < indLength)
                    _idxBufferDataSwapAllocation = new byte[indLength];

                Marshal.Copy(cmdList.IdxBuffer.Data, _idxBufferDataSwapAllocation, 0, indLength);
                _indexData.WriteBytes(_idxBufferDataSwapAllocation, 0, indLength);
            }

            // Only the bytes written this frame are uploaded, not the whole capacity.
            _vertexBuffer.BufferData(
                _vertexData.InternalBuffer.GetBuffer(),
                0,
                _vertexData.ByteLength
            );
            _indexBuffer.BufferData(
                _indexData.InternalBuffer.GetBuffer(),
                0,
                _indexData.ByteLength
            );
        }

        private void _renderCommandLists(ImDrawDataPtr drawData)
        {
            if (drawData.TotalVtxCount == 0)
                return;

            _shader.Begin(
                _vertexBuffer,
                _indexBuffer
            );
            // The projection is built from the drawing buffer size, the same size reported to
            // ImGui as DisplaySize.
            _shader.WorldViewProjection = Matrix.CreateOrthographic(
                _graphicsDevice.DrawingBufferWidth,
                _graphicsDevice.DrawingBufferHeight,
                1
            );

            // Running totals of the vertices and indices of earlier lists, needed because all
            // lists share one buffer.
            int vertexOffset = 0, indexOffset = 0;

            for (var i = 0; i < drawData.CmdListsCount; i++)
            {
                var cmdList = drawData.CmdListsRange[i];

                for (var j = 0; j < cmdList.CmdBuffer.Size; j++)
                {
                    var drawCmd = cmdList.CmdBuffer[j];

                    if (drawCmd.ElemCount == 0)
                        continue;

                    // A command whose texture id was never registered, or was already
                    // unregistered, stops rendering with an exception.
                    if (!_loadedTextures.ContainsKey(drawCmd.TextureId.ToInt32()))
                        throw new Exception(
                            $"Could not find a texture with id '{drawCmd.TextureId}', please check your bindings"
                        );

                    _shader.Texture = _loadedTextures[drawCmd.TextureId.ToInt32()];

                    // ClipRect is (x1, y1, x2, y2) with a top-left origin, but GL scissor boxes
                    // start at the bottom left, so y becomes height - y2. With height 720 and clip
                    // (10, 20, 110, 220), the box is x 10, y 500, width 100, height 200.
                    _graphicsDevice.ScissorBox = new Rectanglei(
                        (int) drawCmd.ClipRect.X,
                        (int) (_graphicsDevice.DrawingBufferHeight - drawCmd.ClipRect.W),
                        (int) (drawCmd.ClipRect.Z - drawCmd.ClipRect.X),
                        (int) (drawCmd.ClipRect.W - drawCmd.ClipRect.Y)
                    );

                    // The index offset is in bytes and the base vertex is in vertices. In a second
                    // list following one of 100 vertices and 150 indices, a command with IdxOffset
                    // 6 and VtxOffset 0 starts at byte (150+6)*2 = 312 with base vertex 100.
                    _graphicsDevice.GL.GLDrawElementsBaseVertex(
                        PrimitiveType.GL_TRIANGLES,
                        (int) drawCmd.ElemCount,
                        DrawElementsType.GL_UNSIGNED_SHORT,
                        (int) (indexOffset + drawCmd.IdxOffset) * sizeof(ushort),
                        (int) (vertexOffset + drawCmd.VtxOffset)
                    );
                }

                // Advances past this list so the next list's commands index into its own slice of
                // the shared buffers.
                vertexOffset += cmdList.VtxBuffer.Size;
                indexOffset += cmdList.IdxBuffer.Size;
            }

            _shader.End();
        }
    }
}
