/*
 * Node for a child slot with offset zero, keeping only its data flag.
 */
namespace IxraLio.IO.Ogawa
{
    public class OgawaEmpty : OgawaNode
    {
        public readonly bool IsData;
        public OgawaEmpty(bool isData)
        {
            IsData = isData;
        }
    }
}
