using System;
using System.Runtime.InteropServices;

namespace IxraLio.Utilities;
public static class MarshalUtils {
    /// <summary>
    /// An utility function to marshal a pointer to an unmanaged array to a managed array of structs
    /// </summary>
    /// <typeparam name="T"></typeparam>
    /// <param name="unmanagedArray">A memory address of an unmanaged array of structs</param>
    /// <param name="length">The count of items in the unmanaged array</param>
    /// <returns></returns>
	public static T[] MarshalUnmanagedArrayToStruct<T>(IntPtr unmanagedArray, int length) {
		// The stride is the marshalled size of T, so elements must sit back to back at that size.
		// A length of 0 returns an empty array, and a negative length throws.
		var size = Marshal.SizeOf(typeof(T));
		T[] managedArray = new T[length];
		for(int i = 0; i < length; i++) {
			managedArray[i] = Marshal.PtrToStructure<T>(new IntPtr(unmanagedArray.ToInt64() + (i * size)));
		}
		return managedArray;
	}

}
