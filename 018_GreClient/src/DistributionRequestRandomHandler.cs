/*
 * Splits a randomly drawn total among the target ids within a per-target floor and ceiling, then
 * submits the map of target id to amount.
 */
using System;
using System.Collections.Generic;
using GreClient.Rules;

public class DistributionRequestRandomHandler : BaseUserRequestHandler<DistributionRequest>
{
    private readonly System.Random _random;

    public DistributionRequestRandomHandler(DistributionRequest request, Random random) : base(request)
    {
        _random = random ?? new Random();
    }

    /// <summary>
    /// Total is drawn from [Min, Max], Max included. Every target first gets MinPer, and the
    /// rest is spread one at a time.
    /// </summary>
    public override void HandleRequest()
    {
        var remainingSelections = _random.Next((int)_request.Min, (int)_request.Max + 1);
        var distribution = new Dictionary<uint, uint>();
        var availableTargets = new List<uint>(_request.TargetIds);

        foreach (var targetId in _request.TargetIds)
        {
            distribution[targetId] = _request.MinPer;
            // If the targets' floors add up to more than the drawn total, the remainder goes
            // negative and the loop below adds nothing.
            remainingSelections -= (int)_request.MinPer;

            if(distribution[targetId] == _request.MaxPer)
            {
                availableTargets.Remove(targetId);
            }
        }

        // Example: total 5, two targets, MinPer 1 and MaxPer 3. Both get 1, then 3 units go to
        // random targets, and a target that reaches 3 is dropped.
        while (remainingSelections > 0 && availableTargets.Count > 0)
        {
            var targetIndex = _random.Next(0, availableTargets.Count);
            distribution[availableTargets[targetIndex]] += 1;
            remainingSelections--;

            if(distribution[availableTargets[targetIndex]] == _request.MaxPer)
            {
                availableTargets.RemoveAt(targetIndex);
            }
        }

        _request.SubmitDistribution(distribution);
    }
}
