/*
 * Extension methods on BinaryStream for a RIFF-style chunked format: four-byte ids, strings
 * prefixed with an int32 UTF-8 byte count, count-prefixed string dictionaries, and chunks whose
 * header stores content and child lengths. WriteChunk writes placeholder lengths, runs the content
 * and children callbacks, then seeks back to fill them in. ReadChunk hands the id to a callback
 * and afterwards seeks past anything the callback left unread, so nested readers may stop early. A
 * default palette of packed colors is also provided.
 */
using IxraLio;
using IxraLio.IO;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;

namespace AniVoxel.IO.VOX;

public static class VoxUtils
{
    public static string ReadRiffId(this BinaryStream stream)
    {
        // Reads exactly four bytes one at a time and decodes them as UTF-8, so ids such as "MAIN"
        // come back as text.
        return Encoding.UTF8.GetString([stream.ReadUint8(), stream.ReadUint8(), stream.ReadUint8(), stream.ReadUint8()]);
    }
    public static void WriteRiffId(this BinaryStream stream, string riffId)
    {
        stream.WriteChars(riffId, 0, 4);
    }

    public static string ReadString(this BinaryStream stream)
    {
        int length = stream.ReadInt32();
        // Zero or negative lengths read no bytes and give an empty string.
        if (length <= 0)
            return string.Empty;
        // Rejects a length beyond the remaining bytes before reading anything.
        if (length > stream.ByteLength - stream.Position)
            throw new EndOfStreamException();
            
        return Encoding.UTF8.GetString(stream.ReadBytes(length));
    }
    public static void WriteString(this BinaryStream stream, string value)
    {
        // The prefix is the UTF-8 byte count, which is what ReadString reads back.
        stream.WriteInt32(Encoding.UTF8.GetByteCount(value));
        stream.WriteChars(value, 0);
    }

    public static Dictionary<string, string> ReadDict(this BinaryStream stream)
    {
        int length = stream.ReadInt32();
        // Each entry carries at least two int32 prefixes, 8 bytes, so a count above the remaining
        // bytes divided by 8 cannot fit: 40 bytes left allows at most 5 entries.
        if (length > (stream.ByteLength - stream.Position) / 8)
            throw new EndOfStreamException();
        Dictionary<string, string> dict = new();

        for (int i = 0; i < length; i++)
        {
            string key = ReadString(stream);
            string value = ReadString(stream);
            // A repeated key keeps the last value read.
            dict[key] = value;
        }

        return dict;
    }
    public static void WriteDict(this BinaryStream stream, Dictionary<string, string> dict)
    {
        // Count first, then key/value pairs, the layout ReadDict expects.
        stream.WriteInt32(dict.Count);

        foreach ((string key, string value) in dict)
        {
            WriteString(stream, key);
            WriteString(stream, value);
        }
    }

    public static void WriteChunk(this BinaryStream stream, Action? contentCallback, Action? childrenCallback)
    {
        long start = stream.Position;
        // Two zero placeholders for the content and child lengths, patched once both callbacks
        // have run. ReadChunk expects a four-byte id before these, so it must already be written.
        stream.WriteInt32(0);
        stream.WriteInt32(0);

        contentCallback?.Invoke();
        long afterContent = stream.Position;

        childrenCallback?.Invoke();
        long afterChildren = stream.Position;
            
        stream.Seek(start);
        // Content length excludes the 8-byte header: start 100, content ending at 130 and children
        // at 150 give 22 and 20.
        stream.WriteInt32((int)(afterContent - start - 8));
        stream.WriteInt32((int)(afterChildren - afterContent));
        // Returns to the end so later writes follow this chunk.
        stream.Seek(afterChildren);
    }
    public static void ReadChunk(this BinaryStream stream, Action<BinaryStream, string>? contentCallback)
    {
        string riffId = ReadRiffId(stream);
        int contentLength = stream.ReadInt32();
        int childLength = stream.ReadInt32();
        // The end is fixed before the callback runs, so whatever it reads, the stream lands after
        // the whole chunk, children included.
        long skipTo = stream.Position + contentLength + childLength;
        
        contentCallback?.Invoke(stream, riffId);
        
        // Only seeks forward; a callback that read past the end is left where it stopped.
        if (stream.Position < skipTo)
            stream.Seek(skipTo);
    }
    /// <summary>
    /// Packed 32-bit values converted to Color by Color.FromIntegerABGR, in list order.
    /// </summary>
    public static readonly Color[] DefaultPalette = new List<uint>
    {
        0xffffffff, 0xffccffff, 0xff99ffff, 0xff66ffff, 0xff33ffff, 0xff00ffff, 0xffffccff, 0xffccccff, 0xff99ccff, 0xff66ccff, 0xff33ccff, 0xff00ccff, 0xffff99ff, 0xffcc99ff, 0xff9999ff, 0xff6699ff, 0xff3399ff, 0xff0099ff, 0xffff66ff, 0xffcc66ff, 0xff9966ff, 0xff6666ff, 0xff3366ff, 0xff0066ff, 0xffff33ff, 0xffcc33ff, 0xff9933ff, 0xff6633ff, 0xff3333ff, 0xff0033ff, 0xffff00ff, 0xffcc00ff, 0xff9900ff, 0xff6600ff, 0xff3300ff, 0xff0000ff, 0xffffffcc, 0xffccffcc, 0xff99ffcc, 0xff66ffcc, 0xff33ffcc, 0xff00ffcc, 0xffffcccc, 0xffcccccc, 0xff99cccc, 0xff66cccc, 0xff33cccc, 0xff00cccc, 0xffff99cc, 0xffcc99cc, 0xff9999cc, 0xff6699cc, 0xff3399cc, 0xff0099cc, 0xffff66cc, 0xffcc66cc, 0xff9966cc, 0xff6666cc, 0xff3366cc, 0xff0066cc, 0xffff33cc, 0xffcc33cc, 0xff9933cc, 0xff6633cc, 0xff3333cc, 0xff0033cc, 0xffff00cc, 0xffcc00cc, 0xff9900cc, 0xff6600cc, 0xff3300cc, 0xff0000cc, 0xffffff99, 0xffccff99, 0xff99ff99, 0xff66ff99, 0xff33ff99, 0xff00ff99, 0xffffcc99, 0xffcccc99, 0xff99cc99, 0xff66cc99, 0xff33cc99, 0xff00cc99, 0xffff9999, 0xffcc9999, 0xff999999, 0xff669999, 0xff339999, 0xff009999, 0xffff6699, 0xffcc6699, 0xff996699, 0xff666699, 0xff336699, 0xff006699, 0xffff3399, 0xffcc3399, 0xff993399, 0xff663399, 0xff333399, 0xff003399, 0xffff0099, 0xffcc0099, 0xff990099, 0xff660099, 0xff330099, 0xff000099, 0xffffff66, 0xffccff66, 0xff99ff66, 0xff66ff66, 0xff33ff66, 0xff00ff66, 0xffffcc66, 0xffcccc66, 0xff99cc66, 0xff66cc66, 0xff33cc66, 0xff00cc66, 0xffff9966, 0xffcc9966, 0xff999966, 0xff669966, 0xff339966, 0xff009966, 0xffff6666, 0xffcc6666, 0xff996666, 0xff666666, 0xff336666, 0xff006666, 0xffff3366, 0xffcc3366, 0xff993366, 0xff663366, 0xff333366, 0xff003366, 0xffff0066, 0xffcc0066, 0xff990066, 0xff660066, 0xff330066, 0xff000066, 0xffffff33, 0xffccff33, 0xff99ff33, 0xff66ff33, 0xff33ff33, 0xff00ff33, 0xffffcc33, 0xffcccc33, 0xff99cc33, 0xff66cc33, 0xff33cc33, 0xff00cc33, 0xffff9933, 0xffcc9933, 0xff999933, 0xff669933, 0xff339933, 0xff009933, 0xffff6633, 0xffcc6633, 0xff996633, 0xff666633, 0xff336633, 0xff006633, 0xffff3333, 0xffcc3333, 0xff993333, 0xff663333, 0xff333333, 0xff003333, 0xffff0033, 0xffcc0033, 0xff990033, 0xff660033, 0xff330033, 0xff000033, 0xffffff00, 0xffccff00, 0xff99ff00, 0xff66ff00, 0xff33ff00, 0xff00ff00, 0xffffcc00, 0xffcccc00, 0xff99cc00, 0xff66cc00, 0xff33cc00, 0xff00cc00, 0xffff9900, 0xffcc9900, 0xff999900, 0xff669900, 0xff339900, 0xff009900, 0xffff6600, 0xffcc6600, 0xff996600, 0xff666600, 0xff336600, 0xff006600, 0xffff3300, 0xffcc3300, 0xff993300, 0xff663300, 0xff333300, 0xff003300, 0xffff0000, 0xffcc0000, 0xff990000, 0xff660000, 0xff330000, 0xff0000ee, 0xff0000dd, 0xff0000bb, 0xff0000aa, 0xff000088, 0xff000077, 0xff000055, 0xff000044, 0xff000022, 0xff000011, 0xff00ee00, 0xff00dd00, 0xff00bb00, 0xff00aa00, 0xff008800, 0xff007700, 0xff005500, 0xff004400, 0xff002200, 0xff001100, 0xffee0000, 0xffdd0000, 0xffbb0000, 0xffaa0000, 0xff880000, 0xff770000, 0xff550000, 0xff440000, 0xff220000, 0xff110000, 0xffeeeeee, 0xffdddddd, 0xffbbbbbb, 0xffaaaaaa, 0xff888888, 0xff777777, 0xff555555, 0xff444444, 0xff222222, 0xff111111, 0x00000000
    }.Select(Color.FromIntegerABGR).ToArray();
}
