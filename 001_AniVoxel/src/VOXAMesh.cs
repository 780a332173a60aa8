/*
 * Holds a named voxel octree plus a table of neighbour links between voxel ids with their
 * distances. UpdateVoxelRelations rebuilds the table by probing fixed offsets around every voxel
 * and stores each link once under the smaller id. GetVoxelRelations reads a voxel's links from
 * both sides.
 */
using System;
using System.Numerics;
using System.Collections.Generic;
using IxraLio;
using IxraLio.Collections;

namespace AniVoxel
{
	public class VOXAMesh
	{
		public readonly int Id;
		public readonly string Name;
		public readonly Octree<Voxel> Voxels;
		/// <summary>
		/// Maps smaller id to larger id to distance, with one entry per unordered pair, so lookups
		/// must check both levels.
		/// </summary>
		public readonly Dictionary<int, Dictionary<int, float>> VoxelRelations = [];
		public ModelEditorVisibility Visibility;

		public VOXAMesh (int id, string name)
		{
			Id = id;
			Name = name;
			Voxels = new Octree<Voxel>(8, null);
		}

		/// <summary>
		/// The six Point3 direction offsets get distance 1 and the listed diagonal offsets get √2,
		/// about 1.414. A pair can be reached from either voxel, but both writes use the same key
		/// and value, so the repeat only overwrites. Clearing first drops links of removed voxels.
		/// </summary>
		public void UpdateVoxelRelations ()
		{
			float distanceOneAxis = MathF.Sqrt(1);
			float distanceTwoAxis = MathF.Sqrt(2);

			VoxelRelations.Clear();

			Voxels.ForEach((entry) =>
			{
				_addVoxelRelation(entry.Value, Voxels.GetValue(entry.Position + Point3.Left), distanceOneAxis);
				_addVoxelRelation(entry.Value, Voxels.GetValue(entry.Position + Point3.Right), distanceOneAxis);
				_addVoxelRelation(entry.Value, Voxels.GetValue(entry.Position + Point3.Up), distanceOneAxis);
				_addVoxelRelation(entry.Value, Voxels.GetValue(entry.Position + Point3.Down), distanceOneAxis);
				_addVoxelRelation(entry.Value, Voxels.GetValue(entry.Position + Point3.Forward), distanceOneAxis);
				_addVoxelRelation(entry.Value, Voxels.GetValue(entry.Position + Point3.Backward), distanceOneAxis);

				_addVoxelRelation(entry.Value, Voxels.GetValue(entry.Position + new Point3(1, 1, 0)), distanceTwoAxis);
				_addVoxelRelation(entry.Value, Voxels.GetValue(entry.Position + new Point3(-1, 1, 0)), distanceTwoAxis);
				_addVoxelRelation(entry.Value, Voxels.GetValue(entry.Position + new Point3(1, -1, 0)), distanceTwoAxis);
				_addVoxelRelation(entry.Value, Voxels.GetValue(entry.Position + new Point3(-1, -1, 0)), distanceTwoAxis);

				_addVoxelRelation(entry.Value, Voxels.GetValue(entry.Position + new Point3(1, 0, 1)), distanceTwoAxis);
				_addVoxelRelation(entry.Value, Voxels.GetValue(entry.Position + new Point3(-1, 0, 1)), distanceTwoAxis);
				_addVoxelRelation(entry.Value, Voxels.GetValue(entry.Position + new Point3(1, 0, -1)), distanceTwoAxis);
				_addVoxelRelation(entry.Value, Voxels.GetValue(entry.Position + new Point3(0, -1, -1)), distanceTwoAxis);

				_addVoxelRelation(entry.Value, Voxels.GetValue(entry.Position + new Point3(0, 1, 1)), distanceTwoAxis);
				_addVoxelRelation(entry.Value, Voxels.GetValue(entry.Position + new Point3(0, -1, 1)), distanceTwoAxis);
				_addVoxelRelation(entry.Value, Voxels.GetValue(entry.Position + new Point3(0, 1, -1)), distanceTwoAxis);
				_addVoxelRelation(entry.Value, Voxels.GetValue(entry.Position + new Point3(0, -1, -1)), distanceTwoAxis);
			});
		}

		/// <summary>
		/// A null neighbour means an empty cell and adds nothing. Ordering the ids sends (9, 5) and
		/// (5, 9) to the same entry, VoxelRelations[5][9].
		/// </summary>
		private void _addVoxelRelation (Voxel voxel1, Voxel? voxel2, float distance)
		{
			if (voxel2 is null)
				return;

			int smallerId = Math.Min(voxel1.Id, voxel2.Id);
			int biggerId = Math.Max(voxel1.Id, voxel2.Id);

			if (!VoxelRelations.ContainsKey(smallerId))
				VoxelRelations[smallerId] = new Dictionary<int, float>();
				
			VoxelRelations[smallerId][biggerId] = distance;
		}

		/// <summary>
		/// Under its own key a voxel finds its larger partners; in other entries it finds smaller
		/// partners as keys. With links 3–5 and 5–9, id 5 yields 9 and 3 in dictionary order. An
		/// unknown id gives an empty list.
		/// </summary>
		public List<int> GetVoxelRelations (int voxelId)
		{
			List<int> connectedVoxelIds = [];
			
			foreach (KeyValuePair<int, Dictionary<int, float>> entry in VoxelRelations)
			{
				if (entry.Key == voxelId)
				{
					connectedVoxelIds.AddRange(entry.Value.Keys);
				}
				else if (entry.Value.ContainsKey(voxelId))
				{
					connectedVoxelIds.Add(entry.Key);
				}
			}

			return connectedVoxelIds;
		}
	}
}
