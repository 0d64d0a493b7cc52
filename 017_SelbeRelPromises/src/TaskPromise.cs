/*
 * Wraps a Task<TResult> as a Promise<TResult>. The constructor starts the promise and begins
 * awaiting the task without blocking the caller. The promise fails on a faulted or cancelled task
 * or a thrown exception, and otherwise completes with the task's result. Unitary adapts a
 * non-generic Task by awaiting it inside a local function that returns Unit.Value.
 */
using System;
using System.Threading.Tasks;

namespace SelbeRel.Promises
{
  internal sealed class TaskPromise<TResult> : Promise<TResult>
  {
    private readonly Task<TResult> _sourceTask;

    public TaskPromise(Task<TResult> task)
    {
      _sourceTask = task;
      Start();
      // RunAsync is not awaited, so the constructor returns while the task may still be pending.
      RunAsync();
    }

    public override string Name => $"TaskPromise<{typeof(TResult)}>({_sourceTask})";

    private async Task RunAsync()
    {
      try
      {
        await _sourceTask.ConfigureAwait(true);
        if (_sourceTask.IsFaulted)
          SetError(new Error(0, default, _sourceTask.Exception), ErrorSource.Unknown);
        else if (_sourceTask.IsCanceled)
          SetError(new Error(0, "Task for TaskPromise was cancelled"), ErrorSource.Unknown);
      }
      catch (Exception e)
      {
        SetError(new Error(0, default, e), ErrorSource.Unknown);
      }

      if (!Error.IsError)
        Complete(_sourceTask.Result);
    }

    public static TaskPromise<Unit> Unitary(global::System.Threading.Tasks.Task task)
    {
      async Task<Unit> AwaitUnit()
      {
        await task;
        return Unit.Value;
      }

      return new TaskPromise<Unit>(AwaitUnit());
    }
  }
}
