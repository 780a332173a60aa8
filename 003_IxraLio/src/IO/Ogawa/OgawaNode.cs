namespace IxraLio.IO.Ogawa
{
    /// <summary>
    /// A node of an Ogawa archive: a group of child nodes, a block of data, or an empty reference.
    /// </summary>
    public abstract class OgawaNode
    {
    }
}
