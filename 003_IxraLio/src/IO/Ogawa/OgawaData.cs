/*
 * Leaf node of an Ogawa tree that holds a byte payload with its length; ToStream wraps the same
 * array in a little-endian BinaryStream for reading it back.
 */
namespace IxraLio.IO.Ogawa
{
    public class OgawaData : OgawaNode
    {
        public OgawaData(int byteLength, byte[] data)
        {
            ByteLength = (ulong)byteLength;
            Data = data;
        }
        public OgawaData(ulong byteLength, byte[] data)
        {
            ByteLength = byteLength;
            Data = data;
        }
        public ulong ByteLength { get; }
        public byte[] Data { get; }
        public BinaryStream ToStream()
        {
            return new(Data, Endian.Little);
        }
    }
}
