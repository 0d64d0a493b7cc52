/*
 * Sorts the request's instance ids into groups at random. One empty group is built per group spec,
 * copying its zone, sub-zone and face-down flag, and each id is then placed in a uniformly chosen
 * group.
 */
using System;
using System.Collections.Generic;
using Alvivik.Ixrera.Gre.External.Messaging;
using GreClient.Rules;

public class GroupRequestRandomHandler : BaseUserRequestHandler<GroupRequest>
{
    private readonly Random _random;

    public GroupRequestRandomHandler(GroupRequest request, Random random) : base(request)
    {
        _random = random ?? new Random();
    }

    public override void HandleRequest()
    {
        var groupsInstanceIs = new List<Group>();
        for (var i = 0; i < _request.GroupSpecs.Count; i++)
        {
            var group = new Group();
            group.SubZoneType = _request.GroupSpecs[i].SubZoneType;
            group.ZoneType = _request.GroupSpecs[i].ZoneType;
            group.IsFacedown = _request.GroupSpecs[i].IsFacedown;
            groupsInstanceIs.Add(group);
        }

        var instanceIdsFromGameObjects = new List<uint>(_request.InstanceIds);

        // Ids are taken from the front in their original order, and a group may end up with none
        // of them or with all of them.
        while (instanceIdsFromGameObjects.Count > 0)
        {
            var instanceIdFromGameObject = instanceIdsFromGameObjects[0];

            var groupsInstanceIsIndex = _random.Next(0, groupsInstanceIs.Count);
            groupsInstanceIs[groupsInstanceIsIndex].Ids.Add(instanceIdFromGameObject);

            instanceIdsFromGameObjects.RemoveAt(0);
        }

        _request.SubmitGroups(groupsInstanceIs);
    }
}
