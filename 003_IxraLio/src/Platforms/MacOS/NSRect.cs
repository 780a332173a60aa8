/*
 * Rectangle made of an NsPoint origin and an NsSize extent, with read-only shortcuts to its four
 * components and a readable text form.
 */
namespace IxraLio.Platforms.MacOS;

struct NsRect
{
	public NsPoint Location;
	public NsSize Size;
	
	public NsRect (float x, float y, float width, float height)
	{
		// Assigns the fields of the value-type members in place, converting each float to NsFloat.
		Location.X = x; Location.Y = y;
		Size.Width = width; Size.Height = height;
	}

	public NsRect (NsPoint location, NsSize size)
	{
		Location = location;
		Size = size;
	}	

	public NsFloat Width {
		get { return Size.Width; }
	}

	public NsFloat Height {
		get { return Size.Height; }
	}

	public NsFloat X {
		get { return Location.X; }
	}

	public NsFloat Y {
		get { return Location.Y; }
	}

	public override string ToString ()
	{
		return $"NsRect{{Width: {Width}, Height: {Height}, X: {X}, Y: {Y}}}";
	}
}
