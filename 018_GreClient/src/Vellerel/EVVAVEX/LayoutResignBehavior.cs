/*
 * Resign control visibility; Undefined is the zero default.
 */
namespace Vellerel.EVVAVEX
{
  public enum LayoutResignBehavior
  {
    Undefined,
    Visible,
    Hidden
  }
}
