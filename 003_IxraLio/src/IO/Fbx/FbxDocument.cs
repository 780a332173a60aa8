/*
 * Holds an FBX scene tree as a list of top-level nodes, each with typed property values and child
 * nodes, and writes it as ASCII text or as the binary record layout, or reads the binary layout
 * back. The Version given at construction sets the "major.minor" in ASCII output and whether
 * binary offsets and null records are 32- or 64-bit, so reading and writing both branch on it.
 * Binary writing walks the tree depth-first, writes zero placeholders for each node's lengths, and
 * seeks back to patch them once the properties and children are known. Loading checks the first
 * byte and the binary magic, then reads nodes until a null record, picks node subclasses by name,
 * and echoes the tree to the console. Named accessors such as Header or Objects return the
 * top-level node with that name, appending a new one if none exists.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;

namespace IxraLio.IO.Fbx {
    public class FbxDocument {
        /// <summary>
        /// Versions at or above this threshold use 64-bit offset and length fields in binary
        /// records. For example, 7400 uses 4-byte fields and 7500 uses 8-byte fields.
        /// </summary>
        private const int LongOffsetsVersion = 7500;

        /// <summary>
        /// All-zero record that ends a child list or the file: end offset, property count and
        /// property list length, then a zero name length, so 4+4+4+1 = 13 bytes.
        /// </summary>
        private static readonly byte[] NullRecord = new byte[13]; // 3 uint32 + 1 uint8
        /// <summary>
        /// Same terminator with 64-bit fields: 8+8+8+1 = 25 bytes.
        /// </summary>
        private static readonly byte[] NullRecord75 = new byte[25]; // 3 uint64 + 1 uint8

        public readonly List<FbxNode> Children = new List<FbxNode>();

        public FbxDocument(int version) {
            Version = version;
        }

        public int Version { get; }

        /// <summary>
        /// Width in bytes of a binary offset field for this Version. The reader uses it to know how
        /// much of a null record is left after its first field.
        /// </summary>
        public int OffsetByteSize {
            get {
                if(Version < LongOffsetsVersion) return 4; //uint32
                else return 8;//uint64
            }
        }

        /// <summary>
        /// Each accessor looks up a top-level node by name and appends a new default node if none
        /// exists, so even reading a property can add a child to the document.
        /// </summary>
        public FbxHeaderExtensionNode Header => GetOrCreate("FBXHeaderExtension", () => new FbxHeaderExtensionNode());
        public FbxPropertyNode Creator => GetOrCreate("Creator", () => new FbxPropertyNode("Creator", ""));

        public FbxNode Connections => GetOrCreate("Connections", () => new FbxNode("Connections"));
        public FbxNode Takes => GetOrCreate("Takes", () => new FbxNode("Takes"));
        public FbxNode Objects => GetOrCreate("Objects", () => new FbxNode("Objects"));
        public FbxNode Definitions => GetOrCreate("Definitions", () => new FbxNode("Definitions"));
        public FbxNode References => GetOrCreate("References", () => new FbxNode("References"));
        public FbxNode Documents => GetOrCreate("Documents", () => new FbxNode("Documents"));
        public FbxNode GlobalSettings => GetOrCreate("GlobalSettings", () => new FbxNode("GlobalSettings"));

        /// <summary>
        /// The getter reads only the header, while the setter writes both the header and the first
        /// property of the top-level Creator node so the two stay in step.
        /// </summary>
        public string CreatorValue { get => Header.CreatorValue; set { Header.CreatorValue = value; Creator.Properties[0] = value; } }

        /// <summary>
        /// Appends a new header extension node, initialised for this document's Version, without
        /// checking for an existing one.
        /// </summary>
        public void Init() {
            Add(new FbxHeaderExtensionNode()).Init(Version);
        }

        /// <summary>
        /// Returns the first top-level child whose Name matches, or null. The cast throws if that
        /// node is not a T.
        /// </summary>
        public T? FindNode<T>(string name) where T : FbxNode {
            return (T?) Children.FirstOrDefault(c => c.Name == name);
        }

        /// <summary>
        /// Lookup-then-append: the creator delegate runs only when no child with that name exists,
        /// and the created node joins the end of Children.
        /// </summary>
        public T GetOrCreate<T>(string name, Func<T> creator) where T : FbxNode {
            T? node = FindNode<T>(name);
            node ??= Add(creator());
            return node;
        }

        public T Add<T>(T node) where T : FbxNode {
            Children.Add(node);
            return node;
        }

        public void WriteAscii(BinaryStream stream) {
            // Splits the integer version into digits for the text header. For example, 7400 gives
            // major 7 and minor (400 / 100) = 4, which prints "FBX 7.4.0".
            int majorVersion = Version / 1000;
            int minorVersion = (Version % 1000) / 100;

            stream.WriteChars($"; FBX {majorVersion}.{minorVersion}.0 project file\n");
            string creator = CreatorValue;
            if(creator.Length > 0)
                stream.WriteChars($"; Created by {creator}\n");

            foreach(FbxNode child in Children)
                _writeNodeAscii(stream, "", child);
        }

        /// <summary>
        /// Writes one node as "Name: p1, p2", followed by a brace block of children indented one
        /// tab deeper, then a newline.
        /// </summary>
        private void _writeNodeAscii(BinaryStream stream, string indent, FbxNode node) {
            stream.WriteChars($"{indent}{node.Name}: ");

            for(int i = 0; i < node.Properties.Count; i++) {
                if(i > 0)
                    stream.WriteChars(", ");
                _writePropertyAscii(stream, indent, node.Properties[i]);
            }

            // Children go inside braces, with the closing brace at the parent's indent.
            if(node.Children.Count > 0) {
                stream.WriteChars("{\n");
                string subIndent = indent + "\t";
                foreach(FbxNode child in node.Children) {
                    _writeNodeAscii(stream, subIndent, child);
                }
                stream.WriteChars($"{indent}}}");
            } else if(node.Properties.Count == 0) {
                stream.WriteChars($"{{\n{indent}}}");
            }
            stream.WriteChars("\n");
        }

        /// <summary>
        /// Formats one property value by its runtime type. Bools become 0 or 1, strings are quoted,
        /// and arrays become "*count { a: v1,v2,... }" blocks using the caller's indent.
        /// </summary>
        private void _writePropertyAscii(BinaryStream stream, string indent, object property) {
            if(property is short sh) { stream.WriteChars($"{sh}"); return; }
            if(property is bool b) { stream.WriteChars($"{(b ? 1 : 0)}"); return; }
            if(property is int i) { stream.WriteChars($"{i}"); return; }
            if(property is long l) { stream.WriteChars($"{l}"); return; }
            // Floating-point values use the invariant culture so the decimal separator is always a
            // dot, whatever the machine's locale.
            if(property is float f) { stream.WriteChars($"{f.ToString(System.Globalization.CultureInfo.InvariantCulture)}"); return; }
            if(property is double d) { stream.WriteChars($"{d.ToString(System.Globalization.CultureInfo.InvariantCulture)}"); return; }
            if(property is string s) { stream.WriteChars($"\"{s}\""); return; }
            if(property is byte[] bytes) { stream.WriteChars($"*{bytes.Length} {{\n{indent}\ta: {string.Join(',', bytes)}\n{indent}}}"); return; }
            if(property is bool[] bools) { stream.WriteChars($"*{bools.Length} {{\n{indent}\ta: {string.Join(',', bools.Select(x => x ? 1 : 0))}\n{indent}}}"); return; }
            if(property is int[] ints) { stream.WriteChars($"*{ints.Length} {{\n{indent}\ta: {string.Join(',', ints)}\n{indent}}}"); return; }
            if(property is long[] longs) { stream.WriteChars($"*{longs.Length} {{\n{indent}\ta: {string.Join(',', longs)}\n{indent}}}"); return; }
            if(property is float[] floats) { stream.WriteChars($"*{floats.Length} {{\n{indent}\ta: {string.Join(',', floats.Select(x => x.ToString(System.Globalization.CultureInfo.InvariantCulture)))}\n{indent}}}"); return; }
            if(property is double[] doubles) { stream.WriteChars($"*{doubles.Length} {{\n{indent}\ta: {string.Join(',', doubles.Select(x => x.ToString(System.Globalization.CultureInfo.InvariantCulture)))}\n{indent}}}"); return; }
            // Class-qualified names are written in text form as "Class::Name", while the binary
            // writer uses a different, separator-based form.
            if(property is ClassNameTuple tu) { stream.WriteChars($"\"{tu.Class}::{tu.Name}\""); return; }

            // Values of any other type are skipped with only a console message, so the ASCII line
            // still carries its comma separators.
            Console.WriteLine($"unknown property type {property.GetType()}");
        }

        /// <summary>
        /// Binary layout: the magic string, the version as uint32, each top-level node, then one
        /// null record to end the top level.
        /// </summary>
        public void WriteBinary(BinaryStream stream) {
            stream.WriteChars("Kaydara FBX Binary  \x00\x1A\x00");
            stream.WriteUint32((uint) Version);

            foreach(FbxNode child in Children)
                _writeNodeBinary(stream, child);
            _writeNullRecord(stream);
        }

        private void _writeNullRecord(BinaryStream stream) {
            stream.WriteBytes(Version >= LongOffsetsVersion ? NullRecord75 : NullRecord);
        }

        /// <summary>
        /// Writes one node record: end offset, property count, property list length, name length
        /// byte, name, properties, then children. The two length fields start as zero placeholders
        /// and are patched by seeking back once their sizes are known.
        /// </summary>
        private void _writeNodeBinary(BinaryStream stream, FbxNode node) {
            long startOffset = stream.Position;

            _writeLengthBinary(stream, 0); // reset it later
            stream.WriteUint32((uint) node.Properties.Count);
            // Saved so the property list length can be written here after the properties have been
            // written.
            long propertyListLengthOffset = stream.Position;
            _writeLengthBinary(stream, 0); // reset it later
            stream.WriteUint8((byte) node.Name.Length);

            if(node.Name.Length > 0)
                stream.WriteChars(node.Name);

            long propertyOffsetStart = stream.Position;
            foreach(object property in node.Properties)
                _writePropertyBinary(stream, property);
            long propertyOffsetEnd = stream.Position;
            // Patch the property list byte length, then return to the end to carry on. For
            // example, a single int property takes 1 type byte plus 4 bytes, so 5 is written.
            stream.Seek(propertyListLengthOffset);
            _writeLengthBinary(stream, (ulong) (propertyOffsetEnd - propertyOffsetStart));
            stream.Seek(propertyOffsetEnd);

            // A null record follows the children only when there are children, and the reader
            // expects it there.
            if(node.Children.Count > 0) {
                foreach(FbxNode child in node.Children)
                    _writeNodeBinary(stream, child);
                _writeNullRecord(stream);
            }

            // The patched first field holds the absolute stream position just past this record,
            // not a relative length. The reader compares it directly with stream.Position.
            long newStart = stream.Position;
            stream.Seek(startOffset);
            _writeLengthBinary(stream, (ulong) newStart);
            stream.Seek(newStart);
        }

        /// <summary>
        /// Writes an offset or length field at the width set by Version. Below the threshold the
        /// value is cut down to uint32.
        /// </summary>
        private void _writeLengthBinary(BinaryStream stream, ulong value) {
            if(Version >= LongOffsetsVersion) {
                stream.WriteUint64(value);
            } else {
                stream.WriteUint32((uint) value);
            }
        }

        /// <summary>
        /// Writes a one-letter type code and then the payload. Scalars are fixed-width, strings and
        /// raw bytes are prefixed with a uint32 byte count, and arrays carry element count,
        /// encoding and byte length before their elements.
        /// </summary>
        private void _writePropertyBinary(BinaryStream stream, object property) {
            if(property is short sh) { stream.WriteUint8((byte) 'Y'); stream.WriteInt16(sh); return; }
            if(property is bool b) { stream.WriteUint8((byte) 'C'); stream.WriteUint8((byte) (b ? 1 : 0)); return; }
            if(property is int i) { stream.WriteUint8((byte) 'I'); stream.WriteInt32(i); return; }
            if(property is long l) { stream.WriteUint8((byte) 'L'); stream.WriteInt64(l); return; }
            if(property is float f) { stream.WriteUint8((byte) 'F'); stream.WriteFloat32(f); return; }
            if(property is double d) { stream.WriteUint8((byte) 'D'); stream.WriteFloat64(d); return; }
            // The length prefix is the UTF-8 byte count, which can differ from the character count
            // for non-ASCII text.
            if(property is string s) { stream.WriteUint8((byte) 'S'); stream.WriteUint32((uint) Encoding.UTF8.GetByteCount(s)); stream.WriteChars(s); return; }
            if(property is byte[] bytes) { stream.WriteUint8((byte) 'R'); stream.WriteUint32((uint) bytes.Length); stream.WriteBytes(bytes); return; }
            if(property is bool[] bools) {
                stream.WriteUint8((byte) 'b');
                stream.WriteUint32((uint) bools.Length);
                stream.WriteUint32((uint) 0);//encoding (0 = uncompressed)
                stream.WriteUint32((uint) bools.Length);
                foreach(bool x in bools)
                    stream.WriteUint8((byte) (x ? 1 : 0));
                return;
            }
            if(property is int[] ints) {
                stream.WriteUint8((byte) 'i');
                stream.WriteUint32((uint) ints.Length);
                stream.WriteUint32((uint) 0);//encoding (0 = uncompressed)
                // The third field is the payload size in bytes. For example, 3 ints give 3 * 4 =
                // 12.
                stream.WriteUint32((uint) ints.Length * 4);
                foreach(int x in ints)
                    stream.WriteInt32(x);
                return;
            }
            if(property is long[] longs) {
                stream.WriteUint8((byte) 'l');
                stream.WriteUint32((uint) longs.Length);
                stream.WriteUint32((uint) 0);//encoding (0 = uncompressed)
                stream.WriteUint32((uint) longs.Length * 8);
                foreach(long x in longs)
                    stream.WriteInt64(x);
                return;
            }
            if(property is float[] floats) {
                stream.WriteUint8((byte) 'f');
                stream.WriteUint32((uint) floats.Length);
                stream.WriteUint32((uint) 0);//encoding (0 = uncompressed)
                stream.WriteUint32((uint) floats.Length * 4);
                foreach(float x in floats)
                    stream.WriteFloat32(x);
                return;
            }
            if(property is double[] doubles) {
                stream.WriteUint8((byte) 'd');
                stream.WriteUint32((uint) doubles.Length);
                stream.WriteUint32((uint) 0);//encoding (0 = uncompressed)
                stream.WriteUint32((uint) doubles.Length * 8);
                foreach(double x in doubles)
                    stream.WriteFloat64(x);
                return;
            }
            // Stored as a plain 'S' string of the form Name, then the \x00\x01 separator, then
            // Class. The reader splits on that separator to rebuild the tuple.
            if(property is ClassNameTuple tu) {
                string str = $"{tu.Name}\x00\x01{tu.Class}";
                stream.WriteUint8((byte) 'S'); stream.WriteUint32((uint) Encoding.UTF8.GetByteCount(str)); stream.WriteChars(str); return;
            }

            Console.WriteLine($"unknown property type {property.GetType()}");
        }

        /// <summary>
        /// Checks one leading byte: ';' starts a text file and 'K' starts the binary magic. Any
        /// other byte returns null.
        /// </summary>
        public static FbxDocument? Load(BinaryStream stream) {
            char prefix = (char) stream.ReadUint8();
            return prefix switch {
                ';' => _loadAscii(stream),
                'K' => _loadBinary(stream),
                _ => null,
            };
        }

        private static FbxDocument? _loadAscii(BinaryStream stream) {
            return null;
        }

        private static FbxDocument? _loadBinary(BinaryStream stream) {
            // Only the rest of the magic is read here, because Load has already consumed its first
            // byte.
            byte[] magicBytes = stream.ReadBytes("aydara FBX Binary  \x00\x1A\x00".Length);
            string magic = Encoding.UTF8.GetString(magicBytes);
            if(magic != "aydara FBX Binary  \x00\x1A\x00")
                return null;
            // The uint32 right after the magic is the version. It must be read before any node,
            // since every later length field depends on its width.
            FbxDocument doc = new FbxDocument((int) stream.ReadUint32());
            // Top-level nodes are read until _readNodeBinary hits the null record and returns
            // null.
            while(true) {
                FbxNode? node = _readNodeBinary(stream, doc);
                if(node == null)
                    break;
                doc.Add(node);
            }
            return doc;
        }

        /// <summary>
        /// Reads one node record recursively, mirroring _writeNodeBinary. The depth string prefixes
        /// the console trace and grows by two spaces per nesting level.
        /// </summary>
        private static FbxNode? _readNodeBinary(BinaryStream stream, FbxDocument document, string depth = "") {
            // 13 or 25 bytes, matching the writer's terminator for this version.
            int nullRecordLength = document.Version >= LongOffsetsVersion ? NullRecord75.Length : NullRecord.Length;

            ulong endOffset = _readLengthBinary(stream, document.Version);
            // An end offset of zero marks a null record. Only its first field has been read, so
            // the rest (13-4 = 9 or 25-8 = 17 bytes) is skipped before returning null.
            if(endOffset == 0) {
                stream.ReadBytes(nullRecordLength - document.OffsetByteSize);
                return null;
            }
            uint propertyCount = stream.ReadUint32();
            ulong propertyListLength = _readLengthBinary(stream, document.Version);

            byte nameLength = stream.ReadUint8();
            string name = Encoding.UTF8.GetString(stream.ReadBytes(nameLength));

            FbxNode node = _createSpecificFbxNode(name);

            Console.Write(depth + name);

            // Properties are read only when both the count and the byte length are non-zero. A
            // read that returns null for an unknown type ends the loop early.
            if(propertyCount > 0 && propertyListLength > 0) {
                Console.Write(" [");

                long propertiesStart = stream.Position;
                for(int i = 0; i < (long) propertyCount; i++) {
                    if(i > 0)
                        Console.Write(", ");

                    object? property = _readPropertyBinary(stream);
                    if(property == null)
                        break;
                    node.Properties.Add(property);
                    Console.Write(Convert.ToString(property, System.Globalization.CultureInfo.InvariantCulture));
                }
                // Skips whatever part of the declared property list was not consumed, keeping the
                // stream aligned. For example, a length of 20 with 13 bytes read advances 7 bytes.
                ulong propertiesRead = propertyListLength - (ulong) (stream.Position - propertiesStart);
                stream.Advance((long) propertiesRead);
                Console.Write("]");
            }
            Console.WriteLine();

            // Bytes left before the node's absolute end offset, which cover any children plus
            // their trailing null record.
            long childrenMasterLength = (long) (endOffset - (ulong) stream.Position);
            bool hasRecord = childrenMasterLength > 0;
            // The loop stops when exactly a null record's length remains, so the terminator is not
            // parsed as a child.
            while(childrenMasterLength > 0 && childrenMasterLength != nullRecordLength) {
                FbxNode? child = _readNodeBinary(stream, document, depth + "  ");
                if(child != null)
                    node.Add(child);
                childrenMasterLength = (long) endOffset - stream.Position;
            }
            // If any bytes followed the properties, a trailing null record is assumed and
            // consumed.
            if(hasRecord)
                stream.ReadBytes(nullRecordLength);

            // Moves the stream to the recorded end offset, so the next sibling starts at the right
            // place.
            stream.Advance((long) endOffset - stream.Position);
            return node;
        }

        /// <summary>
        /// Reads an offset or length field as 4 or 8 bytes, depending on the version.
        /// </summary>
        private static ulong _readLengthBinary(BinaryStream stream, int version) {
            return version < LongOffsetsVersion ? stream.ReadUint32() : stream.ReadUint64();
        }

        // Array properties with encoding 1 hold their elements zlib-compressed in the next comp bytes.
        private static BinaryStream _arrayData(BinaryStream stream, uint encoding, uint comp) {
            // Any encoding other than 1 is read in place from the main stream, and comp is then
            // ignored.
            if(encoding != 1)
                return stream;
            // Reads comp compressed bytes and inflates them into a new in-memory stream that the
            // element loop reads from. The main stream moves past only the compressed bytes.
            using var inflated = new MemoryStream();
            using(var zlib = new System.IO.Compression.ZLibStream(new MemoryStream(stream.ReadBytes((int)comp)), System.IO.Compression.CompressionMode.Decompress))
                zlib.CopyTo(inflated);
            return new BinaryStream(inflated.ToArray());
        }

        /// <summary>
        /// Reads one property from its one-letter type code, mirroring _writePropertyBinary. An
        /// unrecognised code logs a message and returns null, which ends the caller's property
        /// loop.
        /// </summary>
        private static object? _readPropertyBinary(BinaryStream stream) {
            char type = (char) stream.ReadUint8();
            switch(type) {
                case 'Y': return stream.ReadInt16();
                case 'C': return stream.ReadUint8() != 0;
                case 'I': return stream.ReadInt32();
                case 'L': return stream.ReadInt64();
                case 'F': return stream.ReadFloat32();
                case 'D': return stream.ReadFloat64();
                case 'S': {
                    uint length = stream.ReadUint32();
                    string str = Encoding.UTF8.GetString(stream.ReadBytes((int)length));
                    // Strings without the \x00\x01 separator are returned as plain strings.
                    if(str.Length <= 1 || !str.Contains("\x00\x01"))
                        return str;
                    // Splits at the first separator only. The text after it is passed to the tuple
                    // first and the text before it second, the reverse of the order written by the
                    // binary writer.
                    string[] parts = str.Split("\x00\x01", 2, StringSplitOptions.None);
                    return new ClassNameTuple(parts[1], parts[0]);
                }
                case 'R':{
                    uint length = stream.ReadUint32();
                    return stream.ReadBytes((int)length);
                }
                // Array records share a header of element count, encoding and stored byte length.
                // The elements are then read from either the main stream or the inflated copy.
                case 'b': {
                    uint arrayLength = stream.ReadUint32();
                    uint encoding = stream.ReadUint32();
                    uint comp = stream.ReadUint32();
                    BinaryStream data = _arrayData(stream, encoding, comp);

                    bool[] arr = new bool[arrayLength];
                    for(int i = 0; i < arr.Length; i++)
                        arr[i] = data.ReadUint8() != 0;
                    return arr;
                }
                case 'i': {
                    uint arrayLength = stream.ReadUint32();
                    uint encoding = stream.ReadUint32();
                    uint comp = stream.ReadUint32();
                    BinaryStream data = _arrayData(stream, encoding, comp);

                    int[] arr = new int[arrayLength];
                    for(int i = 0; i < arr.Length; i++)
                        arr[i] = data.ReadInt32();
                    return arr;
                }
                case 'l': {
                    uint arrayLength = stream.ReadUint32();
                    uint encoding = stream.ReadUint32();
                    uint comp = stream.ReadUint32();
                    BinaryStream data = _arrayData(stream, encoding, comp);

                    long[] arr = new long[arrayLength];
                    for(int i = 0; i < arr.Length; i++)
                        arr[i] = data.ReadInt64();
                    return arr;
                }
                case 'f': {
                    uint arrayLength = stream.ReadUint32();
                    uint encoding = stream.ReadUint32();
                    uint comp = stream.ReadUint32();
                    BinaryStream data = _arrayData(stream, encoding, comp);

                    float[] arr = new float[arrayLength];
                    for(int i = 0; i < arr.Length; i++)
                        arr[i] = data.ReadFloat32();
                    return arr;
                }
                case 'd': {
                    uint arrayLength = stream.ReadUint32();
                    uint encoding = stream.ReadUint32();
                    uint comp = stream.ReadUint32();
                    BinaryStream data = _arrayData(stream, encoding, comp);

                    double[] arr = new double[arrayLength];
                    for(int i = 0; i < arr.Length; i++)
                        arr[i] = data.ReadFloat64();
                    return arr;
                }
            }
            Console.WriteLine($"unknown property type {type}");
            return null;
        }

        /// <summary>
        /// Maps a node name to the node subclass used for it. "P" and the listed header field names
        /// become property nodes, a few names get dedicated subclasses, and all other names become
        /// plain FbxNode.
        /// </summary>
        private static FbxNode _createSpecificFbxNode(string name) {
            return name switch {
                "FBXHeaderExtension" => new FbxHeaderExtensionNode(),
                "CreationTimeStamp" => new FbxCreationTimeStampNode(),
                "LayerElement" => new FbxLayerElementNode(),
                "P" => new FbxPropertyNode("P"),
                "Creator" or "EncryptionType" or "FBXHeaderVersion" or "FBXVersion" or "Year" or "Month" or "Day" or "Hour"
                    or "Minute" or "Second" or "Millisecond" => new FbxPropertyNode(name),
                _ => new FbxNode(name),
            };
        }
    }
}
