/*
 * Lights geometry per vertex with no per-instance offset, taking color from vertex attribute 2.
 * The factor (dot(LightDirection, −normal) + 1) × 0.45 + 0.1 multiplies the vertex RGB while alpha
 * is kept, and AmbientColor then scales the result per channel.
 */
using IxraLio.Graphics;

namespace IxraLio.Graphics.Shaders
{
    public class VertexColorNormalFlatLightShader : Shader
    {
        public VertexColorNormalFlatLightShader(GraphicsDevice graphicsDevice) : base(graphicsDevice,
            @"#version 330 core
uniform mat4 MatrixTransform;
uniform vec3 LightDirection;
uniform vec3 AmbientColor;
layout (location = 0) in vec4 pos;
layout (location = 1) in vec3 normal;
layout (location = 2) in vec4 col;
out vec4 diffuseColor;
void main() {
  gl_Position = MatrixTransform * pos;
  vec4 ambient = vec4(AmbientColor, 1);
  vec4 diffuse = vec4(((dot(LightDirection, -normal) + 1.0) * 0.45 + 0.1) * col.rgb, col.a);
  diffuseColor = ambient * diffuse;
}",
            @"#version 330 core
precision mediump float;
in vec4 diffuseColor;
out vec4 outputColor;
void main() {
  outputColor = diffuseColor;
}")
        {
        }


        public Matrix WorldViewProjection { set => SetUniform4Fv("MatrixTransform", value); }


        /// <summary>
        /// A normal pointing straight against LightDirection gets the full factor 1.0, and one
        /// pointing along it gets 0.1.
        /// </summary>
        public Vector3 LightDirection { set => SetUniform3F("LightDirection", value); }


        public Vector3 AmbientColor { set => SetUniform3F("AmbientColor", value); }
    }
}
