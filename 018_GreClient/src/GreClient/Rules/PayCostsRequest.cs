/*
 * Wraps a pay-costs prompt as a parent request that owns up to four child requests, one for each
 * payment method the message offers: selecting items, taking actions, paying an effect cost and
 * auto-tapping. The constructor builds only the children whose payload is present, links each back
 * to this parent and subscribes to its OnSubmit. When a child submits, its response is copied into
 * this request's outbound message and sent as a single reply. A child cancel or undo becomes a
 * cancel or undo of the whole payment.
 */
namespace GreClient.Rules
{
  using System.Collections.Generic;
  using Alvivik.Ixrera.Gre.External.Messaging;
  public class PayCostsRequest : BaseUserRequest
  {
    public readonly List<ManaRequirement> ManaRequirements;
    public readonly SelectNRequest PaymentSelection;
    public readonly ActionsAvailableRequest PaymentActions;
    public readonly EffectCostRequest EffectCost;
    public readonly AutoTapActionsRequest AutoTapActions;

    /// <summary>
    /// Children are added in construction order: selection, actions, effect cost, auto-tap. Any
    /// child whose payload is missing is left out, so the list holds zero to four entries.
    /// </summary>
    public readonly List<BaseUserRequest> ChildRequests = new List<BaseUserRequest>();

    public PayCostsRequest(PayCostsReq req, GREToClientMessage inMsg) : base(inMsg)
    {
      this.ManaRequirements = new List<ManaRequirement>(req.ManaCost);
      var paymentSelection = req.PaymentSelection;
      if (paymentSelection != null && paymentSelection.Ids.Count > 0)
      {
        this.PaymentSelection = new SelectNRequest(paymentSelection, inMsg);
        this.PaymentSelection.ParentRequest = this;
        this.PaymentSelection.OnSubmit += OnChildSubmit;
        this.ChildRequests.Add(this.PaymentSelection);

        // Each later child with a non-zero SourceId overwrites this one, so the last such child
        // wins. For example, a selection source of 12 and an effect cost source of 40 leave 40.
        if (this.PaymentSelection.SourceId != 0)
          this.SourceId = this.PaymentSelection.SourceId;
      }
      var paymentActions = req.PaymentActions;
      // Built when either the active or the inactive list is non-empty, so a prompt that shows
      // only unavailable actions still gets a child.
      if (paymentActions != null
       && (paymentActions.Actions.Count > 0
        || paymentActions.InactiveActions.Count > 0))
      {
        this.PaymentActions = new ActionsAvailableRequest(paymentActions, inMsg);
        this.PaymentActions.ParentRequest = this;
        this.PaymentActions.OnSubmit += OnChildSubmit;
        this.ChildRequests.Add(this.PaymentActions);

        if (this.PaymentActions.SourceId != 0)
          this.SourceId = this.PaymentActions.SourceId;
      }

      if (req.EffectCostReq != null)
      {
        this.EffectCost = new EffectCostRequest(req.EffectCostReq, inMsg);
        this.EffectCost.ParentRequest = this;
        this.EffectCost.OnSubmit += OnChildSubmit;
        this.ChildRequests.Add(this.EffectCost);
        if (this.EffectCost.SourceId != 0)
          this.SourceId = this.EffectCost.SourceId;
      }

      if (req.AutoTapActionsReq != null)
      {
        // Unlike the other children, this one is given the whole PayCostsReq rather than just its
        // AutoTapActionsReq.
        this.AutoTapActions = new AutoTapActionsRequest(req, inMsg);
        this.AutoTapActions.ParentRequest = this;
        this.AutoTapActions.OnSubmit += OnChildSubmit;
        this.ChildRequests.Add(this.AutoTapActions);
        if (this.AutoTapActions.SourceId != 0)
          this.SourceId = this.AutoTapActions.SourceId;
      }
    }

    /// <summary>
    /// Sets the outbound type to the child's type and copies only the matching payload field before
    /// submitting. A message type not listed here is ignored.
    /// </summary>
    private void OnChildSubmit(ClientToGREMessage outMsg)
    {
      switch (outMsg.Type)
      {
        case ClientMessageType.CancelActionReq:
          // Child cancel is full undo
          this.Cancel();
          break;
        case ClientMessageType.SelectNresp:
          this._outboundMessage.Type = ClientMessageType.SelectNresp;
          this._outboundMessage.SelectNResp = outMsg.SelectNResp;
          this.Submit();
          break;
        case ClientMessageType.PerformActionResp:
          this._outboundMessage.Type = ClientMessageType.PerformActionResp;
          this._outboundMessage.PerformActionResp = outMsg.PerformActionResp;
          this.Submit();
          break;
        case ClientMessageType.EffectCostResp:
          this._outboundMessage.Type = ClientMessageType.EffectCostResp;
          this._outboundMessage.EffectCostResp = outMsg.EffectCostResp;
          this.Submit();
          break;
        case ClientMessageType.PerformAutoTapActionsResp:
          this._outboundMessage.Type = ClientMessageType.PerformAutoTapActionsResp;
          this._outboundMessage.PerformAutoTapActionsResp = outMsg.PerformAutoTapActionsResp;
          this.Submit();
          break;
        case ClientMessageType.UndoReq:
          this.Undo();
          break;
      }
    }

  }
}
