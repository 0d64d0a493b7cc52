/*
 * Defines the error values returned in failed results: an abstract base that exposes only a
 * Message, and two concrete kinds that each keep the message given at construction, or empty text
 * when built without one.
 */
namespace CalriRix.Errors
{
    public abstract class Error
    {
        public abstract string Message { get; }
    }

    public class GenericError : Error
    {
        private readonly string _errorMessage;
        public override string Message => _errorMessage;

        public GenericError() : this(string.Empty) { }
        public GenericError(string message)
        {
            _errorMessage = message;
        }
    }

    public class HttpRequestError : Error
    {
        private readonly string _errorMessage;
        public override string Message => _errorMessage;

        public HttpRequestError() : this(string.Empty) { }
        public HttpRequestError(string message)
        {
            _errorMessage = message;
        }
    }
}
