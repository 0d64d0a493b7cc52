/*
 * Static conversions from front-door rank, season, payout and chest models to the client's models.
 * Every conversion that carries a rank class goes through ToRankingClass, which matches enum
 * members by name. A missing season, chest map, rank list or rank progress becomes null. A missing
 * payout becomes an empty list. A payout is turned into report items by wrapping it in a fresh
 * InventoryInfo and running the shared inventory conversions.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Core.Shared.Code.ClientModels;
using SelbeRel.Enums.Rank;
using Vellerel.EVVAVEX.Objectives;
using Vellerel.Mtga.FrontDoorModels;
using Vellerel.Unification.Models.Player;
using Vellerel.Unification.Models.Rank;
using RankClass = SelbeRel.Enums.Rank.RankClass;
using RankInfo = Vellerel.Unification.Models.Rank.RankInfo;
using SeasonAndRankInfo = Vellerel.Unification.Models.Rank.SeasonAndRankInfo;

namespace Alvivik.Mtga.Network.ServiceWrappers
{
	/// <summary>
	/// Turns the server's rank, payout and chest models into the client's.
	/// </summary>
	public static class ServiceWrapperHelpers
	{
		/// <summary>
		/// Constructed and limited fields are copied in pairs. Only the two classes are converted,
		/// and the two percentiles are cast to float.
		/// </summary>
		public static CombinedRankInfo ToCombinedRankInfo(this PlayerRankingInfo info)
		{
			return new CombinedRankInfo
			{
				constructedSeasonOrdinal = info.constructedSeasonOrdinal,
				constructedClass = ToRankingClass(info.constructedClass),
				constructedLevel = info.constructedLevel,
				constructedStep = info.constructedStep,
				constructedMatchesWon = info.constructedMatchesWon,
				constructedMatchesLost = info.constructedMatchesLost,
				constructedMatchesDrawn = info.constructedMatchesDrawn,
				constructedPercentile = (float)info.constructedPercentile,
				constructedLeaderboardPlace = info.constructedLeaderboardPlace,
				limitedSeasonOrdinal = info.limitedSeasonOrdinal,
				limitedClass = ToRankingClass(info.limitedClass),
				limitedLevel = info.limitedLevel,
				limitedStep = info.limitedStep,
				limitedMatchesWon = info.limitedMatchesWon,
				limitedMatchesLost = info.limitedMatchesLost,
				limitedMatchesDrawn = info.limitedMatchesDrawn,
				limitedPercentile = (float)info.limitedPercentile,
				limitedLeaderboardPlace = info.limitedLeaderboardPlace
			};
		}

		public static Client_SeasonAndRankInfo ToClientSeasonAndRankInfo(SeasonAndRankInfo info)
		{
			// A null currentSeason gives a null currentSeason instead of throwing. Null chest maps
			// and rank lists pass through their helpers as null.
			return new Client_SeasonAndRankInfo
			{
				currentSeason = info.currentSeason == null ? null : new Client_SeasonInfo
				{
					seasonOrdinal = info.currentSeason.seasonOrdinal,
					seasonStartTime = info.currentSeason.seasonStartTime,
					seasonEndTime = info.currentSeason.seasonEndTime,
					seasonLimitedRewards = ToClientChests(info.currentSeason.seasonLimitedRewards),
					seasonConstructedRewards = ToClientChests(info.currentSeason.seasonConstructedRewards),
					minMatches = info.currentSeason.minMatches
				},
				limitedRankInfo = ToRankDefinitions(info.limitedRankInfo),
				constructedRankInfo = ToRankDefinitions(info.constructedRankInfo)
			};
		}

		/// <summary>
		/// The season payout as the client shows it; the payout response carries no event payouts.
		/// </summary>
		public static EventAndSeasonPayouts ToClientEventAndSeasonPayouts(SeasonPayoutResponseV2 response)
		{
			// eventPayouts is always a new empty list, never null, so callers can iterate it
			// without a check.
			return new EventAndSeasonPayouts
			{
				eventPayouts = new List<EventPayoutData>(),
				seasonPayout = new SeasonPayoutData
				{
					currentSeasonOrdinal = response.currentSeasonOrdinal,
					oldConstructedOrdinal = response.oldConstructedOrdinal,
					oldLimitedOrdinal = response.oldLimitedOrdinal,
					constructedReset = ToRankProgress(response.constructedReset),
					limitedReset = ToRankProgress(response.limitedReset),
					constructedDelta = ToReportItems(response.constructedPayout),
					limitedDelta = ToReportItems(response.limitedPayout),
					inventoryInfoWithNoDeltas = AWSInventoryConversions.ConvertInventoryInfo(response.inventoryInfoWithNoDeltas)
				}
			};
		}

		public static Client_ChestData ToClientChestDescription(ClientChestDescription chest)
		{
			// A null chest stays null, so a map entry whose chest is null keeps its key with a
			// null value.
			return chest == null ? null : new Client_ChestData(chest);
		}

		/// <summary>The 004 class names the same tiers as the client's, which has Master besides.</summary>
		private static RankingClassType ToRankingClass(RankClass rankClass)
		{
			// The member name carries the value across. For example, Gold becomes "Gold" and
			// parses to RankingClassType.Gold. A name the client enum lacks makes Enum.Parse
			// throw. A RankClass value that has no name turns into its digits, and Enum.Parse
			// reads those back as the same number.
			return Enum.Parse<RankingClassType>(rankClass.ToString());
		}

		private static Dictionary<string, Client_ChestData> ToClientChests(Dictionary<string, ClientChestDescription> chests)
		{
			// Keys are kept as they are, and only the values are converted.
			return chests?.ToDictionary(c => c.Key, c => ToClientChestDescription(c.Value));
		}

		private static List<Client_RankDefinition> ToRankDefinitions(List<RankInfo> ranks)
		{
			// Only the class needs converting; level and steps are copied.
			return ranks?.Select(r => new Client_RankDefinition { rankClass = ToRankingClass(r.rankClass), level = r.level, steps = r.steps }).ToList();
		}

		private static RankProgress ToRankProgress(PlayerRankProgress progress)
		{
			if (progress == null)
			{
				return null;
			}
			// rankUpdateType is passed on as the name of its enum member rather than as a number.
			return new RankProgress
			{
				seasonOrdinal = progress.seasonOrdinal,
				oldClass = ToRankingClass(progress.oldClass),
				newClass = ToRankingClass(progress.newClass),
				oldLevel = progress.oldLevel,
				newLevel = progress.newLevel,
				oldStep = progress.oldStep,
				newStep = progress.newStep,
				wasLossProtected = progress.wasLossProtected,
				rankUpdateType = progress.rankUpdateType.ToString()
			};
		}

		/// <summary>A payout, if any, as one report item.</summary>
		private static List<ClientInventoryUpdateReportItem> ToReportItems(InventoryChange payout)
		{
			if (payout == null)
			{
				// A missing payout gives an empty list rather than null, so report code can
				// iterate it.
				return new List<ClientInventoryUpdateReportItem>();
			}
			// The one change is wrapped in a fresh InventoryInfo so it can go through the existing
			// inventory conversion and report path.
			var info = new InventoryInfo();
			info.AddChange(payout);
			// ToList materializes the report items, so the returned list no longer depends on the
			// source sequence.
			return AWSInventoryConversions.ToUpdateReportItem(AWSInventoryConversions.ConvertInventoryInfo(info)).ToList();
		}

		/// <summary>
		/// The server's events already come in the client's model; the card database is not needed for them.
		/// </summary>
		public static Vellerel.Unification.Models.Events.EventInfoV3 ConvertToClientEventModelV3(Vellerel.Unification.Models.Events.EventInfoV3 info, Alvivik.Mtga.Cards.Database.ICardDataProvider cardDatabase)
		{
			return info;
		}
	}
}
