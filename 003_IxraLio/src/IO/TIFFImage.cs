/*
 * Holds only an empty constructor; it stores and parses nothing.
 */
namespace IxraLio.IO
{
    public class TIFFImage
    {
        public TIFFImage()
        {

        }
    }
}
