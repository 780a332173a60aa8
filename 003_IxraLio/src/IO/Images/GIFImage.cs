/*
 * Image subtype that carries only the inherited metadata properties.
 */
namespace IxraLio.IO.Images;

public class GIFImage : Image
{ 
    public GIFImage()
    { }
}

//https://www.w3.org/Graphics/GIF/spec-gif89a.txt
//https://en.wikipedia.org/wiki/GIF
