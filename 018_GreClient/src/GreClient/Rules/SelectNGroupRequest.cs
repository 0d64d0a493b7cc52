/*
 * Holds a prompt to choose among groups within MinSelect and MaxSelect. It replies with a
 * SelectNGroupResp that lists the chosen group ids.
 */
namespace GreClient.Rules
{
  using System.Collections.Generic;
  using Alvivik.Ixrera.Gre.External.Messaging;

  public class SelectNGroupRequest : BaseUserRequest
  {
    public readonly uint MinSelect;
    public readonly uint MaxSelect;
    public readonly List<Group> Groups;

    public SelectNGroupRequest(SelectNGroupReq req, GREToClientMessage inMsg) : base(inMsg)
    {
      this.MinSelect = req.MinSel;
      this.MaxSelect = req.MaxSel;
      this.Groups = new List<Group>(req.Groups);
      this.SourceId = req.SourceId;

      this._outboundMessage.Type = ClientMessageType.SelectNgroupResp;
      this._outboundMessage.SelectNGroupResp = new SelectNGroupResp();
    }

    public void SubmitGroupSelection(uint id)
    {
      // Adds one id to any already in the response before submitting. The overload below does the
      // same for several ids.
      this._outboundMessage.SelectNGroupResp.Selectedgroupids.Add(id);
      this.Submit();
    }

    public void SubmitGroupSelection(IEnumerable<uint> ids)
    {
      this._outboundMessage.SelectNGroupResp.Selectedgroupids.AddRange(ids);
      this.Submit();
    }

  }
}
