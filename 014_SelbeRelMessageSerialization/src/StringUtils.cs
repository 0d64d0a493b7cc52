using System.Text;

namespace SelbeRel.MessageSerialization
{
    /// <summary>
    /// String utilties
    /// </summary>
    public static class StringUtils
    {
        /// <summary>
        /// Converts the bytes to a string
        /// </summary>
        public static string DeserializeString(byte[] bytes)
        {
            // Decodes UTF-8; invalid byte sequences are replaced rather than causing an error.
            return Encoding.UTF8.GetString(bytes);
        }
    }
}
