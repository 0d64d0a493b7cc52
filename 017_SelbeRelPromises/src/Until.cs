using System;
using System.Threading.Tasks;

namespace SelbeRel.Promises
{
  /// <summary>
  /// Promise class that continues until a condition is met.
  /// </summary>
  public sealed class Until : Promise<Unit>
  {
    private readonly Func<bool> _condition;

    /// <summary>
    /// Creates an Until promise that will continue until the condition is met.
    /// </summary>
    /// <param name="condition">Condition to check before completing the promise.</param>
    public Until(Func<bool> condition)
    {
      _condition = condition;
      Start();
      runAsync();
    }

    private async Task runAsync()
    {
      // Checks the condition once per yield; a condition that never becomes true keeps this loop
      // alive indefinitely, and a throwing condition fails the promise with its exception.
      try
      {
        while (!_condition())
          await Task.Yield();
        Complete(Unit.Value);
      }
      catch (Exception ex)
      {
        SetError(new Error(exception: ex));
      }
    }
  }
}
