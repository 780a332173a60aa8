/*
 * Serializes and parses an Ogawa container: an eight-byte header (the text Ogawa, a 0xff byte, the
 * version high byte first), a 64-bit root slot, then a tree of groups and data blocks. Write lays
 * nodes out depth-first. It writes zero into each child slot and records in a shared dictionary
 * where each slot is and what it must hold, then backpatches every slot once all positions are
 * known. Load checks the header and hands the root offset to OgawaGroup, which reads the whole
 * tree.
 */
using System.Collections.Generic;

namespace IxraLio.IO.Ogawa
{
    public class OgawaDocument
    {
        public OgawaDocument(int version, OgawaGroup root)
        {
            Version = version;
            Root = root;
        }
        public int Version { get; }
        public OgawaGroup Root { get; }
        public void Write(BinaryStream stream)
        {
            stream.WriteChars("Ogawa");
            stream.WriteUint8(0xff);
            stream.WriteUint8((byte)((Version & 0xff00) >> 8));
            stream.WriteUint8((byte)(Version & 0xff));
            // The root slot sits right after the header and the root group starts eight bytes
            // later; with writing begun at 0, the slot is at 8 and the root at 16.
            var offsets = new Dictionary<OgawaNode, (long, ulong)>()
            {
                [Root] = (stream.Position, (ulong)(stream.Position + sizeof(ulong))),
            };
            stream.WriteUint64(0);
            _writeNodeRecursive(stream, Root, offsets);
            foreach (var offset in offsets)
            {
                stream.Seek(offset.Value.Item1);
                // OgawaEmpty keys are not OgawaData, so their stored value, already 0 or
                // 0x8000_0000_0000_0000, is written unchanged.
                OgawaGroup.WriteOffsetAndType(stream, offset.Value.Item2, offset.Key is OgawaData);
            }
        }
        private void _writeNodeRecursive(BinaryStream stream, OgawaNode node, Dictionary<OgawaNode, (long, ulong)> nodeOffsets)
        {
            switch (node)
            {
                case OgawaData data:
                    stream.WriteUint64(data.ByteLength);
                    stream.WriteBytes(data.Data);
                    break;
                case OgawaGroup group:
                {
                    stream.WriteUint64(group.NumChildren);
                    long offsetsStart = stream.Position;
                    for (ulong i = 0; i < group.NumChildren; i++)
                    {
                        // NOTE: Can't write these out right now because we don't know where the nodes will be yet!
                        // Nodes need to know their stream offset to be able to reference then in a parent group.
                        // For now, write dummy information and return to it later once we have the offsets.
                        stream.WriteUint64(0);
                    }
                    for (ulong i = 0; i < group.NumChildren; i++)
                    {
                        var child = group.Children[i];
                        // Slot i of this group's table; with the table at 100, child 2's slot is
                        // at 116.
                        long offsetWhereToWriteOffset = offsetsStart + (sizeof(ulong) * (long)i);
                        if (child is OgawaEmpty empty)
                        {
                            nodeOffsets[child] = (offsetWhereToWriteOffset, 
                                empty.IsData ? (0x8000_0000_0000_0000) : (0x0000_0000_0000_0000));
                        }
                        else
                        {
                            // The child begins at the current end, so each subtree is written
                            // whole before its next sibling.
                            nodeOffsets[child] = (offsetWhereToWriteOffset, (ulong)stream.Position);
                            _writeNodeRecursive(stream, child, nodeOffsets);
                        }
                    }
                    break;
                }
            }
        }
        public static OgawaDocument? Load(BinaryStream stream)
        {
            string header = stream.ReadStringUtf8(5);
            if (header != "Ogawa") return null;
            
            // Write puts 0xff in this position.
            stream.ReadUint8(); // breaking bytes
            byte highVersion = stream.ReadUint8();
            byte lowVersion = stream.ReadUint8();
            int version = (highVersion << 8) | lowVersion;

            // The type flag is ignored; the root is always read as a group.
            var (offset, type) = OgawaGroup.ReadOffsetAndType(stream);
            stream.Seek(offset);
            var root = new OgawaGroup(stream);
            return new OgawaDocument(version, root);
        }
    }
}
