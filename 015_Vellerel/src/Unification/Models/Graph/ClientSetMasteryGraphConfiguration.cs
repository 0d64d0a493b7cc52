/*
 * Set mastery settings: an orb token key, a string-to-int orb mapping, level and tier node ids,
 * reward tier names, a nullable track end time and a prize wall id.
 */
using System;
using System.Collections.Generic;

namespace Vellerel.Unification.Models.Graph;

public class ClientSetMasteryGraphConfiguration
{
	public string CustomTokenOrbKey;

	public Dictionary<string, int> OrbMappings;

	public string RepeatingLevelNodeId;

	public string StartingLevelNodeId;

	public string RewardTierNodeId;

	public string RenewalTierNodeId;

	public List<string> RewardTiers;

	public DateTime? TrackEndTime;

	public string PrizeWallId;
}
