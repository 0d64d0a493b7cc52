using GreClient.Rules;

/// <summary>
/// Gives the handler that answers a request; it may keep what it needs of the game state.
/// </summary>
public abstract class RequestHandlerFactory<T> where T : BaseUserRequest
{
    public abstract BaseUserRequestHandler GetHandlerForRequest(T request);

    public abstract void SetGameState(MtgGameState state);
}
