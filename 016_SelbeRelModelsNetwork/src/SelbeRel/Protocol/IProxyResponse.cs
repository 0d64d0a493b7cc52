/*
 * Response contract: exposes a transaction id, fills itself from raw bytes, and carries a
 * ServerError.
 */
using System;

namespace SelbeRel.Protocol
{
    public interface IProxyResponse
    {
        Guid GetTransId();
        void FromBytes(ArraySegment<byte> bytes);
        ServerError Error { get; set; }
    }
}
