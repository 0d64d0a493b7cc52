/*
 * Win-track display modes ByCourse, Cumulative and HiddenBubbles; Undefined is the zero default.
 */
namespace Vellerel.EVVAVEX
{
  public enum LayoutWinTrackBehavior
  {
    Undefined,
    ByCourse,
    Cumulative,
    HiddenBubbles
  }
}
