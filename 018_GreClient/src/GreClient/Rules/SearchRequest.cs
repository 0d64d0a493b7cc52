/*
 * Splits a search prompt into the items that may be chosen, the other items searched, and
 * de-duplicated zone lists. It replies with a SearchResp carrying either the found items or a zone
 * to add to the search scope.
 */
namespace GreClient.Rules
{
  using System.Collections.Generic;
  using Alvivik.Ixrera.Gre.External.Messaging;

  public class SearchRequest : BaseUserRequest
  {
    public List<uint> Options { get; private set; }
    public List<uint> ZonesToSearch { get; private set; } = new List<uint>();

    public List<uint> AdditionalZones { get; private set; } = new List<uint>();

    public List<uint> ContextOptions { get; private set; } = new List<uint>();

    public readonly int Min;
    public readonly uint Max;

    public SearchRequest(SearchReq req, GREToClientMessage inMsg) : base(inMsg)
    {
      Min = (int)req.MinFind;
      Max = req.MaxFind;
      // ItemsSought is copied as given, without removing duplicates.
      Options = new List<uint>(req.ItemsSought);

      // Populate context options: items searched that are not among the ones sought
      foreach (var toSearch in req.ItemsToSearch)
        if (!Options.Contains(toSearch))
          ContextOptions.Add(toSearch);

      // Skip duplicated zones in each list
      foreach (var zone in req.ZonesToSearch)
        if(!ZonesToSearch.Contains(zone))
          ZonesToSearch.Add(zone);

      foreach (var zone in req.AdditionalZones)
        if (!AdditionalZones.Contains(zone))
          AdditionalZones.Add(zone);

      this._outboundMessage.Type = ClientMessageType.SearchResp;
      this._outboundMessage.SearchResp = new SearchResp();
    }

    public bool IsMultiZoneSearch
    {
      get
      {
        // Each list is de-duplicated only within itself, so a zone in both lists counts twice. For
        // example, ZonesToSearch [3] and AdditionalZones [4] give 2, which makes this a multi-zone
        // search.
        return this.ZonesToSearch.Count + this.AdditionalZones.Count > 1;
      }
    }

    public void SubmitSelection(IEnumerable<uint> selection)
    {
      var resp = this._outboundMessage.SearchResp;

      // Clear any currently selected cards and add the new selections
      resp.ItemsFound.Clear();
      // Because the list was cleared first, a repeated call replaces the earlier selection rather
      // than adding to it.
      resp.ItemsFound.AddRange(selection);

      this.Submit();
    }

    public void SubmitZone(uint zone)
    {
      // Only the scope zone is set here. ItemsFound keeps whatever an earlier selection left in
      // it.
      this._outboundMessage.SearchResp.AddZoneToSearchScope = zone;
      this.Submit();
    }
  }
}
