/*
 * Models the parsed contents of an Alembic archive: object groups and compound properties form a
 * tree, scalar and array properties hold sample values as objects, and each property carries a
 * PropertyHeader with its type, metadata and the range of changed samples. Time lookups go from a
 * Property to the document's TimeSamples entry chosen by the header's TimeSamplingIndex, with the
 * header's NextSampleIndex as the sample count. TimeSampling turns sample indices into times and
 * back, with floor, ceiling and nearest searches that treat times within 1E-6 of a sample as equal
 * to it.
 */
using System;
using System.Collections.Generic;
using IxraLio.Utilities;

namespace IxraLio.IO.Alembic;

public class ArrayProperty : Property
{
    public List<object> Data { get; } = new();
    public List<ulong[]> Dimensions { get; } = new();

    public ArrayProperty(PropertyHeader header)
        : base(header) { }

    /// <summary>
    /// Reported as constant whenever FirstChangedIndex is zero, which is also the value every
    /// header constructor starts with.
    /// </summary>
    public bool IsConstant => Header.FirstChangedIndex == 0;
    /// <summary>
    /// NextSampleIndex doubles as the sample count.
    /// </summary>
    public uint NumSamples => Header.NextSampleIndex;
    public bool IsScalarLike => Header.IsScalarLike;
}

public class CompoundProperty : Property, Compound
{
    public List<Property> Properties { get; } = new();

    public CompoundProperty(PropertyHeader header)
        : base(header) { }
}

public class DataTypeWithExtent
{
    public readonly DataType DataType;
    public readonly byte Extent;

    public DataTypeWithExtent(DataType dataType, byte extent)
    {
        DataType = dataType;
        Extent = extent;
    }

    /// <summary>
    /// Bytes for one element of this type times Extent, so Float32 with extent 3 gives 12 and Int16
    /// with extent 4 gives 8. String counts one byte per extent, WString throws
    /// NotImplementedException and any other type throws ArgumentOutOfRangeException.
    /// </summary>
    public uint NumBytes
    {
        get
        {
            switch (DataType)
            {
                case DataType.Boolean:
                    return Extent;
                case DataType.Uint8:
                    return Extent;
                case DataType.Int8:
                    return Extent;
                case DataType.Uint16:
                    return Extent * 2u;
                case DataType.Int16:
                    return Extent * 2u;
                case DataType.Uint32:
                    return Extent * 4u;
                case DataType.Int32:
                    return Extent * 4u;
                case DataType.Uint64:
                    return Extent * 8u;
                case DataType.Int64:
                    return Extent * 8u;
                case DataType.Float16:
                    return Extent * 2u;
                case DataType.Float32:
                    return Extent * 4u;
                case DataType.Float64:
                    return Extent * 8u;
                case DataType.String:
                    return Extent;
                case DataType.WString:
                    throw new NotImplementedException();
                default:
                    throw new ArgumentOutOfRangeException();
            }
        }
    }
}

public class EmptyProperty : Property
{
    public EmptyProperty(PropertyHeader header)
        : base(header) { }
}

/// <summary>
/// Holds either inline key-value pairs or an index into the document's shared indexed metadata.
/// </summary>
public class Metadata
{
    public Dictionary<string, string> Data;
    public int? IndexedMetadataRef;

    /// <summary>
    /// The parameterless form points at shared entry 0 rather than having no metadata.
    /// </summary>
    public Metadata()
    {
        IndexedMetadataRef = 0;
    }

    public Metadata(Dictionary<string, string> metadata)
    {
        Data = metadata;
    }

    public Metadata(int indexedMetadataRef)
    {
        IndexedMetadataRef = indexedMetadataRef;
    }

    /// <summary>
    /// Inline Data wins, then the indexed entry, so a Metadata built with index 3 returns
    /// document.IndexedMetadata[3]. Only when both are null, as after the dictionary constructor is
    /// given null, is a new empty dictionary returned.
    /// </summary>
    public Dictionary<string, string> GetMetadata(AlembicDocument document)
    {
        if (Data != null)
            return Data;

        if (IndexedMetadataRef != null)
            return document.IndexedMetadata[IndexedMetadataRef.Value];

        return new Dictionary<string, string>();
    }
}

public class ObjectGroup : Compound
{
    public readonly List<(string, Metadata)> ChildHeaders = new();
    public readonly List<ObjectGroup> Children = new();
    public List<Property> Properties { get; } = new();
}

public abstract class Property
{
    protected Property(PropertyHeader header)
    {
        Header = header;
    }

    public PropertyHeader Header { get; }

    /// <summary>
    /// Forwards to the TimeSampling chosen by TimeSamplingIndex, passing NextSampleIndex as the
    /// number of samples; the result is a sample index and its time.
    /// </summary>
    public (long, double) GetFloorIndex(AlembicDocument document, double iTime)
    {
        return document.TimeSamples[(int)Header.TimeSamplingIndex].GetFloorIndex(iTime, Header.NextSampleIndex);
    }

    public (long, double) GetCeilIndex(AlembicDocument document, double iTime)
    {
        return document.TimeSamples[(int)Header.TimeSamplingIndex].GetCeilIndex(iTime, Header.NextSampleIndex);
    }

    public (long, double) GetNearIndex(AlembicDocument document, double iTime)
    {
        return document.TimeSamples[(int)Header.TimeSamplingIndex].GetNearIndex(iTime, Header.NextSampleIndex);
    }
}

public class PropertyHeader
{
    public DataTypeWithExtent DataType;
    public uint FirstChangedIndex;
    public bool IsHomogenous;
    public bool IsScalarLike;
    public uint LastChangedIndex;
    public Metadata Metadata;
    public string Name;
    public uint NextSampleIndex;
    public PropertyType PropertyType;
    public uint TimeSamplingIndex;

    /// <summary>
    /// Describes a scalar property with no name, metadata or data type set.
    /// </summary>
    public PropertyHeader()
    {
        PropertyType = PropertyType.Scalar;
        IsScalarLike = true;
        IsHomogenous = true;
        NextSampleIndex = 0u;
        FirstChangedIndex = 0u;
        LastChangedIndex = 0u;
        TimeSamplingIndex = 0u;
    }

    /// <summary>
    /// This form is for compound properties, which carry no data type.
    /// </summary>
    public PropertyHeader(string name, Metadata metadata)
    {
        PropertyType = PropertyType.Compound;
        Name = name;
        Metadata = metadata;
        IsScalarLike = true;
        IsHomogenous = true;
        NextSampleIndex = 0u;
        FirstChangedIndex = 0u;
        LastChangedIndex = 0u;
        TimeSamplingIndex = 0u;
    }

    public PropertyHeader(string name, PropertyType propertyType, Metadata metadata, DataTypeWithExtent dataType,
        uint timeSamplingIndex)
    {
        PropertyType = propertyType;
        Name = name;
        Metadata = metadata;
        DataType = dataType;
        IsScalarLike = true;
        IsHomogenous = true;
        NextSampleIndex = 0u;
        FirstChangedIndex = 0u;
        LastChangedIndex = 0u;
        TimeSamplingIndex = timeSamplingIndex;
    }

    /// <summary>
    /// Maps a sample index to a position among stored values, where position 0 is the value before
    /// the first change. With FirstChangedIndex 2 and LastChangedIndex 5, index 1 gives 0, index 3
    /// gives 2 and index 9 gives 4; when both indices are 0, every index gives 0.
    /// </summary>
    public uint VerifyIndex(uint index)
    {
        if (index < FirstChangedIndex)
            return 0;

        if (FirstChangedIndex == LastChangedIndex && FirstChangedIndex == 0)
            return 0;

        if (index >= LastChangedIndex)
            return LastChangedIndex - FirstChangedIndex + 1;

        return index - FirstChangedIndex + 1;
    }
}

public class ScalarProperty : Property
{
    public List<object> Data { get; } = new();

    public ScalarProperty(PropertyHeader header)
        : base(header) { }

    public bool IsConstant => Header.FirstChangedIndex == 0;
    public uint NumSamples => Header.NextSampleIndex;

    /// <summary>
    /// Writes through to the shared header, so setting it also changes NumSamples and the sample
    /// count used by the time lookups.
    /// </summary>
    public uint NextSampleIndex
    {
        get => Header.NextSampleIndex;
        set => Header.NextSampleIndex = value;
    }
}

public class TimeSampling
{
    /// <summary>
    /// Defaults to uniform sampling with a cycle of 1 and a single start time of 0; unlike the
    /// other constructors it skips validation.
    /// </summary>
    public TimeSampling()
    {
        Type = new TimeSamplingType();
        Samples = new double[1];
    }

    public TimeSampling(TimeSamplingType type, double[] samples)
    {
        Type = type;
        Samples = samples;
        _validate();
    }

    public TimeSampling(double timePerCycle, double startTime)
    {
        Type = new TimeSamplingType(timePerCycle);
        Samples = new[] { startTime };
        _validate();
    }

    public TimeSamplingType Type { get; }
    public double[] Samples { get; }

    /// <summary>
    /// Cyclic and uniform types need exactly NumSamplesPerCycle times, while acyclic accepts any
    /// count. Times must strictly increase, and for cyclic types the span from first to last must
    /// not exceed TimePerCycle. For example, times 0, 0.5, 0.5 fail on the repeat, and cyclic times
    /// 0 and 1.5 with a cycle of 1 fail on the span.
    /// </summary>
    private void _validate()
    {
        if (!Type.IsAcyclic && Samples.Length != Type.NumSamplesPerCycle)
            throw new FormatException("Incorrect number of time samples specified, expected " +
                                      Type.NumSamplesPerCycle + ", got: " + Samples.Length);

        // Verify first context samples are in order.
        if (Samples.Length > 1)
        {
            var lastSampleTime = Samples[0];

            for (var i = 1; i < Samples.Length; i++)
            {
                if (lastSampleTime >= Samples[i])
                    throw new FormatException("Sample " + i + " value: " + Samples[i] +
                                              " is not greater than the previous sample: " + lastSampleTime);

                lastSampleTime = Samples[i];
            }

            if (Type.IsCyclic)
            {
                var timeWithinCycle = Samples[^1] - Samples[0];

                if (timeWithinCycle > Type.TimePerCycle)
                    throw new FormatException("Cyclic samples provided are greater than the time per cycle. " +
                                              $"Expected: {Type.TimePerCycle} Found: {timeWithinCycle}");
            }
        }
    }

    /// <summary>
    /// Uniform with start 1.0 and cycle 0.5 maps index 4 to 3.0. Acyclic reads the stored time
    /// directly. Cyclic with times 0 and 0.25 and a cycle of 1 maps index 5 to sample 1 of cycle 2,
    /// giving 2.25.
    /// </summary>
    public double GetSampleTime(long index)
    {
        if (Type.IsUniform)
            return Samples[0] + Type.TimePerCycle * index;

        if (Type.IsAcyclic)
            return Samples[index];

        return Samples[index % Type.NumSamplesPerCycle] +
               Type.TimePerCycle * (index / Type.NumSamplesPerCycle);
    }

    /// <summary>
    /// Returns the last sample at or before iTime as an index and its time. Zero samples give (0,
    /// 0), and times outside the range clamp to the first or last sample.
    /// </summary>
    public (long, double) GetFloorIndex(double iTime, uint iNumSamples)
    {
        if (iNumSamples < 1)
            return (0, 0d);

        var epsilon = 1E-6;
        var sampleTime = GetSampleTime(0);

        // before or at very beginning of samples
        if (iTime <= sampleTime)
            return (0, sampleTime);

        var lastIndex = iNumSamples - 1;
        var lastTime = GetSampleTime(lastIndex);

        // after or at very end of samples
        if (iTime >= lastTime)
            return (lastIndex, lastTime);

        if (Type.IsAcyclic)
        {
            var floorIndex = 0u;
            var ceilIndex = (uint)(Samples.Length - 1);
            var halfIndex = ceilIndex / 2;

            // sorted search
            while (floorIndex < halfIndex && halfIndex < ceilIndex)
            {
                var currentTime = Samples[halfIndex];
                if (iTime == currentTime) // exactly on sample
                    return (halfIndex, currentTime);

                if (iTime < currentTime)
                    ceilIndex = halfIndex;
                else
                    floorIndex = halfIndex;

                halfIndex = (ceilIndex + floorIndex) / 2;
            }

            // interpolate
            var actualCeilSampleTime = Samples[ceilIndex];
            // A time within 1E-6 of the upper sample counts as that sample, so rounding error does
            // not drop the answer by one index.
            if (NumberExtensions.NearlyEquals(iTime, actualCeilSampleTime, epsilon))
                return (ceilIndex, actualCeilSampleTime);

            return (floorIndex, Samples[floorIndex]);
        }

        // in between first and last which means we need to do two things:
        // 1) Move along the repeating quantization set (pattern)
        // 2) Update the time offset into the time cycle
        if (Type.IsUniform)
        {
            var timePerCycle = Type.TimePerCycle;
            // Truncation gives the index directly: start 0, cycle 0.5 and iTime 1.2 yield index 2
            // at time 1.0. The clamp keeps it inside the sample count.
            var floorIndex = (long)((iTime - sampleTime) / timePerCycle);

            if (floorIndex >= iNumSamples)
                floorIndex = iNumSamples - 1;
            else if (floorIndex < 0) floorIndex = 0;

            var floorSampleTime = sampleTime + (timePerCycle * floorIndex);
            var ceilSampleTime = sampleTime + (timePerCycle * (floorIndex + 1));

            // off by one? (inclusive)
            if (floorSampleTime > iTime && floorIndex > 0 &&
                !NumberExtensions.NearlyEquals(iTime, floorSampleTime, epsilon))
            {
                floorIndex--;
                floorSampleTime = sampleTime + timePerCycle * floorIndex;
            }
            else if (floorIndex < iNumSamples - 1 &&
                     NumberExtensions.NearlyEquals(iTime, ceilSampleTime, epsilon))
            {
                floorIndex++;
                floorSampleTime = ceilSampleTime;
            }

            return (floorIndex, floorSampleTime);
        }

        var numSamplesPerCycle = Type.NumSamplesPerCycle;
        var timePerCyclecc = Type.TimePerCycle;
        // Cyclic case: with times 0 and 0.25, a cycle of 1 and iTime 2.3, the cycle is 2 and the
        // offset within it is 0.3. The scan runs past the last sample and steps back to sample 1,
        // giving index 5 at time 2.25.
        var floatingIndex = (iTime - sampleTime) / timePerCyclecc;

        var floorCycle = Math.Truncate(floatingIndex);
        // A fractional part within 1E-6 of 1 is rounded up to the next whole cycle.
        if (NumberExtensions.NearlyEquals(floatingIndex % 1, 1d, epsilon))
            floorCycle += 1;

        var cycleIndex = (long)floorCycle;
        var cycleTime = cycleIndex * timePerCyclecc;
        var totalIndex = numSamplesPerCycle * cycleIndex;
        var timeWithinCycle = iTime - cycleTime;

        // Determine sample within the cycle
        long sampleIndex = 0;
        while (sampleIndex < numSamplesPerCycle && Samples[sampleIndex] < timeWithinCycle)
            sampleIndex++;

        if (sampleIndex == numSamplesPerCycle)
            sampleIndex--;

        var floorSampleTimeAcrossTime = cycleTime + Samples[sampleIndex];
        // Steps back one sample when the scan stopped on a time after iTime that is not within
        // 1E-6 of it.
        if (!NumberExtensions.NearlyEquals(iTime, floorSampleTimeAcrossTime, epsilon))
            if (sampleIndex > 0 && iTime < floorSampleTimeAcrossTime)
            {
                sampleIndex--;
                floorSampleTimeAcrossTime = cycleTime + Samples[sampleIndex];
            }

        totalIndex += sampleIndex;

        return (totalIndex, floorSampleTimeAcrossTime);
    }

    /// <summary>
    /// Returns the first sample at or after iTime. That is the floor result when it is the last
    /// sample or lies within 1E-6 of iTime, otherwise the next index and its time. For example,
    /// uniform start 0 and cycle 0.5 turn iTime 1.2 into index 3 at 1.5.
    /// </summary>
    public (long, double) GetCeilIndex(double iTime, uint iNumSamples)
    {
        if (iNumSamples < 1)
            return (0, 0d);

        var lastIndex = iNumSamples - 1;

        var sampleTime = GetSampleTime(0);

        // before or at very beginning of samples
        if (iTime <= sampleTime)
            return (0, sampleTime);

        var lastSampleTime = GetSampleTime(lastIndex);

        // after or at very end of samples
        if (iTime >= lastSampleTime)
            return (lastIndex, lastSampleTime);

        // get floor index
        var results = GetFloorIndex(iTime, iNumSamples);

        const double epsilon = 1E-6;
        if (results.Item1 == lastIndex || NumberExtensions.NearlyEquals(iTime, results.Item2, epsilon))
            return results;

        return (results.Item1 + 1, GetSampleTime(results.Item1 + 1));
    }

    /// <summary>
    /// Compares the floor sample with the one after it and returns the closer; a tie goes to the
    /// floor, so iTime 1.25 between samples at 1.0 and 1.5 returns the 1.0 sample.
    /// </summary>
    public (long, double) GetNearIndex(double iTime, uint iNumSamples)
    {
        if (iNumSamples < 1)
            return (0, 0d);

        var floorResults = GetFloorIndex(iTime, iNumSamples);
        var lastIndex = iNumSamples - 1;
        if (floorResults.Item1 == lastIndex)
            return floorResults;

        var ceilResults = (floorResults.Item1 + 1, GetSampleTime(floorResults.Item1 + 1));

        var lowDelta = Math.Abs(iTime - floorResults.Item2);
        var highDelta = Math.Abs(ceilResults.Item2 - iTime);

        if (lowDelta <= highDelta)
            return floorResults;

        return ceilResults;
    }
}

public class TimeSamplingType
{
    /// <summary>
    /// uint.MaxValue, used as the samples-per-cycle marker for acyclic sampling.
    /// </summary>
    public const uint AcyclicNumSamples = 4294967295u;

    public const double AcyclicTimePerCycle = double.MaxValue / 32.0;

    // These samples are meant to represent the sequential and 
    // arbitrarily evenly sampled probing of an acyclic signal
    // that can never repeat, such as an observation
    public static readonly TimeSamplingType Acyclic =
        new(AcyclicNumSamples, AcyclicTimePerCycle);

    /// <summary>
    /// The parameterless type is uniform with one time unit per cycle.
    /// </summary>
    public TimeSamplingType()
    {
        NumSamplesPerCycle = 1;
        TimePerCycle = 1;
    }

    public TimeSamplingType(double timePerCycle)
    {
        NumSamplesPerCycle = 1;
        TimePerCycle = timePerCycle;
    }

    public TimeSamplingType(uint numSamplesPerCycle, double timePerCycle)
    {
        NumSamplesPerCycle = numSamplesPerCycle;
        TimePerCycle = timePerCycle;
    }

    public uint NumSamplesPerCycle { get; }
    public double TimePerCycle { get; }
    /// <summary>
    /// Exactly one sample per cycle is uniform, the acyclic marker is acyclic, and anything in
    /// between is cyclic; a count of 0 matches none of the three.
    /// </summary>
    public bool IsUniform => NumSamplesPerCycle == 1;
    public bool IsCyclic => NumSamplesPerCycle > 1 && NumSamplesPerCycle < AcyclicNumSamples;
    public bool IsAcyclic => NumSamplesPerCycle == AcyclicNumSamples;
}
