/*
 * Daily and weekly reward state. Each has a sequence id, a reset timestamp and chest descriptions
 * keyed by int. The constructor marks both as unset with -1 and DateTime.MinValue and creates
 * empty, non-null dictionaries.
 */
using System;
using System.Collections.Generic;
using Vellerel.Unification.Models.Player;

namespace Vellerel.Unification.Models.Rewards
{
  public class ClientPeriodicRewards
  {
    /// <summary>
    /// These sentinels are private, so code outside this class compares against the raw values -1
    /// and DateTime.MinValue.
    /// </summary>
    [Newtonsoft.Json.JsonIgnore] private static readonly int UNSET_SEQUENCE_ID = -1;
    [Newtonsoft.Json.JsonIgnore] private static readonly DateTime UNSET_RESET_TIMESTAMP = DateTime.MinValue;

    public int _dailyRewardSequenceId;
    public DateTime _dailyRewardResetTimestamp;
    public int _weeklyRewardSequenceId;
    public DateTime _weeklyRewardResetTimestamp;
    public Dictionary<int, ClientChestDescription> _dailyRewardChestDescriptions;
    public Dictionary<int, ClientChestDescription> _weeklyRewardChestDescriptions;

    public ClientPeriodicRewards()
    {
      _dailyRewardSequenceId = UNSET_SEQUENCE_ID;
      _dailyRewardResetTimestamp = UNSET_RESET_TIMESTAMP;
      _weeklyRewardSequenceId = UNSET_SEQUENCE_ID;
      _weeklyRewardResetTimestamp = UNSET_RESET_TIMESTAMP;

      _dailyRewardChestDescriptions = new Dictionary<int, ClientChestDescription>();
      _weeklyRewardChestDescriptions = new Dictionary<int, ClientChestDescription>();
    }
  }
}
