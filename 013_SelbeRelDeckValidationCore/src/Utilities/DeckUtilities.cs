/*
 * Rewrites a deck's card IDs between rebalanced and non-rebalanced printings to match the format,
 * and keeps card skins pointing at the rewritten IDs. It also gives validation a set of helpers:
 * cards per pile, the sideboard to check for a format's sideboard behavior, quota bounds per pile,
 * and the printings a player must craft to finish a deck. The deck-level swap passes one map of
 * replaced IDs through every pile before the skin pass reads it, so skins are swapped last. Craft
 * counting works per title: it first forces one copy of each unowned printing, then spreads the
 * remaining shortfall across that title's printings.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using SelbeRel.Content.Loading.Grpd.Models;
using SelbeRel.DeckValidation.Core.Interfaces;
using SelbeRel.DeckValidation.Core.Models;
using SelbeRel.Enums;
using SelbeRel.Enums.Card;
using SelbeRel.Enums.Deck;
using SelbeRel.Enums.Format;
using Vellerel.Unification.Models.Deck;

#nullable enable

// ReSharper disable PossiblyMistakenUseOfParamsMethod

namespace SelbeRel.DeckValidation.Core.Utilities
{
	public static class DeckUtilities
	{
		/// <summary>
		/// Changes the deck in place. The one swappedGrpIds map collects replacements from all four
		/// piles, so SwapSkins can remap a skin whichever pile its card sits in.
		/// </summary>
		internal static void SwapRebalancedCards(DeckValidationContext validationContext, Deck deck)
		{
			var swappedGrpIds = new Dictionary<uint, uint>();

			SwapRebalancedCards(validationContext, deck.MainDeck, swappedGrpIds);
			SwapRebalancedCards(validationContext, deck.Sideboard, swappedGrpIds);
			SwapRebalancedCards(validationContext, deck.Companions, swappedGrpIds);
			SwapRebalancedCards(validationContext, deck.CommandZone, swappedGrpIds);
			SwapSkins(swappedGrpIds, deck.CardSkins);
		}

		/// <summary>
		/// A null pile is ignored, and a card whose lookup fails is left as it is. When both checks
		/// below match, the defunct link is written last and wins, both in the pile and in the map.
		/// The quantity carries over to the new entry.
		/// </summary>
		private static void SwapRebalancedCards(
			DeckValidationContext validationContext, 
			List<DeckCard>? cards, 
			Dictionary<uint, uint> swappedGrpIds)
		{
			if (cards == null) 
				return;

			var formatConfig = validationContext.FormatConfig;
				
			for (int i = 0; i < cards.Count; ++i)
			{
				uint origId = cards[i].cardId;
				if (validationContext.CardDataSource.TryGetPrinting(origId, out var cardInfo))
				{
					// The direction follows the format. A non-rebalanced printing is switched when
					// the format uses rebalanced cards, and a rebalanced one when it doesn't. A
					// zero link means there is no counterpart.
					if (cardInfo.RebalancedCardLink != 0 &&
					    formatConfig.UseRebalancedCards != cardInfo.IsRebalanced)
					{
						cards[i] = new DeckCard(cardInfo.RebalancedCardLink, cards[i].quantity);
						swappedGrpIds[origId] = cardInfo.RebalancedCardLink;
					}

					// This still reads the original printing's info, so a rebalanced printing with
					// a defunct link always ends on that link.
					if (cardInfo.DefunctRebalancedCardLink != 0 &&
					    cardInfo.IsRebalanced)
					{
						cards[i] = new DeckCard(cardInfo.DefunctRebalancedCardLink, cards[i].quantity);
						swappedGrpIds[origId] = cardInfo.DefunctRebalancedCardLink;
					}
				}
			}
		}

		/// <summary>
		/// Applies the same rules as the pile overload to a bare ID pool, which has no quantities.
		/// No swapped IDs are recorded, so skins are not touched.
		/// </summary>
		internal static void SwapRebalancedCards(DeckValidationContext validationContext, List<uint>? cardPool)
		{
			if (cardPool == null) 
				return;

			var formatConfig = validationContext.FormatConfig;
				
			for (int i = 0; i < cardPool.Count; ++i)
			{
				uint origId = cardPool[i];
				if (validationContext.CardDataSource.TryGetPrinting(origId, out var cardInfo))
				{
					if (cardInfo.RebalancedCardLink != 0  &&
					    formatConfig.UseRebalancedCards != cardInfo.IsRebalanced)
					{
						cardPool[i] = cardInfo.RebalancedCardLink;
					}

					if (cardInfo.DefunctRebalancedCardLink != 0  &&
					    cardInfo.IsRebalanced)
					{
						cardPool[i] = cardInfo.DefunctRebalancedCardLink;
					}
				}
			}
		}

		/// <summary>
		/// The skin objects themselves are edited. Skins whose GrpId was not swapped keep their
		/// value.
		/// </summary>
		private static void SwapSkins(Dictionary<uint, uint> swappedGrpIds, List<CardSkin> skins)
		{
			foreach (var skin in skins)
			{
				if (swappedGrpIds.TryGetValue((uint)skin.GrpId, out uint replacementGrpId))
				{
					skin.GrpId = replacementGrpId;
				}
			}
		}

		/// <summary>
		/// Pairs every DeckPile value with that pile's cards. The sequence is lazy, so InDeck runs
		/// only as it is enumerated.
		/// </summary>
		internal static IEnumerable<(DeckPile, IReadOnlyList<DeckCard>)> CardsByZone(this DeckValidationContext context)
		{
			return ((DeckPile[]) Enum.GetValues(typeof(DeckPile))).Select(dp => (dp, dp.InDeck(context)));
		}

		/// <summary>
		/// Normal and any unlisted behavior return the deck's own Sideboard list. CompanionOnly
		/// builds a new list from the companions and treats a null Companions list as empty.
		/// </summary>
		internal  static List<DeckCard> GetSideboardToValidate(
			this Deck deck, 
			FormatSideboardBehavior sideboardBehavior = FormatSideboardBehavior.Normal)
		{
			return sideboardBehavior switch
			{
				FormatSideboardBehavior.Normal => deck.Sideboard,
				FormatSideboardBehavior.CompanionOnly => SideboardWithCompanionsOnly((IReadOnlyList<DeckCard>?)deck.Companions ?? Array.Empty<DeckCard>()),
				_ => deck.Sideboard,
			};
		}

		/// <summary>
		/// Only the first companion counts, returned with quantity 1 whatever its listed quantity.
		/// Empty input gives an empty list.
		/// </summary>
		public static List<DeckCard> SideboardWithCompanionsOnly(IReadOnlyList<DeckCard> companions)
		{
			if (companions.Count > 0)
			{
				uint singletonId = companions[0].cardId;
				return new List<DeckCard>
				{
					new(singletonId, 1)
				};
			}
			return new List<DeckCard>();
		}

		internal  static List<CardQuantity> RequiredCraftCountsToCompleteDeck(DeckValidationContext validationContext)
		{
			return RequiredCraftCountsToCompleteDeck(
				validationContext.GetOwnedPrintingQuantity,
				validationContext.TitleInventory, 
				validationContext.Deck.CardSkins,
				validationContext.CardsRequiringOwnership
			);
		}

		/// <summary>
		/// Gives one entry per printing to craft, with copies summed. Example: one title has
		/// printing A (Id 200, quantity 3, none owned, no skin) and B (Id 100, quantity 1, one
		/// owned), with titleInventory 1. The first pass forces 1 of A. The deck needs min(4,4)=4,
		/// so 4-1-1=2 more crafts. The second pass, highest Id first, bridges A to min(3,
		/// MaxCollected) minus 0 owned minus 1 planned, which gives 2 more if MaxCollected allows
		/// 3, so A totals 3.
		/// </summary>
		public static List<CardQuantity> RequiredCraftCountsToCompleteDeck(
			Func<ICardInfo, int> getOwnedPrintingQuantity,
			Func<UInt32, int> titleInventory,
			IReadOnlyList<CardSkin> deckStyles, 
			IReadOnlyList<CardQuantity> cardsToValidate)
		{
			var requiredCrafts = new List<CardQuantity>();

			var allPrintings = cardsToValidate.GroupBy(c => c.CardInfo.TitleId);
			var printsToCraftForAll = new Dictionary<ICardInfo, uint>();

			foreach (var group in allPrintings)
			{
				uint titleId = group.Key;
				uint numMustHaveCrafts = 0;

				foreach (var card in group.OrderByDescending(c => c.CardInfo.Id))
				{
					int ownedQuantity = getOwnedPrintingQuantity(card.CardInfo);
					uint grpId = card.CardInfo.Id;
					// A skin in the deck for this printing counts as owning it, so no forced craft
					// is added.
					bool ownsCardStyles = deckStyles.Any(s => s.GrpId == grpId);

					if (ownedQuantity == 0 && !ownsCardStyles)
					{
						printsToCraftForAll.BackfillInDictionary(card.CardInfo, 1);
						numMustHaveCrafts++;
					}
				}

				// We need to determine the minimum number of unique copies of a title to satisfy the inventory locally
				var numRequiredForDeck = (uint)Math.Min(group.Sum(t => t.Quantity), 4L);
				var titleQuantity = Math.Min(titleInventory(titleId), 4);
				// The clamp keeps a surplus of owned title copies from producing a negative count.
				var maxCraftsForTitle = Math.Clamp((int)numRequiredForDeck - titleQuantity - (int)numMustHaveCrafts, 0, (int)numRequiredForDeck);

				if (maxCraftsForTitle > 0)
				{
					var remainder = maxCraftsForTitle;
					foreach (var card in group.OrderByDescending(c => c.CardInfo.Id))
					{
						int ownedQuantity = getOwnedPrintingQuantity(card.CardInfo);
						var maxQuantity = Math.Min(card.Quantity, CardDataCore.MaxCollected(card.CardInfo));
						int alreadyCraftedQuantity = (int)printsToCraftForAll.GetValueOrDefault(card.CardInfo, defaultValue: 0u);

						// The copies of this printing still missing, capped by MaxCollected, after
						// subtracting owned copies and crafts already planned.
						int numToBridgeTo = (int)maxQuantity - ownedQuantity - alreadyCraftedQuantity;

						if (numToBridgeTo > 0)
						{
							var quantityToCraft = Math.Min(numToBridgeTo, remainder);
							remainder -= quantityToCraft;

							printsToCraftForAll.BackfillInDictionary(card.CardInfo, (uint)quantityToCraft);

							// Stops once the title's shortfall is used up; printings with lower
							// Ids then get nothing more.
							if (remainder <= 0)
								break;
						}
					}
				}
			}

			foreach (var (card, needed) in printsToCraftForAll)
				requiredCrafts.Add(new(card, needed)); // no TitleId here, this is a card needed, not a title needed

			return requiredCrafts;
		}

		/// <summary>
		/// Returns the minimum, the too-small error, the maximum and the too-large error.
		/// partnerMod shifts a slot between piles: with 1, a 99..99 main deck quota becomes 98..98
		/// and a 1..1 command zone becomes 2..2. Any other pile throws ArgumentOutOfRangeException.
		/// </summary>
		public static (int, ValidationErrorType, int, ValidationErrorType) MinAndMaxForFormat(
			DeckPile pile, IFormatConfig formatConfig, uint partnerMod = 0)
		{
			switch (pile)
			{
				case DeckPile.MainDeck:
					return (formatConfig.MainDeckQuota.Min - (int) partnerMod, ValidationErrorType.MainTooSmall,
						formatConfig.MainDeckQuota.Max - (int) partnerMod, ValidationErrorType.MainTooLarge);
					
				case DeckPile.Sideboard:
					return (formatConfig.SideboardQuota.Value.Min, ValidationErrorType.SideboardTooSmall,
						formatConfig.SideboardQuota.Value.Max, ValidationErrorType.SideboardTooLarge);
					
				case DeckPile.CommandZone:
					return (formatConfig.CommandZoneQuota.Value.Min + (int) partnerMod, ValidationErrorType.CommandersTooSmall,
						formatConfig.CommandZoneQuota.Value.Max + (int) partnerMod, ValidationErrorType.CommandersTooLarge);

				default:
					throw new ArgumentOutOfRangeException(nameof(pile), pile, null);
			}
		}

		/// <summary>
		/// Inserts the quantity for a new key or adds it to the existing total.
		/// </summary>
		internal static void BackfillInDictionary(this Dictionary<ICardInfo, uint> dict, ICardInfo cardInfo, uint quantity)
		{
			if (!dict.TryAdd(cardInfo, quantity))
				dict[cardInfo] += quantity;
		}
	}
}
