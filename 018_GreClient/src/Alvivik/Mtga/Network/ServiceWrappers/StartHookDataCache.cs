using System;
using System.Collections.Generic;
using Core.Shared.Code.ClientModels;
using SelbeRel.Models.Network;
using Vellerel.Mtga.Decks;
using Vellerel.Mtga.FrontDoorModels;
using Vellerel.Mtga.Inventory;
using Vellerel.Unification.Models.Player;

namespace Alvivik.Mtga.Network.ServiceWrappers
{
	/// <summary>
	/// The parts of the start data the server sends only when they changed, with the version of
	/// each held; a part never received has no version.
	/// </summary>
	public class StartHookDataCache
	{
		public int? DeckSummariesCacheVersion;
		public List<Client_DeckSummary> DeckSummaries;
		public int? DecksCacheVersion;
		public Dictionary<Guid, Client_DeckContents> Decks;
		public int? PreferredCosmeticsCacheVersion;
		public ClientVanitySelectionsV3 PreferredCosmetics;
		public int? TokenDefinitionsCacheVersion;
		public Dictionary<string, Client_CustomTokenDefinition> CustomTokenDefinitions;
		public int? KillSwitchNotificationCacheVersion;
		public DTO_KillSwitchNotification KillSwitchNotification;
		public int? ClientPeriodicRewardsCacheVersion;
		public RewardScheduleIntermediate ClientPeriodicRewards;

		/// <summary>The request names the version held of each part, 0 for none.</summary>
		public StartHookReq CreateReq()
		{
			return new StartHookReq
			{
				DeckSummariesCacheVersion = DeckSummariesCacheVersion ?? 0,
				DecksCacheVersion = DecksCacheVersion ?? 0,
				PreferredCosmeticsCacheVersion = PreferredCosmeticsCacheVersion ?? 0,
				TokenDefinitionsCacheVersion = TokenDefinitionsCacheVersion ?? 0,
				KillSwitchNotificationCacheVersion = KillSwitchNotificationCacheVersion ?? 0,
				ClientPeriodicRewardsCacheVersion = ClientPeriodicRewardsCacheVersion ?? 0
			};
		}
	}
}
