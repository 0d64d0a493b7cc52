/*
 * Holds a prompt to choose counters, copying its limits, source and contexts. It replies with a
 * SelectCountersResp that lists the chosen counter pairs.
 */
namespace GreClient.Rules
{
  using System.Collections.Generic;
  using Alvivik.Ixrera.Gre.External.Messaging;

  public class SelectCountersRequest : BaseUserRequest
  {
    public readonly List<CounterPair> CounterPairs = new List<CounterPair>();

    public readonly uint MinSelect;
    public readonly uint MaxSelect;
    public readonly SelectionContext SelectionContext;
    public readonly OptionContext OptionContext;

    public SelectCountersRequest(SelectCountersReq req, GREToClientMessage inMsg) : base(inMsg)
    {
      this.MinSelect = req.MinSel;
      this.MaxSelect = req.MaxSel;
      this.SourceId = req.SourceId;
      this.SelectionContext = req.Context;
      this.OptionContext = req.OptionContext;

      this.CounterPairs.AddRange(req.CounterPairs);

      // An empty response is set at once, so the outbound type and its payload match even before
      // any selection is made.
      this._outboundMessage.Type = ClientMessageType.SelectCountersResp;
      this._outboundMessage.SelectCountersResp = new SelectCountersResp();
    }

    public void SubmitCountersResponse(IEnumerable<CounterPair> counterPairs)
    {
      // A fresh response replaces the earlier one, so only the pairs from the latest call are
      // sent.
      var resp = new SelectCountersResp();
      resp.Selections.AddRange(counterPairs);
      this._outboundMessage.SelectCountersResp = resp;
      this.Submit();
    }
  }
}
