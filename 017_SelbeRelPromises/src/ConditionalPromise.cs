/*
 * Runs an async condition, then builds and awaits one of two promise factories and copies that
 * promise's result or error. The work starts from the constructor and is not awaited, so the
 * object is returned while the choice is still pending. Any exception from the condition or a
 * factory becomes this promise's error, with source Unknown.
 */
using System;
using System.Threading.Tasks;

#pragma warning disable 4014

namespace SelbeRel.Promises
{
    internal sealed class ConditionalPromise<T> : Promise<T>
    {
        private readonly Func<Task<bool>> _condition;
        private readonly Func<Promise<T>> _trueOption;
        private readonly Func<Promise<T>> _falseOption;

        public override string Name => $"ConditionalPromise<{typeof(T)}>";

        public ConditionalPromise(Func<Task<bool>> condition, Func<Promise<T>> trueOption, Func<Promise<T>> falseOption)
        {
            _condition = condition;
            _trueOption = trueOption;
            _falseOption = falseOption;

            Start();

            // Not awaited (warning 4014 is disabled above). Start must run before this, because
            // completing or failing needs the task and stopwatch that Start creates.
            runAsync();
        }

        private async Task runAsync()
        {
            try
            {
                // A factory is called only after the condition has finished, and only the chosen
                // one is called, so the branch not taken is never created.
                Func<Promise<T>> promiseGenerator = await _condition() == true ? _trueOption : _falseOption;
                Promise<T> chosenPromise = promiseGenerator();

                await chosenPromise.TryCatch();

                // The chosen promise has finished here, so ResolveWith copies its result, or its
                // error together with its error source.
                ResolveWith(chosenPromise);
            }
            catch (Exception ex)
            {
                SetError(new Error(exception: ex));
            }
        }

        private void ResolveWith(Promise<T> promise)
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
