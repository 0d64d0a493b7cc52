/*
 * Waits for every promise in a collection, one after another, then either yields all their results
 * or fails with one combined error. The work starts from the constructor and is not awaited.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;


namespace SelbeRel.Promises
{
    internal sealed class ParallelPromise<T> : Promise<IEnumerable<T>>
    {
        private readonly IReadOnlyCollection<Promise<T>> _source;

        public override string Name => $"ParallelPromise<{typeof(T).Name}>[{_source.Count}]";

        public ParallelPromise(IReadOnlyCollection<Promise<T>> source)
        {
            _source = source;

            Start();

            RunAsync();
        }

        private async Task RunAsync()
        {
            var errors = new List<Error>();

            foreach (var p in _source)
            {
                // Wait for promise to be done
                if (!p.IsDone)
                {
                    await p.TryCatch();
                }

                // Add any errors to list
                if (!p.Successful)
                {
                    errors.Add(p.Error);
                }
            }

            // A single failure passes through unchanged, but its error source becomes Unknown.
            if (errors.Count == 1)
            {
                SetError(errors[0]);
            }
            else if (errors.Count > 1)
            {
                AggregateException innerException = null;

                // The aggregate exception is built only from errors that carry an exception; with
                // none, the combined error has a null Exception.
                if (errors.Any(e => e.Exception != null))
                {
                    innerException = new AggregateException(errors.Where(e => e.Exception != null).Select(e => e.Exception));
                }

                // For example, messages "a" and "b" give "Aggregate Error: a|b". A null message
                // adds an empty segment between the separators.
                var msg = "Aggregate Error: " + string.Join('|', errors.Select(e => e.Message));

                SetError(new Error(-2, msg, innerException));
            }
            else
            {
                // Select is deferred, so the results are read from the source promises each time
                // the sequence is enumerated.
                Complete(_source.Select(p => p.Result));
            }
        }
    }
}
