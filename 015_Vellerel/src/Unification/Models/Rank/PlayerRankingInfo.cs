/*
 * PlayerRankingInfo holds a player's rank for constructed and for limited play separately: season
 * ordinal, RankClass, level, step, and win, loss and draw counts, plus a percentile and
 * leaderboard place for each. PlayerRankProgress records one rank update as old and new class,
 * level and step, with the season, a loss-protection flag and the RankType of the update.
 */
namespace Vellerel.Unification.Models.Rank
{
  public class PlayerRankingInfo
  {
    public int constructedSeasonOrdinal;
    public SelbeRel.Enums.Rank.RankClass constructedClass;
    public int constructedLevel;
    public int constructedStep;
    public int constructedMatchesWon;
    public int constructedMatchesLost;
    public int constructedMatchesDrawn;

    public int limitedSeasonOrdinal;
    public SelbeRel.Enums.Rank.RankClass limitedClass;
    public int limitedLevel;
    public int limitedStep;
    public int limitedMatchesWon;
    public int limitedMatchesLost;
    public int limitedMatchesDrawn;
    public double constructedPercentile;
    public int constructedLeaderboardPlace;
    public double limitedPercentile;
    public int limitedLeaderboardPlace;
  }

  public class PlayerRankProgress
  {
    public int seasonOrdinal;
    public SelbeRel.Enums.Rank.RankClass newClass;
    public SelbeRel.Enums.Rank.RankClass oldClass;
    public int newLevel;
    public int oldLevel;
    public int oldStep;
    public int newStep;
    public bool wasLossProtected;
    public SelbeRel.Enums.Rank.RankType rankUpdateType;
  }
}
