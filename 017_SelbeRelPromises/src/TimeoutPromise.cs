/*
 * Races a source promise against a delay of the given length. If the delay finishes first, the
 * promise is marked timed out and fails with code -1. Otherwise it copies the source's error and
 * error source, or completes with the source's result. The constructor starts this race without
 * awaiting it.
 */
using System;
using System.Threading.Tasks;

namespace SelbeRel.Promises
{
  internal sealed class TimeoutPromise<TResult> : Promise<TResult>
  {
    private readonly Promise<TResult> _source;
    private readonly TimeSpan _timeout;

    public override string Name => $"{_source.Name}WithTimeout({_timeout:g})";

    public TimeoutPromise(Promise<TResult> source, TimeSpan timeout)
    {
      _source = source;
      _timeout = timeout;
      Start();
      RunWithTimeout(timeout);
    }

    private async Task RunWithTimeout(TimeSpan timeout)
    {
      var sourceTask = _source.TryCatch();
      var timeoutTask = Task.Delay(timeout);

      if (await Task.WhenAny(sourceTask, timeoutTask).ConfigureAwait(true) != sourceTask)
      {
        MarkAsTimedOut();
        SetError(new Error(-1, "Timeout"), ErrorSource.Unknown);
      }
      else if (!_source.Successful)
      {
        SetError(_source.Error, _source.ErrorSource, false);
      }
      else
      {
        Complete(_source.Result);
      }
    }
  }
}
