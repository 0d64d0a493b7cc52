/*
 * Answers an optional action with a coin flip between AllowYes and CancelNo.
 */
using System;
using Alvivik.Ixrera.Gre.External.Messaging;
using GreClient.Rules;

public class OptionalActionRequestRandomHandler : BaseUserRequestHandler<OptionalActionMessageRequest>
{
    private readonly Random _random;

    public OptionalActionRequestRandomHandler(OptionalActionMessageRequest request, Random random) : base(request)
    {
        _random = random ?? new Random();
    }

    public override void HandleRequest()
    {
        var randomResponse = RandomTrueFalse() ? OptionResponse.AllowYes : OptionResponse.CancelNo;
        _request.SubmitResponse(randomResponse);
    }

    private bool RandomTrueFalse()
    {
        // Next(0, 2) yields 0 or 1, so each answer has an even chance.
        int result = _random.Next(0, 2);
        return result == 1;
    }
}
