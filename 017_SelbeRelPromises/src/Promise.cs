/*
 * Base for all promises: a TaskCompletionSource holds the outcome while the properties expose
 * state, error, timing and result. Subclasses must call Start in their constructors before
 * Complete or SetError, because the task and stopwatch exist only after Start runs. The first
 * completion fixes the task's outcome, and later attempts to set it are logged instead.
 */
using System;
using System.Collections;
using System.Diagnostics;
using System.Threading.Tasks;


namespace SelbeRel.Promises
{
    public abstract class Promise<T>
    {
        public PromiseState State { get; private set; }

        public virtual Error Error { get; protected set; }

        public ErrorSource ErrorSource { get; private set; }

        public bool IsConnectionError => ErrorSource == ErrorSource.Disconnect || ErrorSource == ErrorSource.NotConnected;

        /// <summary>
        /// Returns default for T unless the task ran to completion, so reading a failed or pending
        /// promise yields default instead of throwing.
        /// </summary>
        public T Result => (_task.Status == TaskStatus.RanToCompletion) ? _task.Result : default(T);

        public bool IsDone => _task.IsCompleted;

        /// <summary>
        /// True only when the task has finished without fault, so a pending promise is not
        /// Successful.
        /// </summary>
        public bool Successful => _task.IsCompleted && !_task.IsFaulted;

        /// <summary>
        /// The stopwatch stops on the first Complete or SetError, so this measures the time until
        /// the promise settled.
        /// </summary>
        public int ElapsedMilliseconds => (int) _stopwatch.ElapsedMilliseconds;

        public string SourceStackTrace { get; private set; }

        public virtual string Name => GetType().ToString();

        public override string ToString()
        {
            return Name;
        }

        protected Task<T> _task;
        private readonly TaskCompletionSource<T> _completionSource = new TaskCompletionSource<T>();
        private Stopwatch _stopwatch;

        protected Promise()
        {
            // Do nothing
        }

        protected void Start()
        {
            // Bind a task to the completion source and start a stopwatch
            _task = _completionSource.Task;
            _stopwatch = Stopwatch.StartNew();

            if (PromiseStatics.CaptureSourceStackTrace)
            {
                // Skips two frames, Start and the constructor that called it, so the trace begins
                // at the code that created the promise.
                SourceStackTrace = new StackTrace(2, true).ToString();
            }
        }

        protected void MarkAsTimedOut()
        {
            State = PromiseState.Timeout;
        }

        /// <summary>
        /// Completes with this promise whatever the outcome, because the continuation does not
        /// throw, so awaiting it never rethrows a failure.
        /// </summary>
        public Task<Promise<T>> AsTask => _task.ContinueWith(t => this);

        protected void Complete(T value)
        {
            _stopwatch.Stop();

            // Moves only from Active, so a Timeout or Error state that is already set is kept.
            if (State == PromiseState.Active)
            {
                State = PromiseState.Successful;
            }

            if (!_completionSource.TrySetResult(value))
            {
                PromiseExtensions.Logger.Warn(
                    $"Tried to set completion result to {value} when promise {Name} is already in a complete state: {_task.Status}");
            }
        }

        public void SetError(Error error, ErrorSource source = ErrorSource.Unknown, bool overwrite = false)
        {
            _stopwatch.Stop();

            // The task needs an exception, so one is built from the message when the Error carries
            // none.
            var exception = error.Exception ?? new Exception(error.Message);

            // The first known error source and the first real error are kept unless overwrite is
            // true; a single | is a plain boolean or here.
            if (this.ErrorSource == ErrorSource.Unknown | overwrite)
            {
                this.ErrorSource = source;
            }

            // Keeps a Timeout state that MarkAsTimedOut set, so callers can still tell a timeout
            // from another failure.
            if (State != PromiseState.Timeout)
            {
                State = PromiseState.Error;
            }

            if (!Error.IsError | overwrite)
            {
                Error = error;
            }

            if (!_completionSource.TrySetException(exception))
            {
                PromiseExtensions.Logger.Error($"Could not set exception {exception} in promise {Name}!");
            }
        }

        public static implicit operator Task<Promise<T>>(Promise<T> promise)
        {
            return promise.AsTask;
        }

        /// <summary>
        /// Yields null at each step until the task finishes, for callers that drive progress by
        /// stepping an iterator.
        /// </summary>
        public IEnumerator AsCoroutine()
        {
            while (!_task.IsCompleted)
            {
                yield return null;
            }
        }
    }
}
