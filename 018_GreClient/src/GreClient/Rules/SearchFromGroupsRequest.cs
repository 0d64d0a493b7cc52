/*
 * Holds a prompt to find items among grouped candidates, copying the groups, find limits and zones
 * from the request. It replies with a SearchFromGroupsResp that either lists the chosen groups or
 * names a zone to add to the search scope.
 */
namespace GreClient.Rules
{
  using Alvivik.Mtga.Extensions;
  using System.Collections.Generic;
  using Alvivik.Ixrera.Gre.External.Messaging;

  public class SearchFromGroupsRequest : BaseUserRequest, IGroupRequest
  {
    private readonly List<Group> _groups;
    private readonly uint _minFind;
    private readonly uint _maxFind;
    private readonly GroupingStyle _style;

    public IReadOnlyList<Group> Groups => _groups;

    public GroupingStyle Style => _style;

    public readonly List<uint> ZonesToSearch;

    public uint MinSelections => _minFind;
    public uint MaxSelections => _maxFind;

    public readonly AllowFailToFind AllowFailToFind;

    public readonly List<uint> AdditionalZones;

    /// <summary>
    /// With AllowFailToFind.Zero, choosing nothing is also accepted. For example, with min 2 and
    /// max 3 it accepts 0, 2 and 3 but not 1. Any other setting accepts only the inclusive min to
    /// max range.
    /// </summary>
    public bool CanSubmit(int selected)
    {
      if (this.AllowFailToFind == AllowFailToFind.Zero)
        return selected == 0 || ((selected >= (this.MinSelections)) && (selected <= this.MaxSelections));

      return ((selected >= (this.MinSelections)) && (selected <= this.MaxSelections));
    }

    public SearchFromGroupsRequest(SearchFromGroupsReq req, GREToClientMessage inMsg) : base(inMsg)
    {
      ZonesToSearch = new List<uint>(req.ZonesToSearch);
      _maxFind = req.MaxFind;
      _minFind = req.MinFind;
      _style = req.GroupingStyle;

      _groups = new List<Group>(req.Groups);
      this.AllowFailToFind = req.AllowFailToFind;
      this.AdditionalZones = new List<uint>(req.AdditionalZones);

      this._outboundMessage.Type = ClientMessageType.SearchFromGroupsResp;
      this._outboundMessage.SearchFromGroupsResp = new SearchFromGroupsResp();
    }

    public void SubmitSelection(IEnumerable<Group> groups)
    {
      // Groups are appended to any the response already holds, then the whole response is sent.
      this._outboundMessage.SearchFromGroupsResp.Groups.AddRange(groups);
      this.Submit();
    }

    /// <summary>
    /// Sets only the zone to add to the search scope. Groups already added stay in the response.
    /// </summary>
    public void SubmitZone(uint zone)
    {
      this._outboundMessage.SearchFromGroupsResp.AddZoneToSearchScope = zone;
      this.Submit();
    }

  }

}
