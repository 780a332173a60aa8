/*
 * Draws many copies of one mesh, each with its own offset and color. Each vertex is shifted by
 * instancedPos.xyz (w is dropped), transformed by MatrixTransform and lit per vertex. The fragment
 * stage only outputs the interpolated color. The three write-only properties set the matching
 * uniforms.
 */
using IxraLio.Graphics;

namespace IxraLio.Graphics.Shaders
{
    public class InstancedVertexColorNormalFlatLightShader : Shader
    {
        public InstancedVertexColorNormalFlatLightShader(GraphicsDevice graphicsDevice) : base(graphicsDevice,
            @"#version 330 core
uniform mat4 MatrixTransform;
uniform vec3 LightDirection;
uniform vec3 AmbientColor;
layout (location = 0) in vec4 pos;
layout (location = 1) in vec3 normal;
layout (location = 2) in vec4 instancedPos;
layout (location = 3) in vec4 instancedCol;
out vec4 diffuseColor;
void main() {
  vec4 vertexPos = pos + vec4(instancedPos.xyz, 0);
  gl_Position = MatrixTransform * vertexPos;
  vec4 ambient = vec4(AmbientColor, 1);
  vec4 diffuse = vec4(((dot(LightDirection, -normal) + 1.0) * 0.45 + 0.1) * instancedCol.rgb, instancedCol.a);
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
        /// Brightness is (dot(LightDirection, −normal) + 1) × 0.45 + 0.1, which runs from 0.1 to
        /// 1.0 for unit vectors. A dot of 0 gives 0.55, which scales the instance RGB and is then
        /// multiplied per channel by AmbientColor.
        /// </summary>
        public Vector3 LightDirection { set => SetUniform3F("LightDirection", value); }


        public Vector3 AmbientColor { set => SetUniform3F("AmbientColor", value); }
    }
}
