/*
 * Derives a normalized light direction from only the signs of the camera direction's X and Y.
 */
using IxraLio;

namespace AniVoxel
{
	public static class SunUtils
	{
		public static Vector3 GetLightDirection (Vector3 cameraDirection)
		{
			return Vector3.Normalize(new Vector3(cameraDirection.X > 0 ? 1 : -1, cameraDirection.Y > 0 ? 0.7f : -0.7f, 0));
		}
	}
}
