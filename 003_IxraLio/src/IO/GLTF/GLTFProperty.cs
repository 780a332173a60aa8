/*
 * Empty base type with only a parameterless constructor and no data.
 */
namespace IxraLio.IO.GLTF
{
	public class GLTFProperty
	{
		public GLTFProperty()
		{
		}
	}
}
