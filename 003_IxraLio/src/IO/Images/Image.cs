namespace IxraLio.IO.Images;

/// <summary>
/// Base for every image type. It holds only optional metadata, and each property stays null unless
/// a loader sets it. TGAImage.Load is the only loader here that fills any of them. It can store
/// empty strings when a file's fields are blank.
/// </summary>
public abstract class Image
{ 
    /// <summary>
    /// In some image formats, such as TIFF can store the name of the person who last
    /// modified the image.
    /// This is not a required field in all image formats.
    /// </summary>
    public string? Author { get; set; }
    /// <summary>
    /// In some image formats, such as PNG and TIFF, you can store comments about the image.
    /// This is not a required field in all image formats.
    /// </summary>
    public string? Comments { get; set; }
    /// <summary>
    /// In some image formats, such as PNG and TIFF, there is a field for the timestamp indicating
    /// the time and date the image was last modified.
    /// This is not a required field in all image formats.
    /// </summary>
    public DateTime? TimeStamp { get; set; }
    /// <summary>
    /// In some image formats, such as PNG and TIFF, there is a field that is set by the software that
    /// last edited and saved the image.
    /// This is not a required field in all image formats.
    /// </summary>
    public string? Software { get; set; }
    /// <summary>
    /// In some image formats, such as PNG and TIFF, there is a field for the SoftwareVersion that is set
    /// by the software that last edited and saved the image.
    /// This is not a required field in all image formats.
    /// </summary>
    public string? SoftwareVersion { get; set; }

}
