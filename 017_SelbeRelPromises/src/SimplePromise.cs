/*
 * Promise settled directly by its owner. It is either created pending and finished later by
 * SetResult or SetError, or created already succeeded or failed.
 */
namespace SelbeRel.Promises
{
    public sealed class SimplePromise<T> : Promise<T>
    {
        public override string Name => $"SimplePromise<{typeof(T)}>";

        public SimplePromise()
        {
            Start();
        }

        public SimplePromise(T result)
        {
            Start();
            Complete(result);
        }

        public SimplePromise(Error error, ErrorSource source = ErrorSource.Unknown)
        {
            Start();
            SetError(error, source);
        }

        public void SetResult(T result)
        {
            // A second completion leaves the first outcome in place and logs a warning.
            Complete(result);
        }
    }
}
