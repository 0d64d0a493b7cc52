/*
 * Answers a casting-time option request with random choices. HandleRequest looks at the child
 * requests: a lone child is routed by its type to a method that picks a number, options or modes,
 * or accepts the cost keyword. Several children are treated as a two-way choice between a done
 * request and a kicker or cost keyword request. Every random draw comes from the one Random held
 * by the instance.
 */
using System;
using System.Collections.Generic;
using GreClient.Rules;

public class CastingTimeOptionRandomHandler : BaseUserRequestHandler<CastingTimeOptionRequest>
{
    private readonly System.Random _random;
    /// <summary>
    /// A value of zero or more is submitted as X without drawing; the default of -1 leaves X to
    /// chance.
    /// </summary>
    private readonly int _responseNumericInputValue;

    public CastingTimeOptionRandomHandler(CastingTimeOptionRequest request, System.Random random, int responseNumericInputValue=-1) : base(request)
    {
        _random = random ?? new System.Random();
        _responseNumericInputValue = responseNumericInputValue;
    }

    public override void HandleRequest()
    {
        var childRequests = _request.ChildRequests;
        // With one child, its type decides the answer, and a child of any other type gets no
        // submission.
        if(childRequests.Count == 1)
        {
            switch(childRequests[0])
            {
                case CastingTimeOption_NumericInputRequest numericInputRequest:
                    HandleCastingTimeOption_NumericInputRequest(numericInputRequest);
                break;
                case CastingTimeOption_ChooseOrCostRequest chooseOrCostRequest:
                    HandleCastingTimeOption_ChooseOrCostRequest(chooseOrCostRequest);
                    break;
                case CastingTimeOption_ModalRequest modalRequest:
                    HandleCastingTimeOption_ModalRequest(modalRequest);
                    break;
                case CastingTimeOption_CostKeywordRequest costKeywordRequest:
                    HandleCastingTimeOption_CostKeyword(costKeywordRequest);
                    break;
            }
        }
        else if (childRequests.Exists(x => x is CastingTimeOption_KickerRequest))
        {
            // Kicker is checked before cost keyword, so a list holding both is handled as a kicker
            // choice; a list with neither gets no submission.
            HandleCastingTimeOption_Kicker(childRequests);
        }
        else if (childRequests.Exists(x => x is CastingTimeOption_CostKeywordRequest))
        {
            HandleCastingTimeOption_CostKeyword(childRequests);
        }
    }

    protected virtual void HandleCastingTimeOption_NumericInputRequest(CastingTimeOption_NumericInputRequest request)
    {
        if(_responseNumericInputValue >= 0)
        {
            request.SubmitX((uint)_responseNumericInputValue);
            return;
        }

        int minNumber = (int)request.Min;
        int maxNumber = (int)request.Max;
        // An unbounded Max is replaced by ten times the step size, so a step of 2 gives X in [Min,
        // 20].
        if(request.Max == int.MaxValue)
        {
            maxNumber = (int) request.StepSize*10;
        }
        // Random.Next excludes its upper bound, so one is added to let Max itself be chosen. If
        // min equals max, min is returned.
        int randomX = _random.Next(minNumber, maxNumber + 1);
        request.SubmitX((uint)randomX);
    }

    private void HandleCastingTimeOption_ChooseOrCostRequest(CastingTimeOption_ChooseOrCostRequest decision)
    {
        List<uint> options = new List<uint>();
        List<uint> optionsParam = new List<uint>();
        foreach(var pair in decision.Options)
        {
            optionsParam.Add(pair.Value);
        }
        // Draws decision.Min values. Before each draw, the values already picked are removed from
        // a fresh copy, so a value repeats only if it appears more than once in Options (Min 2
        // over values 4, 7, 9 might give 7 then 4).
        for (int i = 0; i < decision.Min; i++)
        {
            System.Collections.Generic.List<uint> validOptions = new List<uint>(optionsParam);
            foreach (uint option in options)
            {
                validOptions.Remove(option);
            }
            int randomIndex = _random.Next(0, validOptions.Count);
            options.Add(validOptions[randomIndex]);
        }

        decision.SubmitChoice(options.ToArray());
    }

    private void HandleCastingTimeOption_ModalRequest(CastingTimeOption_ModalRequest request)
    {
        var modalOptions = new List<uint>(request.ModalOptions);
        var selectedModalOptions = new List<uint>();
        // The number of modes is drawn from [Min, Max] inclusive, and the loop ends early once
        // every mode is used up.
        var selection = _random.Next((int)request.Min, (int)request.Max + 1);

        while (selectedModalOptions.Count < selection && modalOptions.Count > 0)
        {
            var randomIndex = _random.Next(0, modalOptions.Count);
            selectedModalOptions.Add(modalOptions[randomIndex]);
            // When repeats are allowed the list never shrinks, so the same mode can be submitted
            // more than once.
            if (!request.RepeatSelectionAllowed)
            {
                modalOptions.RemoveAt(randomIndex);
            }
        }
        request.SubmitModal(selectedModalOptions);
    }

    private void HandleCastingTimeOption_CostKeyword(CastingTimeOption_CostKeywordRequest costKeyword)
    {
        // A lone cost keyword request is accepted without a coin flip.
        costKeyword.SubmitKeywordAction();
    }

    private void HandleCastingTimeOption_Kicker(IEnumerable<BaseUserRequest> childRequests)
    {
        // One coin flip picks the branch. The loop answers the first child of the chosen kind and
        // stops, so at most one submission is made.
        var useKicker = RandomTrueFalse();
        foreach(var request in childRequests)
        {
            if(request is CastingTimeOption_DoneRequest done && useKicker)
            {
                done.SubmitDone();
                break;
            }
            else if(request is CastingTimeOption_KickerRequest kicker && !useKicker)
            {
                kicker.SubmitKicked();
                break;
            }
        }
    }

    private void HandleCastingTimeOption_CostKeyword(IEnumerable<BaseUserRequest> childRequests)
    {
        // Same pattern as the kicker choice: one flip, then the first child of the chosen kind is
        // answered.
        var useCostKeyword = RandomTrueFalse();
        foreach(var request in childRequests)
        {
            if(request is CastingTimeOption_DoneRequest done && useCostKeyword)
            {
                done.SubmitDone();
                break;
            }
            else if(request is CastingTimeOption_CostKeywordRequest costKeyword && !useCostKeyword)
            {
                costKeyword.SubmitKeywordAction();
                break;
            }
        }
    }

    private bool RandomTrueFalse()
    {
        // Next(0, 2) returns 0 or 1, so true and false each have one chance in two.
        int result = _random.Next(0, 2);
        return result == 1;
    }
}
