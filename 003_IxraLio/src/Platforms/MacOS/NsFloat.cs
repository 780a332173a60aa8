using System.Globalization;
using System.Runtime.InteropServices;

namespace IxraLio.Platforms.MacOS;

/// <summary>
/// Pointer-sized, so its layout matches the native float type on both 32- and 64-bit builds.
/// </summary>
[StructLayout (LayoutKind.Sequential)]
struct NsFloat
{
	// either an 'float' or 'double' depending on both binary architecture 
	// and selected SDK - both can be 32/64 bits in size.
	nint _value;

	public static unsafe implicit operator NsFloat (float v)
	{
		var res = new NsFloat();
		if (IntPtr.Size == 4)
		{
            // On 32-bit, the float's bits are stored as-is. On 64-bit it is widened to double
            // first, so the field always holds the native type.
            res._value = *(nint*) &v;
		}
		else
		{
			double d = v;
			res._value = *(nint*) &d;
		}
		return res;
	}

	public static unsafe implicit operator float (NsFloat f)
	{
		// no API to return a double in ObjC/C (varargs requires explicit casts)
		if (IntPtr.Size == 4)
            return *(float*) &f._value;
        // The narrowing back to float can lose precision on 64-bit.
        return (float) *(double*) &f._value;
    }

	public override string ToString ()
	{
		return ((float)this).ToString(CultureInfo.InvariantCulture);
	}
}
