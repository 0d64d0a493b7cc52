/*
 * Event entry payment kinds; Gold is zero, so None is not the default.
 */
namespace Vellerel.EVVAVEX;

public enum EventEntryCurrencyType
{
  Gold,
  Gem,
  SealedToken,
  DraftToken,
  Free,
  EventToken,
  None
}
