/*
 * Answers a cost-payment request by picking one of its child requests uniformly at random and
 * delegating to the handler for that child's type, recursing into effect costs. The one Random is
 * passed down, so all choices come from a single sequence.
 */
using System;
using GreClient.Rules;

public class PayCostsRequestRandomHandler : BaseUserRequestHandler<PayCostsRequest>
{
    private readonly Random _random;

    public PayCostsRequestRandomHandler(PayCostsRequest request, Random random) : base(request)
    {
        _random = random ?? new Random();
    }

    /// <summary>
    /// Pays through one of the ways offered (a selection, an action, an effect cost, an auto-tap
    /// solution), each equally likely, and answers it at random.
    /// </summary>
    public override void HandleRequest()
    {
        Answer(_request.ChildRequests);
    }

    /// <summary>
    /// An empty list, at the top or inside an effect cost, leaves the request unanswered; so does a
    /// child of any type the switch does not list.
    /// </summary>
    private void Answer(System.Collections.Generic.List<BaseUserRequest> children)
    {
        if (children.Count == 0)
        {
            return;
        }
        switch (children[_random.Next(0, children.Count)])
        {
            case SelectNRequest selectN:
                // No card database is passed, since that handler does not use it.
                new SelectNRequestRandomHandler(selectN, _random, null).HandleRequest();
                break;
            case ActionsAvailableRequest actions:
                new ActionsAvailableRequestRandomHandler(actions, _random).HandleRequest();
                break;
            case AutoTapActionsRequest autoTap:
                // Picks a solution index from 0 to Count-1; with no solutions, Next(0, 0) returns
                // 0 and that index is still submitted.
                autoTap.SubmitSolution(_random.Next(0, autoTap.Solutions.Count));
                break;
            case EffectCostRequest effectCost:
                // Recurses into the effect cost's own children with the same uniform pick.
                Answer(effectCost.ChildRequests);
                break;
            case SelectFromGroupsRequest selectFromGroups:
                new SelectFromGroupsRequestRandomHandler(selectFromGroups, _random).HandleRequest();
                break;
            case SelectCountersRequest selectCounters:
                new SelectCountersRequestRandomHandler(selectCounters, _random).HandleRequest();
                break;
            case GatherRequest gather:
                new GatherRequestHandler(gather).HandleRequest();
                break;
        }
    }
}
