using System;
using System.IO;
using System.IO.Compression;
using System.Text;
using Google.Protobuf;
using Newtonsoft.Json;

namespace SelbeRel.MessageSerialization
{
    /// <summary>
    /// Frames gzip payloads as a 4-byte length of the uncompressed data followed by the gzip
    /// stream.
    /// </summary>
    public static class DtoCompressor
    {
        /// <summary>
        /// Compresses the JSON representation of an object to base 64 encoding
        /// </summary>
        public static string CompressObject<T>(T value)
        {
            return CompressString(JsonConvert.SerializeObject(value));
        }
        
        /// <summary>
        /// Compresses the JSON representation of an object to a byte array
        /// </summary>
        public static byte[] CompressObjectToByteArray<T>(Func<object, byte[]> serializationFunction, T value)
        {
            return CompressBytes(serializationFunction(value));
        }

        /// <summary>
        /// Compresses he JSON representation of an object to a protobuf byte string
        /// </summary>
        public static ByteString CompressObjectToByteString<T>(Func<object, byte[]> serializationFunction, T value)
        {
            return ByteString.CopyFrom(CompressBytes(serializationFunction(value)));
        }

        /// <summary>
        /// Decompresses base 64 encoded, DTO to a typed object
        /// </summary>
        public static T DecompressObject<T>(this Func<string, T> deserializeFunction, string compressedText)
        {
            return deserializeFunction(DecompressString(compressedText));
        }

        /// <summary>
        /// Uncompresses an object serialized to a byte array
        /// </summary>
        public static T DecompressObject<T>(this Func<byte[], T> deserializeFunction, byte[] compressedBytes)
        {
            return deserializeFunction(DecompressBytes(compressedBytes));
        }

        /// <summary>
        /// Compresses a string to base 64 encoded gzipped string.
        /// </summary>
        [Obsolete]
        public static string CompressString(string text)
        {
            return Convert.ToBase64String(CompressBytes(Encoding.UTF8.GetBytes(text)));
        }

        /// <summary>
        /// Decompresses an inbound base 64 encoded, gzipped string
        /// </summary>
        [Obsolete]
        public static string DecompressString(string compressedText)
        {
            byte[] bytes = DecompressBytes(Convert.FromBase64String(compressedText));
            return Encoding.UTF8.GetString(bytes);
        }

        /// <summary>
        /// Compresses bytes from a serialized message
        /// </summary>
        public static byte[] CompressBytes(byte[] bytes)
        {
            var ms = new MemoryStream();

            // The GZipStream must be disposed before reading ms, because disposal flushes the
            // final gzip block and footer; leaveOpen keeps ms usable afterwards.
            using (var zip = new GZipStream(ms, CompressionMode.Compress, true)) //leaving stream open
            {
                zip.Write(bytes, 0, bytes.Length);
            }

            // Rewinds to the start so the read below copies the whole gzip stream.
            ms.Position = 0;

            //Copy the gzipped data plus the size in 4 bytes at the beginning
            var compressed = new byte[ms.Length + 4];
            // The gzip data goes after the 4 prefix bytes, for example 20 gzip bytes become a
            // 24-byte array.
            ms.Read(compressed, 4, (int)ms.Length);

            // The prefix holds the uncompressed length in BitConverter's platform byte order,
            // which is little-endian on common hardware; for example, 1000 bytes are written as E8
            // 03 00 00.
            Buffer.BlockCopy(BitConverter.GetBytes(bytes.Length), 0, compressed, 0, 4);
            return compressed;
        }

        /// <summary>
        /// Decompresses bytes from a gzipped, serialized message
        /// </summary>
        public static byte[] DecompressBytes(byte[] compressedBytes)
        {
            // A buffer shorter than the prefix cannot be framed data.
            if (compressedBytes.Length < 4)
            {
                throw new InvalidDataException("Compressed data is missing its length prefix.");
            }

            var size = BitConverter.ToInt32(compressedBytes, 0);
            // A negative prefix can only come from corrupt input, and it would make the copy loop
            // below exit at once with an empty result.
            if (size < 0)
            {
                throw new InvalidDataException("Compressed data has an invalid length prefix.");
            }

            // The stream skips the 4 prefix bytes, so the gzip decoder sees only the gzip stream.
            using (var ms = new MemoryStream(compressedBytes, 4, compressedBytes.Length - 4))
            using (var zip = new GZipStream(ms, CompressionMode.Decompress))
            using (var ds = new MemoryStream())
            {
                var buffer = new byte[81920];
                // Reading stops once the declared length is reached, and any extra decompressed
                // bytes are ignored. A prefix of 0 returns an empty array without reading.
                while (ds.Length < size)
                {
                    // Each read is capped to the bytes still missing, so the result never exceeds
                    // the declared size.
                    var read = zip.Read(buffer, 0, (int)Math.Min(buffer.Length, size - ds.Length));
                    // If the stream ends early, the method throws rather than returning a
                    // truncated payload.
                    if (read <= 0)
                    {
                        throw new InvalidDataException("Compressed data ended before the declared length.");
                    }
                    ds.Write(buffer, 0, read);
                }
                return ds.ToArray();
            }
        }
    }
}
