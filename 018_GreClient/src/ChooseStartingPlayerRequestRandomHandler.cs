/*
 * Picks the starting player by drawing a seat uniformly from the request's seat ids and submitting
 * it.
 */
using System;
using GreClient.Rules;

public class ChooseStartingPlayerRequestRandomHandler : BaseUserRequestHandler<ChooseStartingPlayerRequest>
{
    private readonly Random _random;

    public ChooseStartingPlayerRequestRandomHandler(ChooseStartingPlayerRequest request, System.Random random) : base(request)
    {
        _random = random ?? new System.Random();
    }

    public override void HandleRequest()
    {
        // Next's upper bound is exclusive, so every index from 0 to Count-1 can be drawn.
        var randomIndex = _random.Next(0, _request.SeatIds.Count);
        var randomSeat = _request.SeatIds[randomIndex];
        _request.ChooseStartingPlayer(randomSeat);
    }
}
