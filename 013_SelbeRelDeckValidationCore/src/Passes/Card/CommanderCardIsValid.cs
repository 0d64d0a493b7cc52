/*
 * Treats every primary-facet card in the command zone as a commander. It reports format violations
 * against the configured allowed and banned title lists. For cards whose type qualifies, it adds
 * the card, its colour identity and any matching partner abilities to the shared CommanderInfo.
 * CommanderInfo accumulates across iterations, so after the pass it holds every qualifying
 * commander and their combined colour identity.
 */
namespace SelbeRel.DeckValidation.Core.Passes.Card
{
	using System.Collections.Generic;
	using System.Linq;
	using SelbeRel.DeckValidation.Core.Interfaces;
	using SelbeRel.DeckValidation.Core.Models;
	using SelbeRel.DeckValidation.Core.Utilities;
	using SelbeRel.Enums.Deck;

	/// <summary>
	/// Tests that commanders meet the requirements for their format, and are placed in the commander zone.
	/// </summary>
	internal class CommanderCardIsValid : ValidationPass<PileCardKey>
	{
		internal static readonly CommanderCardIsValid Instance = new CommanderCardIsValid();

		private CommanderCardIsValid()
		{
		}

		public override IReadOnlyCollection<ContextType> RequiredContext { get; } = new[]
		{
			ContextType.CardIsPrimaryFacet,
		};

		public override IReadOnlyCollection<ContextType> ProvidedContext { get; } = new[]
		{
			ContextType.CommanderInfo,
		};

		protected override IEnumerable<PileCardKey> Iterations(DeckValidationContext context)
		{
			return ValidationPassLogic.PrimaryCardIterations(context).Where(key => key.Pile == DeckPile.CommandZone);
		}

		protected override bool Validate(DeckValidationContext context, PileCardKey iterationKey)
		{
			var cardScopedContext = context.CardContext(iterationKey);
			var card = cardScopedContext.Card;
			var commanderInfo = context.CommanderInfo;
			var allowedCommanderTitles = context.FormatConfig.AllowedCommanderTitleIds;
			var bannedAsCommanderTitles = context.FormatConfig.BannedAsCommanderTitleIds;
			// An empty allowed list turns this check off. With a non-empty list, a card fails if
			// its type does not qualify or its title is not listed; for example, a qualifying card
			// whose title is missing from the list is reported.
			if (allowedCommanderTitles.Count > 0
			    && (!CardDataCore.IsValidBrawlCommanderCardType(card) || !allowedCommanderTitles.Contains(card.TitleId)))
			{
				context.AddError(new ValidationError(
					ValidationErrorType.InvalidCommander,
					new ValidationErrorInfo(
						cardId: card.Id,
						titleId: card.TitleId,
						quantity: cardScopedContext.DeckCard.quantity)));
			}

			if (bannedAsCommanderTitles.Count > 0
			    && bannedAsCommanderTitles.Contains(card.TitleId))
			{
				context.AddError(new ValidationError(
					ValidationErrorType.BannedAsCommanderCard,
					new ValidationErrorInfo(
						cardId: card.Id,
						titleId: card.TitleId,
						quantity: cardScopedContext.DeckCard.quantity)));
			}

			// The type test runs here regardless of the lists. A card of a non-qualifying type
			// under a non-empty allowed list therefore gets InvalidCommander from the first check
			// and again from the else branch below.
			if (CardDataCore.IsValidBrawlCommanderCardType(card))
			{
				var rawCard = cardScopedContext.RawCard;
				commanderInfo.Commanders.Add(rawCard);
				// UnionWith merges this commander's colours into the set shared by all
				// command-zone commanders, so two commanders of different colours leave both
				// colours in the set.
				commanderInfo.CombinedColorIdentity.UnionWith(rawCard.ColorIdentity);
				foreach (var aid in card.AbilityReferences)
				{
					if (context.CardDataSource.TryGetAbility(aid, out var abilityInfo))
					{
						// An ability is recorded in PartnerInfos when its own id or its base id
						// matches one of these fixed ids. Abilities the data source cannot resolve
						// are skipped.
						if (aid == 346 || abilityInfo.BaseAbilityId == 346 || abilityInfo.BaseAbilityId == 395)
						{
							commanderInfo.PartnerInfos.Add((rawCard, abilityInfo));
						}
					}
				}
			}
			else
			{
				context.AddError(new ValidationError(
					ValidationErrorType.InvalidCommander,
					new ValidationErrorInfo(
						cardId: cardScopedContext.DeckCard.cardId,
						quantity: cardScopedContext.DeckCard.quantity)));
			}

			// The pass reports success even when errors were added above.
			return true;
		}
	}
}
