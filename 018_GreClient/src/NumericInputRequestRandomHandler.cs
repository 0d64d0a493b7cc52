using System;
using System.Collections.Generic;
using System.Linq;
using GreClient.Rules;

public class NumericInputRequestRandomHandler : BaseUserRequestHandler<NumericInputRequest>
{
    private readonly Random _random;

    public NumericInputRequestRandomHandler(NumericInputRequest request, Random random) : base(request)
    {
        _random = random ?? new Random();
    }

    /// <summary>
    /// Picks uniformly among the allowed values from Min to Max: not disallowed, of an allowed
    /// parity. An unbounded Max is capped ten above Min. With no allowed value, Min is sent.
    /// </summary>
    public override void HandleRequest()
    {
        uint max = _request.Max == uint.MaxValue ? _request.Min + 10 : _request.Max;
        var allowed = new List<uint>();
        for (uint value = _request.Min; value <= max && value >= _request.Min; value++)
        {
            bool even = value % 2 == 0;
            if (!_request.DisallowedValues.Contains(value) && !(even && _request.DisallowEven) && !(!even && _request.DisallowOdd))
            {
                allowed.Add(value);
            }
        }
        _request.SubmitValue(allowed.Count > 0 ? allowed[_random.Next(0, allowed.Count)] : _request.Min);
    }
}
