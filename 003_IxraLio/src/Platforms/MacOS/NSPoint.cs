/*
 * Mutable point whose coordinates are stored as NsFloat, converted from float on construction.
 */
namespace IxraLio.Platforms.MacOS;

internal struct NsPoint
{
	public NsFloat X;
	public NsFloat Y;
	
	public NsPoint (float x, float y)
	{
		X = x;
		Y = y;
	}
		
}
