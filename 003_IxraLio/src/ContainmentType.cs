namespace IxraLio;

/// <summary>
/// How one volume contains another.
/// </summary>
public enum ContainmentType
{
    Disjoint,
    Contains,
    Intersects
}
