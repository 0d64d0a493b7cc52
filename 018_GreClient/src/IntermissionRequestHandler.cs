/*
 * Answers intermission requests with the response type of the first offered option, and sends
 * nothing when no option is offered.
 */
using GreClient.Rules;

public class IntermissionRequestHandler : BaseUserRequestHandler<IntermissionRequest>
{
    public IntermissionRequestHandler(IntermissionRequest request) : base(request)
    {
    }

    /// <summary>
    /// Takes the first option offered.
    /// </summary>
    public override void HandleRequest()
    {
        if (_request.Options.Count > 0)
        {
            _request.SubmitOption(_request.Options[0].ResponseType);
        }
    }
}
