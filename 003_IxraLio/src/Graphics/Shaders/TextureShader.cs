/*
 * Draws geometry with a texture only. Positions go through MatrixTransform and texture coordinates
 * pass to the fragment stage, which outputs the sampled texel unchanged, alpha included. Position
 * sits at attribute location 0 and texture coordinate at location 1.
 */
using IxraLio.Graphics;

namespace IxraLio.Graphics.Shaders
{
    public class TextureShader : Shader
    {
        public TextureShader(GraphicsDevice graphicsDevice) : base(graphicsDevice,
            @"#version 330 core
uniform mat4 MatrixTransform;
layout (location = 0) in vec4 pos;
layout (location = 1) in vec2 tex;
out vec2 diffuseTexCoord;
void main() {
  gl_Position = MatrixTransform * pos;
  diffuseTexCoord = tex;
}",
            @"#version 330 core
precision mediump float;
uniform sampler2D Texture;
in vec2 diffuseTexCoord;
out vec4 outputColor;
void main() {
  outputColor = texture(Texture, diffuseTexCoord);
}")
        {
        }


        public Matrix WorldViewProjection { set => SetUniform4Fv("MatrixTransform", value); }


        /// <summary>
        /// Binds the sampler to texture unit 0.
        /// </summary>
        public Texture Texture { set => SetTextureSampler("Texture", value, 0); }
    }
}
