/*
 * Submits the request's ids back in the order given, with no randomness.
 */
using GreClient.Rules;

public class OrderRequestHandler : BaseUserRequestHandler<OrderRequest>
{
    public OrderRequestHandler(OrderRequest request) : base(request)
    {
    }

    public override void HandleRequest()
    {
        _request.SubmitOrder(_request.Ids);
    }
}
