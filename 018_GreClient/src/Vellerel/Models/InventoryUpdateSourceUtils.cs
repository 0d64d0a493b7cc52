using System;
using SelbeRel.Models;
using SelbeRel.Enums.Player;
using Vellerel.Models;

namespace Vellerel.Models
{
	public static class InventoryUpdateSourceUtils
	{
		/// <summary>
		/// Several server sources collapse to one client value: both pregrant kinds become
		/// LoginGrant, both event kinds become EventReward, and editor, friend and post-match
		/// sources become Unknown.
		/// </summary>
		public static InventoryUpdateSource ConvertToAzure(this InventoryChangeSource awsSource)
		{
			switch (awsSource)
			{
				case InventoryChangeSource.UNKNOWN:
					return InventoryUpdateSource.Unknown;
				case InventoryChangeSource.QUEST:
					return InventoryUpdateSource.QuestReward;
				case InventoryChangeSource.DAILY_WIN:
					return InventoryUpdateSource.DailyWins;
				case InventoryChangeSource.WEEKLY_WIN:
					return InventoryUpdateSource.WeeklyWins;
				case InventoryChangeSource.PREGRANT_ACCOUNT_MERGE:
					return InventoryUpdateSource.LoginGrant;
				case InventoryChangeSource.PREGRANT_LOGIN:
					return InventoryUpdateSource.LoginGrant;
				case InventoryChangeSource.BATTLE_PASS_LEVEL_UP:
					return InventoryUpdateSource.BattlePassLevelUp;
				case InventoryChangeSource.BATTLE_PASS_LEVEL_GEAR_TREE_UP:
					return InventoryUpdateSource.BattlePassLevelMasteryTree;
				// The full-claim sources map to the early progression values, not to the battle
				// pass values above.
				case InventoryChangeSource.BATTLE_PASS_FULL_CLAIM:
					return InventoryUpdateSource.EarlyPlayerProgressionLevelUp;
				case InventoryChangeSource.BATTLE_PASS_FULL_CLAIM_GEAR_TREE:
					return InventoryUpdateSource.EarlyPlayerProgressionMasteryTree;
				case InventoryChangeSource.PROGRESSION_REWARD_TIER_ADD:
					return InventoryUpdateSource.ProgressionRewardTierAdd;
				case InventoryChangeSource.RENEWAL_REWARD:
					return InventoryUpdateSource.RenewalReward;
				// Store sources map to the Mercantile values on the client side.
				case InventoryChangeSource.STORE_PURCHASE:
					return InventoryUpdateSource.MercantilePurchase;
				case InventoryChangeSource.STORE_VANITY_PURCHASE:
					return InventoryUpdateSource.MercantileChestPurchase;
				case InventoryChangeSource.STORE_BOOSTER_PURCHASE:
					return InventoryUpdateSource.MercantileBoosterPurchase;
				case InventoryChangeSource.EVENT_AWARD:
					return InventoryUpdateSource.EventReward;
				case InventoryChangeSource.VOUCHER_REDEEM:
					return InventoryUpdateSource.RedeemVoucher;
				case InventoryChangeSource.ADMIN_CHANGE:
					return InventoryUpdateSource.ModifyPlayerInventory;
				case InventoryChangeSource.CHEST_OPEN:
					return InventoryUpdateSource.OpenChest;
				case InventoryChangeSource.EXPEDITED_CHEST_QUEUE:
					return InventoryUpdateSource.MassOpenChest;
				case InventoryChangeSource.BASIC_LAND_SET_UPDATE:
					return InventoryUpdateSource.BasicLandSetUpdate;
				case InventoryChangeSource.VAULT_PROGRESS:
					return InventoryUpdateSource.CompleteVault;
				case InventoryChangeSource.COSMETIC_CRAFT:
					return InventoryUpdateSource.CosmeticPurchase;
				case InventoryChangeSource.WILD_CARD_REDEMPTION:
					return InventoryUpdateSource.WildCardRedemption;
				case InventoryChangeSource.BOOSTER_OPEN:
					return InventoryUpdateSource.BoosterOpen;
				case InventoryChangeSource.STARTER_DECK_UPGRADE:
					return InventoryUpdateSource.StarterDeckUpgrade;
				case InventoryChangeSource.RANKED_REWARD:
					return InventoryUpdateSource.RankedSeasonReward;
				case InventoryChangeSource.EVENT_PAY_ENTRY:
					return InventoryUpdateSource.EventPayEntry;
				case InventoryChangeSource.BANNED_CARD_GRANT:
					return InventoryUpdateSource.BannedCardGrant;
				case InventoryChangeSource.RESTRICTED_CARD_GRANT:
					return InventoryUpdateSource.RestrictedCardGrant;
				case InventoryChangeSource.EDITOR_GRANT:
					return InventoryUpdateSource.Unknown;
				case InventoryChangeSource.FRIEND_WORKFLOW:
					return InventoryUpdateSource.Unknown;
				case InventoryChangeSource.EVENT_GRANT_COURSE:
					return InventoryUpdateSource.EventReward;
				case InventoryChangeSource.POST_MATCH:
					return InventoryUpdateSource.Unknown;
				case InventoryChangeSource.CROSSPLATFORM_REWARD:
					return InventoryUpdateSource.CrossPlatformReward;
				default:
					// Any source not listed throws, so new server sources must be added here
					// before they are sent.
					throw new ArgumentOutOfRangeException($"Unable to translate type {awsSource.ToString()} to InventoryChangeSource");
			}
		}
	}
}
