/*
 * Player event stages: PreMatch, ReadyToMatch, DoneWithMatches and Completed; PreMatch is zero.
 */
namespace Vellerel.Mtga.FrontDoorModels
{
  public enum PlayerEventState
  {
    PreMatch,
    ReadyToMatch,
    DoneWithMatches,
    Completed
  }
}
