/*
 * How an event blade is shown; Undefined is zero, the default when unset.
 */
namespace Vellerel.EVVAVEX
{
  public enum LayoutEventBladeBehavior
  {
    Undefined,
    EventPage,
    Queue,
    Hidden
  }
}
