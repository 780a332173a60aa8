/*
 * Game base that draws an ImGui layout: Initialize builds the renderer from the window, device,
 * input and content, and Render runs the subclass's GuiLayout between BeforeLayout and
 * AfterLayout, with depth writes off meanwhile.
 */
using System.Numerics;
using IxraLio.Platforms;

namespace IxraLio.Editor;

public abstract class EditorGame : Game
{
    private ImGuiRenderer _gui;

    protected EditorGame(Platform platform = null, bool audioEnabled = true) : base(platform, audioEnabled)
    {

    }

    protected abstract void GuiLayout();

    protected override void Initialize()
    {
        _gui = new ImGuiRenderer(Window, GraphicsDevice, Input, Content);
    }

    protected override void Render()
    {
        GraphicsDevice.GL.GLDepthMask(false);
        _gui.BeforeLayout(Time);
        GuiLayout();
        _gui.AfterLayout();
        GraphicsDevice.GL.GLDepthMask(true);
    }
}
