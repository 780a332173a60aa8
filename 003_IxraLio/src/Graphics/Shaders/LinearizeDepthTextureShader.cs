/*
 * Shows a depth texture as grey levels. The vertex stage passes color and texture coordinates
 * through. The fragment stage reads the red channel as depth, maps it to c = 2·Near / (Far + Near
 * − depth·(Far − Near)) and multiplies the grey value by the vertex color.
 */
using IxraLio.Graphics;

namespace IxraLio.Graphics.Shaders
{
    public class LinearizeDepthTextureShader : Shader
    {
        public LinearizeDepthTextureShader(GraphicsDevice graphicsDevice) : base(graphicsDevice,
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
uniform float Near;
uniform float Far;
in vec4 diffuseColor;
in vec2 diffuseTexCoord;
out vec4 outputColor;
void main() {
  float depth = texture(Texture, diffuseTexCoord).x;
  float c = (2.0 * Near) / (Far + Near - depth * (Far - Near));
  outputColor = vec4(c, c, c, 1.0) * diffuseColor;
}")
        {
        }


        /// <summary>
        /// With Near 1 and Far 100, depth 0 gives 2/101 ≈ 0.02 and depth 1 gives 2/2 = 1.0.
        /// </summary>
        public float Near { set => SetUniform1F("Near", value); }


        public float Far { set => SetUniform1F("Far", value); }


        public Matrix WorldViewProjection { set => SetUniform4Fv("MatrixTransform", value); }


        /// <summary>
        /// The sampler is bound to texture unit 0.
        /// </summary>
        public Texture Texture { set => SetTextureSampler("Texture", value, 0); }
    }
}
