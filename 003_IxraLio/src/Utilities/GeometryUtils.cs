namespace IxraLio.Utilities;

public static class GeometryUtils {

	/// <summary>
	/// The normal is not normalized. Its length is twice the triangle area; for example
	/// (0,0,0),(1,0,0),(0,1,0) gives (0,0,1).
	/// </summary>
	public static Vector3 NormalFromTriangle(
		Vector3 p1, 
		Vector3 p2, 
		Vector3 p3
	) { return Vector3.Cross(p2-p1, p3-p1); }

	/// <summary>
	/// Calculate the volume of the tetrahedron with three points and the origin.
	/// All points MUST BE IN COUNTER CLOCKWISE ORDER.
	/// </summary>
	/// <param name="p1"></param>
	/// <param name="p2"></param>
	/// <param name="p3"></param>
	/// <returns>Signed volume of the triangle</returns>
	public static float SignedVolumeOfTriangle(Vector3 p1, Vector3 p2, Vector3 p3) {
		// This is p1 · (p2 × p3) / 6; for example (1,0,0),(0,1,0),(0,0,1) gives 1/6. Summed over a
		// closed mesh it gives the enclosed volume, with the sign set by winding.
		var crossX = p2.Y * p3.Z - p2.Z * p3.Y;
		var crossY = p2.Z * p3.X - p2.X * p3.Z;
		var crossZ = p2.X * p3.Y - p2.Y * p3.X;
		return (p1.X * crossX + p1.Y * crossY + p1.Z * crossZ) / 6f;
	}

	public static bool IsTriangleCCW(Vector2 a, Vector2 b, Vector2 c) {
		// Collinear points give 0, so IsTriangleCCW and IsTriangleCW both return false.
		return Orient2dFast(a, b, c) > 0;
	}
	public static bool IsTriangleCW(Vector2 a, Vector2 b, Vector2 c) {
		return Orient2dFast(a, b, c) < 0;
	}
	public static Vector2 TriangleCentroid(Vector2 a, Vector2 b, Vector2 c) {
		return new Vector2(
			(a.X + b.X + c.X)/3,
			(a.Y + b.Y + c.Y)/3
		);
	}

	/// <summary>
	/// Get a number that determine the rorientation of the two given vector:
	/// if the number is positive then A,B,C are given in counter clockwise order,
	/// if the number is negative then A,B,C are given in clock wise order,
	/// if the number is zero then the three points are colinear
	/// https://www.lti.cs.cmu.edu/sites/default/files/Shewchuk%20-%201996%20-%20Triangle.pdf
	/// page 11 3.l Arbitrarily-Precise and Adaptive Expansion Arithmetic
	/// </summary>
	/// <param name="a"></param>
	/// <param name="b"></param>
	/// <param name="c"></param>
	/// <returns></returns>
	public static double Orient2dFast(Vector2 a, Vector2 b, Vector2 c) {
		// The products are computed in float, so the double return adds no precision.
		float detleft = (a.X - c.X) * (b.Y - c.Y);
		float detright = (a.Y - c.Y) * (b.X - c.X);
		return detleft - detright;
	}

}
