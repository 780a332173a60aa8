/*
 * Extends an active attribute record with the location index it is bound to, stored read-only.
 */
using IxraLio.Platforms;

namespace IxraLio.Graphics;

public class ActiveAttribWithLocation : ActiveAttrib
{
    public ActiveAttribWithLocation(string name, int size, AttributeType type, int location) : base(name, size, type)
	{
	    Location = location;
	}
	public readonly int Location;
}
