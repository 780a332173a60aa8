/*
 * Immutable pair of single-precision X and Y coordinates, set once at construction.
 */
using System.Runtime.CompilerServices;


namespace IxraLio.Platforms.MacOS;

	struct HiPoint {
		public readonly float X;
		public readonly float Y;
		public HiPoint(float x, float y)
		{
			X = x;
			Y = y;
		}
	}
