using GreClient.Rules;

public class SubmitDeckRequestHandler : BaseUserRequestHandler<SubmitDeckRequest>
{
    public SubmitDeckRequestHandler(SubmitDeckRequest request) : base(request)
    {
    }

    /// <summary>
    /// Plays on with the deck as it is.
    /// </summary>
    public override void HandleRequest()
    {
        _request.SubmitDeck(_request.Deck);
    }
}
