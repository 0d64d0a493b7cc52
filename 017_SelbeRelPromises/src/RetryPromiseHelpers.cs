using System;

namespace SelbeRel.Promises
{
    public static class RetryPromiseHelpers
    {
        private static readonly TimeSpan RETRY_BASE_TIME = TimeSpan.FromMilliseconds(500);
        private static readonly TimeSpan RETRY_INCREMENT_TIME = TimeSpan.FromMilliseconds(1500);

        /// <summary>
        /// Returns a retry delay of 0.5 seconds plus 1.5 seconds per retry count.<br />
        /// This function is best to use with a small number of constant retries before completely failing.
        /// </summary>
        public static TimeSpan IncrementalBackoff(int retryCount)
        {
            // Retry 1 waits 0.5 + 1.5 = 2 s, retry 2 waits 3.5 s, retry 3 waits 5 s.
            return IncrementalBackoff(RETRY_BASE_TIME, RETRY_INCREMENT_TIME, retryCount);
        }

        /// <summary>
        /// Returns a retry delay equal to the base retry time plus an increment scaled by the retry count.
        /// </summary>
        public static TimeSpan IncrementalBackoff(TimeSpan baseTime, TimeSpan incrementTime, int retryCount)
        {
            // Growth is linear and a count of 0 gives the base time; the tick product is a long,
            // so it does not wrap for normal counts.
            return baseTime + TimeSpan.FromTicks(retryCount * incrementTime.Ticks);
        }
    }
}
