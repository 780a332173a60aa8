/*
 * Image subtype adding no members beyond a parameterless constructor.
 */
namespace IxraLio.IO.Images;

public class PNGImage : Image
{ 
    public PNGImage() { }

}
