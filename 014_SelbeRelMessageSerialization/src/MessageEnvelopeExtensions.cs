using System;
using Google.Protobuf;
using Google.Protobuf.Reflection;
using Google.Protobuf.WellKnownTypes;
using Newtonsoft.Json;
using SelbeRel.Enums.System;
using SelbeRel.Models.Network;
using SelbeRel.Protocol;

namespace SelbeRel.MessageSerialization
{
    using Type = System.Type;
    using Version = System.Version;

    /// <summary>
    /// Extensions associated with lazy message extensions
    /// </summary>
    public static class MessageEnvelopeExtensions
    {
        /// <summary>
        /// Compresses the internal payload
        /// </summary>
        public static void Compress(this IMessageEnvelope envelope)
        {
            // Only JSON payloads are compressed, and the Compressed flag keeps a second call from
            // compressing twice.
            if (envelope.Compressed || envelope.Format != SerializationFormat.Json) return;

            var compressedJson = DtoCompressor.CompressBytes(envelope.JsonPayload.ToByteArray());
            envelope.JsonPayload = ByteString.CopyFrom(compressedJson);
            envelope.Compressed = true;
        }

        /// <summary>
        /// Decompresses the internal payload
        /// </summary>
        public static void Decompress(this IMessageEnvelope envelope)
        {
            // This mirrors Compress: only compressed JSON payloads are touched, so calling it
            // again does nothing.
            if (!envelope.Compressed || envelope.Format != SerializationFormat.Json) return;

            var compressedJson = DtoCompressor.DecompressBytes(envelope.JsonPayload.ToByteArray());
            envelope.JsonPayload = ByteString.CopyFrom(compressedJson);
            envelope.Compressed = false;
        }

        /// <summary>
        /// Returns a readable form of the payload for logging. It never throws for a protobuf
        /// payload; unknown types and parse failures come back as messages instead.
        /// </summary>
        public static string DumpPayload(this IMessageEnvelope envelope)
        {
            switch (envelope.Format)
            {
                case SerializationFormat.Json:
                {
                    return envelope.JsonPayload.ToStringUtf8();
                }
                case SerializationFormat.Protobuf:
                {
                    var any = envelope.ProtobufPayload;
                    // The type name is taken from the Any type URL and looked up in the registry,
                    // so only registered messages can be shown in parsed form.
                    var typeName = Any.GetTypeName(any.TypeUrl);
                    if (!MessageDescriptorRegistry.TryGetDescriptor(typeName, out var type))
                    {
                        return $"No {nameof(MessageDescriptorRegistry)} entry for type {typeName}. payload={any}";
                    }

                    try
                    {
                        // The payload is parsed by descriptor, so the concrete message type is not
                        // needed at compile time.
                        return type.Parser.ParseFrom(any.Value).ToString();
                    }
                    catch
                    {
                        return $"Error deserializing payload for type: {typeName}. payload={any}";
                    }
                }
                default: return $"<unsupported format>";
            }
        }

        /// <summary>
        /// Attempts to unpack an object if the payload is protobuf and matches T
        /// </summary>
        public static bool TryUnpackPayload<T>(this IMessageEnvelope envelope, out T result) where T : IMessage, new()
        {
            // This reads only ProtobufPayload and does not check Format.
            return envelope.ProtobufPayload.TryUnpack(out result);
        }

        /// <summary>
        /// Unpacks an object if the payload is protobuf and matches T
        /// </summary>
        public static T UnpackPayload<T>(this IMessageEnvelope envelope) where T : IMessage, new()
        {
            return envelope.ProtobufPayload.Unpack<T>();
        }

        /// <summary>
        /// Copies a request to a response including its payload
        /// </summary>
        public static Response ConvertToResponse(this Request request)
        {
            // The response keeps the request's TransId so the two can be matched, and it carries
            // the Compressed flag over unchanged.
            var response = new Response {TransId = request.TransId, Compressed = request.Compressed};

            // Exactly one payload is copied, chosen by Format, and any format other than
            // Protobuf is treated as JSON.
            if (request.Format == SerializationFormat.Protobuf)
            {
                response.ProtobufPayload = request.ProtobufPayload;
            }
            else
            {
                response.JsonPayload = request.JsonPayload;
            }
            return response;
        }
    }
}
