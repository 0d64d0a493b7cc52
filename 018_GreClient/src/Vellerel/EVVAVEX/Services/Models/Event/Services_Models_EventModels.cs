/*
 * Event rule settings: game variant, mulligan rule, match win condition, timer package and shuffle
 * restriction. Their defaults differ. GameVariant and ShuffleRestriction default to None, but
 * MulliganType defaults to Paris, MatchWinCondition to SingleElimination and TimerPackage to
 * Default.
 */
namespace Vellerel.EVVAVEX.Services.Models.Event
{
  public enum GameVariant
  {
    None,
    Normal,
    Planechase,
    Vanguard,
    Commander,
    Archenemy,
    TeamVsTeam,
    TwoHeadedGiant,
    Brawl,
  }
  
  public enum MulliganType
  {
    Paris,
    Vancouver,
    London,
    None
  }
  
  public enum MatchWinCondition
  {
    SingleElimination,
    BestOf3,
    BestOf5
  }

  public enum TimerPackage
  {
    Default,
    None,
    DirectChallenge,
    BestOfThree
  }
  
  public enum ShuffleRestriction
  {
    None,
    OpeningHand,
    All
  }
}
