using System;
using Google.Protobuf;
using SelbeRel.Enums.System;

namespace SelbeRel.Protocol
{
    /// <summary>
    /// A request envelope: the body is either JSON bytes or a packed protobuf message.
    /// </summary>
    public sealed partial class Request : IMessageEnvelope
    {
        public Guid TransId
        {
            // An empty or unparsable id reads as Guid.Empty.
            get => Guid.TryParse(TransIdInternal, out var id) ? id : Guid.Empty;
            set => TransIdInternal = value.ToString("D");
        }

        /// <summary>
        /// Follows the payload that is set; an envelope without payload reads as JSON.
        /// </summary>
        public SerializationFormat Format => PayloadCase == PayloadOneofCase.ProtobufPayload ? SerializationFormat.Protobuf : SerializationFormat.Json;
    }

    /// <summary>
    /// The answer to a request, matched to it by TransId. Error is set when the server failed it.
    /// </summary>
    public sealed partial class Response : IMessageEnvelope, IProxyResponse
    {
        public Guid TransId
        {
            get => Guid.TryParse(TransIdInternal, out var id) ? id : Guid.Empty;
            set => TransIdInternal = value.ToString("D");
        }

        public SerializationFormat Format => PayloadCase == PayloadOneofCase.ProtobufPayload ? SerializationFormat.Protobuf : SerializationFormat.Json;

        public bool IsError => Error != null;

        public Guid GetTransId() => TransId;

        public void FromBytes(ArraySegment<byte> bytes) => this.MergeFrom(bytes.Array, bytes.Offset, bytes.Count);
    }

    /// <summary>
    /// A command sent to the front door: its type, its transaction id and its payload.
    /// </summary>
    public sealed partial class Cmd : IMessageEnvelope
    {
        public Guid TransId
        {
            get => Guid.TryParse(TransIdInternal, out var id) ? id : Guid.Empty;
            set => TransIdInternal = value.ToString("D");
        }

        public SerializationFormat Format => PayloadCase == PayloadOneofCase.ProtobufPayload ? SerializationFormat.Protobuf : SerializationFormat.Json;
    }

    public sealed partial class ServerError
    {
        public ServerErrors Code
        {
            get => (ServerErrors)CodeInternal;
            set => CodeInternal = (int)value;
        }
    }
}
