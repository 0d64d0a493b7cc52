/*
 * Describes a protobuf message that wraps a payload as JSON bytes or a packed Any, tagged with
 * transaction id, format and compression flag.
 */
using System;
using SelbeRel.Enums.System;
using Google.Protobuf;
using Google.Protobuf.WellKnownTypes;

namespace SelbeRel.Protocol
{
    public interface IMessageEnvelope : IMessage
    {
        Guid TransId { get; set; }
        SerializationFormat Format { get; }
        ByteString JsonPayload { get; set; }
        Any ProtobufPayload { get; set; }
        bool Compressed { get; set; }
    }
}
