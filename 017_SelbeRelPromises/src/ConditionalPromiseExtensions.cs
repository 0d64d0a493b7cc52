/*
 * Branches on whether a promise ended in error by building ConditionalPromise objects whose
 * condition is FailedOnCompletion. The Action overloads wrap the callback so it runs for its side
 * effect and hands back the same promise, so the outcome still matches the source.
 */
using System;
using System.Threading.Tasks;

namespace SelbeRel.Promises
{
    public static partial class ConditionalPromiseExtensions
    {
        public static Promise<T> IfSuccess<T>(this Promise<T> promise, Action<Promise<T>> onSuccess)
        {
            return promise.IfSuccess(onSuccess.SideEffectfulContinuation());
        }

        public static Promise<T> IfError<T>(this Promise<T> promise, Action onError)
        {
            // propagateError false still yields the source's error: the side-effect continuation
            // returns the failed source itself, and ContinuationPromise then copies that error as
            // the continuation's error.
            return promise.IfError(PromiseExtensions.SideEffectfulContinuation<T>(_ => onError()), false);
        }

        public static Promise<T> IfError<T>(this Promise<T> promise, Action<Error> onError)
        {
            return promise.IfError(PromiseExtensions.SideEffectfulContinuation<T>(p => onError(p.Error)), false);
        }

        public static Promise<T> IfError<T>(this Promise<T> promise, Action<Promise<T>> onError)
        {
            return promise.IfError(onError.SideEffectfulContinuation(), false);
        }

        public static Promise<T> IfSuccess<T>(this Promise<T> promise, Func<Promise<T>, Promise<T>> onSuccess)
        {
            // A true condition means the promise failed, so a failed promise passes through
            // unchanged and onSuccess runs only after success.
            return new ConditionalPromise<T>(promise.FailedOnCompletion, () => promise, () => onSuccess(promise));
        }

        /// <summary>
        /// Runs the continuation only when the promise failed; with propagateError the source's
        /// error stays the outcome, otherwise the continuation's promise decides it (as in Then).
        /// </summary>
        public static Promise<T> IfError<T>(this Promise<T> promise, Func<Promise<T>, Promise<T>> onError, bool propagateError)
        {
            // A successful promise passes through unchanged; on failure, Then passes the failed
            // promise to onError.
            return new ConditionalPromise<T>(promise.FailedOnCompletion, () => promise.Then(onError, propagateError), () => promise);
        }

        private static async Task<bool> FailedOnCompletion<T>(this Promise<T> promise)
        {
            await promise.AsTask;
            // True once the promise has finished with a recorded Error. Awaiting AsTask does not
            // rethrow the promise's fault.
            return promise.Error.IsError;
        }
    }
}
