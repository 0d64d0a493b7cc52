/*
 * Turns each incoming request into an action by asking the factory for a handler and running it at
 * once. Game state and disposal are passed through to the factory.
 */
using System;
using GreClient.Rules;

public class RequestHandlerStrategy : IHeadlessClientStrategy, IDisposable
{
    private readonly RequestHandlerFactory<BaseUserRequest> _requestHandlerFactory;

    public RequestHandlerStrategy(RequestHandlerFactory<BaseUserRequest> requestHandlerFactory)
    {
        _requestHandlerFactory = requestHandlerFactory;
    }


    public void SetGameState(MtgGameState state)
    {
        _requestHandlerFactory.SetGameState(state);
    }

    public void HandleRequest(BaseUserRequest request)
    {
        var handler = _requestHandlerFactory.GetHandlerForRequest(request);
        // A null handler means the request is skipped.
        handler?.HandleRequest();
    }

    public void Dispose()
    {
        (_requestHandlerFactory as IDisposable)?.Dispose();
    }
}
