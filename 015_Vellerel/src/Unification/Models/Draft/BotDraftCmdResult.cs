/*
 * Outcome of a bot draft command: Success is 0, seven error codes follow, and Unknown is last, at
 * 8.
 */
namespace Vellerel.Unification.Models.Draft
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
        Error_DraftEventInactive,

        Unknown
    }
}
