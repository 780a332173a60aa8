/*
 * Reads and writes fixed-size numbers, floats, raw bytes and text in a chosen byte order over one
 * in-memory buffer. Every write and read moves the same position, so code that writes and then
 * reads back must Seek first. Each numeric method fills a small stack buffer through
 * BinaryPrimitives, picking the little- or big-endian form from Endian, and then copies those
 * bytes to or from the stream. The byte order is set once in the constructor and cannot change
 * afterwards.
 */
using System.Buffers.Binary;
using System.IO;
using System.Text;

namespace IxraLio.IO;

public class BinaryStream
{
    public readonly Endian Endian;

    /// <summary>
    /// Starts empty with initialSize bytes of capacity, and the stream grows as writes pass the
    /// end.
    /// </summary>
    public BinaryStream(int initialSize = 512, Endian endian = Endian.Little)
    {
        Endian = endian;
        InternalBuffer = new MemoryStream(initialSize);
    }

    /// <summary>
    /// The stream works on the caller's array without copying it, so writes change that array. Such
    /// a MemoryStream cannot grow, so writing past data.Length throws. The last argument,
    /// publiclyVisible, is what lets WrittenBuffer call GetBuffer.
    /// </summary>
    public BinaryStream(byte[] data, Endian endian = Endian.Little)
    {
        Endian = endian;
        InternalBuffer = new MemoryStream(data, 0, data.Length, true, true);
    }

    public int Capacity => InternalBuffer.Capacity;
    public int ByteLength => (int)InternalBuffer.Length;
    public long Position => InternalBuffer.Position;

    public MemoryStream InternalBuffer { get; }

    /// <summary>
    /// Returns a view over the backing array, not a copy, covering bytes 0 to Length. If a later
    /// write makes the stream grow, the stream moves to a new array and a span taken earlier still
    /// points at the old one.
    /// </summary>
    public Span<byte> WrittenBuffer => InternalBuffer.GetBuffer().AsSpan(0, ByteLength);

    /// <summary>
    /// Length drops to zero but the capacity stays, so a reused stream does not allocate again
    /// until it outgrows its old size.
    /// </summary>
    public void Reset()
    {
        InternalBuffer.Seek(0, SeekOrigin.Begin);
        InternalBuffer.SetLength(0);
    }

    /// <summary>
    /// The target is clamped to [0, Length], so the cursor never lands past the data. For example,
    /// with 10 bytes written, Seek(25) goes to 10.
    /// </summary>
    public void Seek(ulong position)
    {
        position = Math.Max(0, Math.Min((ulong)InternalBuffer.Length, position));
        InternalBuffer.Seek((long)position, SeekOrigin.Begin);
    }

    /// <summary>
    /// A negative target becomes 0 and one past the end becomes Length. For example, with 10 bytes
    /// written, Seek(-5) goes to 0.
    /// </summary>
    public void Seek(long position)
    {
        position = Math.Max(0, Math.Min(InternalBuffer.Length, position));
        InternalBuffer.Seek(position, SeekOrigin.Begin);
    }

    /// <summary>
    /// Moves relative to the current position and, unlike Seek, is not clamped. It can step past
    /// the end, and stepping before the start throws.
    /// </summary>
    public void Advance(long count)
    {
        InternalBuffer.Seek(count, SeekOrigin.Current);
    }

    #region Writing

    public void WriteUint8(byte value)
    {
        InternalBuffer.WriteByte(value);
    }

    /// <summary>
    /// Every fixed-size write works the same way: fill a stack buffer in the configured byte order,
    /// then write it at the current position. Bytes already there are overwritten and the length
    /// grows only when the write passes the end.
    /// </summary>
    public void WriteUint16(ushort value)
    {
        Span<byte> buffer8 = stackalloc byte[2];
        if (Endian == Endian.Little)
            BinaryPrimitives.WriteUInt16LittleEndian(buffer8, value);
        else
            BinaryPrimitives.WriteUInt16BigEndian(buffer8, value);
        InternalBuffer.Write(buffer8);
    }

    public void WriteInt16(short value)
    {
        Span<byte> buffer8 = stackalloc byte[2];
        if (Endian == Endian.Little)
            BinaryPrimitives.WriteInt16LittleEndian(buffer8, value);
        else
            BinaryPrimitives.WriteInt16BigEndian(buffer8, value);
        InternalBuffer.Write(buffer8);
    }

    public void WriteUint32(uint value)
    {
        Span<byte> buffer8 = stackalloc byte[4];
        if (Endian == Endian.Little)
            BinaryPrimitives.WriteUInt32LittleEndian(buffer8, value);
        else
            BinaryPrimitives.WriteUInt32BigEndian(buffer8, value);
        InternalBuffer.Write(buffer8);
    }

    public void WriteInt32(int value)
    {
        Span<byte> buffer8 = stackalloc byte[4];
        if (Endian == Endian.Little)
            BinaryPrimitives.WriteInt32LittleEndian(buffer8, value);
        else
            BinaryPrimitives.WriteInt32BigEndian(buffer8, value);
        InternalBuffer.Write(buffer8);
    }

    public void WriteUint64(ulong value)
    {
        Span<byte> buffer8 = stackalloc byte[8];
        if (Endian == Endian.Little)
            BinaryPrimitives.WriteUInt64LittleEndian(buffer8, value);
        else
            BinaryPrimitives.WriteUInt64BigEndian(buffer8, value);
        InternalBuffer.Write(buffer8);
    }

    public void WriteInt64(long value)
    {
        Span<byte> buffer8 = stackalloc byte[8];
        if (Endian == Endian.Little)
            BinaryPrimitives.WriteInt64LittleEndian(buffer8, value);
        else
            BinaryPrimitives.WriteInt64BigEndian(buffer8, value);
        InternalBuffer.Write(buffer8);
    }

    public void WriteFloat32(float value)
    {
        Span<byte> buffer8 = stackalloc byte[4];
        if (Endian == Endian.Little)
            BinaryPrimitives.WriteSingleLittleEndian(buffer8, value);
        else
            BinaryPrimitives.WriteSingleBigEndian(buffer8, value);
        InternalBuffer.Write(buffer8);
    }

    public void WriteFloat64(double value)
    {
        Span<byte> buffer8 = stackalloc byte[8];
        if (Endian == Endian.Little)
            BinaryPrimitives.WriteDoubleLittleEndian(buffer8, value);
        else
            BinaryPrimitives.WriteDoubleBigEndian(buffer8, value);
        InternalBuffer.Write(buffer8);
    }

    /// <summary>
    /// If length is left out it becomes the whole array length whatever start is. A nonzero start
    /// therefore needs an explicit length, or Write throws because start plus length passes the
    /// array end.
    /// </summary>
    public void WriteBytes(byte[] value, int start = 0, int? length = null)
    {
        length ??= value.Length;
        InternalBuffer.Write(value, start, length.Value);
    }

    /// <summary>
    /// start and length count UTF-16 chars, but the output is UTF-8 bytes, so the byte count can
    /// differ. For example, one char "é" writes 2 bytes. No length prefix or terminator is written.
    /// </summary>
    public void WriteChars(string value, int start = 0, int? length = null)
    {
        length ??= value.Length;
        var buffer = Encoding.UTF8.GetBytes(value, start, length.Value);
        InternalBuffer.Write(buffer, 0, buffer.Length);
    }

    #endregion

    /// <summary>
    /// Despite the name this returns the same live span as WrittenBuffer, not a new array.
    /// </summary>
    public Span<byte> ToArray()
    {
        return WrittenBuffer;
    }

    #region Reading

    /// <summary>
    /// At the end of the data ReadByte returns -1, and the cast turns that into 255, so this method
    /// does not report running out of data.
    /// </summary>
    public byte ReadUint8()
    {
        return (byte)InternalBuffer.ReadByte();
    }

    /// <summary>
    /// The multi-byte reads use ReadExactly, which throws EndOfStreamException if fewer bytes are
    /// left than the type needs, instead of returning a partial value.
    /// </summary>
    public ushort ReadUint16()
    {
        Span<byte> buffer8 = stackalloc byte[2];
        InternalBuffer.ReadExactly(buffer8);
        return Endian == Endian.Little
            ? BinaryPrimitives.ReadUInt16LittleEndian(buffer8)
            : BinaryPrimitives.ReadUInt16BigEndian(buffer8);
    }

    public short ReadInt16()
    {
        Span<byte> buffer8 = stackalloc byte[2];
        InternalBuffer.ReadExactly(buffer8);
        return Endian == Endian.Little
            ? BinaryPrimitives.ReadInt16LittleEndian(buffer8)
            : BinaryPrimitives.ReadInt16BigEndian(buffer8);
    }

    public uint ReadUint32()
    {
        Span<byte> buffer8 = stackalloc byte[4];
        InternalBuffer.ReadExactly(buffer8);
        return Endian == Endian.Little
            ? BinaryPrimitives.ReadUInt32LittleEndian(buffer8)
            : BinaryPrimitives.ReadUInt32BigEndian(buffer8);
    }

    public int ReadInt32()
    {
        Span<byte> buffer8 = stackalloc byte[4];
        InternalBuffer.ReadExactly(buffer8);
        return Endian == Endian.Little
            ? BinaryPrimitives.ReadInt32LittleEndian(buffer8)
            : BinaryPrimitives.ReadInt32BigEndian(buffer8);
    }

    public ulong ReadUint64()
    {
        Span<byte> buffer8 = stackalloc byte[8];
        InternalBuffer.ReadExactly(buffer8);
        return Endian == Endian.Little
            ? BinaryPrimitives.ReadUInt64LittleEndian(buffer8)
            : BinaryPrimitives.ReadUInt64BigEndian(buffer8);
    }

    public long ReadInt64()
    {
        Span<byte> buffer8 = stackalloc byte[8];
        InternalBuffer.ReadExactly(buffer8);
        return Endian == Endian.Little
            ? BinaryPrimitives.ReadInt64LittleEndian(buffer8)
            : BinaryPrimitives.ReadInt64BigEndian(buffer8);
    }

    public float ReadFloat32()
    {
        Span<byte> buffer8 = stackalloc byte[4];
        InternalBuffer.ReadExactly(buffer8);
        return Endian == Endian.Little
            ? BinaryPrimitives.ReadSingleLittleEndian(buffer8)
            : BinaryPrimitives.ReadSingleBigEndian(buffer8);
    }

    public double ReadFloat64()
    {
        Span<byte> buffer8 = stackalloc byte[8];
        InternalBuffer.ReadExactly(buffer8);
        return Endian == Endian.Little
            ? BinaryPrimitives.ReadDoubleLittleEndian(buffer8)
            : BinaryPrimitives.ReadDoubleBigEndian(buffer8);
    }

    /// <summary>
    /// Length 0 returns an empty array without touching the stream, and a negative length throws
    /// when the array is allocated.
    /// </summary>
    public byte[] ReadBytes(int length)
    {
        var bytes = new byte[length];
        if (length > 0)
            InternalBuffer.ReadExactly(bytes, 0, length);
        return bytes;
    }

    /// <summary>
    /// The allocation uses the full ulong, but the read count is cast to int.
    /// </summary>
    public byte[] ReadBytes(ulong length)
    {
        var bytes = new byte[length];
        if (length > 0)
            InternalBuffer.ReadExactly(bytes, 0, (int)length);
        return bytes;
    }

    /// <summary>
    /// Reads a signed 16-bit whole part, then an unsigned 16-bit fraction divided by 65535. For
    /// example, 1 and 0x8000 give 1 + 32768/65535 ≈ 1.500008, and -1 and 0x8000 give about
    /// -0.499992.
    /// </summary>
    public double ReadSignedFixed1616()
    {
        var int1 = ReadInt16();
        var float1 = ReadUint16();
        return int1 + float1 / (double)ushort.MaxValue;
    }

    public string ReadStringUtf8(int byteLength)
    {
        return Encoding.UTF8.GetString(ReadBytes(byteLength));
    }

    /// <summary>
    /// The UTF-16 decoder follows the stream's Endian. byteLength counts bytes, so 2 chars need 4.
    /// </summary>
    public string ReadStringUtf16(int byteLength)
    {
        return Endian == Endian.Big
            ? Encoding.BigEndianUnicode.GetString(ReadBytes(byteLength))
            : Encoding.Unicode.GetString(ReadBytes(byteLength));
    }

    /// <summary>
    /// Encoding.UTF32 is always little-endian, so this read ignores the stream's Endian.
    /// </summary>
    public string ReadStringUtf32(int byteLength)
    {
        return Encoding.UTF32.GetString(ReadBytes(byteLength));
    }

    #endregion
}
