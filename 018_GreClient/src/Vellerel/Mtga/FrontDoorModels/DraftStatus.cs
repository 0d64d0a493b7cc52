/*
 * Draft progress: None, PickNext or Completed; None is zero.
 */
namespace Vellerel.Mtga.FrontDoorModels
{
  public enum DraftStatus
  {
    None,
    PickNext,
    Completed
  }
}
