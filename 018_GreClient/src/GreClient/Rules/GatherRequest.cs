/*
 * Holds a gather prompt: the destination, the sources that may give and the amount to gather. The
 * destination also serves as SourceId. SubmitGathering adds the chosen gatherings to the
 * GatherResp reply and submits it.
 */
using System.Collections.Generic;
using Alvivik.Ixrera.Gre.External.Messaging;

namespace GreClient.Rules
{
    public class GatherRequest : BaseUserRequest
    {
        public readonly uint DestinationId;
        public readonly List<GatherSource> Sources;
        public readonly uint AmountToGather;

        public GatherRequest(GatherReq req, GREToClientMessage inMsg) : base(inMsg)
        {
            DestinationId = req.DestinationId;
            Sources = new List<GatherSource>(req.Sources);
            SourceId = req.DestinationId;
            AmountToGather = req.AmountToGather;

            _outboundMessage.Type = ClientMessageType.GatherResp;
            _outboundMessage.GatherResp = new GatherResp();
        }

        public void SubmitGathering(IEnumerable<Gathering> gatherings)
        {
            // The list is appended to; it is not cleared first.
            _outboundMessage.GatherResp.Gatherings.AddRange(gatherings);
            Submit();
        }
    }

}
