/*
 * Groups the graphics device, instanced voxel shader, instanced cube vertex buffer and line batch
 * as one mutable bundle.
 */
using IxraLio.Graphics.Shaders;
using IxraLio.Graphics;
using IxraLio.Rendering;

namespace AniVoxel
{
	public class RenderTaskData
	{
		public GraphicsDevice GraphicsDevice;
		public InstancedVertexColorNormalFlatLightShader InstancedVoxelShader;
		public VertexBuffer InstancedCubeVertexBuffer;
		public LineBatch LineBatch;
	}
}
