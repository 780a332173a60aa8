/*
 * Base for keyboard backends that report per-key states and frame text input; IsKeyDown and
 * IsKeyUp group the four states into down and up.
 */
using System.Numerics;
using IxraLio.Platforms;

namespace IxraLio.Input;

public abstract class Keyboard
{
	public abstract string FrameTextInput { get; }

	public abstract ButtonState GetState(Keys key);
	/// <summary>
	/// JustPressed and Pressed count as down, while NotPressed and Released count as up.
	/// </summary>
	public bool IsKeyDown(Keys key)
	{
		var state = GetState(key);
		return state == ButtonState.JustPressed || state == ButtonState.Pressed;
	}

	public bool IsKeyUp(Keys key)
	{
		var state = GetState(key);
		return state == ButtonState.NotPressed || state == ButtonState.Released;
	}

	public abstract void Run();
	public abstract void Dispose();
}
