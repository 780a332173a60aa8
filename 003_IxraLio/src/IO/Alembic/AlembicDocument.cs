/*
 * Converts between an Ogawa archive tree and an in-memory scene made of document metadata, time
 * samplings and a nested object hierarchy with typed properties. Loading checks the six root
 * children and reads the two versions. It then parses the metadata text, the time sampling records
 * and the indexed metadata table, and recurses from the root object group into child objects and
 * their compound, scalar and array properties. Writing builds the same root layout in the same
 * child order, and each writer emits the byte layout its matching reader parses, including the
 * 16-byte prefix before every sample and the width hint on property header integers. Metadata is
 * either inline key=value text or a one-byte index into IndexedMetadata, whose slot 0 is an empty
 * dictionary that is never written.
 */
using IxraLio.IO.Ogawa;
using IxraLio.Utilities;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.InteropServices;
using System.Text;

namespace IxraLio.IO.Alembic
{
    /// <summary>
    /// A document representing the contents of an .abc file, used for writing or reading alembic files
    /// </summary>
    public class AlembicDocument
    {
        /// <summary>
        /// Only Load uses this constructor: it sets Version through an initializer and assigns
        /// Objects after the other sections are parsed.
        /// </summary>
        private AlembicDocument()
        {

        }

        /// <summary>
        /// Create a new alembic document
        /// </summary>
        /// <param name="version">The version of alembic to use for this document</param>
        /// <param name="objects">The object group which describes this document</param>
        public AlembicDocument(int version, ObjectGroup objects)
        {
            Version = version;
            Objects = objects;
        }

        /// <summary>
        /// The version of alembic used for this document
        /// </summary>
        public int Version { get; private set; }

        /// <summary>
        /// Global metadata associated with this document
        /// </summary>
        public Dictionary<string, string> Metadata { get; } = new();

        /// <summary>
        /// Indexed metadata for this document, this is used for squeezing extra bytes out of files that usually contain the same metadata
        /// </summary>
        public List<Dictionary<string, string>> IndexedMetadata { get; } = new();

        /// <summary>
        /// Holds one entry per TimeSamples entry at the same index. Loading adds to both lists
        /// together, and writing reads MaxSamples[i] for each time sampling, so this list must be
        /// at least as long as TimeSamples.
        /// </summary>
        public List<uint> MaxSamples { get; } = new();

        /// <summary>
        /// Time sampling information for this document, this information is used for animation
        /// </summary>
        public List<TimeSampling> TimeSamples { get; } = new();

        /// <summary>
        /// Description of the content in this document
        /// </summary>
        public ObjectGroup Objects { get; private set; }

        /// <summary>
        /// Attempt to load an alembic document from a file stream
        /// </summary>
        /// <param name="stream">The stream to read the alembic data from</param>
        /// <returns>A document instance, null if the document could not be read</returns>
        public static AlembicDocument Load(BinaryStream stream)
        {
            // Ogawa parsing comes first, and a null archive gives a null document; an archive that
            // lacks the Alembic shape throws from the overload below instead.
            OgawaDocument archive = OgawaDocument.Load(stream);
            if (archive != null)
                return Load(archive);

            return null;
        }

        /// <summary>
        /// Attempt to load an alembic document from an ogawa archive
        /// </summary>
        /// <param name="ogawa">The ogawa archive</param>
        /// <returns>A document instance, null if the document could not be read</returns>
        public static AlembicDocument Load(OgawaDocument ogawa)
        {
            // Validate that this archive looks like a valid alembic document
            if (ogawa.Root.NumChildren < 6 ||
                !ogawa.Root.IsChildData(0) ||
                !ogawa.Root.IsChildData(1) ||
                !ogawa.Root.IsChildGroup(2) ||
                !ogawa.Root.IsChildData(3) ||
                !ogawa.Root.IsChildData(4) ||
                !ogawa.Root.IsChildData(5))
            {
                // Reached when there are fewer than six root children or one has the wrong kind.
                // The expected order is file version data, library version data, the top object
                // group, document metadata, time samplings and indexed metadata, which is the
                // order Write emits.
                throw new FormatException("Invalid Alembic structure");
            }

            // A version field that is not exactly four bytes leaves -1, which then fails the check
            // below.
            int fileVersion = -1;
            OgawaData fileVersionData = ogawa.Root.GetChild<OgawaData>(0);
            if (fileVersionData.ByteLength == 4)
                fileVersion = fileVersionData.ToStream().ReadInt32();

            // Check to make sure we know how to read this
            if (fileVersion != 0)
                throw new FormatException("Unsupported file version detected: " + fileVersion);

            // Library versions below 9999 are rejected; the value read becomes the document
            // Version and is written back unchanged.
            int libraryVersion = -1;
            OgawaData libraryVersionData = ogawa.Root.GetChild<OgawaData>(1);
            if (libraryVersionData.ByteLength == 4)
                libraryVersion = libraryVersionData.ToStream().ReadInt32();

            // Check to make sure we know how to read this
            if (libraryVersion < 9999)
                throw new FormatException("Unsupported Alembic version detected: " + libraryVersion);

            // Construct our document
            AlembicDocument document = new()
            {
                Version = libraryVersion
            };

            // Load out our sections
            _loadMetadata(document, ogawa);
            _loadTimeSamples(document, ogawa);
            _loadIndexedMetadata(document, ogawa);
            // Child 2 is the top object group. Object and property metadata references are kept as
            // plain indexes and are not resolved against IndexedMetadata here.
            document.Objects = _loadObjectGroup(document, ogawa.Root.GetChild<OgawaGroup>(2));

            // Return our loaded document
            return document;
        }

        private static void _loadMetadata(AlembicDocument document, OgawaDocument ogawa)
        {
            // Child 3 holds the document-wide metadata as UTF-8 key=value pairs separated by ';'.
            OgawaData metadataData = ogawa.Root.GetChild<OgawaData>(3);

            // May have size 0, which means there isn't any metadata in the file
            if (metadataData.ByteLength > 0)
            {
                string metadataString = Encoding.UTF8.GetString(metadataData.Data);
                document.Metadata.AddAll(_parseMetadata(metadataString));
            }
        }

        private static void _loadTimeSamples(AlembicDocument document, OgawaDocument ogawa)
        {
            // Child 4 is a sequence of records, each a uint32 max sample, a float64 time per
            // cycle, a uint32 count and that many float64 times. For example, one record with two
            // times takes 4 + 8 + 4 + 16 = 32 bytes. An empty buffer gives no time samplings.
            OgawaData data = ogawa.Root.GetChild<OgawaData>(4);

            BinaryStream stream = data.ToStream();
            while (stream.Position < stream.ByteLength)
            {
                uint maxSample = stream.ReadUint32();
                double timePerCycle = stream.ReadFloat64();

                uint numSamples = stream.ReadUint32();
                // The count is checked against the remaining bytes before the array is allocated:
                // a count of 10 needs 80 bytes left. The ulong multiply keeps a huge count from
                // wrapping.
                if ((ulong)numSamples * sizeof(double) > _remainingBytes(stream))
                    throw new FormatException("Read invalid: Time sample count exceeds the available data");

                double[] samples = new double[numSamples];

                for (int i = 0; i < numSamples; i++)
                    samples[i] = stream.ReadFloat64();

                // A time per cycle equal to the acyclic sentinel value means the time sampling is acyclic
                TimeSampling timeSampling = new TimeSampling((Math.Abs(timePerCycle - 5.6177910464447366E306) > 0.001) ?
                    new TimeSamplingType(numSamples, timePerCycle) : TimeSamplingType.Acyclic, samples);

                // Both lists grow together, so index i in each refers to the same record.
                document.MaxSamples.Add(maxSample);
                document.TimeSamples.Add(timeSampling);
            }
        }

        /// <summary>
        /// Split metadata by its seperator (;), and then split the key/value stores by their seperator (=)
        /// </summary>
        /// <param name="metadata">The text of the metadata to parse</param>
        private static Dictionary<string, string> _parseMetadata(string metadata)
        {
            // Later duplicate keys overwrite earlier ones. For example, "a=1;b=x=y;;c;a=2" yields
            // a=2 and b="x=y": the split on '=' stops at the first one, and "c" has no '=' so it
            // is dropped.
            Dictionary<string, string> parsedData = new Dictionary<string, string>();

            // Empty text and empty entries give no pairs, and an entry without '=' is skipped.
            foreach (string entry in metadata.Split(';', StringSplitOptions.RemoveEmptyEntries))
            {
                string[] keyAndValue = entry.Split('=', 2);
                if (keyAndValue.Length == 2)
                    parsedData[keyAndValue[0]] = keyAndValue[1];
            }

            return parsedData;
        }

        private static void _loadIndexedMetadata(AlembicDocument document, OgawaDocument ogawa)
        {
            // Slot 0 is an empty dictionary added before reading, so a stored reference n maps
            // straight to IndexedMetadata[n] and the file's first entry lands at 1; the writer
            // skips slot 0 to match.
            document.IndexedMetadata.Add(new Dictionary<string, string>());

            BinaryStream stream = ogawa.Root.GetChild<OgawaData>(5).ToStream();

            // The whole table is capped at 0xFFFF bytes before any entry is parsed.
            if (stream.ByteLength > 0xFFFF)
                throw new FormatException("Read invalid: Indexed MetaData buffer unexpectedly big");

            while (stream.Position < stream.ByteLength)
            {
                // Each entry is a one-byte length followed by that many UTF-8 bytes, so one
                // entry's text is at most 255 bytes. A zero length still takes a slot, as an empty
                // dictionary, which keeps later indexes aligned.
                byte metadataSize = stream.ReadUint8();

                if (metadataSize == 0)
                {
                    document.IndexedMetadata.Add(new Dictionary<string, string>());
                }
                else
                {
                    string metadata = Encoding.UTF8.GetString(stream.ReadBytes(metadataSize));
                    document.IndexedMetadata.Add(_parseMetadata(metadata));
                }
            }
        }

        /// <summary>
        /// In an object group node, child 0 is the object's property compound, children 1 to n are
        /// the child objects, and the last data child holds the n child headers. Child objects are
        /// loaded by recursion, depth first.
        /// </summary>
        private static ObjectGroup _loadObjectGroup(AlembicDocument document, OgawaGroup objectGroupNode)
        {
            ObjectGroup objectGroup = new ObjectGroup();

            // A node with no children yields an object with no headers, children or properties.
            if (objectGroupNode.NumChildren == 0)
                return objectGroup;

            OgawaData childData = objectGroupNode.Last<OgawaData>();
            if (childData != null)
            {
                BinaryStream stream = childData.ToStream();
                // The header block ends with 32 bytes that are skipped, so a block of 32 bytes or
                // fewer has no headers; the loop stops once only those 32 remain.
                if (stream.ByteLength > 32)
                {
                    while (stream.Position < stream.ByteLength - 32)
                    {
                        // Each header is a uint32 name length, the UTF-8 name and a metadata byte.
                        // For example, name "a" with reference 3 takes 4 + 1 + 1 = 6 bytes.
                        uint nameLength = stream.ReadUint32();
                        string name = Encoding.UTF8.GetString(_readBytesWithinStream(stream, nameLength));

                        // A value of 255 means inline metadata follows with a uint32 length; any
                        // other value is an index into IndexedMetadata.
                        byte metadataRef = stream.ReadUint8();
                        if (metadataRef == 255)
                        {
                            uint metadataLength = stream.ReadUint32();
                            string metadata = Encoding.UTF8.GetString(_readBytesWithinStream(stream, metadataLength));

                            objectGroup.ChildHeaders.Add((name, new Metadata(_parseMetadata(metadata))));
                        }
                        else
                        {
                            objectGroup.ChildHeaders.Add((name, new Metadata(metadataRef)));
                        }
                    }

                    // Both 16-byte blocks are read and discarded; the writer fills them with
                    // zeros.
                    stream.ReadBytes(16);
                    stream.ReadBytes(16);

                    for (int i = 0; i < objectGroup.ChildHeaders.Count; i++)
                    {
                        // Child object i sits at node i + 1 because node 0 is the property
                        // compound.
                        OgawaGroup childNode = objectGroupNode.GetChild<OgawaGroup>(i + 1);
                        objectGroup.Children.Add(_loadObjectGroup(document, childNode));
                    }
                }
            }

            // The first group child is read as this object's property compound.
            OgawaGroup compoundPropertyNode = objectGroupNode.First<OgawaGroup>();
            if (compoundPropertyNode != null)
                _readCompoundProperty(compoundPropertyNode, objectGroup.Properties);
            return objectGroup;
        }

        /// <summary>
        /// A compound node holds one child per property followed by a data child with all property
        /// headers. A compound whose last child is not data has no properties. All headers are
        /// decoded first, then child i is read according to header i, recursing for nested
        /// compounds.
        /// </summary>
        private static void _readCompoundProperty(OgawaGroup parent, List<Property> properties)
        {
            if (parent.NumChildren == 0)
                return;
            else if (!parent.IsChildData(parent.NumChildren - 1))
                return; // This is a compound that is empty

            List<PropertyHeader> headers = new List<PropertyHeader>();

            BinaryStream headerData = parent.GetChild<OgawaData>(parent.NumChildren - 1).ToStream();
            while (headerData.Position < headerData.ByteLength)
            {
                PropertyHeader propertyHeader = new PropertyHeader();

                // The info word packs the header: bits 0-1 kind, 2-3 integer width hint, 4-7 POD,
                // 8 time sampling index present, 9 explicit changed indexes, 10 homogeneous, 11
                // constant, 12-19 extent, 20-27 metadata reference. For example, 0x0FF01031 gives
                // kind 1 (scalar), hint 0, POD 3, extent 1, none of bits 8 to 11, and reference
                // 255 for inline metadata.
                uint info = headerData.ReadUint32();

                // Decode the info
                uint propertyTypeAndIsScalarLike = info & 0b11; // 2 bits
                propertyHeader.IsScalarLike = (propertyTypeAndIsScalarLike & 1) == 1;
                // Kind 0 is compound, 1 is scalar, and 2 or 3 is array. Bit 0 alone sets
                // IsScalarLike, so kind 3 is a scalar-like array.
                propertyHeader.PropertyType = PropertyType.Array;

                if (propertyTypeAndIsScalarLike == 0)
                    propertyHeader.PropertyType = PropertyType.Compound;
                else if (propertyTypeAndIsScalarLike == 1)
                    propertyHeader.PropertyType = PropertyType.Scalar;

                uint elementSizeHint = ((info >> 2) & 0b11);
                uint pod = (info >> 4) & 0b1111;
                uint extent = (info >> 12) & 0b11111111;

                if (propertyHeader.PropertyType != PropertyType.Compound)
                {
                    // If we're not a compound property, we have more information to read about our data source
                    DataType dataType = (DataType)pod;

                    // POD values outside DataType throw here, before any sample is decoded.
                    if (!Enum.IsDefined(typeof(DataType), dataType))
                        throw new FormatException("Read invalid POD type: " + dataType);

                    propertyHeader.DataType = new DataTypeWithExtent(dataType, (byte)extent);

                    propertyHeader.IsHomogenous = ((info >> 10) & 1) == 1;
                    // Every integer field after the info word uses the width from the hint: one,
                    // two or four bytes.
                    propertyHeader.NextSampleIndex = _readUint32WithHint(headerData, elementSizeHint);

                    // There are three cases for the changed indexes. Bit 9 reads both explicitly.
                    // Bit 11 marks a constant property with both set to zero. Otherwise they
                    // default to 1 and NextSampleIndex - 1, so 10 samples give 1 and 9.
                    if (((info >> 9) & 1) == 1)
                    {
                        propertyHeader.FirstChangedIndex = _readUint32WithHint(headerData, elementSizeHint);
                        propertyHeader.LastChangedIndex = _readUint32WithHint(headerData, elementSizeHint);
                    }
                    else if (((info >> 11) & 1) == 1)
                    {
                        propertyHeader.FirstChangedIndex = 0;
                        propertyHeader.LastChangedIndex = 0;
                    }
                    else
                    {
                        propertyHeader.FirstChangedIndex = 1;
                        propertyHeader.LastChangedIndex = propertyHeader.NextSampleIndex - 1;
                    }

                    // Without bit 8 the property uses time sampling 0.
                    uint timeSamplingIndex = ((info >> 8) & 1) == 1 ? _readUint32WithHint(headerData, elementSizeHint) : 0;
                    propertyHeader.TimeSamplingIndex = timeSamplingIndex;
                }

                // Compound headers reach this point directly after the info word, carrying only a
                // name and optional metadata.
                uint name_length = _readUint32WithHint(headerData, elementSizeHint);
                propertyHeader.Name = Encoding.UTF8.GetString(_readBytesWithinStream(headerData, name_length));

                uint metadata_ref = (info >> 20) & 0b11111111;
                // Reference 255 marks inline metadata, whose length uses the same width hint.
                if (metadata_ref == 0b11111111)
                {
                    uint metadata_length = _readUint32WithHint(headerData, elementSizeHint);
                    string metadata = Encoding.UTF8.GetString(_readBytesWithinStream(headerData, metadata_length));

                    propertyHeader.Metadata = new Metadata(_parseMetadata(metadata));
                }
                else
                {
                    propertyHeader.Metadata = new Metadata((int)metadata_ref);
                }

                headers.Add(propertyHeader);
            }

            // Header i pairs with child i, so the header order must match the child order.
            for (int i = 0; i < headers.Count; i++)
            {
                PropertyHeader header = headers[i];
                // An empty child gives an EmptyProperty that keeps only the header; the writer
                // emits such a node for properties that are not compound, array or scalar.
                if (parent.IsChildEmpty(i))
                {
                    properties.Add(new EmptyProperty(header));
                    continue;
                }

                OgawaGroup node = parent.GetChild<OgawaGroup>(i);
                if (header.PropertyType == PropertyType.Scalar)
                {
                    properties.Add(_readScalarProperty(header, node));
                }
                else if (header.PropertyType == PropertyType.Array)
                {
                    properties.Add(_readArrayProperty(header, node));
                }
                else
                {
                    CompoundProperty property = new CompoundProperty(header);
                    _readCompoundProperty(node, property.Properties);
                    properties.Add(property);
                }
            }
        }

        /// <summary>
        /// Returns zero rather than a negative value when the position is at or past the end, so
        /// any further positive length is rejected.
        /// </summary>
        private static ulong _remainingBytes(BinaryStream stream)
        {
            return stream.Position < stream.ByteLength ? (ulong)(stream.ByteLength - stream.Position) : 0;
        }

        /// <summary>
        /// Checks the length against what remains before reading, so a corrupt name or metadata
        /// length throws FormatException instead of reading past the data.
        /// </summary>
        private static byte[] _readBytesWithinStream(BinaryStream stream, uint length)
        {
            if (length > _remainingBytes(stream))
                throw new FormatException("Read invalid: Length exceeds the available data");
            return stream.ReadBytes(length);
        }

        /// <summary>
        /// Hint 0 reads one byte, 1 reads two bytes and 2 reads four bytes, each widened to uint.
        /// Hint 3 reads nothing and returns 0. The hint must be the one the writer chose for this
        /// header.
        /// </summary>
        private static uint _readUint32WithHint(BinaryStream stream, uint hint)
        {
            switch (hint)
            {
                case 0:
                    return stream.ReadUint8();
                case 1:
                    return stream.ReadUint16();
                case 2:
                    return stream.ReadUint32();
            }

            return 0;
        }

        /// <summary>
        /// Each child of a scalar node is one sample, and every sample holds Extent elements of the
        /// header's POD type.
        /// </summary>
        private static ScalarProperty _readScalarProperty(PropertyHeader header, OgawaGroup node)
        {
            ScalarProperty output = new ScalarProperty(header);

            for (uint i = 0; i < node.NumChildren; i++)
            {
                OgawaData sampleNode = node.GetChild<OgawaData>(i);
                output.Data.Add(_readSampleData(header.DataType.DataType, header.DataType.Extent, sampleNode));
            }

            return output;
        }

        private static object _readSampleData(DataType dataType, ulong elements, OgawaData sampleNode)
        {
            // Gives the byte size of one element, used only for the bounds check; Boolean, the
            // 8-bit types and both string types count as 1.
            ulong elementSize = dataType switch
            {
                DataType.Uint16 or DataType.Int16 or DataType.Float16 => 2,
                DataType.Uint32 or DataType.Int32 or DataType.Float32 => 4,
                DataType.Uint64 or DataType.Int64 or DataType.Float64 => 8,
                _ => 1
            };

            // Every sample starts with a 16-byte prefix that is skipped. For example, Float32 with
            // 3 elements needs at least 16 + 12 = 28 bytes, and 27 bytes throws. Zero elements
            // skip the check.
            if (elements > 0 && (sampleNode.Data.Length < 16 || elements > (ulong)(sampleNode.Data.Length - 16) / elementSize))
                throw new FormatException("Read invalid: Sample element count exceeds the available data");

            switch (dataType)
            {
                case DataType.Boolean:
                    {
                        byte[] buffer = new byte[elements];
                        Array.Copy(sampleNode.Data, 16, buffer, 0, buffer.Length);
                        bool[] booleans = new bool[buffer.Length];
                        for (int i = 0; i < buffer.Length; i++)
                            booleans[i] = (buffer[i] == 1);
                        return booleans;
                    }
                case DataType.Uint8:
                    {
                        byte[] bytes = new byte[elements];
                        Array.Copy(sampleNode.Data, 16, bytes, 0, bytes.Length);
                        return bytes;
                    }
                case DataType.Int8:
                    {
                        sbyte[] sbytes = new sbyte[elements];
                        Buffer.BlockCopy(sampleNode.Data, 16, sbytes, 0, sbytes.Length);
                        return sbytes;
                    }
                case DataType.Uint16:
                    {
                        ushort[] sections = new ushort[elements];
                        // BlockCopy moves raw bytes in the machine's byte order, the same way the
                        // writer produced them.
                        Buffer.BlockCopy(sampleNode.Data, 16, sections, 0, sections.Length * sizeof(ushort));
                        return sections;
                    }
                case DataType.Int16:
                    {
                        short[] sections = new short[elements];
                        Buffer.BlockCopy(sampleNode.Data, 16, sections, 0, sections.Length * sizeof(short));
                        return sections;
                    }
                case DataType.Uint32:
                    {
                        uint[] ints = new uint[elements];
                        Buffer.BlockCopy(sampleNode.Data, 16, ints, 0, ints.Length * sizeof(uint));
                        return ints;
                    }
                case DataType.Int32:
                    {
                        int[] ints = new int[elements];
                        Buffer.BlockCopy(sampleNode.Data, 16, ints, 0, ints.Length * sizeof(int));
                        return ints;
                    }
                case DataType.Uint64:
                    {
                        ulong[] longs = new ulong[elements];
                        Buffer.BlockCopy(sampleNode.Data, 16, longs, 0, longs.Length * sizeof(ulong));
                        return longs;
                    }
                case DataType.Int64:
                    {
                        long[] longs = new long[elements];
                        Buffer.BlockCopy(sampleNode.Data, 16, longs, 0, longs.Length * sizeof(long));
                        return longs;
                    }
                case DataType.Float16:
                    {
                        Half[] halfs = new Half[elements];
                        // Half is no primitive type, so Buffer.BlockCopy refuses it.
                        MemoryMarshal.Cast<byte, Half>(sampleNode.Data.AsSpan(16, halfs.Length * 2)).CopyTo(halfs);
                        return halfs;
                    }
                case DataType.Float32:
                    {
                        float[] floats = new float[elements];
                        Buffer.BlockCopy(sampleNode.Data, 16, floats, 0, floats.Length * sizeof(float));
                        return floats;
                    }
                case DataType.Float64:
                    {
                        double[] doubles = new double[elements];
                        Buffer.BlockCopy(sampleNode.Data, 16, doubles, 0, doubles.Length * sizeof(double));
                        return doubles;
                    }
                case DataType.String:
                    {
                        // A string's extent counts strings, not bytes, so the whole sample is text.
                        byte[] bytes = new byte[sampleNode.Data.Length - 16];
                        Array.Copy(sampleNode.Data, 16, bytes, 0, bytes.Length);
                        // The element count plays no part in this case; every byte after the
                        // prefix is decoded.
                        return Encoding.UTF8.GetString(bytes);
                    }
                case DataType.WString:
                    {
                        byte[] bytes = new byte[sampleNode.Data.Length - 16];
                        Array.Copy(sampleNode.Data, 16, bytes, 0, bytes.Length);
                        // Like String, the whole sample is text, decoded as UTF-32.
                        return Encoding.UTF32.GetString(bytes);
                    }
                // Any other DataType value throws.
                default: throw new ArgumentOutOfRangeException();
            }
        }

        /// <summary>
        /// Array nodes store samples as pairs, with the data at even index i and its dimensions at
        /// i + 1. Each sample's element count is the product of its dimensions times the extent.
        /// </summary>
        private static ArrayProperty _readArrayProperty(PropertyHeader header, OgawaGroup node)
        {
            ArrayProperty output = new ArrayProperty(header);

            for (uint i = 0; i < node.NumChildren; i += 2)
            {
                OgawaNode dimensions = node.GetChild(i + 1);
                OgawaData sampleNode = node.GetChild<OgawaData>(i);

                ulong[] dimensionData = Array.Empty<ulong>();
                // An empty dimensions node means one dimension derived from the data size: 64
                // bytes with NumBytes 12 give (64 - 16) / 12 = 4. A zero-length sample keeps an
                // empty dimension list.
                if (dimensions is OgawaEmpty)
                {
                    // If we don't have a set of dimensions and the size is zero we have nothing to read, and the dimensions list will be empty
                    if (sampleNode.ByteLength > 0)
                        dimensionData = new ulong[] { (sampleNode.ByteLength - 16) / header.DataType.NumBytes };
                }
                else if (dimensions is OgawaData dimensionData1)
                {
                    // Dimension data is a packed list of 8-byte ulongs; trailing bytes that do not
                    // make a full ulong are ignored.
                    ulong dims = dimensionData1.ByteLength / 8;
                    dimensionData = new ulong[dims];
                    Buffer.BlockCopy(dimensionData1.Data, 0, dimensionData, 0, (int)(dims * 8));
                }
                output.Dimensions.Add(dimensionData);

                // An empty dimension list starts the product at 0, so no elements are read.
                // Otherwise, dimensions [4, 3] with extent 3 give 4 * 3 * 3 = 36 elements.
                ulong totalElements = ((ulong)(dimensionData.Length == 0 ? 0 : 1));
                for (int i2 = 0; i2 < dimensionData.Length; i2++)
                    totalElements *= dimensionData[i2];

                totalElements *= header.DataType.Extent;
                output.Data.Add(_readSampleData(header.DataType.DataType, totalElements, sampleNode));
            }

            return output;
        }

        /// <summary>
        /// Builds the archive with Write() and serializes it to the stream.
        /// </summary>
        public void Write(BinaryStream stream)
        {
            Write().Write(stream);
        }

        /// <summary>
        /// Write this document out to an ogawa archive
        /// </summary>
        public OgawaDocument Write()
        {
            // Children follow the order the loader validates: the two versions, the object tree,
            // metadata, time samplings and indexed metadata. File version 0 is the only one the
            // loader accepts.
            OgawaGroup root = new OgawaGroup(new OgawaNode[]
            {
                new OgawaData(4, BitConverter.GetBytes(0)),     // File Version
                new OgawaData(4, BitConverter.GetBytes(Version)),         // Library Version
                _writeObjectGroup(Objects),
                _writeMetadata(),
                _writeTimeSamples(),
                _writeIndexedMetadata(),
            });
            return new OgawaDocument (1, root);
        }

        private OgawaData _writeMetadata()
        {
            // The metadata node is the UTF-8 text with no length prefix; the node's own length
            // bounds it.
            byte[] metadataBytes = Encoding.UTF8.GetBytes(_buildMetadataText(Metadata));
            return new OgawaData((uint)metadataBytes.Length, metadataBytes);
        }

        private string _buildMetadataText(Dictionary<string, string> metadata)
        {
            // Each pair is written as key=value and the pairs are joined with ';'. A value
            // containing '=' reads back intact because only the first '=' splits, but a ';' inside
            // a key or value splits the entry on reading.
            return string.Join(";", (from entry in metadata select entry.Key + "=" + entry.Value).ToArray());
        }

        private OgawaData _writeIndexedMetadata()
        {
            BinaryStream stream = new BinaryStream();

            // Starts at 1 because slot 0 is the empty entry the loader inserts itself.
            for (int i = 1; i < IndexedMetadata.Count; i++)
                _writeMetadataWithLength(stream, IndexedMetadata[i]);

            byte[] data = stream.WrittenBuffer.ToArray();
            return new OgawaData((uint)data.Length, data);
        }

        private void _writeMetadataWithLength(BinaryStream stream, Dictionary<string, string> metadata)
        {
            string metadataString = _buildMetadataText(metadata);
            // The length prefix is one byte, matching the reader, which reads at most 255 bytes
            // per entry.
            stream.WriteUint8((byte)Encoding.UTF8.GetByteCount(metadataString));
            stream.WriteChars(metadataString);
        }

        private OgawaData _writeTimeSamples()
        {
            BinaryStream stream = new BinaryStream();
            for (int i = 0; i < TimeSamples.Count; i++)
            {
                // Each record follows the layout _loadTimeSamples reads: max sample, time per
                // cycle, count, then the times.
                stream.WriteUint32(MaxSamples[i]);

                TimeSampling samples = TimeSamples[i];

                stream.WriteFloat64(samples.Type.TimePerCycle);
                stream.WriteUint32((uint)samples.Samples.Length);

                foreach (double sample in samples.Samples)
                    stream.WriteFloat64(sample);
            }

            byte[] data = stream.WrittenBuffer.ToArray();
            return new OgawaData((uint)data.Length, data);
        }

        private OgawaGroup _writeObjectGroup(ObjectGroup group)
        {
            // Two more nodes than children: slot 0 for the property compound and the last slot for
            // the header block, mirroring _loadObjectGroup. Children[i] is written for
            // ChildHeaders[i], so both lists must line up.
            OgawaNode[] nodes = new OgawaNode[group.ChildHeaders.Count + 2];
            nodes[0] = _writeCompoundProperty(group);

            for (int i = 0; i < group.ChildHeaders.Count; i++)
                nodes[i + 1] = _writeObjectGroup(group.Children[i]);

            BinaryStream stream = new BinaryStream();
            foreach ((string name, Metadata metadata) in group.ChildHeaders)
            {
                byte[] nameBytes = Encoding.UTF8.GetBytes(name);
                stream.WriteUint32((uint)nameBytes.Length);
                stream.WriteBytes(nameBytes);

                // Non-null Data means inline metadata, flagged by 255; otherwise the one-byte
                // indexed reference is written.
                if (metadata.Data != null)
                {
                    // Object headers give inline metadata a four-byte length, which is what the
                    // reader expects.
                    string metadataText = _buildMetadataText(metadata.Data);
                    stream.WriteUint8(255);
                    // The inline length is the UTF-8 byte count, the same count the reader uses
                    // with its uint32 length.
                    stream.WriteUint32((uint)Encoding.UTF8.GetByteCount(metadataText));
                    stream.WriteChars(metadataText);
                }
                else
                {
                    stream.WriteUint8((byte)metadata.IndexedMetadataRef.Value);
                }
            }

            // These 32 trailing zero bytes are what the reader stops before and skips.
            stream.WriteBytes(new byte[16]);
            stream.WriteBytes(new byte[16]);

            byte[] data = stream.WrittenBuffer.ToArray();
            nodes[nodes.Length - 1] = new OgawaData((uint)data.Length, data);

            return new OgawaGroup(nodes);
        }

        /// <summary>
        /// The header block goes in the last node, and property nodes come before it in the same
        /// order as the headers, matching _readCompoundProperty.
        /// </summary>
        private OgawaGroup _writeCompoundProperty(Compound compound)
        {
            OgawaNode[] nodes = new OgawaNode[compound.Properties.Count + 1];
            BinaryStream headerStream = new BinaryStream();

            foreach (Property property in compound.Properties)
            {
                PropertyHeader header = property.Header;

                uint info = 0;
                // Scalars always set bit 0. An array sets bit 1, plus bit 0 when it is
                // scalar-like, giving kind 3.
                if (header.PropertyType == PropertyType.Scalar || header.IsScalarLike)
                    info |= 1;
                if (header.PropertyType == PropertyType.Array)
                    info |= 0b10;

                if (header.PropertyType != PropertyType.Compound)
                {
                    // The masks keep POD in bits 4-7 and extent in bits 12-19, so larger values
                    // lose their high bits.
                    info |= ((uint)header.DataType.DataType << 4) & 0b11110000;
                    info |= ((uint)header.DataType.Extent << 12) & 0b11111111000000000000;

                    if (header.IsHomogenous)
                        info |= 1 << 10;

                    // Specifically when the first time changed is zero and the last time changed is zero, it means the sample has constant values across the entire sample
                    // In this case, we can skip writing out the explicit indexes and write out the constant flag instead
                    if (header.FirstChangedIndex == 0 && header.LastChangedIndex == 0)
                        info |= 1 << 11;
                    // Otherwise, we know that we're recording some sort of animation, and we must write each index out explicitly
                    // We can skip writing these out with the defaults of frst time changed = 1, last time changed = samples - 1
                    else if (header.FirstChangedIndex != 1 || header.LastChangedIndex != header.NextSampleIndex - 1)
                        info |= 1 << 9;

                    // Bit 8 and the extra index are written only when the sampling is not the
                    // default 0.
                    if (header.TimeSamplingIndex != 0)
                        info |= 1 << 8;
                }

                // 255 in bits 20-27 flags inline metadata; an indexed reference is masked to those
                // eight bits.
                if (header.Metadata.Data != null)
                    info |= 0b11111111 << 20;
                else
                    info |= ((uint)header.Metadata.IndexedMetadataRef.Value << 20) & 0b11111111 << 20;

                // This length is the metadata text's UTF-8 byte count, and it feeds the width
                // choice.
                int metadataLength = header.Metadata.Data != null ? Encoding.UTF8.GetByteCount(_buildMetadataText(header.Metadata.Data)) : 0;
                byte[] nameBytes = Encoding.UTF8.GetBytes(header.Name);
                // The width hint must fit every integer written for this header, so the maximum
                // covers only the fields actually emitted. For example, a 300-byte name gives hint
                // 1, and every integer, including a NextSampleIndex of 5, is then written as two
                // bytes.
                uint maxInteger = MathExtensions.Max((uint)nameBytes.Length, (uint)metadataLength, header.PropertyType != PropertyType.Compound ? header.NextSampleIndex : 0,
                    header.PropertyType != PropertyType.Compound && ((info >> 9) & 1) == 1 ? header.FirstChangedIndex : 0, header.PropertyType != PropertyType.Compound && ((info >> 9) & 1) == 1 ? header.LastChangedIndex : 0,
                    header.PropertyType != PropertyType.Compound && header.TimeSamplingIndex != 0 ? header.TimeSamplingIndex : 0);

                // Values below 256 use one byte, values below 65535 use two bytes, and anything
                // larger uses four.
                uint nextSampleHint = maxInteger < 256 ? 0u : maxInteger < 65535 ? 1u : 2u;
                info |= (nextSampleHint << 2);

                headerStream.WriteUint32(info);
                // The write order matches the reader: next sample index, optional changed indexes,
                // optional time sampling index, name length and name, then inline metadata length
                // and text.
                if (header.PropertyType != PropertyType.Compound)
                {
                    _writeUint32WithHint(headerStream, nextSampleHint, header.NextSampleIndex);

                    if (((info >> 9) & 1) == 1)
                    {
                        _writeUint32WithHint(headerStream, nextSampleHint, header.FirstChangedIndex);
                        _writeUint32WithHint(headerStream, nextSampleHint, header.LastChangedIndex);
                    }

                    if (header.TimeSamplingIndex != 0)
                        _writeUint32WithHint(headerStream, nextSampleHint, header.TimeSamplingIndex);
                }

                _writeUint32WithHint(headerStream, nextSampleHint, (uint)nameBytes.Length);
                headerStream.WriteBytes(nameBytes);

                if (header.Metadata.Data != null)
                {
                    string writtenMetadata = _buildMetadataText(header.Metadata.Data);
                    _writeUint32WithHint(headerStream, nextSampleHint, (uint)Encoding.UTF8.GetByteCount(writtenMetadata));
                    headerStream.WriteChars(writtenMetadata);
                }
            }

            // A compound with no properties still gets a header node, here zero bytes long.
            nodes[nodes.Length - 1] = new OgawaData((uint)headerStream.WrittenBuffer.Length, headerStream.WrittenBuffer.ToArray());

            for (int i = 0; i < compound.Properties.Count; i++)
            {
                Property property = compound.Properties[i];
                // Property kinds without a matching writer become empty nodes, which the reader
                // turns into EmptyProperty.
                nodes[i] = property switch
                {
                    CompoundProperty compoundProperty => _writeCompoundProperty(compoundProperty),
                    ArrayProperty arrayProperty => _writeArrayProperty(arrayProperty),
                    ScalarProperty scalarProperty => _writeScalarProperty(scalarProperty),
                    _ => new OgawaEmpty(false)
                };
            }

            return new OgawaGroup(nodes);
        }

        /// <summary>
        /// The narrowing casts keep only the low bytes, and the hint chosen from maxInteger keeps
        /// every value within range. A hint outside 0 to 2 writes nothing.
        /// </summary>
        private static void _writeUint32WithHint(BinaryStream stream, uint hint, uint value)
        {
            switch (hint)
            {
                case 0:
                    stream.WriteUint8((byte)value);
                    break;
                case 1:
                    stream.WriteUint16((ushort)value);
                    break;
                case 2:
                    stream.WriteUint32(value);
                    break;
            }
        }

        /// <summary>
        /// Each sample is paired with an empty dimensions node, so the reader rebuilds one
        /// dimension from the data length rather than from Dimensions.
        /// </summary>
        private static OgawaGroup _writeArrayProperty(ArrayProperty property)
        {
            OgawaNode[] nodes = new OgawaNode[property.Data.Count * 2];

            for (int i = 0; i < property.Data.Count; i++)
            {
                nodes[i * 2] = _writeSampleData(property.Header.DataType.DataType, property.Data[i]);
                nodes[i * 2 + 1] = new OgawaEmpty(true);
            }

            return new OgawaGroup(nodes);
        }

        private static OgawaGroup _writeScalarProperty(ScalarProperty property)
        {
            OgawaNode[] nodes = new OgawaNode[property.Data.Count];

            for (int i = 0; i < nodes.Length; i++)
                nodes[i] = _writeSampleData(property.Header.DataType.DataType, property.Data[i]);

            return new OgawaGroup(nodes);
        }

        /// <summary>
        /// Each sample is a 16-byte zero prefix followed by the raw element bytes in machine order.
        /// The data must be the array type, or the string, that matches dataType, or the cast
        /// throws.
        /// </summary>
        private static OgawaData _writeSampleData(DataType dataType, object data)
        {
            switch (dataType)
            {
                case DataType.Boolean:
                    {
                        bool[] truthArray = (bool[])data;
                        byte[] bytes = new byte[truthArray.Length + 16];
                        for (int i = 0; i < truthArray.Length; i++)
                            bytes[i + 16] = (byte)(truthArray[i] ? 1 : 0);
                        return new OgawaData((uint)bytes.Length, bytes);
                    }
                case DataType.Uint8:
                    {
                        byte[] bytes = (byte[])data;
                        byte[] newBytes = new byte[bytes.Length + 16];
                        Array.Copy(bytes, 0, newBytes, 16, bytes.Length);
                        return new OgawaData((uint)newBytes.Length, newBytes);
                    }
                case DataType.Int8:
                    {
                        sbyte[] bytes = (sbyte[])data;
                        byte[] newBytes = new byte[bytes.Length + 16];
                        Buffer.BlockCopy(bytes, 0, newBytes, 16, bytes.Length);
                        return new OgawaData((uint)newBytes.Length, newBytes);
                    }
                case DataType.Uint16:
                    {
                        ushort[] shorts = (ushort[])data;
                        byte[] bytes = new byte[shorts.Length * 2 + 16];
                        Buffer.BlockCopy(shorts, 0, bytes, 16, shorts.Length * 2);
                        return new OgawaData((uint)bytes.Length, bytes);
                    }
                case DataType.Int16:
                    {
                        short[] shorts = (short[])data;
                        byte[] bytes = new byte[shorts.Length * 2 + 16];
                        Buffer.BlockCopy(shorts, 0, bytes, 16, shorts.Length * 2);
                        return new OgawaData((uint)bytes.Length, bytes);
                    }
                case DataType.Uint32:
                    {
                        uint[] ints = (uint[])data;
                        byte[] bytes = new byte[ints.Length * 4 + 16];
                        Buffer.BlockCopy(ints, 0, bytes, 16, ints.Length * 4);
                        return new OgawaData((uint)bytes.Length, bytes);
                    }
                case DataType.Int32:
                    {
                        int[] ints = (int[])data;
                        byte[] bytes = new byte[ints.Length * 4 + 16];
                        Buffer.BlockCopy(ints, 0, bytes, 16, ints.Length * 4);
                        return new OgawaData((uint)bytes.Length, bytes);
                    }
                case DataType.Uint64:
                    {
                        ulong[] ints = (ulong[])data;
                        byte[] bytes = new byte[ints.Length * 8 + 16];
                        Buffer.BlockCopy(ints, 0, bytes, 16, ints.Length * 8);
                        return new OgawaData((uint)bytes.Length, bytes);
                    }
                case DataType.Int64:
                    {
                        long[] longs = (long[])data;
                        byte[] bytes = new byte[longs.Length * 8 + 16];
                        Buffer.BlockCopy(longs, 0, bytes, 16, longs.Length * 8);
                        return new OgawaData((uint)bytes.Length, bytes);
                    }
                case DataType.Float16:
                    {
                        Half[] halfs = (Half[])data;
                        byte[] bytes = new byte[halfs.Length * 2 + 16];
                        // Half cannot go through BlockCopy, so its bytes are copied through a span
                        // view.
                        MemoryMarshal.AsBytes(halfs.AsSpan()).CopyTo(bytes.AsSpan(16));
                        return new OgawaData((uint)bytes.Length, bytes);
                    }
                case DataType.Float32:
                    {
                        float[] floats = (float[])data;
                        byte[] bytes = new byte[floats.Length * 4 + 16];
                        Buffer.BlockCopy(floats, 0, bytes, 16, floats.Length * 4);
                        return new OgawaData((uint)bytes.Length, bytes);
                    }
                case DataType.Float64:
                    {
                        double[] doubles = (double[])data;
                        byte[] bytes = new byte[doubles.Length * 8 + 16];
                        Buffer.BlockCopy(doubles, 0, bytes, 16, doubles.Length * 8);
                        return new OgawaData((uint)bytes.Length, bytes);
                    }
                case DataType.String:
                    {
                        byte[] bytes = Encoding.UTF8.GetBytes((string)data);
                        byte[] newBytes = new byte[bytes.Length + 16];
                        Array.Copy(bytes, 0, newBytes, 16, bytes.Length);
                        return new OgawaData((uint)newBytes.Length, newBytes);
                    }
                case DataType.WString:
                    {
                        // UTF-32 encoding here matches the WString reader.
                        byte[] bytes = Encoding.UTF32.GetBytes((string)data);
                        byte[] newBytes = new byte[bytes.Length + 16];
                        Array.Copy(bytes, 0, newBytes, 16, bytes.Length);
                        return new OgawaData((uint)newBytes.Length, newBytes);
                    }
                default: throw new ArgumentOutOfRangeException(nameof(dataType), dataType, null);
            }
                
        }
    }
}
