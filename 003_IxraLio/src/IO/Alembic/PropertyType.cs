namespace IxraLio.IO.Alembic;

/// <summary>
/// Kind of a property, taken from the two low bits of its header's info word: 0 is a compound,
/// 1 a scalar, and anything else an array.
/// </summary>
public enum PropertyType
{
    Compound = 0,
    Scalar = 1,
    Array = 2,
}
