/*
 * Selects a random number of groups, from MinSelect to MaxSelect inclusive, picking distinct group
 * ids uniformly and submitting them in the order drawn.
 */
using System;
using System.Collections.Generic;
using GreClient.Rules;

public class SelectNGroupRequestRandomHandler : BaseUserRequestHandler<SelectNGroupRequest>
{
    private readonly Random _random;

    public SelectNGroupRequestRandomHandler(SelectNGroupRequest request, Random random) : base(request)
    {
        _random = random ?? new Random();
    }

    public override void HandleRequest()
    {
        var groupIdentifiers = _request.Groups.ConvertAll(x => (uint)x.GroupId);
        var selectedGroups = new List<uint>();
        var selectionCount = _random.Next((int)_request.MinSelect, (int)_request.MaxSelect + 1);

        // Each pick removes its id, so no group repeats; if the drawn count exceeds the number of
        // groups, all of them are submitted.
        while (selectedGroups.Count < selectionCount && groupIdentifiers.Count > 0)
        {
            var selectedIndex = _random.Next(0, groupIdentifiers.Count);
            selectedGroups.Add(groupIdentifiers[selectedIndex]);
            groupIdentifiers.RemoveAt(selectedIndex);
        }

        _request.SubmitGroupSelection(selectedGroups);
    }
}
