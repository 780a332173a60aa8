/*
 * Reads and represents an Ogawa group: a 64-bit child count followed by one 64-bit slot per child,
 * where the top bit marks a data child and the low 63 bits give its absolute offset. The stream
 * constructor walks the slots in order. For each one it seeks to the child, builds it (recursing
 * for groups) and seeks back, so the stream ends just past the slot table. Offsets, counts and
 * lengths are checked against the stream size. A set of ancestor start positions shared through
 * the recursion rejects cycles while still letting separate branches reference one group.
 */
using System.Collections.Generic;
using System.IO;
using System.Runtime.CompilerServices;

namespace IxraLio.IO.Ogawa
{
    public class OgawaGroup : OgawaNode
    {
        /// <summary>
        /// Selects the low 63 bits of a slot; bit 63 is the data flag.
        /// </summary>
        private const ulong OffsetBitMask = 0x7fffffffffffffff;
        /// <summary>
        /// Builds a group from nodes already in memory, as OgawaDocument.Write expects; NumChildren
        /// mirrors the array length.
        /// </summary>
        public OgawaGroup(OgawaNode[] children)
        {
            NumChildren = (ulong)children.Length;
            Children = children;
        }
        public OgawaGroup(BinaryStream stream) : this(stream, new HashSet<long>())
        {
        }
        private OgawaGroup(BinaryStream stream, HashSet<long> ancestors)
        {
            // Throws InsufficientExecutionStackException instead of overflowing the stack when
            // nesting is very deep.
            RuntimeHelpers.EnsureSufficientExecutionStack();
            long length = (long)stream.ByteLength;
            long start = stream.Position;
            ancestors.Add(start);
            NumChildren = stream.ReadUint64();
            // Each child needs an eight-byte slot: with 100 bytes and the position at 24 after the
            // count, at most 76 / 8 = 9 children pass.
            if (NumChildren > (ulong)(length - stream.Position) / sizeof(ulong))
            {
                throw new InvalidDataException("Ogawa group child count exceeds the stream length.");
            }
            Children = new OgawaNode[NumChildren];
            for (ulong i = 0; i < NumChildren; i++)
            {
                // Read the in-stream offset of the child
                var (offset, isData) = ReadOffsetAndType(stream);

                // Offset 0 denotes a reference to an empty node.
                if (offset == 0)
                {
                    Children[i] = new OgawaEmpty(isData);
                }
                else
                {
                    if (offset >= (ulong)length)
                    {
                        throw new InvalidDataException("Ogawa child offset lies outside the stream.");
                    }
                    // The position after this slot is saved so the next slot is read once the
                    // child is built.
                    long backup = stream.Position;
                    stream.Seek(offset);
                    if (isData)
                    {
                        ulong byteLength = stream.ReadUint64();
                        if (byteLength > (ulong)(length - stream.Position))
                        {
                            throw new InvalidDataException("Ogawa data length exceeds the stream length.");
                        }
                        byte[] bytes = stream.ReadBytes(byteLength);
                        Children[i] = new OgawaData(byteLength, bytes);
                    }
                    else
                    {
                        if (ancestors.Contains((long)offset))
                        {
                            throw new InvalidDataException("Ogawa group references one of its own ancestors.");
                        }
                        Children[i] = new OgawaGroup(stream, ancestors);
                    }
                    stream.Seek(backup);
                }
            }
            // Leaving the path lets a later branch reference this group again without tripping the
            // cycle check.
            ancestors.Remove(start);
        }
        public ulong NumChildren { get; }
        public OgawaNode[] Children { get; }
        public bool IsChildEmpty(int index) => Children[index] is OgawaEmpty;
        public bool IsChildEmpty(ulong index) => Children[index] is OgawaEmpty;
        public bool IsChildData(ulong index) => Children[index] is OgawaData;
        public bool IsChildGroup(ulong index) => Children[index] is OgawaGroup;
        public OgawaNode GetChild(int index) => Children[index];
        public OgawaNode GetChild(uint index) => Children[index];
        /// <summary>
        /// These casts throw InvalidCastException when the child is not a T.
        /// </summary>
        public T GetChild<T>(int index) where T : OgawaNode => (T)Children[index];
        public T GetChild<T>(ulong index) where T : OgawaNode => (T)Children[index];

        /// <summary>
        /// For example, 0x8000_0000_0000_0040 yields offset 0x40 with isData true.
        /// </summary>
        public static (ulong, bool) ReadOffsetAndType(BinaryStream stream)
        {
            ulong offsetAndType = stream.ReadUint64();
            bool isData = ((offsetAndType >> 63) & 1) == 1;
            return (offsetAndType & OffsetBitMask, isData);
        }

        /// <summary>
        /// OffsetBitMask + 1 is bit 63 alone; offset 0x40 as data becomes 0x8000_0000_0000_0040,
        /// and as a group it is written unchanged.
        /// </summary>
        public static void WriteOffsetAndType(BinaryStream stream, ulong offset, bool isData)
        {
            stream.WriteUint64(isData ? (OffsetBitMask + 1) | offset : offset);
        }

        /// <summary>
        /// Returns null both for an empty group and for a first child of another type.
        /// </summary>
        public T? First<T>() where T : OgawaNode
        {
            if (NumChildren > 0 && Children[0] is T child)
            {
                return child;
            }
            return null;
        }
        public T? Last<T>() where T : OgawaNode
        {
            if (NumChildren > 0 && Children[^1] is T child)
            {
                return child;
            }
            return null;
        }
    }
}
