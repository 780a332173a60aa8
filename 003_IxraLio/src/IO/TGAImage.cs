/*
 * Parses a TGA file from a BinaryStream. It reads the 18-byte header and the image ID, skips the
 * color map and, for uncompressed images, the pixel data, then looks for the 26-byte footer at the
 * end of the stream. When the footer signature matches, its offsets lead to the developer
 * directory and the extension area, whose fields are decoded into locals. Every Seek to an offset
 * read from the file is preceded by an IsInRange check against the stream length. Each return path
 * yields a new TGAImage from its parameterless constructor.
 */
using System;
using System.IO;
using Color_ = IxraLio.Color;

namespace IxraLio.IO
{
    public class TGAImage
    {

        /* structs */
        public enum ImageType : int
        {
            NoImageData = 0,
            UncompressedColorMapped = 1,
            UncompressedTrueColor = 2,
            UncompressedBlackAndWhite = 3,
            /// <summary>
            /// Each RLE code is its uncompressed code plus 8, so Load treats every code from 9 up
            /// as run-length encoded.
            /// </summary>
            RLEColorMapped = 9,
            RLETrueColor = 10,
            RLEBlackAndWhite = 11
        }

        public enum ColorMapType : int
        {
            NoColorMap = 0,
            ColorMap = 1
        }

        public enum FirstPixelScreenDestination : int
        {
            BottomLeft = 0,
            BottomRight = 1,
            TopLeft = 2,
            TopRight = 3
        }

        public enum ExtensionAlphaChannelType : int
        {
            NoAlpha = 0,
            UndefinedAlphaIgnore = 1,
            UndefinedAlphaRetain = 2,
            Alpha = 3,
            PreMultipliedAlpha = 4
        }

        /// <summary>
        /// One developer directory entry; Load fills Data in a second pass, or leaves it empty when
        /// the entry points past the stream.
        /// </summary>
        public struct DeveloperTag
        {
            public ushort Tag;
            public uint ByteOffset;
            public uint ByteLength;
            public byte[] Data;
        }
        /* end structs */




        /* read files */

        public static TGAImage Load(string filePath, Endian endian = Endian.Little)
        {
            // The whole file is read into memory, and TGA fields are little-endian by default.
            return Load(new BinaryStream(File.ReadAllBytes(filePath), endian));
        }

        public static TGAImage Load(BinaryStream stream)
        {
            byte idLength = stream.ReadUint8();
            byte colorMapType = stream.ReadUint8();
            ImageType imageType = (ImageType)stream.ReadUint8();
            ushort colorMapFirstEntry = stream.ReadUint16();
            ushort colorMapLength = stream.ReadUint16();
            byte colorMapSize = stream.ReadUint8();
            ushort xOrigin = stream.ReadUint16();
            ushort yOrigin = stream.ReadUint16();
            ushort width = stream.ReadUint16();
            ushort height = stream.ReadUint16();
            byte pixelSize = stream.ReadUint8();
            // Bits 4 and 5 of the image descriptor give the first pixel's corner; for example 0x20
            // yields (0x20 >> 4) & 3 = 2, TopLeft.
            int xScreenDestination = (stream.ReadUint8() >> 4) & 0b11;
            byte[] id = stream.ReadBytes(idLength);

            // Color map entries are sized in bits rounded up to whole bytes, so 256 entries of 24
            // bits skip 256 * 3 = 768 bytes.
            stream.ReadBytes(colorMapType == (int)ColorMapType.ColorMap ? colorMapLength * ((colorMapSize + 7) / 8) : 0);
            int colorBytes = pixelSize / 8;
            // Only types 0 to 3 are skipped here, as width * height * colorBytes bytes; RLE
            // packets vary in length, so their data is not walked. For example, a 24-bit image
            // gives colorBytes = 3.
            for (int y = 0; y < height && imageType < ImageType.RLEColorMapped; y++) {
                for (int x = 0; x < width; x++) {
                    byte[] data = stream.ReadBytes(colorBytes);
                }
            }

            // The footer is two 4-byte offsets followed by an 18-byte signature; a stream shorter
            // than that, or lacking the signature, ends parsing.
            if (!IsInRange(stream, stream.ByteLength - 26, 26)) {
                return new TGAImage();
            }
            stream.Seek(stream.ByteLength - 26);
            uint extensionOffset = stream.ReadUint32();
            uint developerDirectoryOffset = stream.ReadUint32();
            if (stream.ReadStringUtf8(18) != "TRUEVISION-XFILE.\0") {
                return new TGAImage();
            }

            // An offset of zero means the directory is absent.
            if (developerDirectoryOffset != 0 && IsInRange(stream, developerDirectoryOffset, 2)) {
                stream.Seek(developerDirectoryOffset);
                ushort developerCount = stream.ReadUint16();
                // Entries are 10 bytes each (2 for the tag, 4 for the offset, 4 for the length),
                // so a count of 3 needs 30 bytes after the count; if they do not fit, no tags are
                // read.
                if (!IsInRange(stream, developerDirectoryOffset + 2L, developerCount * 10L)) {
                    developerCount = 0;
                }
                DeveloperTag[] developerTags = new DeveloperTag[developerCount];
                for (int i = 0; i < developerCount; i++) {
                    developerTags[i].Tag = stream.ReadUint16();
                    developerTags[i].ByteOffset = stream.ReadUint32();
                    developerTags[i].ByteLength = stream.ReadUint32();
                }
                // Tag data is read only after every entry has been read, because seeking to each
                // tag's data moves the stream away from the directory.
                for (int i = 0; i < developerCount; i++) {
                    if (!IsInRange(stream, developerTags[i].ByteOffset, developerTags[i].ByteLength)) {
                        developerTags[i].Data = Array.Empty<byte>();
                        continue;
                    }
                    stream.Seek(developerTags[i].ByteOffset);
                    developerTags[i].Data = stream.ReadBytes((int)developerTags[i].ByteLength);
                }
            }
            // The extension area is read only when its size field equals the fixed 495-byte
            // layout.
            if (extensionOffset != 0 && IsInRange(stream, extensionOffset, 495)) {
                stream.Seek(extensionOffset);

                ushort extensionSize = stream.ReadUint16();
                if (extensionSize == 495) {
                    // Text fields are fixed-width, 41 bytes for names and 81 for each comment
                    // line, and Trim drops surrounding whitespace.
                    string authorName = stream.ReadStringUtf8(41).Trim();
                    string[] authorComments = new string[] {
                        stream.ReadStringUtf8(81).Trim(),
                        stream.ReadStringUtf8(81).Trim(),
                        stream.ReadStringUtf8(81).Trim(),
                        stream.ReadStringUtf8(81).Trim()
                    };
                    ushort dateMonth = stream.ReadUint16();
                    ushort dateDay = stream.ReadUint16();
                    ushort dateYear = stream.ReadUint16();
                    ushort dateHour = stream.ReadUint16();
                    ushort dateMinute = stream.ReadUint16();
                    ushort dateSecond = stream.ReadUint16();
                    // The DateTime constructor throws on out-of-range parts, so an all-zero date
                    // field (month 0), which marks the date as unused, keeps the default value.
                    DateTime creationDate = dateMonth == 0 ? default : new DateTime(dateYear, dateMonth, dateDay, dateHour, dateMinute, dateSecond);
                    string jobId = stream.ReadStringUtf8(41).Trim();
                    ushort jobHour = stream.ReadUint16();
                    ushort jobMinute = stream.ReadUint16();
                    ushort jobSecond = stream.ReadUint16();
                    // Unlike DateTime, this TimeSpan constructor folds overflowing parts into
                    // larger units, so 0:90:0 becomes 1 hour 30 minutes.
                    TimeSpan jobTime = new TimeSpan(jobHour, jobMinute, jobSecond);
                    string softwareId = stream.ReadStringUtf8(41).Trim();
                    ushort softwareVersionNumber = stream.ReadUint16();
                    char softwareVersionCharacter = (char)stream.ReadUint8();
                    string softwareVersionFull;
                    if (softwareVersionNumber != 0) {
                        // The version is stored times 100, so 213 with 'b' gives "2.13b"; a space
                        // letter is left out.
                        softwareVersionFull = $"{(softwareVersionNumber / 100)}.{(softwareVersionNumber % 100):00}{(softwareVersionCharacter == ' ' ? "" : softwareVersionCharacter)}";
                    }
                    Color_ keyColor = Color_.FromIntegerARGB(stream.ReadUint32());
                    ushort pixelAspectRatioNumerator = stream.ReadUint16();
                    ushort pixelAspectRatioDenominator = stream.ReadUint16();
                    ushort gammaNumerator = stream.ReadUint16();
                    ushort gammaDenominator = stream.ReadUint16();
                    uint colorCorrectionOffset = stream.ReadUint32();
                    uint postageStampthumbnailOffset = stream.ReadUint32();
                    uint scanLineOffset = stream.ReadUint32();
                    ExtensionAlphaChannelType alphaChannelType = (ExtensionAlphaChannelType)stream.ReadUint8();

                    // The scan line table and postage stamp have no fixed size here, so only the
                    // offset is checked and the stream is positioned without reading.
                    if (scanLineOffset != 0 && IsInRange(stream, scanLineOffset, 0)) {
                        stream.Seek(scanLineOffset);
                    }
                    if (postageStampthumbnailOffset != 0 && IsInRange(stream, postageStampthumbnailOffset, 0)) {
                        stream.Seek(postageStampthumbnailOffset);
                    }
                    // The table holds 256 entries of four 16-bit values, 2048 bytes, read as
                    // alpha, red, green, blue but passed to Color16 as red, green, blue, alpha.
                    if (colorCorrectionOffset != 0 && IsInRange(stream, colorCorrectionOffset, 256 * 8)) {
                        stream.Seek(colorCorrectionOffset);
                        Color16[] colorCorrectionTable = new Color16[256];
                        for (int i = 0; i < colorCorrectionTable.Length; i++) {
                            ushort alpha = stream.ReadUint16();
                            ushort red = stream.ReadUint16();
                            ushort green = stream.ReadUint16();
                            ushort blue = stream.ReadUint16();
                            colorCorrectionTable[i] = new Color16(red, green, blue, alpha);
                        }
                    }
                }
            }

            return new TGAImage();
        }

        private static bool IsInRange(BinaryStream stream, long offset, long length)
        {
            // The offsets and lengths are widened to long, so their sum cannot overflow; a zero
            // length at exactly ByteLength passes, while offset 100 with length 30 fails when
            // ByteLength is 120.
            return offset >= 0 && length >= 0 && offset + length <= stream.ByteLength;
        }

    }
}
