using System;
using GreClient.Rules;

public class SearchFromGroupsRequestRandomHandler : BaseUserRequestHandler<SearchFromGroupsRequest>
{
    private readonly Random _random;

    public SearchFromGroupsRequestRandomHandler(SearchFromGroupsRequest request, Random random) : base(request)
    {
        _random = random ?? new Random();
    }

    /// <summary>
    /// Finds at random as SelectFromGroupsRequestRandomHandler selects, within the groups found.
    /// </summary>
    public override void HandleRequest()
    {
        _request.SubmitSelection(SelectFromGroupsRequestRandomHandler.Choose(_request, _random));
    }
}
