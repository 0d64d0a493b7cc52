namespace Vellerel.Unification.Models.Rank
{
  /// <summary>
  /// Mythic percentile before and after a match, plus the new leaderboard place.
  /// </summary>
  public class Client_MythicRatingUpdates
  {
    // ReSharper disable InconsistentNaming
    public float oldMythicPercentile;
    public float newMythicPercentile;
    public int newMythicLeaderboardPlacement;
    // ReSharper restore InconsistentNaming
  }
}
