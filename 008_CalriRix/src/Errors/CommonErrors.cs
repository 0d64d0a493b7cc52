/*
 * Error types that the SDK returns on the failure side of its results. Each one builds its Message
 * from the values given to its constructor, so a caller can log or show any of them the same way.
 * HTTP failures carry the status and body. Argument and validation errors carry where the bad
 * value came from.
 */
using System.Net;

namespace CalriRix.Errors
{
    /// <summary>
    /// A non-success HTTP answer: the status and the body the server sent.
    /// </summary>
    public class HttpResponseError : Error
    {
        public HttpStatusCode StatusCode { get; }
        public string Content { get; }
        /// <summary>
        /// Prints the numeric code, then the enum name, then the body, for example "404 NotFound: "
        /// followed by the server's text.
        /// </summary>
        public override string Message => $"{(int)StatusCode} {StatusCode}: {Content}";

        public HttpResponseError(string content, HttpStatusCode statusCode)
        {
            // A null body is stored as empty, so Content never hands a null to callers.
            Content = content ?? string.Empty;
            StatusCode = statusCode;
        }
    }

    public class InvalidContentTypeError : Error
    {
        public override string Message => "The response was not a JSON body of the expected type.";
    }

    public class NullArgumentError : Error
    {
        public string Category { get; }
        public string Method { get; }
        public string Argument { get; }
        private readonly string _message;
        /// <summary>
        /// Reads like "[Category.Method] arg is null: detail", locating the call that got the null
        /// argument.
        /// </summary>
        public override string Message => $"[{Category}.{Method}] {Argument} is null: {_message}";

        public NullArgumentError(string category, string method, string argument, string message)
        {
            Category = category;
            Method = method;
            Argument = argument;
            _message = message;
        }
    }

    public class ValidationError : Error
    {
        public string Name { get; }
        private readonly string _message;
        /// <summary>
        /// The field name comes first, then the reason, for example "Email: must not be empty".
        /// </summary>
        public override string Message => $"{Name}: {_message}";

        public ValidationError(string name, string message)
        {
            Name = name;
            _message = message;
        }
    }
}
