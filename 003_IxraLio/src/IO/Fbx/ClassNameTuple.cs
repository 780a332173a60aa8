/*
 * Holds a class string and a name string with value equality: both must match under
 * invariant-culture comparison, and the hash combines both the same way, so instances can act as
 * dictionary or set keys.
 */
using System;

namespace IxraLio.IO.Fbx
{
	public class ClassNameTuple
	{
		public readonly string Class;
		public readonly string Name;

		public ClassNameTuple(string @class, string name)
		{
			Class = @class;
			Name = name;
		}

		protected bool Equals(ClassNameTuple other)
		{
			return String.Equals(Class, other.Class, StringComparison.InvariantCulture) &&
			       String.Equals(Name, other.Name, StringComparison.InvariantCulture);
		}

		public override bool Equals(object obj)
		{
			if (ReferenceEquals(null, obj))
			{
				return false;
			}

			if (ReferenceEquals(this, obj))
			{
				return true;
			}

			// The runtime types must match exactly, so a subclass instance never equals a base
			// instance holding the same strings.
			return obj.GetType() == GetType() && Equals((ClassNameTuple)obj);
		}

		public override int GetHashCode()
		{
			unchecked
			{
				return (StringComparer.InvariantCulture.GetHashCode(Class) * 397) ^
					   StringComparer.InvariantCulture.GetHashCode(Name);
			}
		}

		public static bool operator ==(ClassNameTuple left, ClassNameTuple right)
		{
			// This resolves to the static object.Equals, so two nulls compare equal and a single
			// null compares unequal.
			return Equals(left, right);
		}

		public static bool operator !=(ClassNameTuple left, ClassNameTuple right)
		{
			return !Equals(left, right);
		}

		public override string ToString()
		{
			return $"{Class}::{Name}";
		}
	}
}
