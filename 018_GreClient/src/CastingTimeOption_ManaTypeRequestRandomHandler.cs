/*
 * Answers a mana type request by choosing one color at random from each inner request's options,
 * then submits all choices together in the order of the inner requests.
 */
using System;
using System.Collections.Generic;
using Alvivik.Ixrera.Gre.External.Messaging;
using GreClient.Rules;

public class CastingTimeOption_ManaTypeRequestRandomHandler : BaseUserRequestHandler<CastingTimeOption_ManaTypeRequest>
{
    private readonly Random _random;

    public CastingTimeOption_ManaTypeRequestRandomHandler(CastingTimeOption_ManaTypeRequest request, Random random) : base(request)
    {
        _random = random ?? new Random();
    }

    public override void HandleRequest()
    {
        List<ManaColor> selectedManaTypes = new List<ManaColor>();
        foreach(var selectManaTypeRequest in _request.InnerRequests)
        {
            var manaColorOptions = selectManaTypeRequest.ManaColorOptions;
            // Each color in the list is equally likely, and each inner request is answered
            // independently of the others.
            var selectedManaType = manaColorOptions[_random.Next(0, manaColorOptions.Count)];
            selectedManaTypes.Add(selectedManaType);
        }

        _request.SubmitSelection(selectedManaTypes);
    }
}
