/*
 * The states a promise can be in: active, error, timeout or successful.
 */
namespace SelbeRel.Promises
{
  public enum PromiseState
  {
    Active,
    Error,
    Timeout,
    Successful
  }
}
