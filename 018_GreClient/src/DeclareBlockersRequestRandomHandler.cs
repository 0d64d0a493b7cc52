using System;
using System.Collections.Generic;
using System.Linq;
using Alvivik.Ixrera.Gre.External.Messaging;
using GreClient.Rules;

public class DeclareBlockersRequestRandomHandler : BaseUserRequestHandler<DeclareBlockersRequest>
{
    private readonly Random _random;

    public DeclareBlockersRequestRandomHandler(DeclareBlockersRequest request, Random random) : base(request)
    {
        _random = random ?? new Random();
    }

    /// <summary>
    /// Once blocks are declared (some blocker has attackers selected) they are submitted. Before,
    /// each blocker blocks one of its attackers or none, each equally likely; when none blocks,
    /// no blocks are submitted at once.
    /// </summary>
    public override void HandleRequest()
    {
        if (_request.AllBlockers.Any(x => x.SelectedAttackerInstanceIds.Count > 0))
        {
            _request.SubmitBlockers();
            return;
        }
        var blocks = new List<Blocker>();
        foreach (Blocker blocker in _request.AllBlockers)
        {
            int choice = _random.Next(0, blocker.AttackerInstanceIds.Count + 1);
            if (choice < blocker.AttackerInstanceIds.Count)
            {
                Blocker block = blocker.Clone();
                block.SelectedAttackerInstanceIds.Add(blocker.AttackerInstanceIds[choice]);
                blocks.Add(block);
            }
        }
        if (blocks.Count == 0)
        {
            _request.SubmitBlockers();
            return;
        }
        _request.UpdateBlockers(blocks.ToArray());
    }
}
