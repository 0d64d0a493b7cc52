using System;
using System.Collections.Generic;
using Alvivik.Mtga.Cards.Database;
using GreClient.Rules;

public class SelectNRequestRandomHandler : BaseUserRequestHandler<SelectNRequest>
{
    private readonly Random _random;

    /// <summary>
    /// The card database is not needed to pick among the ids the request offers.
    /// </summary>
    public SelectNRequestRandomHandler(SelectNRequest request, Random random, ICardDatabaseAdapter cardDatabase) : base(request)
    {
        _random = random ?? new Random();
    }

    /// <summary>
    /// Selects between MinSel and MaxSel distinct ids, capped by those offered.
    /// </summary>
    public override void HandleRequest()
    {
        var options = new List<uint>(_request.Ids);
        int max = (int)Math.Min(_request.MaxSel, (uint)options.Count);
        int count = _random.Next(Math.Min(Math.Max(_request.MinSel, 0), max), max + 1);
        var selection = new List<uint>();
        while (selection.Count < count)
        {
            int index = _random.Next(0, options.Count);
            selection.Add(options[index]);
            options.RemoveAt(index);
        }
        _request.SubmitSelection(selection);
    }
}
