using IxraLio.Graphics;

namespace IxraLio.Utilities;

public static class MathExtensions
{
    /// <summary>
    /// Tolerance used by NearlyEquals when no epsilon is passed; differences must be strictly below
    /// it to count as equal.
    /// </summary>
    public const double Epsilon = 0.000001;
    /// <summary>
    /// Smallest positive normalized single-precision value, not the most negative one;
    /// FloatLowestValue is the most negative.
    /// </summary>
    public const double FloatMinValue = 1.17549e-38;
    public const double FloatLowestValue = -3.40282e+38;
    public const double FloatMaxValue = 3.40282e+38;

    public const double DegreeToRadiansFactor = Math.PI / 180.0;
    public const double RadianToDegreesFactor = 180.0 / Math.PI;
    public const float DegreeToRadiansFactorF = (float) Math.PI / 180f;
    public const float RadianToDegreesFactorF = 180f / (float) Math.PI;

    public static double ToDegrees(double radians) => radians * RadianToDegreesFactor;

    public static double ToRadians(double degrees) => degrees * DegreeToRadiansFactor;

    /// <summary>
    /// Unclamped: t outside 0..1 extrapolates, e.g. Lerp(10, 20, 1.5) gives 25. At t = 1 the result
    /// is exactly x1.
    /// </summary>
    public static float Lerp(float x0, float x1, float t) => (1 - t) * x0 + t * x1;

    public static double Lerp(double x0, double x1, double t) => (1 - t) * x0 + t * x1;

    /// <summary>
    /// C# remainder keeps the sign of t, so negative input gives a value in (-1, 0], e.g. -0.25
    /// stays -0.25 rather than 0.75.
    /// </summary>
    public static double Sawtooth(double t) => t % 1.0;

    /// <summary>
    ///     Takes a value between the min and max of one range and tells you what it would be proportionally
    ///     within the min/max of another range.
    /// </summary>
    /// <param name="fromMin">minimum value of the range the source value is coming from</param>
    /// <param name="fromMax">maximum value of the range the source value is coming from</param>
    /// <param name="value">the source value</param>
    /// <param name="toMin">minimum value of the target range the source value should be mapped to</param>
    /// <param name="toMax">maximum value of the target range the source value should be mapped to</param>
    /// <returns>the mapped value proportionally it would have in the destination value</returns>
    public static double MapToRange(
        double fromMin,
        double fromMax,
        double value,
        double toMin,
        double toMax)
    {
        // Normalizes value to 0..1 within the source range; equal fromMin and fromMax divide by
        // zero and yield NaN or infinity. Values outside the range are not clamped. Example: 5 in
        // 0..10 mapped to 100..200 gives 150.
        value = (value - fromMin) / (fromMax - fromMin);
        return toMin + value * (toMax - toMin);
    }

    /// <summary>
    /// Returns n itself when n is already a power of two, e.g. 16 gives 16 and 17 gives 32. Inputs
    /// above 2^30 overflow to a negative value.
    /// </summary>
    public static int NextPowerOfTwo(this int n)
    {
        if (n < 1)
        {
            throw new ArgumentException("n must be greater or equal to 1");
        }

        // Decrementing first keeps exact powers of two unchanged; the shifts then set every bit
        // below the highest set bit, and the increment carries into the next power.
        n--;
        n |= n >> 1;
        n |= n >> 2;
        n |= n >> 4;
        n |= n >> 8;
        n |= n >> 16;
        n++;
        return n;
    }

    /// <summary>
    ///     Converts a vector from the right-handed Y-up coordinate system to the given handedness and up axis.
    /// </summary>
    public static Vector3 ToCoordinateSystem(
        this Vector3 v,
        HandednessType handedness,
        AxisType upAxis)
    {
        // invert X so it goes to the left
        if (handedness == HandednessType.Left)
        {
            // Any up axis other than X or Z, including Y, takes the default branch.
            return upAxis switch
            {
                // x is up, z is forward
                AxisType.X => new Vector3(v.Y, v.Z, -v.X),

                // z is up, x is forward
                AxisType.Z => new Vector3(v.X, v.Z, v.Y),

                // y is up, x is forward
                _ => new Vector3(-v.X, v.Y, v.Z)
            };
        }

        return upAxis switch
        {
            // x is up, z is forward
            AxisType.X => new Vector3(v.Y, v.Z, v.X),

            // z is up, x is forward
            AxisType.Z => new Vector3(-v.X, v.Z, v.Y),

            // y is up, x is forward
            _ => v
        };
    }

    /// <summary>
    /// Throws IndexOutOfRangeException on an empty array; at least one value is required. NaN
    /// entries never replace the current minimum because comparisons with NaN are false.
    /// </summary>
    public static float Min(params float[] values)
    {
        var min = values[0];

        for(var i = 1; i < values.Length; ++i)
        {
            if (values[i] < min)
            {
                min = values[i];
            }
        }

        return min;
    }

    public static float Min(float a, float b, float c) => Math.Min(a, Math.Min(b, c));

    public static int Min(params int[] values)
    {
        var min = values[0];

        for(var i = 1; i < values.Length; ++i)
        {
            if (values[i] < min)
            {
                min = values[i];
            }
        }

        return min;
    }

    public static float Max(params float[] values)
    {
        var max = values[0];

        for(var i = 1; i < values.Length; ++i)
        {
            if (values[i] > max)
            {
                max = values[i];
            }
        }

        return max;
    }

    public static float Max(float a, float b, float c) => Math.Max(a, Math.Max(b, c));

    public static int Max(params int[] values)
    {
        var max = values[0];

        for(var i = 1; i < values.Length; ++i)
        {
            if (values[i] > max)
            {
                max = values[i];
            }
        }

        return max;
    }

    public static uint Max(params uint[] values)
    {
        var max = values[0];

        for(var i = 1; i < values.Length; ++i)
        {
            if (values[i] > max)
            {
                max = values[i];
            }
        }

        return max;
    }

    /// <summary>
    /// Ties keep the earliest index because only a strictly smaller value moves the index. An empty
    /// array returns 0.
    /// </summary>
    public static int MinIndex(params float[] values)
    {
        var minIdx = 0;

        for(var i = 1; i < values.Length; ++i)
        {
            if (values[i] < values[minIdx])
            {
                minIdx = i;
            }
        }

        return minIdx;
    }

    /// <summary>
    /// Ties resolve to the lowest index: c wins only when strictly smaller than both, and b only
    /// when strictly smaller than a.
    /// </summary>
    public static int MinIndex(float a, float b, float c)
    {
        if (c < a && c < b)
        {
            return 2;
        }

        if (b < a && b <= c)
        {
            return 1;
        }

        return 0;
    }

    public static int MinIndex(params int[] values)
    {
        var minIdx = 0;

        for(var i = 1; i < values.Length; ++i)
        {
            if (values[i] < values[minIdx])
            {
                minIdx = i;
            }
        }

        return minIdx;
    }

    public static int MaxIndex(params float[] values)
    {
        var maxIdx = 0;

        for(var i = 1; i < values.Length; ++i)
        {
            if (values[i] > values[maxIdx])
            {
                maxIdx = i;
            }
        }

        return maxIdx;
    }

    /// <summary>
    /// Ties resolve to the lowest index, matching MaxIndex over an array.
    /// </summary>
    public static int MaxIndex(float a, float b, float c)
    {
        if (c > a && c > b)
        {
            return 2;
        }

        if (b > a && b >= c)
        {
            return 1;
        }

        return 0;
    }

    public static int MaxIndex(params int[] values)
    {
        var maxIdx = 0;

        for(var i = 1; i < values.Length; ++i)
        {
            if (values[i] > values[maxIdx])
            {
                maxIdx = i;
            }
        }

        return maxIdx;
    }
}
