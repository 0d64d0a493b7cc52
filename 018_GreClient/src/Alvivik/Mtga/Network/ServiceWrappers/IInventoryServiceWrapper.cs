/*
 * Holds the player's inventory and maps from uint card id to int, with callback properties and
 * change events. Asynchronous calls fetch cards, redeem wildcards, open boosters and complete the
 * vault.
 */
using System;
using System.Collections.Generic;
using SelbeRel.Models.Network;
using SelbeRel.Promises;
using Vellerel.EVVAVEX;
using Vellerel.Mtga.FrontDoorModels;
using Vellerel.Mtga.Inventory;

namespace Alvivik.Mtga.Network.ServiceWrappers
{
	public interface IInventoryServiceWrapper
	{
		ClientPlayerInventory Inventory { get; set; }

		Dictionary<uint, int> Cards { get; set; }

		Dictionary<uint, int> newCards { get; set; }

		Dictionary<uint, int> CardsToTagNew { get; set; }

		/// <summary>
		/// These are settable Action properties, not events, so assigning one replaces the previous
		/// handler instead of adding to it.
		/// </summary>
		Action OnInventoryUpdated { get; set; }

		Action OnCardsUpdated { get; set; }

		event Action<int> GemsChanged;

		event Action<int> GoldChanged;

		List<ClientInventoryUpdateReportItem> Updates { get; }

		Action PublishEvents { get; set; }

		event Action<List<ClientBoosterInfo>> BoostersChanged;

		void OnReconnect();

		void OnInventoryInfoUpdated_AWS(InventoryInfoShared obj);

		Promise<CardsAndCacheVersion> GetPlayerCards(int playerCardsVersion);

		Promise<InventoryInfo> RedeemWildcards(WildcardBulkRequest request);

		Promise<InventoryInfoShared> CrackBooster(string boosterCollationId, int numBoostersToOpen);

		Promise<bool> CompleteVault();
	}
}
