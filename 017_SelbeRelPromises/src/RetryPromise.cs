/*
 * Repeats a generated operation until a condition says to stop or a limit is reached, waiting a
 * computed delay between attempts, then copies the last attempt's result or error. Create picks
 * the limit: either a cap on attempts, or a time limit applied by wrapping the retry promise with
 * WithTimeout, whose state the loop checks after each delay. The work starts from the private
 * constructor and is not awaited. An exception from the generator, the condition or the delay
 * function fails the promise.
 */
using System;
using System.Threading.Tasks;

namespace SelbeRel.Promises
{
    public class RetryPromise<T> : Promise<T>
    {
        public static Promise<T> Create(
            Func<Promise<T>> promiseGenerator,
            Func<Promise<T>, bool> retryCondition,
            Func<int, TimeSpan> retryDelay,
            RetryTermination maxCondition)
        {
            // Null means a cap of four attempts.
            if (maxCondition == null)
            {
                maxCondition = new RetryTermination.MaxRetries(4);
            }

            switch (maxCondition)
            {
                case RetryTermination.MaxRetries maxRetries:
                    return new RetryPromise<T>(promiseGenerator, retryCondition, retryDelay, maxRetries.Retries);
                // No attempt cap here. The timeout wrapper is returned to the caller and also
                // stored, so the loop can stop retrying once it has timed out.
                case RetryTermination.MaxTimeout maxTimeout:
                    var retryPromise = new RetryPromise<T>(promiseGenerator, retryCondition, retryDelay);
                    var timeoutPromise = retryPromise.WithTimeout(maxTimeout.Timeout);
                    // Assigned after the constructor has started the loop. The field is volatile
                    // and is read only after a delay, never before the first attempt.
                    retryPromise._timeoutPromise = timeoutPromise;
                    return timeoutPromise;
                default:
                    // Only the two RetryTermination subclasses are supported.
                    throw new ArgumentOutOfRangeException(nameof(maxCondition), "Unknown/unsupported RetryTermination condition");
            }
        }

        private readonly Func<Promise<T>> _promiseGenerator;
        private readonly Func<Promise<T>, bool> _retryCondition;
        private readonly Func<int, TimeSpan> _retryDelay;
        /// <summary>
        /// Null means no cap, which Name shows as ∞.
        /// </summary>
        private readonly int? _maxRetries;
        private volatile Promise<T> _timeoutPromise;

        public override string Name
        {
            get
            {
                string maxRetriesText = _maxRetries == null ? "∞" : _maxRetries.Value.ToString();
                return $"RetryPromise<{typeof(T)}>(maxRetries = {maxRetriesText})";
            }
        }

        private RetryPromise(
            Func<Promise<T>> promiseGenerator,
            Func<Promise<T>, bool> retryCondition,
            Func<int, TimeSpan> retryDelay,
            int? maxRetries = null)
        {
            _promiseGenerator = promiseGenerator;
            _retryCondition = retryCondition;
            _retryDelay = retryDelay;
            _maxRetries = maxRetries;

            Start();

            runSafeAsync();
        }

        private async Task runSafeAsync()
        {
            try
            {
                await runAsync();
            }
            catch (Exception ex)
            {
                SetError(new Error(exception: ex));
            }
        }

        private async Task runAsync()
        {
            int retryCount = 0;

            Promise<T> innerPromise = null;
            do
            {
                if (retryCount > 0)
                {
                    // The delay function receives the 1-based retry number. With
                    // IncrementalBackoff, the second attempt waits 0.5 + 1 × 1.5 = 2 seconds and
                    // the third waits 3.5 seconds.
                    await Task.Delay(_retryDelay(retryCount));

                    // Once the caller has been given the timeout, no further attempt is made.
                    if (_timeoutPromise?.State == PromiseState.Timeout)
                    {
                        // Leaves innerPromise as the last finished attempt, which then settles
                        // this promise.
                        break;
                    }
                }

                innerPromise = _promiseGenerator();
                await innerPromise.TryCatch();

                // This counts attempts, not retries. With a cap of 4 the loop stops after the
                // fourth attempt, and a cap of 0 or less still makes one attempt. Once the cap is
                // reached, the condition is not called again.
                retryCount++;
            }
            // If max retries is set and we have reached it, then we consider it no longer actionable, even if retry condition is met.
            while ((_maxRetries == null || retryCount < _maxRetries) && _retryCondition(innerPromise));

            // Complete the promise based on the result of the final try operation.
            if (innerPromise.Successful)
            {
                try
                {
                    // Completion is guarded, so a failure here becomes this promise's error.
                    Complete(innerPromise.Result);
                }
                catch (Exception ex)
                {
                    SetError(new Error(exception: ex));
                }
            }
            else
            {
                // Carries a timed-out attempt's Timeout state over before SetError, which keeps
                // Timeout instead of replacing it with Error.
                if (innerPromise.State == PromiseState.Timeout)
                {
                    MarkAsTimedOut();
                }

                SetError(innerPromise.Error, innerPromise.ErrorSource);
            }
        }
    }

    /// <summary>
    /// Limit passed to Create: MaxRetries caps the number of attempts, and MaxTimeout applies a
    /// time limit through WithTimeout.
    /// </summary>
    public abstract class RetryTermination
    {
        public sealed class MaxRetries : RetryTermination
        {
            public readonly int Retries;

            public MaxRetries(int retries)
            {
                Retries = retries;
            }
        }

        public sealed class MaxTimeout : RetryTermination
        {
            public readonly TimeSpan Timeout;

            public MaxTimeout(TimeSpan timeout)
            {
                Timeout = timeout;
            }
        }
    }
}
