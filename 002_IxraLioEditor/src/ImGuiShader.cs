/*
 * Wraps a GLSL 330 program that transforms 2D vertices by a matrix uniform and colors each
 * fragment as the sampled texture times the vertex color. ImGuiRenderer sets its two write-only
 * properties once per frame and once per draw command.
 */
using IxraLio.Graphics;

namespace IxraLio.Editor
{
	/// <summary>
	/// 只是用于编辑器的着色器，用于渲染 ImGUI
	/// </summary>
	public class ImGuiShader : Shader
	{
		public Matrix WorldViewProjection
		{
			set => SetUniform4Fv("MatrixTransform", value);
		}

		public Texture Texture
		{
			// Binds the texture to unit 0.
			set => SetTextureSampler("Texture", value, 0);
		}

		/// <summary>
		/// Attribute locations 0, 1 and 2 follow the renderer's vertex declaration order: position,
		/// UV, color.
		/// </summary>
		public ImGuiShader(GraphicsDevice graphicsDevice) :
			base(
				graphicsDevice,
				"#version 330 core\n" +
				"uniform mat4 MatrixTransform;\n" +
				"layout (location = 0) in vec2 pos;\n" +
				"layout (location = 1) in vec2 tex;\n" +
				"layout (location = 2) in vec4 col;\n" +
				"out vec4 diffuseColor;\n" +
				"out vec2 diffuseTexCoord;\n" +
				"void main() {\n" +
				"  gl_Position = MatrixTransform * vec4(pos, 0, 1);\n" +
				"  diffuseColor = col;\n" +
				"  diffuseTexCoord = tex;\n" +
				"}",
				"#version 330 core\n" +
				"precision mediump float;\n" +
				"uniform sampler2D Texture;\n" +
				"in vec4 diffuseColor;\n" +
				"in vec2 diffuseTexCoord;\n" +
				"out vec4 outputColor;\n" +
				"void main() {\n" +
				"  outputColor = texture(Texture, diffuseTexCoord) * diffuseColor;\n" +
				"}"
		)
		{
		}
	}
}
