/*
 * Turns voxels into a face list. For each voxel it asks a second octree whether each of the six
 * neighbouring cells is outside, and emits one unit-square quad per such side with the voxel's
 * material id and an axis normal. Faces are not merged, so a lone voxel surrounded by outside
 * cells yields six quads.
 */
using System.Collections.Generic;
using IxraLio;
using IxraLio.Collections;

namespace AniVoxel
{
	public static class SimpleMeshing
	{
		/// <summary>
		/// Result order follows the voxel iterator, then the fixed side order −X, +X, −Y, +Y, −Z,
		/// +Z. An empty voxel octree gives an empty list.
		/// </summary>
		public static List<Quad> GenerateMesh (Octree<Voxel> voxels, Octree<bool> outside)
		{
			List<Quad> quads = [];

			IEnumerator<OctreeEntry<Voxel>> iterator = voxels.Iterator;
			while (iterator.MoveNext())
			{
				OctreeEntry<Voxel> entry = iterator.Current;

				// A voxel at (x,y,z) fills the cube up to (x+1,y+1,z+1), so its −X face lies on
				// plane x and its +X face on plane x+1.
				if (outside.GetValue(entry.Position + new Point3(-1, 0, 0)))
				{
					// Corners run around the face perimeter, so consecutive points share an edge
					// and P1, P3 are diagonal.
					quads.Add(new Quad(
						new Vector3(entry.Position.X, entry.Position.Y + 1, entry.Position.Z),
						new Vector3(entry.Position.X, entry.Position.Y + 1, entry.Position.Z + 1),
						new Vector3(entry.Position.X, entry.Position.Y, entry.Position.Z + 1),
						new Vector3(entry.Position.X, entry.Position.Y, entry.Position.Z),
						entry.Value.MaterialId,
						new Vector3(-1, 0, 0)));
				}

				if (outside.GetValue(entry.Position + new Point3(1, 0, 0)))
				{
					quads.Add(new Quad(
						new Vector3(entry.Position.X + 1, entry.Position.Y, entry.Position.Z),
						new Vector3(entry.Position.X + 1, entry.Position.Y, entry.Position.Z + 1),
						new Vector3(entry.Position.X + 1, entry.Position.Y + 1, entry.Position.Z + 1),
						new Vector3(entry.Position.X + 1, entry.Position.Y + 1, entry.Position.Z),
						entry.Value.MaterialId,
						new Vector3(1, 0, 0)));
				}

				if (outside.GetValue(entry.Position + new Point3(0, -1, 0)))
				{
					quads.Add(new Quad(
						new Vector3(entry.Position.X, entry.Position.Y, entry.Position.Z),
						new Vector3(entry.Position.X, entry.Position.Y, entry.Position.Z + 1),
						new Vector3(entry.Position.X + 1, entry.Position.Y, entry.Position.Z + 1),
						new Vector3(entry.Position.X + 1, entry.Position.Y, entry.Position.Z),
						entry.Value.MaterialId,
						new Vector3(0, -1, 0)));
				}

				if (outside.GetValue(entry.Position + new Point3(0, 1, 0)))
				{
					quads.Add(new Quad(
						new Vector3(entry.Position.X + 1, entry.Position.Y + 1, entry.Position.Z),
						new Vector3(entry.Position.X + 1, entry.Position.Y + 1, entry.Position.Z + 1),
						new Vector3(entry.Position.X, entry.Position.Y + 1, entry.Position.Z + 1),
						new Vector3(entry.Position.X, entry.Position.Y + 1, entry.Position.Z),
						entry.Value.MaterialId,
						new Vector3(0, 1, 0)));
				}

				if (outside.GetValue(entry.Position + new Point3(0, 0, -1)))
				{
					quads.Add(new Quad(
						new Vector3(entry.Position.X, entry.Position.Y + 1, entry.Position.Z),
						new Vector3(entry.Position.X, entry.Position.Y, entry.Position.Z),
						new Vector3(entry.Position.X + 1, entry.Position.Y, entry.Position.Z),
						new Vector3(entry.Position.X + 1, entry.Position.Y + 1, entry.Position.Z),
						entry.Value.MaterialId,
						new Vector3(0, 0, -1)));
				}

				// The +Z face lies on plane z+1, like the other positive sides.
				if (outside.GetValue(entry.Position + new Point3(0, 0, 1)))
				{
					quads.Add(new Quad(
						new Vector3(entry.Position.X, entry.Position.Y, entry.Position.Z + 1),
						new Vector3(entry.Position.X, entry.Position.Y + 1, entry.Position.Z + 1),
						new Vector3(entry.Position.X + 1, entry.Position.Y + 1, entry.Position.Z + 1),
						new Vector3(entry.Position.X + 1, entry.Position.Y, entry.Position.Z + 1),
						entry.Value.MaterialId,
						new Vector3(0, 0, 1)));
				}
			}

			// Corners are voxel positions plus 0 or 1 on each axis; TextureGenerator casts them
			// back to int when measuring faces.
			return quads;
		}
	}
}
