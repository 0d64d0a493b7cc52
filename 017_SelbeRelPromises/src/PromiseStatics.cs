/*
 * A process-wide flag; volatile makes a write on one thread visible to others.
 */
namespace SelbeRel.Promises
{
  public static class PromiseStatics
  {
    public static volatile bool CaptureSourceStackTrace;
  }
}
