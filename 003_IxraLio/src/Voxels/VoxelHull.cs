/*
 * Splits the empty space of a sparse voxel grid into connected regions and uses them to find
 * voxels cut off from the outside. ConnectedComponentLabeling works in two passes. A first scan
 * gives empty cells provisional labels and records which labels touch. Those links are then
 * collapsed to one representative each, and every cell is relabeled with it. Solid cells carry -1,
 * and label 0, the octree default, acts as the background. ReduceVoxelGridToHulls treats the
 * region at a corner just outside the occupied bounds as the outside.
 */
using IxraLio.Collections;
using System;
using System.Collections.Generic;
using System.Linq;

namespace IxraLio.Voxels;

public static class VoxelHull {

	/// <summary>
	/// Given a sparse 3D voxel grid, output the grid with all inner voxels size to the outer hulls.
	/// Yields the same result of ConnectedComponentLabeling but with bool true,false instead of the labels voxel
	/// </summary>
	/// <param name="voxels"></param>
	/// <returns></returns>
	public static Octree<bool> ReduceVoxelGridToHulls<T>(Octree<T> voxels) {
		// An empty grid skips labeling and returns a fresh octree built with false.
		if(voxels.IsEmpty) { return new Octree<bool>(8, false); }
		Octree<long> distinctAreas = ConnectedComponentLabeling(voxels);
		return _reduceVoxelGridToHullsWithAreas(voxels, distinctAreas);
	}

	private static Octree<bool> _reduceVoxelGridToHullsWithAreas<T>(Octree<T> voxels, Octree<long> distinctAreas) {
		// Expanding by one cell puts Min on an empty cell outside every voxel, so its label is
		// taken as the outside region.
		BoundingAABBi bounds = BoundingAABBi.Expand(voxels.NotEmptyBounds, 1);
		Octree<bool> result = new Octree<bool>(8, true);
		var edgeLabel = distinctAreas.GetValue(bounds.Min);
		var areasIterator = distinctAreas.Iterator;
		while (areasIterator.MoveNext()) {
			Point3 p = areasIterator.Current.Position;
			// Solid cells hold -1 and enclosed cavities hold other labels, so both are written as
			// false in the result.
			if (distinctAreas.GetValue(p) != edgeLabel) { result.Add(p, false); }
		}
		var voxelsIterator = voxels.Iterator;
		while (voxelsIterator.MoveNext()) {
			Point3 p = voxelsIterator.Current.Position;
			// A voxel with no face neighbour in the outside region is interior. It is removed from
			// the octree passed in, not from the result.
			if (
				distinctAreas.GetValue(p + Point3.Left) != edgeLabel &&
				distinctAreas.GetValue(p + Point3.Right) != edgeLabel &&
				distinctAreas.GetValue(p + Point3.Down) != edgeLabel &&
				distinctAreas.GetValue(p + Point3.Up) != edgeLabel &&
				distinctAreas.GetValue(p + Point3.Backward) != edgeLabel &&
				distinctAreas.GetValue(p + Point3.Forward) != edgeLabel
			) {
				voxels.Remove(p);
			}
		}
		return result;
	}

	/// <summary>
	/// Get the list of isolated areas in the voxel map
	/// </summary>
	/// <param name="voxels"></param>
	/// <returns></returns>
	public static Octree<long> ConnectedComponentLabeling<T>(Octree<T> voxels) {
		Octree<long> result = new Octree<long>(voxels.Size, 0);
		Dictionary<long, HashSet<long>> labelEquivalence = new Dictionary<long, HashSet<long>>();
		// The returned value is one past the highest provisional label and bounds the merge loop.
		uint nextLabel = _determineFirstPassLabels(voxels, result, labelEquivalence);
		_mergeLabelEquivalences(nextLabel, labelEquivalence);
		_reduceLabels(result, labelEquivalence);
		return result;
	}

	private static uint _determineFirstPassLabels<T>(Octree<T> voxels, Octree<long> labels, Dictionary<long, HashSet<long>> labelEquivalence) {
		// Cells never written read as 0, so label 0 needs its own entry before any link to it is
		// recorded.
		labelEquivalence[0] = new HashSet<long>();
		uint nextLabel = 1;
		long[] neighbourLabels = new long[3];
		// Leaf bounds grow by one so touching leaves overlap. Overlapping boxes are then merged
		// pairwise until a full pass merges nothing.
		List<BoundingAABBi> bounds = voxels.Leafs.Where(l => l.IsNotEmpty).Select(l => BoundingAABBi.Expand(l.NotEmptyBounds, 1)).ToList();
		int boundsCountBeforePass;
		do {//merge bounds to avoid iterating the same voxel three times
			boundsCountBeforePass = bounds.Count;
			for(int j = bounds.Count - 1; j > 0; j--) {
				for(int i = j - 1; i >= 0; i--) {
					if(bounds[j].Contains(bounds[i]) != ContainmentType.Disjoint) {
						bounds[i] = BoundingAABBi.Merge(bounds[i], bounds[j]);
						bounds.RemoveAt(j);
						break;
					}
				}
			}
		} while(boundsCountBeforePass != bounds.Count);

		foreach(var b in bounds) {
			// The scan starts one below each minimum and runs x fastest, so the -x, -y and -z
			// neighbours are visited first when they lie inside the box.
			for(int z = b.Z - 1; z < b.Max.Z + 1; z++) {
				for(int y = b.Y - 1; y < b.Max.Y + 1; y++) {
					for(int x = b.X - 1; x < b.Max.X + 1; x++) {
						if(voxels.Contains(x, y, z)) {
							labels.Add(x, y, z, -1);
						} else {
							int labels_size = 0;
							// Only empty neighbours are collected, because a solid cell does not
							// connect empty regions.
							if(!voxels.Contains(x - 1, y, z)) { neighbourLabels[labels_size++] = labels.GetValue(x - 1, y, z); }
							if(!voxels.Contains(x, y - 1, z)) { neighbourLabels[labels_size++] = labels.GetValue(x, y - 1, z); }
							if(!voxels.Contains(x, y, z - 1)) { neighbourLabels[labels_size++] = labels.GetValue(x, y, z - 1); }

							// When all three earlier neighbours are solid, no label can be
							// inherited, so a new one is created with an empty link set.
							if(labels_size == 0) {
								labels.Add(x, y, z, nextLabel);
								labelEquivalence[nextLabel] = new HashSet<long>();
								nextLabel++;
							} else if(labels_size == 1) {
								if(neighbourLabels[0] > 0) { labels.Add(x, y, z, neighbourLabels[0]); }
							} else if(labels_size == 2) {
								// The smallest label wins, and 0 is the lowest an empty cell can
								// hold, so cells touching the background stay unwritten. For
								// example, neighbours 0 and 3 leave the cell at 0 and record 0↔3.
								long label = Math.Min(neighbourLabels[0], neighbourLabels[1]);
								if(label > 0) { labels.Add(x, y, z, label); }
								if(neighbourLabels[0] != neighbourLabels[1]) {
									labelEquivalence[neighbourLabels[0]].Add(neighbourLabels[1]);
									labelEquivalence[neighbourLabels[1]].Add(neighbourLabels[0]);
								}
							} else {
								long label = Math.Min(neighbourLabels[0], Math.Min(neighbourLabels[1], neighbourLabels[2]));
								if(label > 0) { labels.Add(x, y, z, label); }
								if(neighbourLabels[0] != neighbourLabels[1]) {
									labelEquivalence[neighbourLabels[0]].Add(neighbourLabels[1]);
									labelEquivalence[neighbourLabels[1]].Add(neighbourLabels[0]);
								}
								if(neighbourLabels[0] != neighbourLabels[2]) {
									labelEquivalence[neighbourLabels[0]].Add(neighbourLabels[2]);
									labelEquivalence[neighbourLabels[2]].Add(neighbourLabels[0]);
								}
								if(neighbourLabels[1] != neighbourLabels[2]) {
									labelEquivalence[neighbourLabels[1]].Add(neighbourLabels[2]);
									labelEquivalence[neighbourLabels[2]].Add(neighbourLabels[1]);
								}
							}
						}
					}
				}
			}
		}
		return nextLabel;
	}

	private static void _mergeLabelEquivalences(uint nextLabel, Dictionary<long, HashSet<long>> labelEquivalence) {
		int labelEquivalence_size;
		do {
			labelEquivalence_size = labelEquivalence.Count;
			for(uint l = 0; l < nextLabel; l++) {
				if(!labelEquivalence.ContainsKey(l)) { continue; }
				var set = labelEquivalence[l];
				// An entry is dropped once its set holds a smaller label, and its set members
				// learn about each other. For example, {0:{3}, 3:{0,5}, 5:{3}} first drops 3, so 0
				// gains 5 and 5 gains 0. Then it drops 5, leaving {0:{3,5}}.
				if(set.Count > 0 && set.Min() < l) {
					labelEquivalence.Remove(l);
					foreach(var set_item in set) {
						if(labelEquivalence.TryGetValue(set_item, out var set_item_set)) {
							foreach(var set_item_set_item in set) {
								if(set_item_set_item != set_item) {
									set_item_set.Add(set_item_set_item);
								}
							}
						}
					}
				}
			}
		} while(labelEquivalence_size != labelEquivalence.Count);
	}

	private static void _reduceLabels(Octree<long> labels, Dictionary<long, HashSet<long>> labelEquivalence) {
		Dictionary<long, long> labelReduce = new Dictionary<long, long>();
		foreach(var le in labelEquivalence) {
			foreach(long e in le.Value) {
				// Each member is mapped to the surviving key that lists it.
				labelReduce[e] = le.Key;
			}
		}
		var labelsIterator = labels.Iterator;
		while(labelsIterator.MoveNext()) {
			var node = labelsIterator.Current;
			if(labelReduce.TryGetValue(node.Value, out var newLabel)) {
				var position = node.Position;
				// A representative of 0 removes the cell, so it reads as background again.
				if (newLabel > 0) {
					labels.Add(position.X, position.Y, position.Z, newLabel);
				} else {
					labels.Remove(position.X, position.Y, position.Z);
				}
			}
		}
	}

}
