using GreClient.Rules;

/// <summary>
/// Answers one request of the rules engine without a user interface.
/// </summary>
public abstract class BaseUserRequestHandler
{
    public abstract void HandleRequest();
}

public abstract class BaseUserRequestHandler<T> : BaseUserRequestHandler where T : BaseUserRequest
{
    protected readonly T _request;

    protected BaseUserRequestHandler(T request)
    {
        _request = request;
    }
}
