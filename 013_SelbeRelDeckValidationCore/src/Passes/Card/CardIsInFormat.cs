using System.Collections.Generic;
using System.Linq;
using SelbeRel.Content.Loading.Grpd.Models;
using SelbeRel.DeckValidation.Core.Interfaces;
using SelbeRel.DeckValidation.Core.Models;
using SelbeRel.DeckValidation.Core.Utilities;
using SelbeRel.Enums.Card;
using SelbeRel.Enums.Deck;

namespace SelbeRel.DeckValidation.Core.Passes.Card
{
	/// <summary>
	/// Reports cards that are not legal in the format. This pass only checks cards that no ban pass
	/// flagged.
	/// </summary>
	internal class CardIsInFormat : ValidationPass<PileCardKey>
	{
		internal static readonly CardIsInFormat Instance = new CardIsInFormat();

		private CardIsInFormat()
		{
		}

		public override IReadOnlyCollection<ContextType> RequiredContext { get; } = new[]
		{
			ContextType.CardIsPrimaryFacet,
			ContextType.CardIsBannedOrSuspended
		};

		public override IReadOnlyCollection<ContextType> ProvidedContext { get; } = new[]
		{
			ContextType.CardIsInFormat
		};

		protected override IEnumerable<PileCardKey> Iterations(DeckValidationContext context)
		{
			// Only cards that got through the ban and suspension checks are examined.
			return ValidationPassLogic.PrimaryCardIterations(context)
				.Where(key => context.IsRequirementMet(ContextType.CardIsBannedOrSuspended, key));
		}

		protected override bool Validate(DeckValidationContext context, PileCardKey iterationKey)
		{
			CardScopedContext contexts = context.CardContext(iterationKey);

			// Basic lands are always treated as in format, and flagged cards are skipped so they
			// do not also get a second error.
			if (!contexts.CardIsBannedOrSuspended                                       // if the card is NOT banned/suspended AND
				&& !CardDataCore.IsPrimaryBasicLand(contexts.Card)                      // not a basic land AND
				&& !CardIsInFormatCheck(context.CardDataSource, context.DesignerCardMetaDatas, context.FormatConfig, context.IsSetReleased, contexts.Card)) // check inner function for validity - is it in the format?
			{
				context.AddError(new ValidationError(ValidationErrorType.CardNotInFormat, new ValidationErrorInfo(cardId: contexts.DeckCard.cardId, titleId: contexts.Card.TitleId)));
			}
			// Returns true even after an error, so later passes still see this card as checked.
			return true;
		}
		private static bool CardIsInFormatCheck(IDeckValidationCardDataLookup cardDataSource, IDesignerCardMetaData designerCardMetaData, IFormatConfig formatConfig, IsSetReleased isSetReleased, ICardInfo cardInfo)
		{
			// Card is banned
			if (formatConfig.BannedCardTitleIds.Contains(cardInfo.TitleId))
			{
				return false;
			}

			// Card is suspended
			if (formatConfig.SuspendedCardTitleIds.Contains(cardInfo.TitleId))
			{
				return false;
			}

			// card quotas restrict the card
			if (DeckValidationFormatConfigUtils.HasIndividualCardQuotas(formatConfig) && formatConfig.IndividualCardQuotas.TryGetValue(cardInfo.TitleId, out Quota cardQuota))
			{
				// if the max quantity for the card is zero, the card is not in the format
				return cardQuota.Max > 0;
			}

			// A card is in a legal set if it is in one of the LegalSets, or if no LegalSets are given and its set is released.
			bool IsCardInSet(ICardInfo card) => (formatConfig.LegalSets.Count == 0 && isSetReleased(card)) || formatConfig.LegalSets.Contains(card.SetCode);

			// Neither the card nor any collectible reprint of it is in a legal set, and it is not in the special "allowed" list
			if (!(IsCardInSet(cardInfo) || cardDataSource.PrintingsForTitleId(cardInfo.TitleId).Any(reprintInfo => CardDataCore.IsCardCollectible(designerCardMetaData, reprintInfo) && IsCardInSet(reprintInfo))
				|| formatConfig.AllowedCardTitleIds.Contains(cardInfo.TitleId)))
			{
				return false;
			}

			// card types restriction per pile - card types that are never allowed in the sideboard or main deck, but allowed in command zone
			// card quotas for each title id can supersede this restriction
			if (DeckValidationFormatConfigUtils.HasDisallowedCardTypesForMainAndSideboard(formatConfig) && DeckValidationFormatConfigUtils.HasCommandZoneCardTypeRestrictions(formatConfig))
			{
				if (formatConfig.DisallowedCardTypesForMainAndSideboard.Intersect(cardInfo.CardTypes ?? System.Array.Empty<CardType>()).Any())
				{
					if (!formatConfig.RestrictToCommandZoneCardType.Intersect(cardInfo.CardTypes ?? System.Array.Empty<CardType>()).Any())
					{
						return false;
					}
				}
			}

			// rarity-category quota restriction: every printed rarity of the card is disallowed
			if (DeckValidationFormatConfigUtils.HasRarityPerCardQuotas(formatConfig) && CardDataCore.GetAllPrintedRarities(cardDataSource, designerCardMetaData, cardInfo.TitleId).All(r => formatConfig.RarityPerCardQuotas.TryGetValue(r, out Quota quota) && !(quota.Max > 0)))
			{
				return false;
			}

			// color identity restriction presence
			if (DeckValidationFormatConfigUtils.HasColorIdentityRestrictions(formatConfig) && !formatConfig.RestrictToColorIdentity.Any(f => cardInfo.IsWithinColorIdentity(f)))
			{
				return false;
			}

			// if the rebalanced relationship fails for the format vs. the card, return false
			if (cardInfo.RebalancedCardLink != 0 && formatConfig.UseRebalancedCards != cardInfo.IsRebalanced)
			{
				return false;
			}

			// no errors found
			return true;
		}
	}
}
