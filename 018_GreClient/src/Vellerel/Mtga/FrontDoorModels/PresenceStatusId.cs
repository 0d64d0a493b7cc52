/*
 * Presence states; None is zero and distinct from Offline.
 */
namespace Vellerel.Mtga.FrontDoorModels
{
  public enum PresenceStatusId
  {
    None,
    Offline,
    Online,
    Busy
  }
}
