/*
 * A token-handling error whose message is never null; a null message becomes an empty string.
 */
using CalriRix.Errors;

namespace CalriRix.Authentication.Errors
{
    public class TokenError : Error
    {
        private readonly string _message;
        public override string Message => _message;

        public TokenError(string message)
        {
            _message = message ?? string.Empty;
        }
    }
}
