/*
 * Holds a number prompt: its bounds, input type, parity flags, and disallowed and suggested
 * values, copying both value lists into new lists. The reply starts at MinValue, and SubmitValue
 * overwrites it before submitting.
 */
using System.Collections.Generic;
using Alvivik.Ixrera.Gre.External.Messaging;

namespace GreClient.Rules
{
    public class NumericInputRequest : BaseUserRequest, INumericInputRequest
    {
        public uint Min { get; }
        public uint Max  { get; }
        public NumericInputType InputType  { get; }
        public IReadOnlyList<uint> DisallowedValues  { get; }
        public IReadOnlyList<uint> SuggestedValues  { get;  }
        public bool DisallowEven  { get; }
        public bool DisallowOdd  { get; }

        public NumericInputRequest(NumericInputReq req, GREToClientMessage inMsg) : base(inMsg)
        {
            Min = req.MinValue;
            Max = req.MaxValue;
            InputType = req.NumericInputType;
            SourceId = req.SourceId;
            DisallowedValues = new List<uint>(req.DisallowedValues);
            SuggestedValues = new List<uint>(req.SuggestedValues);
            DisallowEven = req.DisallowEven;
            DisallowOdd = req.DisallowOdd;
            _outboundMessage.Type = ClientMessageType.NumericInputResp;
            _outboundMessage.NumericInputResp = new NumericInputResp() { NumericInputValue = req.MinValue };
        }

        public void SubmitValue(uint value)
        {
            // The value is written as given; no check against Min, Max, the disallowed values or
            // the parity flags happens here.
            _outboundMessage.NumericInputResp.NumericInputValue = value;
            Submit();
        }
    }
}
