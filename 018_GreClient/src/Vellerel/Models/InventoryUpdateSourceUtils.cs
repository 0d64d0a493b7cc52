/*
 * Translates server-side inventory change sources into the client's InventoryUpdateSource through
 * one switch-based extension method. Most sources map to the client member of the same name; a few
 * collapse together, and any source without a case throws instead of falling back to Unknown, so
 * the switch must gain a case whenever the server enum gains a member.
 */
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
		/// LoginGrant, both event kinds become EventReward, and the customer support grant becomes
		/// Unknown.
		/// </summary>
		public static InventoryUpdateSource ConvertToAzure(this InventoryChangeSource awsSource)
		{
			// Because of the collapsed cases the mapping cannot be reversed: a LoginGrant or
			// EventReward result does not tell which server source produced it.
			switch (awsSource)
			{
				case InventoryChangeSource.Unknown:
					return InventoryUpdateSource.Unknown;
				case InventoryChangeSource.QuestReward:
					return InventoryUpdateSource.QuestReward;
				case InventoryChangeSource.DailyWins:
					return InventoryUpdateSource.DailyWins;
				case InventoryChangeSource.WeeklyWins:
					return InventoryUpdateSource.WeeklyWins;
				// Example: IdEmpotentLoginGrant and LoginGrant both return LoginGrant.
				case InventoryChangeSource.IdEmpotentLoginGrant:
					return InventoryUpdateSource.LoginGrant;
				case InventoryChangeSource.LoginGrant:
					return InventoryUpdateSource.LoginGrant;
				case InventoryChangeSource.BattlePassLevelUp:
					return InventoryUpdateSource.BattlePassLevelUp;
				case InventoryChangeSource.BattlePassLevelMasteryTree:
					return InventoryUpdateSource.BattlePassLevelMasteryTree;
				case InventoryChangeSource.EarlyPlayerProgressionLevelUp:
					return InventoryUpdateSource.EarlyPlayerProgressionLevelUp;
				case InventoryChangeSource.EarlyPlayerProgressionMasteryTree:
					return InventoryUpdateSource.EarlyPlayerProgressionMasteryTree;
				case InventoryChangeSource.ProgressionRewardTierAdd:
					return InventoryUpdateSource.ProgressionRewardTierAdd;
				case InventoryChangeSource.RenewalReward:
					return InventoryUpdateSource.RenewalReward;
				case InventoryChangeSource.MercantilePurchase:
					return InventoryUpdateSource.MercantilePurchase;
				case InventoryChangeSource.MercantileChestPurchase:
					return InventoryUpdateSource.MercantileChestPurchase;
				case InventoryChangeSource.MercantileBoosterPurchase:
					return InventoryUpdateSource.MercantileBoosterPurchase;
				case InventoryChangeSource.EventReward:
					return InventoryUpdateSource.EventReward;
				case InventoryChangeSource.RedeemVoucher:
					return InventoryUpdateSource.RedeemVoucher;
				case InventoryChangeSource.ModifyPlayerInventory:
					return InventoryUpdateSource.ModifyPlayerInventory;
				case InventoryChangeSource.OpenChest:
					return InventoryUpdateSource.OpenChest;
				case InventoryChangeSource.MassOpenChest:
					return InventoryUpdateSource.MassOpenChest;
				case InventoryChangeSource.BasicLandSetUpdate:
					return InventoryUpdateSource.BasicLandSetUpdate;
				case InventoryChangeSource.CompleteVault:
					return InventoryUpdateSource.CompleteVault;
				case InventoryChangeSource.CosmeticPurchase:
					return InventoryUpdateSource.CosmeticPurchase;
				case InventoryChangeSource.WildCardRedemption:
					return InventoryUpdateSource.WildCardRedemption;
				case InventoryChangeSource.BoosterOpen:
					return InventoryUpdateSource.BoosterOpen;
				case InventoryChangeSource.StarterDeckUpgrade:
					return InventoryUpdateSource.StarterDeckUpgrade;
				case InventoryChangeSource.RankedSeasonReward:
					return InventoryUpdateSource.RankedSeasonReward;
				case InventoryChangeSource.EventPayEntry:
					return InventoryUpdateSource.EventPayEntry;
				case InventoryChangeSource.BannedCardGrant:
					return InventoryUpdateSource.BannedCardGrant;
				case InventoryChangeSource.RestrictedCardGrant:
					return InventoryUpdateSource.RestrictedCardGrant;
				// Support grants come out as Unknown, the same value an Unknown source gives.
				case InventoryChangeSource.CustomerSupportGrant:
					return InventoryUpdateSource.Unknown;
				// Card pool grants from events come out as EventReward, the same as a real
				// EventReward source.
				case InventoryChangeSource.EventGrantCardPool:
					return InventoryUpdateSource.EventReward;
				case InventoryChangeSource.CrossPlatformReward:
					return InventoryUpdateSource.CrossPlatformReward;
				case InventoryChangeSource.CampaignGraphPayoutNode:
					return InventoryUpdateSource.CampaignGraphPayoutNode;
				// Covers unlisted members and numeric values cast into the enum; an undefined
				// value prints as its number in the message.
				default:
					throw new ArgumentOutOfRangeException($"Unable to translate type {awsSource.ToString()} to InventoryChangeSource");
			}
		}
	}
}
