/*
 * Draws geometry with interpolated per-vertex colors only. Position at location 0 is transformed
 * by MatrixTransform, and color at location 1 passes straight to the single output.
 */
using IxraLio.Graphics;

namespace IxraLio.Graphics.Shaders
{
    public class VertexColorShader : Shader
    {
        public VertexColorShader(GraphicsDevice graphicsDevice) : base(graphicsDevice,
            @"#version 330 core
uniform mat4 MatrixTransform;
layout (location = 0) in vec4 pos;
layout (location = 1) in vec4 col;
out vec4 diffuseColor;
void main() {
  gl_Position = MatrixTransform * pos;
  diffuseColor = col;
}",
            @"#version 330 core
precision mediump float;
in vec4 diffuseColor;
layout (location = 0) out vec4 outputColor;
void main() {
  outputColor = diffuseColor;
}")
        {
        }


        /// <summary>
        /// Write-only; the value goes to the MatrixTransform uniform.
        /// </summary>
        public Matrix WorldViewProjection { set => SetUniform4Fv("MatrixTransform", value); }
    }
}
