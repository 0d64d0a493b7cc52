using System;
using System.Collections.Generic;
using System.Linq;
using SelbeRel.Enums.Player;
using Vellerel.Models;
using Net = SelbeRel.Models.Network;
using Dto = Vellerel.Unification.Models.Player;
using QuestReportItem = Vellerel.Unification.Models.Quest.ClientInventoryUpdateReportItem;

namespace Vellerel.Mtga.FrontDoorModels
{
	/// <summary>
	/// The client's form of an inventory snapshot, whichever way the server sent it. SeqId orders
	/// the snapshots; Changes lists what led to this one. The wildcard track and cards opened are
	/// filled only for an opened booster.
	/// </summary>
	public class InventoryInfoShared
	{
		public int SeqId;
		public List<InventoryChangeShared> Changes = new List<InventoryChangeShared>();
		public int Gems;
		public int Gold;
		public int TotalVaultProgress;
		public int wcTrackPosition;
		public int WildCardCommons;
		public int WildCardUnCommons;
		public int WildCardRares;
		public int WildCardMythics;
		public Dictionary<string, int> CustomTokens;
		public List<BoosterStackShared> Boosters;
		public List<VoucherStackShared> Vouchers;
		public HashSet<string> PrizeWallsUnlocked;
		public CosmeticsClient Cosmetics;
		public decimal wildCardTrackUnCommons;
		public decimal wildCardTrackRares;
		public decimal wildCardTrackMythics;
		public CrackBoostersCardInfo[] cardsOpened;
	}

	public class BoosterStackShared
	{
		public int CollationId;
		public string SetCode;
		public int Count;
	}

	public class VoucherStackShared
	{
		public Guid VoucherId;
		public int Count;
	}

	/// <summary>How much of a custom token a change gave or took, and what the player holds after it.</summary>
	public class CustomTokenDeltaInfo
	{
		public int Delta;
		public int Total;
	}

	/// <summary>One card that came out of an opened booster.</summary>
	public class CrackBoostersCardInfo
	{
		public uint grpId;
		public bool addedToInventory;
		public int vaultProgress;
		public string set;
		public int gemsAwarded;
	}

	/// <summary>One change of the inventory as the client reports it: what changed and why.</summary>
	public class ClientInventoryUpdateReportItem
	{
		public InventoryChangeShared delta;
		public InventoryUpdateSource updateSource;
		public string sourceId;
		public int xpGained;
	}

	/// <summary>
	/// Turns the server's inventory models, protobuf or JSON, into the client's. A null snapshot
	/// gives null.
	/// </summary>
	public static class AWSInventoryConversions
	{
		public static InventoryInfoShared ConvertInventoryInfo(Net.InventoryInfo info)
		{
			if (info == null)
			{
				return null;
			}
			// The same dictionary becomes the snapshot's CustomTokens and every change's totals.
			// Each change's Total is therefore the count in this snapshot, not the count at that
			// change: with 5 held after two +2 changes, both report Total 5.
			var tokens = new Dictionary<string, int>(info.CustomTokens);
			return new InventoryInfoShared
			{
				SeqId = info.SeqId,
				Changes = info.Changes.Select(c => ConvertChange(c, tokens)).ToList(),
				Gems = info.Gems,
				Gold = info.Gold,
				TotalVaultProgress = info.TotalVaultProgress,
				wcTrackPosition = info.WcTrackPosition,
				WildCardCommons = info.WildCardCommons,
				WildCardUnCommons = info.WildCardUnCommons,
				WildCardRares = info.WildCardRares,
				WildCardMythics = info.WildCardMythics,
				CustomTokens = tokens,
				Boosters = info.Boosters.Select(b => new BoosterStackShared { CollationId = b.CollationId, SetCode = b.SetCode, Count = b.Count }).ToList(),
				Vouchers = ToVoucherStacks(info.Vouchers),
				PrizeWallsUnlocked = info.PrizeWallsUnlocked,
				Cosmetics = info.Cosmetics == null ? null : new CosmeticsClient
				{
					ArtStyles = info.Cosmetics.ArtStyles.Select(ToArtStyle).ToList(),
					Avatars = info.Cosmetics.Avatars.ToList(),
					Pets = info.Cosmetics.Pets.ToList(),
					Sleeves = info.Cosmetics.Sleeves.ToList(),
					Emotes = info.Cosmetics.Emotes.ToList(),
					Titles = info.Cosmetics.Titles.ToList()
				}
			};
		}

		/// <summary>
		/// In the JSON form any collection may be null. A null Changes becomes an empty list, but
		/// Boosters and Vouchers stay null. CustomTokens and Cosmetics are the DTO's own instances,
		/// so edits show on both sides.
		/// </summary>
		public static InventoryInfoShared ConvertInventoryInfo(Dto.InventoryInfo info)
		{
			if (info == null)
			{
				return null;
			}
			return new InventoryInfoShared
			{
				SeqId = info.SeqId,
				Changes = info.Changes?.Select(c => ConvertChange(c, info.CustomTokens)).ToList() ?? new List<InventoryChangeShared>(),
				Gems = info.Gems,
				Gold = info.Gold,
				TotalVaultProgress = info.TotalVaultProgress,
				wcTrackPosition = info.wcTrackPosition,
				WildCardCommons = info.WildCardCommons,
				WildCardUnCommons = info.WildCardUnCommons,
				WildCardRares = info.WildCardRares,
				WildCardMythics = info.WildCardMythics,
				CustomTokens = info.CustomTokens,
				Boosters = info.Boosters?.Select(b => new BoosterStackShared { CollationId = b.CollationId, SetCode = b.SetCode, Count = b.Count }).ToList(),
				Vouchers = info.Vouchers == null ? null : ToVoucherStacks(info.Vouchers),
				PrizeWallsUnlocked = info.PrizeWallsUnlocked,
				Cosmetics = info.Cosmetics
			};
		}

		/// <summary>One report item per change of the snapshot, in order.</summary>
		public static IEnumerable<ClientInventoryUpdateReportItem> ToUpdateReportItem(InventoryInfoShared info)
		{
			// A null snapshot or null Changes gives an empty sequence. Select is deferred, so each
			// enumeration builds new report items.
			return (info?.Changes ?? new List<InventoryChangeShared>()).Select(c => new ClientInventoryUpdateReportItem
			{
				delta = c,
				updateSource = c.Source.ConvertToAzure()
			});
		}

		public static ClientInventoryUpdateReportItem ConvertToAzure(this QuestReportItem item)
		{
			// The context's source wins over the delta's, and Unknown is used only when both are
			// missing. The sourceId below follows the same order.
			InventoryChangeSource source = item.context?.source ?? item.delta?.Source ?? InventoryChangeSource.Unknown;
			return new ClientInventoryUpdateReportItem
			{
				delta = item.delta == null ? null : ConvertChange(item.delta, null),
				updateSource = source.ConvertToAzure(),
				sourceId = item.context?.sourceId ?? item.delta?.SourceId,
				xpGained = item.xpGained
			};
		}

		private static InventoryChangeShared ConvertChange(Net.InventoryChange change, Dictionary<string, int> totals)
		{
			var shared = new InventoryChangeShared(change.Source)
			{
				InventoryGold = change.InventoryGold,
				InventoryGems = change.InventoryGems,
				WildCardTrackUnCommons = change.WildCardTrackUnCommons,
				WildCardTrackRares = change.WildCardTrackRares,
				WildCardTrackMythics = change.WildCardTrackMythics,
				WildCardCommons = change.WildCardCommons,
				WildCardUnCommons = change.WildCardUnCommons,
				WildCardRares = change.WildCardRares,
				WildCardMythics = change.WildCardMythics,
				SetMasteryProgress = change.SetMasteryProgress,
				InventoryCustomTokens = ToTokenDeltas(change.InventoryCustomTokens, totals),
				ArtStyles = change.ArtStyles.Select(ToArtStyle).ToList(),
				Avatars = change.Avatars.ToList(),
				Sleeves = change.Sleeves.ToList(),
				Pets = change.Pets.ToList(),
				Emotes = change.Emotes.ToList(),
				Titles = change.Titles.ToList(),
				Decks = change.DecksV3.Select(d => d.DeckId).ToList(),
				DeckCards = change.DeckCards,
				Boosters = change.Boosters.Select(b => new BoosterStackShared { CollationId = b.CollationId, SetCode = b.SetCode, Count = b.Count }).ToList(),
				Vouchers = ToVoucherStacks(change.Vouchers),
				GrantedCards = change.GrantedCards.Select(g => g.ToGrantedCardsShared()).ToList(),
				NewLetters = change.NewLetters.ToList()
			};
			return shared;
		}

		/// <summary>Deck cards and letters of the JSON form are left out: the client form holds the protobuf ones.</summary>
		private static InventoryChangeShared ConvertChange(Dto.InventoryChange change, Dictionary<string, int> totals)
		{
			// Missing lists become empty ones, so readers get the same shape as from the protobuf
			// form. IsGrantedWithDeck maps to IsGrantedFromDeck.
			return new InventoryChangeShared(change.Source)
			{
				InventoryGold = change.InventoryGold,
				InventoryGems = change.InventoryGems,
				WildCardTrackUnCommons = change.WildCardTrackUnCommons,
				WildCardTrackRares = change.WildCardTrackRares,
				WildCardTrackMythics = change.WildCardTrackMythics,
				WildCardCommons = change.WildCardCommons,
				WildCardUnCommons = change.WildCardUnCommons,
				WildCardRares = change.WildCardRares,
				WildCardMythics = change.WildCardMythics,
				SetMasteryProgress = change.SetMasteryProgress,
				InventoryCustomTokens = ToTokenDeltas(change.InventoryCustomTokens, totals),
				ArtStyles = change.ArtStyles ?? new List<DTO_CosmeticArtStyleEntry>(),
				Avatars = change.Avatars ?? new List<string>(),
				Sleeves = change.Sleeves ?? new List<string>(),
				Pets = change.Pets ?? new List<string>(),
				Emotes = change.Emotes ?? new List<string>(),
				Titles = change.Titles ?? new List<string>(),
				Decks = change.DecksV3?.Select(d => d.DeckId).ToList() ?? new List<Guid>(),
				Boosters = change.Boosters?.Select(b => new BoosterStackShared { CollationId = b.CollationId, SetCode = b.SetCode, Count = b.Count }).ToList() ?? new List<BoosterStackShared>(),
				Vouchers = change.Vouchers == null ? new List<VoucherStackShared>() : ToVoucherStacks(change.Vouchers),
				GrantedCards = change.GrantedCards?.Select(g => new GrantedCardShared
				{
					GrpId = g.GrpId,
					CardAdded = g.CardAdded,
					SetCode = g.SetCode,
					IsGrantedFromDeck = g.IsGrantedWithDeck,
					Gems = g.Gems,
					VaultProgress = g.VaultProgress
				}).ToList() ?? new List<GrantedCardShared>()
			};
		}

		/// <summary>
		/// Only tokens present in deltas get an entry. A token with a total but no delta is left
		/// out. A null deltas map gives an empty result.
		/// </summary>
		private static Dictionary<string, CustomTokenDeltaInfo> ToTokenDeltas(IDictionary<string, int> deltas, Dictionary<string, int> totals)
		{
			var result = new Dictionary<string, CustomTokenDeltaInfo>();
			foreach (var delta in deltas ?? new Dictionary<string, int>())
			{
				int total = 0;
				// TryGetValue writes 0 on a miss. With null totals the call is skipped and total
				// stays 0.
				totals?.TryGetValue(delta.Key, out total);
				result[delta.Key] = new CustomTokenDeltaInfo { Delta = delta.Value, Total = total };
			}
			return result;
		}

		private static List<VoucherStackShared> ToVoucherStacks(Dictionary<Guid, int> vouchers)
		{
			// This does no null check, so callers must check first. Entries follow the
			// dictionary's enumeration order.
			return vouchers.Select(v => new VoucherStackShared { VoucherId = v.Key, Count = v.Value }).ToList();
		}

		private static DTO_CosmeticArtStyleEntry ToArtStyle(Net.CosmeticArtStyleEntry entry)
		{
			// The raw flags value is cast as is, so bits with no named AcquisitionFlags member
			// pass through.
			return new DTO_CosmeticArtStyleEntry
			{
				Id = entry.Id,
				ArtId = entry.ArtId,
				Variant = entry.Variant,
				ExplicitGrpIds = entry.ExplicitGrpIds.ToList(),
				AcquisitionFlags = (AcquisitionFlags)entry.AcquisitionFlagsInternal
			};
		}
	}
}
