/*
 * Lets a byte array be turned into a protobuf ByteString by copying it.
 */
using Google.Protobuf;

namespace SelbeRel.MessageSerialization
{
    public static class ByteArrayExtensions
    {
        public static ByteString ToByteString(this byte[] bytes)
        {
            // Because this copies, later writes to the array leave the result unchanged.
            return ByteString.CopyFrom(bytes);
        }
    }
}
