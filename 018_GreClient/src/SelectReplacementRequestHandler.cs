/*
 * Resolves a choice among replacement effects by always applying the first one listed, and leaves
 * the request unanswered when the list is empty.
 */
using GreClient.Rules;

public class SelectReplacementRequestHandler : BaseUserRequestHandler<SelectReplacementRequest>
{
    public SelectReplacementRequestHandler(SelectReplacementRequest request) : base(request)
    {
    }

    /// <summary>
    /// Applies the first replacement listed.
    /// </summary>
    public override void HandleRequest()
    {
        if (_request.Replacements.Count > 0)
        {
            _request.SubmitReplacement(_request.Replacements[0]);
        }
    }
}
