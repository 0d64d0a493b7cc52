/*
 * Answers every mulligan request by keeping the hand, whatever it holds.
 */
using GreClient.Rules;

public class MulliganRequestHandler : BaseUserRequestHandler<MulliganRequest>
{
    public MulliganRequestHandler(MulliganRequest request) : base(request)
    {
    }

    /// <summary>
    /// Always keeps the hand.
    /// </summary>
    public override void HandleRequest()
    {
        _request.KeepHand();
    }
}
