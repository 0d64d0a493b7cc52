/*
 * Bot draft command outcomes: Success is zero, the Error_ members name failures, and Unknown comes
 * last.
 */
namespace Vellerel.Mtga.FrontDoorModels
{
  public enum BotDraftCmdResult
  {
    Success,
    Error_DraftNotFound,
    Error_DraftDefinitionNotFound,
    Error_DraftAlreadyExists,
    Error_BadPick,
    Error_GeneratingPacks,
    Error_DraftInactive,
    Unknown
  }
}
