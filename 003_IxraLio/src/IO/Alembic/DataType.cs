namespace IxraLio.IO.Alembic;

/// <summary>
/// Plain old data type of a property's values. The numbers are the format's POD codes, stored in
/// bits 4..7 of a property header's info word.
/// </summary>
public enum DataType
{
    Boolean = 0,
    Uint8 = 1,
    Int8 = 2,
    Uint16 = 3,
    Int16 = 4,
    Uint32 = 5,
    Int32 = 6,
    Uint64 = 7,
    Int64 = 8,
    Float16 = 9,
    Float32 = 10,
    Float64 = 11,
    String = 12,
    WString = 13,
}
