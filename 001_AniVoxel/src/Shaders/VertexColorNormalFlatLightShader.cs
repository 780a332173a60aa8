/*
 * A shader for flat, vertex-coloured lighting. The vertex stage transforms each position by
 * MatrixTransform. It scales the vertex colour by the dot product of LightDirection with the
 * negated normal, clamped from below at 0.5, then multiplies that by the ambient colour. The
 * fragment stage outputs the result unchanged. The write-only properties set uniforms by name, so
 * those names must match the GLSL source.
 */
using IxraLio;
using IxraLio.Graphics;

namespace AniVoxel.Shaders
{
    public class VertexColorNormalFlatLightShader : Shader
    {
        /// <summary>
        /// Ambient is a multiplier, not an added term: an AmbientColor of (1,1,1) leaves the lit
        /// colour unchanged. With unit vectors, a normal pointing straight against LightDirection
        /// gets factor 1, while a perpendicular or opposite one gets 0.5. Alpha comes from the
        /// vertex colour alone, because the ambient alpha is 1.
        /// </summary>
        public VertexColorNormalFlatLightShader(GraphicsDevice graphicsDevice) : base(graphicsDevice,
            "#version 330 core\n" +
            "uniform mat4 MatrixTransform;\n" +
            "uniform vec3 LightDirection;\n" +
            "uniform vec3 AmbientColor;\n" +
            "layout (location = 0) in vec4 pos;\n" +
            "layout (location = 1) in vec3 normal;\n" +
            "layout (location = 2) in vec4 col;\n" +
            "out vec4 diffuseColor;\n" +
            "void main() {\n" +
            "  gl_Position = MatrixTransform * pos;\n" +
            "  vec4 ambient = vec4(AmbientColor, 1);\n" +
            "  vec4 diffuse = vec4(max(dot(LightDirection, -normal), 0.5) * col.rgb, col.a);\n" +
            "  diffuseColor = ambient * diffuse;\n" +
            "}",
            "#version 330 core\n" +
            "precision mediump float;\n" +
            "in vec4 diffuseColor;\n" +
            "out vec4 outputColor;\n" +
            "void main() {\n" +
            "  outputColor = diffuseColor;\n" +
            "}")
        {
        }

        public Matrix WorldViewProjection
        {
            set => SetUniform4Fv("MatrixTransform", value);
        }

        public Vector3 LightDirection
        {
            set => SetUniform3F("LightDirection", value);
        }

        public Vector3 AmbientColor
        {
            set => SetUniform3F("AmbientColor", value);
        }
    }
}
