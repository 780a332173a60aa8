/*
 * Mutable width and height pair stored as NsFloat and set from floats.
 */
namespace IxraLio.Platforms.MacOS;

struct NsSize
{
	public NsFloat Width;
	public NsFloat Height;
	
	public NsSize (float width, float height)
	{
		Width = width;
		Height = height;
	}
}
