using System;
using System.Collections.Generic;
using GreClient.Rules;

public class SearchRequestRandomHandler : BaseUserRequestHandler<SearchRequest>
{
    private readonly Random _random;

    public SearchRequestRandomHandler(SearchRequest request, Random random) : base(request)
    {
        _random = random ?? new Random();
    }

    public override void HandleRequest()
    {
        var searchOptions = new List<uint>(_request.Options);
        var searchSelection = new List<uint>();
        if (_request.Options.Count > 0)
        {
            // Max is capped at the option count. Random.Next excludes the upper bound, so one is
            // added to let Max itself be chosen. With Min equal to Max, Min is returned.
            var minOptions = _request.Min < 0 ? 0 : _request.Min;
            var maxOptions = (int)((int)_request.Max >= _request.Options.Count ? (uint)_request.Options.Count : _request.Max);
            var numberOfSelections = _random.Next(minOptions, maxOptions + 1);

            while (searchSelection.Count < numberOfSelections && searchOptions.Count > 0)
            {
                var selectedIndex = _random.Next(0, searchOptions.Count);
                searchSelection.Add(searchOptions[selectedIndex]);
                searchOptions.RemoveAt(selectedIndex);
            }
        }

        _request.SubmitSelection(searchSelection);
    }
}
