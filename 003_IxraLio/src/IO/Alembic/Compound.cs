using System.Collections.Generic;

namespace IxraLio.IO.Alembic;

/// <summary>
/// Anything that holds a list of properties: an object group or a compound property.
/// </summary>
public interface Compound
{
    List<Property> Properties { get; }
}
