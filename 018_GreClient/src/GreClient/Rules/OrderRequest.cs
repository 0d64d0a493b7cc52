using System.Collections.Generic;
using System.Linq;
using Alvivik.Ixrera.Gre.External.Messaging;

namespace GreClient.Rules
{
    public class OrderRequest : BaseUserRequest
    {
        public readonly List<uint> Ids;
        public readonly OrderingContext OrderingContext;

        public OrderRequest(OrderReq req, GREToClientMessage inMsg) : base(inMsg)
        {
            Ids = new List<uint>(req.Ids);
            OrderingContext = req.OrderingContext;
            _outboundMessage.Type = ClientMessageType.OrderResp;
            _outboundMessage.OrderResp = new OrderResp() { Ordering = OrderingType.OrderAsIndicated };
        }

        public void SubmitOrder(IEnumerable<uint> order)
        {
            OrderResp orderResp = _outboundMessage.OrderResp;
            // Clearing first makes a repeated submit replace the earlier order.
            orderResp.Ids.Clear();
            // The order is reversed before sending. For example, a chosen order A, B, C goes out
            // as C, B, A, with the reply set to OrderAsIndicated: each id in turn is put on top.
            orderResp.Ids.AddRange(order.Reverse());
            Submit();
        }
    }
}
