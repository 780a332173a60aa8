namespace IxraLio.IO.Images;

public class TGAImage : Image
{
	/// <summary>
	/// This value indicates the type of color map (if any) included with the image
	/// </summary>
	public enum ColorMapType
	{
		/// <summary>
		/// Values are the raw byte stored in the header's color map type field.
		/// </summary>
		NoColorMap = 0,
		ColorMap = 1,
	}
	/// <summary>
	/// This value indicates the basic storage method of the image data. The decimal value is the file data that
	/// denotes the storage method. Any image type which has “Color Mapped” in the definition may contain a color
	/// map, as indicated by the Color Map Type field.
	/// </summary>
	public enum ImageType
	{
		/// <summary>
		/// Values are the raw header byte. Each RLE type is its uncompressed counterpart plus 8,
		/// for example 1 + 8 = 9.
		/// </summary>
		NoImageData = 0,
		UncompressedColorMapped = 1,
		UncompressedTrueColor = 2,
		UncompressedBlackAndWhite = 3,
		RLEColorMapped = 9,
		RLETrueColor = 10,
		RLEBlackAndWhite = 11,
	}
	
	// 4    bits 0-3 Number of attribute bits per pixel
	// 1    bits-4-4 reserved, therefore must be zero [zeroed by decoder, but be warned]
	// 2    bit-5-6  Screen origin of first pixel
	/// <summary>
	/// 00 (0) = Bottom left
	/// 01 (1) = Bottom right
	/// 10 (2) = Top left
	/// 11 (3) = Top right
	/// </summary>
	public enum FirstPixelScreenDestination
	{
		/// <summary>
		/// Member order gives the values 0 to 3 listed above, so reordering would change what each
		/// name means.
		/// </summary>
		BottomLeft,
		BottomRight,
		TopLeft,
		TopRight,
	}

	/// <summary>
	/// This value indicates the how many secondary alpha channel data is stored
	/// </summary>
	public enum ExtensionAlphaChannelType
	{
		/// <summary>
		/// Values match the attributes type byte at the end of the extension area.
		/// </summary>
		NoAlpha = 0,
		UndefinedAlphaIgnore = 1,
		UndefinedAlphaRetain = 2,
		Alpha = 3,
		PreMultipliedAlpha = 4,
	}
	/// <summary>
	/// ByteOffset is used as an absolute stream position. Data is filled only in a second pass,
	/// after every directory entry has been read.
	/// </summary>
	public struct DeveloperTag
	{
		public ushort Tag;
		public uint ByteOffset;
		public uint ByteLength;
		public byte[] Data;
	}
	
	/// <summary>
	/// Reads the whole file into memory before parsing. TGA stores multi-byte fields little-endian,
	/// hence the default.
	/// </summary>
	public static TGAImage Load(string filePath, Endian endian = Endian.Little) => Load(new BinaryStream(File.ReadAllBytes(filePath), endian));
    /// <summary>
    /// Reads the 18-byte header, skips the image ID and uncompressed pixel data, then reads the
    /// 26-byte footer. Metadata is only set when the footer signature matches and the extension
    /// area is 495 bytes; otherwise the image comes back with all metadata null.
    /// </summary>
    public static TGAImage Load(BinaryStream stream)
    {
	    TGAImage image = new TGAImage();
	    byte IDLength = stream.ReadUint8();
	    byte ColorMapType = stream.ReadUint8();
	    byte ImageType = stream.ReadUint8();
	    ushort CMapStart = stream.ReadUint16();
	    ushort CMapLength = stream.ReadUint16();
	    byte CMapDepth = stream.ReadUint8();
	    ushort XOffset = stream.ReadUint16();
	    ushort YOffset = stream.ReadUint16();
	    ushort Width = stream.ReadUint16();
	    ushort Height = stream.ReadUint16();
	    byte PixelDepth = stream.ReadUint8();
	    byte ImageDescriptor = stream.ReadUint8();
	    
	    // Ignore Source Data
	    _ = stream.ReadBytes(IDLength);
	    
	    // Ignore pixel data for now
	    if (ImageType < (byte)TGAImage.ImageType.RLEColorMapped)
	    for (int y = 0; y < Height; y++)
	    {
		    // Only types below 9 (uncompressed) are skipped: Width*Height pixels of PixelDepth/8
		    // bytes each, so 32 bits gives 4 bytes. The footer is located by seeking from the end,
		    // so where this loop stops doesn't affect it.
		    for (int x = 0; x < Width; x++)
		    {
			    stream.ReadBytes(PixelDepth / 8);
		    }
	    }

	    // Footer layout: 4-byte extension offset, 4-byte developer directory offset, and an
	    // 18-byte signature that includes the trailing '.' and NUL (4 + 4 + 18 = 26).
	    stream.Seek(stream.ByteLength - 26);
	    uint extensionAreaOffset = stream.ReadUint32();
	    uint developerDirectoryOffset = stream.ReadUint32();
	    string signature = stream.ReadStringUtf8(18);
	    // A file without this signature has no extension area or developer directory to read.
	    if (signature != "TRUEVISION-XFILE.\0") return image;

	    // An offset of 0 means the file has no developer directory.
	    if (developerDirectoryOffset != 0)
	    {
		    stream.Seek(developerDirectoryOffset);

		    // The directory is a 16-bit count followed by 10-byte entries (2 + 4 + 4).
		    ushort numDeveloperTags = stream.ReadUint16();
		    DeveloperTag[] tags = new DeveloperTag[numDeveloperTags];
		    for (int i = 0; i < numDeveloperTags; i++)
		    {
			    tags[i].Tag = stream.ReadUint16();
			    tags[i].ByteOffset = stream.ReadUint32();
			    tags[i].ByteLength = stream.ReadUint32();
		    }
		    
		    // All entries are read before any data, because seeking to a tag's data would lose the
		    // position in the directory.
		    for (int i = 0; i < numDeveloperTags; i++)
		    {
			    stream.Seek(tags[i].ByteOffset);
			    tags[i].Data = stream.ReadBytes(tags[i].ByteLength);
		    }
	    }

	    if (extensionAreaOffset != 0)
	    {
		    stream.Seek(extensionAreaOffset);

		    ushort extensionSize = stream.ReadUint16();
		    // 495 is the fixed extension area size. Any other size returns without reading
		    // metadata.
		    if (extensionSize != 495)
		    {
			    return image;
		    }

		    // Text fields are fixed-width and padded with NULs, which are stripped here.
		    image.Author = stream.ReadStringUtf8(41).Trim().Trim('\0');
		    // Four comment lines of 81 bytes each. After joining, blank trailing lines are
		    // trimmed, so "abc", "", "", "" becomes "abc".
		    var formattedComments = new string[]{ stream.ReadStringUtf8(81).Trim().Trim('\0'), stream.ReadStringUtf8(81).Trim().Trim('\0'), stream.ReadStringUtf8(81).Trim().Trim('\0'), stream.ReadStringUtf8(81).Trim().Trim('\0')
            };
		    image.Comments = string.Join('\n', formattedComments).Trim();
		    
		    ushort timeStampMonth = stream.ReadUint16();
		    ushort timeStampDay = stream.ReadUint16();
		    ushort timeStampYear = stream.ReadUint16();
		    ushort timeStampHour = stream.ReadUint16();
		    ushort timeStampMin = stream.ReadUint16();
		    ushort timeStampSec = stream.ReadUint16();
		    // A zero year, month or day means no timestamp was stored. Other out-of-range parts
		    // make the DateTime constructor throw ArgumentOutOfRangeException.
		    image.TimeStamp = timeStampYear == 0 || timeStampMonth == 0 || timeStampDay == 0
			    ? null
			    : new DateTime(timeStampYear, timeStampMonth, timeStampDay,
			    timeStampHour, timeStampMin, timeStampSec);
		    string jobNameStr = stream.ReadStringUtf8(41).Trim().Trim('\0');

		    ushort jobTimeHours = stream.ReadUint16();
		    ushort jobTimeMinutes = stream.ReadUint16();
		    ushort jobTimeSeconds = stream.ReadUint16();
		    TimeSpan jobTimeSpan = new TimeSpan(jobTimeHours, jobTimeMinutes, jobTimeSeconds );
		    
		    
		    image.Software = stream.ReadStringUtf8(41).Trim().Trim('\0');
		    
		    // The version is stored times 100, plus a letter where a space means none. For
		    // example, 412 with 'b' gives "4.12b", and 0 gives null.
		    ushort softwareVersionNumber1 = stream.ReadUint16();
            char softwareVersionNumber2 = (char)stream.ReadUint8();
            image.SoftwareVersion = softwareVersionNumber1 == 0 ? null : $"{softwareVersionNumber1/100}.{softwareVersionNumber1%100:00}{(softwareVersionNumber2 == ' ' ? "" : softwareVersionNumber2.ToString())}";

		    uint keyColor = stream.ReadUint32();
		    Color color = Color.FromIntegerARGB(keyColor);
		    uint xAspectRatioNumerator = stream.ReadUint16();
		    uint xAspectRatioDenominator = stream.ReadUint16();
		    uint yAspectRatioNumerator = stream.ReadUint16();
		    uint yAspectRatioDenominator = stream.ReadUint16();
		    
		    uint colorCorrectionOffset = stream.ReadUint32();
		    uint postageStampOffset = stream.ReadUint32();
		    uint scanLineOffset = stream.ReadUint32();
		    byte attributesType = stream.ReadUint8();

		    if (scanLineOffset != 0)
		    {
			    stream.Seek(scanLineOffset);
		    }

		    if (postageStampOffset != 0)
		    {
			    stream.Seek(postageStampOffset);
		    }

		    // The table has 256 entries of four 16-bit values stored A, R, G, B (2048 bytes).
		    // Color16 takes them in R, G, B, A order.
		    if (colorCorrectionOffset != 0)
		    {
			    stream.Seek(colorCorrectionOffset);
			    Color16[] ColorTable = new Color16[256];
			    for (int i = 0; i < ColorTable.Length; i++)
			    {
				    ushort alpha = stream.ReadUint16();
				    ushort red = stream.ReadUint16();
				    ushort green = stream.ReadUint16();
				    ushort blue = stream.ReadUint16();
				    ColorTable[i] = new Color16(red, green, blue, alpha);
			    }
		    }
	    }

	    return image;
    }
}
