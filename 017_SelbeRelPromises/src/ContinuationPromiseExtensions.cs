/*
 * Builds ContinuationPromise chains: a side-effect Then, a general Then and a Convert that maps a
 * value.
 */
using System;

namespace SelbeRel.Promises
{
    public static class ContinuationPromiseExtensions
    {
        public static Promise<T> Then<T>(this Promise<T> promise, Action<Promise<T>> onComplete)
        {
            // The callback's continuation returns the source itself, so the source's result or
            // error passes through.
            return promise.Then(onComplete.SideEffectfulContinuation());
        }

        public static Promise<TOut> Then<TIn, TOut>(this Promise<TIn> promise,
            Func<Promise<TIn>, Promise<TOut>> onComplete, bool propagateSourceError = true)
        {
            return new ContinuationPromise<TIn, TOut>(promise, onComplete, propagateSourceError);
        }

        public static Promise<T2> Convert<T1, T2>(this Promise<T1> promise, Func<T1, T2> converter)
        {
            return new ContinuationPromise<T1, T2>(promise, p =>
            {
                // The converter sees only successful values. A failure is wrapped again with its
                // error and error source, and a converter that throws fails the result through
                // ContinuationPromise's catch.
                if (!p.Error.IsError)
                {
                    return new SimplePromise<T2>(converter(p.Result));
                }

                return new SimplePromise<T2>(p.Error, p.ErrorSource);
            });
        }
    }
}
