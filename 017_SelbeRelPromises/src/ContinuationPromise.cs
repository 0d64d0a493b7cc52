/*
 * Chains a promise-producing step after a source promise. It waits for the source and then calls
 * the generator with the finished source, whether it failed or not. It awaits what the generator
 * returns and settles with the source's error, the continuation's error or the continuation's
 * result. The work starts in the constructor and is not awaited.
 */
using System;
using System.Threading.Tasks;


namespace SelbeRel.Promises
{
    internal sealed class ContinuationPromise<TIn, TOut> : Promise<TOut>
    {
        private readonly Promise<TIn> _source;
        private readonly Func<Promise<TIn>, Promise<TOut>> _promiseGenerator;
        private readonly bool _propagateSourceError;


        public override string Name => $"ContinuationPromise({_source.Name} -> {typeof(TOut)})";

        public ContinuationPromise(Promise<TIn> source, Func<Promise<TIn>, Promise<TOut>> promiseGenerator, bool propagateSourceError = true)
        {
            _source = source;
            _promiseGenerator = promiseGenerator;
            _propagateSourceError = propagateSourceError;

            Start();

            runAsync();
        }

        private async Task runAsync()
        {
            // Make sure the source has completed
            await _source.TryCatch();

            try
            {
                // The generator runs even after a failed source, so any side effects it has happen
                // in both cases.
                Promise<TOut> continuationPromise = _promiseGenerator(_source);

                await continuationPromise.TryCatch();

                // When propagating, the source's error wins even though the generator has already
                // run. For example, a failed source followed by a successful continuation still
                // ends failed, with the source's error and error source.
                if (_source.Error.IsError && _propagateSourceError)
                {
                    SetError(_source.Error, _source.ErrorSource);
                }
                else if (continuationPromise.Error.IsError)
                {
                    SetError(continuationPromise.Error, continuationPromise.ErrorSource);
                }

                // Error is this promise's own error, set just above, so resolving is skipped once
                // an error has been recorded.
                if (!Error.IsError)
                {
                    ResolveWith(continuationPromise);
                }
            }
            catch (Exception ex)
            {
                // Catches a generator that throws; the resulting error has source Unknown.
                SetError(new Error(exception: ex));
            }
        }

        private void ResolveWith(Promise<TOut> promise)
        {
            if (promise.Successful)
            {
                Complete(promise.Result);
            }
            else
            {
                SetError(promise.Error, promise.ErrorSource);
            }
        }
    }
}
