/*
 * Modules a player's event can be in, such as join, pay, draft, deck select, win gates, claim
 * prize and complete; None is zero.
 */
namespace Vellerel.Mtga.FrontDoorModels
{
  public enum PlayerEventModule
  {
    None,
    Join,
    Pay,
    PayEntry,
    Draft,
    Choice,
    DeckSelect,
    TransitionToMatches,
    WinLossGate,
    WinNoGate,
    ClaimPrize,
    Complete,
    NPEUpdate,
    HumanDraft,
    Jumpstart
  }
}
