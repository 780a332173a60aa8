/*
 * Image subtype with no state of its own beyond Image.
 */
namespace IxraLio.IO.Images;

public class PVRImage : Image
{ 
    public PVRImage()
    { }
    
}
