/*
 * Connects this buffer's layout to a shader's attributes. Each active attribute's location, minus
 * an offset, picks the declaration element at that index, and that element's byte offset and size
 * set the GL attribute pointer. Shader.Begin binds the buffer before calling this, because the
 * pointers read the currently bound array buffer.
 */
using IxraLio.Platforms;

namespace IxraLio.Graphics;

/// <summary>
/// The byte size is vertexCount times stride, so 100 VertexPositionColor vertices (12 + 4 bytes
/// each) take 1600 bytes.
/// </summary>
public class VertexBuffer(GraphicsDevice graphicsDevice, int vertexCount, VertexDeclaration declaration, bool isStatic = false)
    : Buffer(graphicsDevice, BufferTargetARB.GL_ARRAY_BUFFER, vertexCount * declaration.VertexStride, isStatic)
{
    public void MapVertexDeclaration(Shader shader, int shaderAttributeOffset = 0, int instanceFrequency = 0)
    {
        var names = shader.AttributeNames;
        for (var i = 0; i < names.Length; i++)
        {
            var activeAttrib = shader.GetActiveAttrib(names[i]);
            if (activeAttrib == null)
            {
                continue;
            }

            // Built-in gl_ inputs have no slot in the declaration.
            if (activeAttrib.Name.StartsWith("gl_"))
            {
                continue;
            }

            // With offset 2, location 3 selects element 1, so a second buffer can feed higher
            // locations.
            var index = activeAttrib.Location - shaderAttributeOffset;

            if (index < 0 || index >= declaration.Elements.Length)
            {
                continue;
            }

            GL.GLEnableVertexAttribArray(activeAttrib.Location);

            var element = declaration.Elements[index];
            var offset = declaration.Offsets[index];
            var elementCount = declaration.Sizes[index];

            // A Color element is four unsigned bytes that are normalized to the range 0 to 1.
            if (element is VertexElementType.Color)
            {
                GL.GLVertexAttribPointer(
                    location: activeAttrib.Location,
                    size: elementCount,
                    type: VertexAttribPointerType.GL_UNSIGNED_BYTE,
                    normalized: true,
                    stride: declaration.VertexStride,
                    offset: offset);
            }
            else
            {
                // We always use floats for these values - so the bytesize needs to be shifted to reflect that
                GL.GLVertexAttribPointer(
                    location: activeAttrib.Location,
                    size: elementCount >> 2,
                    type: VertexAttribPointerType.GL_FLOAT,
                    normalized: false,
                    stride: declaration.VertexStride,
                    offset: offset);
            }

            // A divisor of 0 advances the attribute per vertex, and n advances it once every n
            // instances.
            GL.GLVertexAttribDivisor(activeAttrib.Location, instanceFrequency);
        }
    }
}
