/*
 * Holds an optional-action prompt: the mechanic types offered, the highlight type, the source id,
 * and recipient and highlight ids copied into new lists. The reply is an empty OptionalResp whose
 * Response is set by SubmitResponse just before submitting.
 */
using System.Collections.Generic;
using Alvivik.Ixrera.Gre.External.Messaging;

namespace GreClient.Rules
{
    public class OptionalActionMessageRequest : BaseUserRequest
    {
        // Message ClientMessageType.OptionalActionResp
        public readonly List<CardMechanicType> Mechanics;
        public readonly IReadOnlyList<uint> RecipientIds;
        /// <summary>
        /// The only field here that is not readonly, so it can be changed after construction.
        /// </summary>
        public HighlightType HighlightType;
        public readonly IReadOnlyList<uint> HighlightIds;

        public OptionalActionMessageRequest(OptionalActionMessage req, GREToClientMessage inMsg) : base(inMsg)
        {
            Mechanics = new List<CardMechanicType>(req.OptionalActionTypes);
            RecipientIds = new List<uint>(req.RecipientIds);
            HighlightType = req.Highlight;
            SourceId = req.SourceId;
            HighlightIds = new List<uint>(req.HighlightIds);
            _outboundMessage.Type = ClientMessageType.OptionalActionResp;
            _outboundMessage.OptionalResp = new OptionalResp();
        }

        public void SubmitResponse(OptionResponse response)
        {
            _outboundMessage.OptionalResp.Response = response;
            Submit();
        }
    }

}
