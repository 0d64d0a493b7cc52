/*
 * Holds a prompt to choose from groups within a total selection range and replies with a
 * SelectFromGroupsResp that lists the chosen groups. Its static helpers collect the ids of groups
 * whose items must all be taken and appear in no other group.
 */
namespace GreClient.Rules
{
  using Alvivik.Mtga.Extensions;
  using System.Collections.Generic;
  using Alvivik.Ixrera.Gre.External.Messaging;

  public class SelectFromGroupsRequest : BaseUserRequest, IGroupRequest
  {
    private readonly List<Group> _groups;
    private readonly uint _minSelections;
    private readonly uint _maxSelections;
    private readonly GroupingStyle _style;

    public IReadOnlyList<Group> Groups => _groups;

    public GroupingStyle Style => _style;

    public readonly List<uint> UnfilteredIds;
    public readonly List<uint> ZoneIds;
    public uint MinSelections => _minSelections;
    public uint MaxSelections => _maxSelections;

    /// <summary>
    /// Both bounds are inclusive. For example, with min 1 and max 2 it accepts 1 or 2 groups.
    /// </summary>
    public bool CanSubmit(int groupCount) => (groupCount >= this.MinSelections) && (groupCount <= this.MaxSelections);

    public SelectFromGroupsRequest(SelectFromGroupsReq req, GREToClientMessage inMsg) : base(inMsg)
    {
      _groups = new List<Group>(req.Groups);
      this.UnfilteredIds = new List<uint>(req.UnfilteredIds);
      this.ZoneIds = new List<uint>(req.ZoneIds);
      _style = req.GroupingStyle;
      _minSelections = req.MinTotalSel;
      _maxSelections = req.MaxTotalSel;
      this.SourceId = req.SourceId;

      this._outboundMessage.Type = ClientMessageType.SelectFromGroupsResp;
      this._outboundMessage.SelectFromGroupsResp = new SelectFromGroupsResp();
    }

    /// <summary>
    /// Appends the given groups to the response and then calls the base Submit, which sends the
    /// message.
    /// </summary>
    public void Submit(IEnumerable<Group> groups)
    {
      this._outboundMessage.SelectFromGroupsResp.Groups.AddRange(groups);
      this.Submit();
    }

    public static List<uint> GetUniqueGroupIds(IReadOnlyList<Group> groups)
    {
      var groupsToSelect = new List<uint>();
      // any non-empty group whose min/max equal its size and whose ids are only in that group
      for (int index = 0; index < groups.Count; index++)
      {
        Group group = groups[index];
        int count = group.Ids.Count;
        // A group qualifies only when it is non-empty, MinSelect and MaxSelect both equal its
        // size, and none of its ids appears elsewhere. For example, a group {4,5} with both limits
        // at 2 adds 4 and 5 unless another group holds 4 or 5.
        if (count != 0
            && (int) group.MinSelect == count && (int) group.MaxSelect == count
            && GroupIsUnique(group, groups))
          groupsToSelect.AddRange(group.Ids);
      }

      return groupsToSelect;
    }

    public static bool GroupIsUnique(Group group, IReadOnlyList<Group> groups)
    {
      foreach (uint id in group.Ids)
      {
        uint groupId = id;
        // Returns false as soon as any other entry in the list shares one of this group's ids. A
        // group with no ids counts as unique.
        if (groups.Exists(anotherGroup => anotherGroup != group && anotherGroup.Ids.Contains(groupId)))
          return false;
      }
      return true;
    }
  }
}
