using System;
using System.Collections.Generic;
using System.Linq;
using Alvivik.Ixrera.Gre.External.Messaging;
using GreClient.Rules;

public class SelectFromGroupsRequestRandomHandler : BaseUserRequestHandler<SelectFromGroupsRequest>
{
    private readonly Random _random;

    public SelectFromGroupsRequestRandomHandler(SelectFromGroupsRequest request, Random random) : base(request)
    {
        _random = random ?? new Random();
    }

    public override void HandleRequest()
    {
        _request.Submit(Choose(_request, _random));
    }

    /// <summary>
    /// Draws a total between MinSelections and MaxSelections (capped by what the groups hold),
    /// takes each group's minimum, then spreads the rest one id at a time over groups with room.
    /// Each answer group keeps the id and zone of the group it answers.
    /// </summary>
    public static List<Group> Choose(IGroupRequest request, Random random)
    {
        var left = request.Groups.Select(g => new List<uint>(g.Ids)).ToList();
        var chosen = request.Groups.Select(g => new Group { GroupId = g.GroupId, ZoneType = g.ZoneType, SubZoneType = g.SubZoneType, IsFacedown = g.IsFacedown }).ToList();
        int available = request.Groups.Sum(g => Math.Min(g.Ids.Count, Math.Max(g.MaxSelect, 0)));
        int max = (int)Math.Min(request.MaxSelections, (uint)available);
        int total = random.Next(Math.Min((int)request.MinSelections, max), max + 1);
        for (int i = 0; i < chosen.Count; i++)
        {
            while (chosen[i].Ids.Count < request.Groups[i].MinSelect && left[i].Count > 0 && total > 0)
            {
                Take(i);
            }
        }
        while (total > 0)
        {
            var open = Enumerable.Range(0, chosen.Count).Where(i => left[i].Count > 0 && chosen[i].Ids.Count < request.Groups[i].MaxSelect).ToList();
            if (open.Count == 0)
            {
                break;
            }
            Take(open[random.Next(0, open.Count)]);
        }
        return chosen;

        void Take(int group)
        {
            int index = random.Next(0, left[group].Count);
            chosen[group].Ids.Add(left[group][index]);
            left[group].RemoveAt(index);
            total--;
        }
    }
}
