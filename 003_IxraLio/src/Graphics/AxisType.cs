namespace IxraLio.Graphics;

/// <summary>
/// A coordinate axis.
/// </summary>
public enum AxisType
{
    X,
    Y,
    Z
}
