/*
 * Plain data holders for ranked season state: the current season's ordinal, timing, minimum match
 * count and string-keyed reward chests for limited and constructed play, alongside two separate
 * rank ladders, one limited and one constructed, each entry a class, level and step count.
 */
using System.Collections.Generic;
using System;
using Vellerel.EVVAVEX.Objectives;
using Vellerel.Mtga.FrontDoorModels;

namespace Core.Shared.Code.ClientModels {
	public class Client_SeasonAndRankInfo {
		public Client_SeasonInfo currentSeason;
		public List<Client_RankDefinition> limitedRankInfo;
		public List<Client_RankDefinition> constructedRankInfo;
	}

	public class Client_SeasonInfo {
		public int seasonOrdinal;
		public DateTime seasonStartTime;
		public DateTime seasonEndTime;
		public Dictionary<string, Client_ChestData> seasonLimitedRewards;
		public Dictionary<string, Client_ChestData> seasonConstructedRewards;
		public int minMatches;
	}

	public class Client_RankDefinition {
		public RankingClassType rankClass;
		public int level;
		public int steps;
	}
}
