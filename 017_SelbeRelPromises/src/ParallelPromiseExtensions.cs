/*
 * Fan-out and fan-in over promised collections. Scatter turns each item of a successful result
 * into its own promise without awaiting it, and Gather waits for that collection of promises
 * through ParallelPromise. A failed input skips the step and passes its error on, with its error
 * source replaced by Unknown.
 */
using System.Collections.Generic;

namespace SelbeRel.Promises
{
    public static class ParallelPromiseExtensions
    {
        public static Promise<IReadOnlyCollection<Promise<TOut>>> Scatter<TIn, TOut>(
            this Promise<IReadOnlyCollection<TIn>> promise, System.Func<TIn, Promise<TOut>> generator)
        {
            return new ContinuationPromise<IReadOnlyCollection<TIn>, IReadOnlyCollection<Promise<TOut>>>(promise, p =>
            {
                // We only execute the generator if the source promise was successful
                if (!p.Successful)
                {
                    return new SimplePromise<IReadOnlyCollection<Promise<TOut>>>(p.Error, ErrorSource.Unknown);
                }

                var promises = new List<Promise<TOut>>();

                foreach (var value in p.Result)
                {
                    // Promises are collected as returned and not awaited here, so their failures
                    // appear only when Gather or another consumer waits for them.
                    promises.Add(generator(value));
                }

                // The list is wrapped in an already-completed promise, so the continuation
                // succeeds as soon as every generator call has returned.
                return new SimplePromise<IReadOnlyCollection<Promise<TOut>>>(promises);
            });
        }

        public static Promise<IEnumerable<T>> Gather<T>(this Promise<IReadOnlyCollection<Promise<T>>> promise)
        {
            return new ContinuationPromise<IReadOnlyCollection<Promise<T>>, IEnumerable<T>>(promise, p =>
            {
                // We only execute the generator if the source promise was successful
                if (!p.Successful)
                {
                    return new SimplePromise<IEnumerable<T>>(p.Error, ErrorSource.Unknown);
                }

                // promise and p are the same finished source here, so this reads its successful
                // collection of promises.
                return new ParallelPromise<T>(promise.Result);
            });
        }
    }
}
