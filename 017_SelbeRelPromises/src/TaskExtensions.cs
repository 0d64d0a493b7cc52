using System;
using System.Collections;
using System.Collections.Generic;
using System.Threading.Tasks;
using SelbeRel.Client.Logging;

namespace SelbeRel.Promises
{
  public static class TaskExtensions
  {
    public static ILogger Logger = new ConsoleLogger();
    
    /// <summary>
    /// Creates an IEnumerator that will wait until the task completes.
    /// Allows using C# tasks in Unity coroutines.
    /// </summary>
    public static IEnumerator AsCoroutine(this Task task)
    {
      // Polls once per frame; the loop ends on success, fault or cancellation alike, so callers
      // must inspect the task afterwards.
      while (!task.IsCompleted)
        yield return null;
    }

    /// <summary>
    /// Creates an IEnumerator that will wait until the task completes.
    /// Allows using C# tasks in Unity coroutines.
    /// </summary>
    public static IEnumerator AsCoroutine<T>(this Task<T> task)
    {
      while (!task.IsCompleted)
        yield return null;
    }


    /// <summary>
    /// Runs this Task then, after it completes, runs a method.
    /// </summary>
    /// <param name="task">Task to run.</param>
    /// <param name="onComplete">Void method to run after the Task is complete.</param>
    /// <returns>This task.</returns>
    public static async Task Then(this Task task, Action onComplete)
    {
      try
      {
        // ContinueWith runs onComplete even if the task faulted or was cancelled; only an
        // exception thrown by onComplete itself reaches the catch.
        await task.ContinueWith(_ => onComplete()).ConfigureAwait(true);
      }
      catch (Exception e)
      {
        Logger.Error($"{e}");
      }
    }

    /// <summary>
    /// Runs this Task then, after it completes, runs a method and returns the task's result.
    /// </summary>
    /// <param name="task">Task to run.</param>
    /// <param name="onComplete">Void method to run after the Task is complete.</param>
    /// <returns>Result of this task.</returns>
    public static async Task<T> Then<T>(this Task<T> task, Action onComplete)
    {
      try
      {
        await task.ContinueWith(_ => onComplete()).ConfigureAwait(true);
      }
      catch (Exception e)
      {
        Logger.Error($"{e}");
      }

      // Reading Result blocks until done and rethrows a fault of the original task wrapped in
      // AggregateException, which the catch above never sees.
      return task.Result;
    }

    /// <summary>
    /// Runs this Task then, after it completes, passes its result to a method and returns that result.
    /// </summary>
    /// <param name="task">Task to run.</param>
    /// <param name="onComplete">Method run after the task with the task's result.</param>
    /// <typeparam name="T">Result type of the task.</typeparam>
    /// <returns>Result of this task.</returns>
    public static async Task<T> Then<T>(this Task<T> task, Action<T> onComplete)
    {
      try
      {
        // If the task faulted, t.Result throws inside the continuation, so onComplete is skipped
        // and the error is only logged.
        await task.ContinueWith(t => onComplete(t.Result)).ConfigureAwait(true);
      }
      catch (Exception e)
      {
        Logger.Error($"{e}");
      }

      return task.Result;
    }

    /// <summary>
    /// Creates a task that runs this task first then starts a second task afterwards.
    /// </summary>
    /// <param name="first">Task to run first.</param>
    /// <param name="second">Task to run after.</param>
    /// <typeparam name="T">Result type of the tasks.</typeparam>
    /// <returns>Result of the first task.</returns>
    public static async Task<T> Then<T>(this Task<T> first, Func<T, Task<T>> second)
    {
      try
      {
        // The continuation starts second and the task it returns is unwrapped, so this await
        // finishes only after second's work does.
        await first.ContinueWith(f => second(f.Result)).Unwrap().ConfigureAwait(true);
      }
      catch (Exception e)
      {
        Logger.Error($"{e}");
      }

      // The result of second is discarded; callers always get the first task's result.
      return first.Result;
    }

    /// <summary>
    /// Creates a task that runs this task first, then runs a given method with the task
    /// </summary>
    /// <param name="first">Async task to run first</param>
    /// <param name="second">Function to run with the task after first has finished running</param>
    /// <typeparam name="T">Return type of this task and the function's result</typeparam>
    /// <returns>Result of the first task</returns>
    public static async Task<T> Then<T>(this Task<T> first, Func<Task<T>, Task<T>> second)
    {
      try
      {
        // As above, the task returned by second is unwrapped, so this await finishes only after
        // second's work does.
        await first.ContinueWith(second).Unwrap().ConfigureAwait(true);
      }
      catch (Exception e)
      {
        Logger.Error($"{e}");
      }

      return first.Result;
    }
    
    /// <summary>
    /// Runs a specified task on the thread pool.
    /// </summary>
    /// <param name="task">Task to run.</param>
    /// <typeparam name="T">Result type of task.</typeparam>
    /// <returns>Task after it has run.</returns>
    public static Task<T> Run<T>(this Task<T> task) => Task.Run(() => task);

    /// <summary>
    /// Runs a specified task on the thread pool.
    /// </summary>
    /// <param name="task">Task to run.</param>
    /// <returns>Task after it has run.</returns>
    public static Task Run(this Task task) => Task.Run(() => task);

    /// <summary>
    /// Catches any uncaught exceptions in the task, running a void method with them afterwards.
    /// </summary>
    /// <param name="task">Task for which exceptions will be caught.</param>
    /// <param name="onCatch">Void method to run if there is an uncaught exception.</param>
    /// <returns>This task.</returns>
    public static async Task<T> TryCatch<T>(this Task<T> task, Action<Exception> onCatch)
    {
      try
      {
        await task.ConfigureAwait(true);
      }
      catch
      {
        // Passes the AggregateException, not the unwrapped exception that was caught; for a
        // cancelled task this is null.
        onCatch(task.Exception);
      }

      // After a caught fault this rethrows, wrapped in AggregateException, so the returned task
      // still faults.
      return task.Result;
    }

    /// <summary>
    /// Catches any uncaught exceptions in the task, running a void method with them afterwards.
    /// </summary>
    /// <param name="task">Task for which exceptions will be caught.</param>
    /// <param name="onCatch">Void method to run if there is an uncaught exception.</param>
    /// <returns>This task.</returns>
    public static async Task TryCatch(this Task task, Action<Exception> onCatch)
    {
      try
      {
        await task.ConfigureAwait(true);
      }
      catch
      {
        onCatch(task.Exception);
      }
    }

    /// <summary>
    /// Runs a task then concurrently starts all of the other given tasks, waiting on them to finish.
    /// </summary>
    /// <param name="task">Task to run first.</param>
    /// <param name="tasks">Tasks to run in parallel afterwards.</param>
    /// <returns>The task.</returns>
    public static async Task ThenParallel(this Task task, IEnumerable<Task> tasks)
    {
      try
      {
        // The other tasks may already be running; this order only delays the wait on them, not
        // their start.
        await task.ConfigureAwait(true);
        await AwaitParallel(tasks).ConfigureAwait(true);
      }
      catch (Exception e)
      {
        // Only the message is logged, so stack traces are lost and failures are not passed on to
        // the caller.
        Logger.Error(e.Message);
      }
    }

    /// <summary>
    /// Starts a number of tasks in parallel.
    /// </summary>
    /// <param name="tasks">Tasks to run in parallel.</param>
    public static async Task AwaitParallel(IEnumerable<Task> tasks)
    {
      try
      {
        // WhenAll throws only the first inner exception at the await; any others are dropped from
        // the log.
        await Task.WhenAll(tasks).ConfigureAwait(true);
      }
      catch (Exception e)
      {
        Logger.Error(e.Message);
      }
    }

    /// <summary>
    /// Casts a task as a promise.
    /// </summary>
    /// <param name="task">Task to cast as a promise.</param>
    /// <typeparam name="T">Result type of task.</typeparam>
    /// <returns>The task as a promise.</returns>
    public static Promise<T> AsPromise<T>(this Task<T> task) => new TaskPromise<T>(task);

    /// <summary>
    /// Casts a task as a promise of a Unit.
    /// </summary>
    /// <param name="task">Task to cast as a promise.</param>
    /// <returns>The task as a promise.</returns>
    public static Promise<Unit> AsPromise(this Task task) => TaskPromise<Unit>.Unitary(task);
  }
}
