/*
 * Holds one immutable face quad: four corner positions, a material id and a face normal, with
 * indexed corner access and value equality.
 */
using IxraLio;

namespace AniVoxel
{
	public partial class Quad
	{
		public readonly int MaterialId;
		public readonly Vector3 P1;
		public readonly Vector3 P2;
		public readonly Vector3 P3;
		public readonly Vector3 P4;
		public readonly Vector3 Normal;

		public Quad (Vector3 p1, Vector3 p2, Vector3 p3, Vector3 p4, int materialId, Vector3 normal)
		{
			P1 = p1;
			P2 = p2;
			P3 = p3;
			P4 = p4;
			MaterialId = materialId;
			Normal = normal;
		}

		/// <summary>
		/// Indices 0 to 3 give P1 to P4; any other index, negative included, falls back to P1
		/// rather than throwing.
		/// </summary>
		public Vector3 this [int index] => index switch
		{
			0 => P1,
			1 => P2,
			2 => P3,
			3 => P4,
			_ => P1
		};

		public override string ToString ()
		{
			return $"Quad{{P1: {P1}, P2: {P2}, P3: {P3}, P4: {P4}, MaterialId: {MaterialId}, Normal: {Normal}}}";
		}

		public override bool Equals (object obj)
		{
			if (obj is null) {
				return false;
			}

			if (ReferenceEquals (this, obj)) {
				return true;
			}

			// Only an exact Quad passes this type check, so a subclass instance never equals a
			// Quad through this overload.
			return obj.GetType () == typeof (Quad) && Equals ((Quad)obj);
		}

		public static bool operator == (Quad left, Quad right)
		{
			return Equals (left, right);
		}

		public static bool operator != (Quad left, Quad right)
		{
			return !Equals (left, right);
		}
	}
}
