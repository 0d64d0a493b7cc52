/*
 * Holds a mulligan prompt and answers it by setting the decision on a MulliganResp that starts as
 * None, then submitting.
 */
using Alvivik.Ixrera.Gre.External.Messaging;

namespace GreClient.Rules
{
    public class MulliganRequest : BaseUserRequest
    {
        // Outbound ClientMessageType.MulliganResp

        public readonly MulliganType MulliganType;
        public readonly uint FreeMulliganCount;
        public readonly uint MulliganCount;
        public readonly bool FreeMulligan;
        public readonly uint StartingHandSize;

        public MulliganRequest(MulliganReq mulliganReq, GREToClientMessage inMsg) : base(inMsg)
        {
            MulliganType = mulliganReq.MulliganType;
            FreeMulliganCount = mulliganReq.FreeMulliganCount;
            MulliganCount = mulliganReq.MulliganCount;
            // True only while free mulligans remain. For example, 1 free and 0 taken gives true,
            // while 1 and 1 gives false.
            FreeMulligan = FreeMulliganCount > MulliganCount;
            // Requires the prompt to carry at least one parameter; the first one's NumberValue is
            // read as the hand size.
            StartingHandSize = (uint)inMsg.Prompt.Parameters[0].NumberValue;
            _outboundMessage.Type = ClientMessageType.MulliganResp;
            _outboundMessage.MulliganResp = new MulliganResp() { Decision = MulliganOption.None };
        }

        public void KeepHand()
        {
            _outboundMessage.MulliganResp.Decision = MulliganOption.AcceptHand;
            Submit();
        }

        public void MulliganHand()
        {
            _outboundMessage.MulliganResp.Decision = MulliganOption.Mulligan;
            Submit();
        }
    }
}
