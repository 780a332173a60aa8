/*
 * Draws textured geometry tinted per vertex: the fragment stage multiplies the sampled texel by
 * the interpolated vertex color. A white vertex leaves the texture as it is, and an alpha below 1
 * fades it. Attribute locations are position 0, color 1 and texture coordinate 2.
 */
using IxraLio.Graphics;

namespace IxraLio.Graphics.Shaders
{
    public class TextureVertexColorShader : Shader
    {
        public TextureVertexColorShader(GraphicsDevice graphicsDevice) : base(graphicsDevice,
#region TextureVertexColorShader
            @"#version 330 core
uniform mat4 MatrixTransform;
layout (location = 0) in vec4 pos;
layout (location = 1) in vec4 col;
layout (location = 2) in vec2 tex;
out vec4 diffuseColor;
out vec2 diffuseTexCoord;
void main() {
  gl_Position = MatrixTransform * pos;
  diffuseColor = col;
  diffuseTexCoord = tex;
}",
            @"#version 330 core
precision mediump float;
uniform sampler2D Texture;
in vec4 diffuseColor;
in vec2 diffuseTexCoord;
out vec4 outputColor;
void main() {
  outputColor = texture(Texture, diffuseTexCoord) * diffuseColor;
}")
#endregion Shader
        {
        }


        public Matrix WorldViewProjection { set => SetUniform4Fv("MatrixTransform", value); }


        /// <summary>
        /// The sampler is bound to texture unit 0.
        /// </summary>
        public Texture Texture { set => SetTextureSampler("Texture", value, 0); }
    }
}
