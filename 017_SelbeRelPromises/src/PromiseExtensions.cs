/*
 * Shared helpers for promises: a replaceable logger, a wrapper that turns a callback into a
 * pass-through continuation, awaits that turn exceptions into promise errors, and a timeout
 * shortcut.
 */
using System;
using System.Threading.Tasks;
using SelbeRel.Client.Logging;


namespace SelbeRel.Promises
{
    public static class PromiseExtensions
    {
        public static ILogger Logger = new ConsoleLogger();


        internal static Func<Promise<T>, Promise<T>> SideEffectfulContinuation<T>(this Action<Promise<T>> onComplete)
        {
            return promise =>
            {
                // A null callback is skipped, and the same promise is returned either way, so its
                // outcome passes through the continuation unchanged.
                onComplete?.Invoke(promise);
                return promise;
            };
        }

        /// <summary>
        /// Awaits the promise's AsTask. If that throws, the exception becomes the promise's error,
        /// with its text as the message, unless an error is already recorded.
        /// </summary>
        public static async Task<Promise<T>> TryCatch<T>(this Promise<T> promise)
        {
            var task = promise.AsTask;

            try
            {
                // ConfigureAwait(true) resumes on the captured context.
                await task.ConfigureAwait(true);
            }
            catch (Exception ex)
            {
                promise.SetError(new Error(message: ex.ToString(), exception: ex));

                Logger.Error($"{ex}");
            }

            return promise;
        }

        /// <summary>
        /// A faulted task has no promise to carry its error, so a new one is returned with it.
        /// </summary>
        public static async Task<Promise<T>> TryCatch<T>(this Task<Promise<T>> task)
        {
            try
            {
                await task.ConfigureAwait(true);
            }
            catch (Exception ex)
            {
                Logger.Error($"{ex}");

                return new SimplePromise<T>(new Error(message: ex.ToString(), exception: ex));
            }

            return task.Result;
        }

        public static Promise<T> WithTimeout<T>(this Promise<T> promise, TimeSpan timeout)
        {
            return new TimeoutPromise<T>(promise, timeout);
        }
    }
}
