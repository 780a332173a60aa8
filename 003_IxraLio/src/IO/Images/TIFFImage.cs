/*
 * Image subtype that inherits its metadata fields and defines nothing more.
 */
namespace IxraLio.IO.Images;

public class TIFFImage : Image
{ 
    public TIFFImage() { }
}
