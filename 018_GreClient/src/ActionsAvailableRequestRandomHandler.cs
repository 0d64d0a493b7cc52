using System;
using GreClient.Rules;

public class ActionsAvailableRequestRandomHandler : BaseUserRequestHandler<ActionsAvailableRequest>
{
    private readonly Random _random;

    public ActionsAvailableRequestRandomHandler(ActionsAvailableRequest request, Random random) : base(request)
    {
        _random = random ?? new Random();
    }

    /// <summary>
    /// Takes one of the active actions, passing included, each equally likely. With none, nothing
    /// is sent.
    /// </summary>
    public override void HandleRequest()
    {
        if (_request.Actions.Count > 0)
        {
            _request.SubmitAction(_request.Actions[_random.Next(0, _request.Actions.Count)]);
        }
    }
}
