/*
 * Formats doubles and floats as fixed-precision strings using the invariant culture's "N" format,
 * so group separators are included. One overload can add a leading space to non-negative values so
 * they line up with negatives. It also compares values within an absolute epsilon.
 */
using System.Globalization;

namespace IxraLio.Utilities;

public static class NumberExtensions
{
    public static string ToStringAsFixed(this double value, int precision) => string.Format(CultureInfo.InvariantCulture, $"{{0:N{precision}}}", value);

    public static string ToStringAsFixed(this double value, int precision, bool spaceForNonNegative)
    {
        return spaceForNonNegative && value >= 0
            ? string.Format(CultureInfo.InvariantCulture, $" {{0:N{precision}}}", value)
            : string.Format(CultureInfo.InvariantCulture, $"{{0:N{precision}}}", value);
    }

    public static string ToStringAsFixed(this float value, int precision) =>
        string.Format(CultureInfo.InvariantCulture, $"{{0:N{precision}}}", value);

    public static string ToStringAsFixed(this float value, int precision, bool spaceForNonNegative)
    {
        return spaceForNonNegative && value >= 0
            ? string.Format(CultureInfo.InvariantCulture, $" {{0:N{precision}}}", value)
            : string.Format(CultureInfo.InvariantCulture, $"{{0:N{precision}}}", value);
    }

    /// <summary>
    /// The difference must be strictly below epsilon, for example 0.1 and 0.1000005 differ by 5e-7,
    /// so they count as equal.
    /// </summary>
    public static bool NearlyEquals(this double value, double other, double epsilon = MathExtensions.Epsilon)
        => Math.Abs(value - other) < epsilon;

    public static bool NearlyEquals(this float value, float other, double epsilon = MathExtensions.Epsilon)
        => Math.Abs(value - other) < epsilon;
}
