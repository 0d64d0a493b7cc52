/*
 * SeasonAndRewardHistoryInfo keys season and reward histories by int. SeasonAndRankInfo pairs the
 * current SeasonInfo with limited and constructed RankInfo lists.
 */
using System.Collections.Generic;
using Vellerel.Unification.Models.Player;

namespace Vellerel.Unification.Models.Rank
{
  public class SeasonAndRewardHistoryInfo
  {
    public Dictionary<int, SeasonHistory> seasonHistories;

    public Dictionary<int, SeasonRewardHistory> seasonRewardHistories;
  }
  public class SeasonAndRankInfo
  {
    public SeasonInfo currentSeason;
    public List<RankInfo> limitedRankInfo;
    public List<RankInfo> constructedRankInfo;
  }
}
