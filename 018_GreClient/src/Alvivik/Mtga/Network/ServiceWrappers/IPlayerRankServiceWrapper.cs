/*
 * Exposes current rank data and an update event, and asynchronously fetches rank info, season and
 * rank detail, and event and season payouts; CombinedRank is also settable.
 */
using System;
using Core.Shared.Code.ClientModels;
using SelbeRel.Promises;
using Vellerel.Mtga.FrontDoorModels;

namespace Alvivik.Mtga.Network.ServiceWrappers
{
	public interface IPlayerRankServiceWrapper
	{
		CombinedRankInfo CombinedRank { get; set; }

		RankProgress RankProgress { get; }

		MythicRatingUpdated MythicRatingUpdated { get; }

		event Action<CombinedRankInfo> OnCombinedRankUpdated;

		Promise<CombinedRankInfo> GetPlayerRankInfo();

		Promise<Client_SeasonAndRankInfo> GetSeasonAndRankDetail();

		Promise<EventAndSeasonPayouts> GetEventAndSeasonPayouts();
	}
}
