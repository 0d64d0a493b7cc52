/*
 * Answers a counter selection with a random count in [MinSelect, MaxSelect]. It takes that many
 * counter pairs from the front of the list in order, rather than choosing which pairs at random.
 */
using System;
using System.Linq;
using GreClient.Rules;

public class SelectCountersRequestRandomHandler : BaseUserRequestHandler<SelectCountersRequest>
{
    private readonly Random _random;

    public SelectCountersRequestRandomHandler(SelectCountersRequest request, Random random) : base(request)
    {
        _random = random ?? new Random();
    }

    public override void HandleRequest()
    {
        var randomCounterAmount = _random.Next((int)_request.MinSelect, (int)_request.MaxSelect + 1);
        _request.SubmitCountersResponse(_request.CounterPairs.Take(randomCounterAmount));
    }
}
