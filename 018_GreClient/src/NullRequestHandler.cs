using GreClient.Rules;
using SelbeRel.Client.Logging;

/// <summary>
/// Leaves a request it has no answer for unanswered, and says so.
/// </summary>
public class NullRequestHandler : BaseUserRequestHandler<BaseUserRequest>
{
    private readonly ILogger _logger;

    public NullRequestHandler(BaseUserRequest request, ILogger logger) : base(request)
    {
        _logger = logger;
    }

    public override void HandleRequest()
    {
        _logger?.Warn($"No handler for {_request.GetType().Name}; it is left unanswered.");
    }
}
