/*
 * Turns one effect-cost prompt into a parent request with one child request for each part the
 * prompt carries: a choose-N cost selection, a group selection, a gather step or a counter
 * selection, in any mix. Each child points back through ParentRequest and reports through OnSubmit
 * to OnChildSubmit. That handler copies the child's reply into the matching field of the parent's
 * EffectCostResp and submits the parent at once. A child's cancel or undo becomes the parent's
 * Cancel or Undo.
 */
using System.Collections.Generic;
using Alvivik.Ixrera.Gre.External.Messaging;

namespace GreClient.Rules
{
    public class EffectCostRequest : BaseUserRequest
    {
        /// <summary>
        /// Filled in the constructor in a fixed order: cost selection, group selection, gather,
        /// then counters. The SourceId search below follows this order.
        /// </summary>
        public readonly List<BaseUserRequest> ChildRequests = new List<BaseUserRequest>();
        public readonly SelectNRequest CostSelection;

        public readonly SelectFromGroupsRequest SelectFromGroups;
        public readonly SelectCountersRequest SelectCountersRequest;
        public readonly GatherRequest GatherReq;
        public readonly EffectCostType EffectCostType;
        public EffectCostRequest(EffectCostReq req, GREToClientMessage inMsg) : base(inMsg)
        {
            EffectCostType = req.EffectCostType;
            if (req.CostSelection != null)
            {
                CostSelection = new SelectNRequest(req.CostSelection, inMsg);
                CostSelection.ParentRequest = this;
                CostSelection.OnSubmit += OnChildSubmit;
                ChildRequests.Add(CostSelection);
            }
            if (req.GroupSelection != null)
            {
                SelectFromGroups = new SelectFromGroupsRequest(req.GroupSelection, inMsg);
                SelectFromGroups.ParentRequest = this;
                SelectFromGroups.OnSubmit += OnChildSubmit;
                ChildRequests.Add(SelectFromGroups);
            }
            if (req.GatherReq != null)
            {
                GatherReq = new GatherRequest(req.GatherReq, inMsg);
                GatherReq.ParentRequest = this;
                GatherReq.OnSubmit += OnChildSubmit;
                ChildRequests.Add(GatherReq);
            }
            if( req.CounterSelection != null )
            {
                SelectCountersRequest = new SelectCountersRequest(req.CounterSelection, inMsg);
                SelectCountersRequest.ParentRequest = this;
                SelectCountersRequest.OnSubmit += OnChildSubmit;
                ChildRequests.Add(SelectCountersRequest);
            }

            // The first child with a nonzero SourceId wins. For example, if the group child has 0
            // and the gather child has 7, SourceId becomes 7. If no child has one, SourceId is not
            // assigned here.
            foreach (BaseUserRequest child in ChildRequests)
            {
                if (child.SourceId != 0)
                {
                    SourceId = child.SourceId;
                    break;
                }
            }
            _outboundMessage.Type = ClientMessageType.EffectCostResp;
            // EffectCostType is echoed in the reply; the child replies fill the other fields
            // later.
            _outboundMessage.EffectCostResp = new EffectCostResp() { EffectCostType = req.EffectCostType };
        }

        /// <summary>
        /// Unlisted message types are ignored. Each reply case fills one field and submits right
        /// away, so the parent does not wait for its other children.
        /// </summary>
        private void OnChildSubmit(ClientToGREMessage outMsg)
        {
            switch (outMsg.Type)
            {
                case ClientMessageType.CancelActionReq:
                    Cancel();
                    break;
                case ClientMessageType.SelectNresp:
                    _outboundMessage.EffectCostResp.CostSelection = outMsg.SelectNResp;
                    Submit();
                    break;
                case ClientMessageType.SelectFromGroupsResp:
                    _outboundMessage.EffectCostResp.GroupSelection = outMsg.SelectFromGroupsResp;
                    Submit();
                    break;
                case ClientMessageType.GatherResp:
                    _outboundMessage.EffectCostResp.GatherResp = outMsg.GatherResp;
                    Submit();
                    break;
                case ClientMessageType.SelectCountersResp:
                    _outboundMessage.EffectCostResp.CounterSelection = outMsg.SelectCountersResp;
                    Submit();
                    break;
                case ClientMessageType.UndoReq:
                    Undo();
                    break;
            }
        }
    }
}
