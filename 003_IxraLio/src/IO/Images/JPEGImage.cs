/*
 * Image subtype whose instances hold only the inherited metadata properties.
 */
namespace IxraLio.IO.Images;

public class JPEGImage : Image
{
    public JPEGImage() { }



}
