/*
 * Answers a gather request without a player choosing: it works out one amount per source, with
 * amounts kept in a list that matches Sources by index, and submits a gathering only for sources
 * given a nonzero amount.
 */
using System;
using System.Collections.Generic;
using Alvivik.Ixrera.Gre.External.Messaging;
using GreClient.Rules;

public class GatherRequestHandler : BaseUserRequestHandler<GatherRequest>
{
    public GatherRequestHandler(GatherRequest request) : base(request)
    {
    }

    /// <summary>
    /// Takes each source's minimum, then fills up to the amount to gather from the sources in
    /// order, each up to its maximum.
    /// </summary>
    public override void HandleRequest()
    {
        var amounts = new List<uint>();
        uint left = _request.AmountToGather;
        foreach (GatherSource source in _request.Sources)
        {
            uint amount = Math.Min(source.MinAmount, left);
            amounts.Add(amount);
            left -= amount;
        }
        // For example, gathering 5 from sources (min 1, max 3) and (min 0, max 4) gives 1 and 0
        // first with 4 left, then 3 and 2.
        for (int i = 0; i < _request.Sources.Count && left > 0; i++)
        {
            uint more = Math.Min(_request.Sources[i].MaxAmount - amounts[i], left);
            amounts[i] += more;
            left -= more;
        }
        var gatherings = new List<Gathering>();
        for (int i = 0; i < _request.Sources.Count; i++)
        {
            // Sources left at zero are omitted from the submission.
            if (amounts[i] > 0)
            {
                gatherings.Add(new Gathering { InstanceId = _request.Sources[i].SourceId, Amount = amounts[i] });
            }
        }
        _request.SubmitGathering(gatherings);
    }
}
