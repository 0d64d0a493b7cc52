/*
 * Season-level rank data. SeasonHistory stores one season's constructed and limited results, and
 * SeasonHistoryInfo keys those by int. SeasonRewardHistory records the limited and constructed
 * reward chest Guids with a timestamp. SeasonInfo gives a season's ordinal, start and end times,
 * reward chest descriptions keyed by string and a minMatches count. RankInfo is one class, level
 * and steps position.
 */
using System;
using System.Collections.Generic;
using Vellerel.Unification.Models.Player;

namespace Vellerel.Unification.Models.Rank
{
  public class SeasonRewardHistory
  {
    public DateTime timestamp;
    public Guid limitedTreasureChest;
    public Guid constructedTreasureChest;
  }

  public class SeasonHistory
  {
    public SelbeRel.Enums.Rank.RankClass constructedRankClass;
    public int constructedLevel;
    /// <summary>
    /// The nullable placement, percentile and ranking fields start at 0 rather than null. Under
    /// Json.NET an absent property therefore reads as 0, and only an explicit JSON null or an
    /// assignment in code makes one null.
    /// </summary>
    public int? constructedMythicPlacement = 0;
    public int? constructedMythicPercentile = 0;
    public int? constructedLeaderboardRanking = 0;

    public int constructedMatchesWon;
    public int constructedMatchesLost;
    public int constructedMatchesDrawn;

    public SelbeRel.Enums.Rank.RankClass limitedRankClass;
    public int limitedLevel;
    public int? limitedMythicPlacement = 0;
    public int? limitedMythicPercentile = 0;
    public int? limitedLeaderboardRanking = 0;

    public int limitedMatchesWon;
    public int limitedMatchesLost;
    public int limitedMatchesDrawn;


    public double mythicConstructedRating;
    public double mythicConstructedPercentile;
    public double mythicLimitedRating;
    public double mythicLimitedPercentile;
  }

  public class SeasonHistoryInfo
  {
    public Dictionary<int, SeasonHistory> seasonHistories;
  }

  public class SeasonInfo
  {
    public int seasonOrdinal;
    public DateTime seasonStartTime;
    public DateTime seasonEndTime;
    public Dictionary<string, ClientChestDescription> seasonLimitedRewards;
    public Dictionary<string, ClientChestDescription> seasonConstructedRewards;
    public int minMatches;
  }

  public class RankInfo
  {
    public SelbeRel.Enums.Rank.RankClass rankClass;
    public int level;
    public int steps;
  }
}
