/*
 * Checks the Yorion companion requirement that the main deck plus command zone hold at least 20
 * cards more than the format minimum for those piles. A shortfall is not added as a deck error
 * here but recorded on the YorionCompanionValidity obtained from GetCompanionValidity.
 */
using System.Collections.Generic;
using SelbeRel.DeckValidation.Core.Interfaces;
using SelbeRel.DeckValidation.Core.Models;
using SelbeRel.DeckValidation.Core.Utilities;
using SelbeRel.Enums.Deck;

namespace SelbeRel.DeckValidation.Core.Passes.Companion
{
	internal class YorionCompanionRule : CompanionRuleValidationPass<EmptyKey, YorionCompanionRule.YorionCompanionValidity>
	{
		public class YorionCompanionValidity : CompanionValidity
		{
			/// <summary>
			/// Both filters accept every card; this rule depends only on the pile sizes compared in
			/// Validate.
			/// </summary>
			public override bool CardInDeckFilter(Content.Loading.Grpd.Models.ICardInfo card) => true;
			public override bool CardPoolFilter(Content.Loading.Grpd.Models.ICardInfo card) => true;
			public override bool Equals(CompanionValidity other) => other is YorionCompanionValidity && base.Equals(other);
		}

		internal static readonly YorionCompanionRule Instance = new YorionCompanionRule();

		private YorionCompanionRule()
		{
		}

		protected override uint CompanionTitleId => 428610;

		public override IReadOnlyCollection<ContextType> RequiredContext { get; } = new[]
		{
			ContextType.SideboardCompanions,
			ContextType.CardQuantitiesInPiles
		};

		protected override IEnumerable<EmptyKey> CompanionIterations(DeckValidationContext context) => EmptyKey.InstanceArray;

		protected override YorionCompanionValidity DefaultCompanionValidity(DeckValidationContext context) => new YorionCompanionValidity();

		protected override bool Validate(DeckValidationContext context, EmptyKey iterationKey)
		{
			int minSize = context.FormatConfig.MainDeckQuota.Min + context.FormatConfig.CommandZoneQuota.Value.Min;
			// Example: a main-deck minimum of 60 and a command-zone minimum of 0 give 80; a
			// negative sum falls back to 20.
			uint requiredSize = (uint)(minSize < 0 ? 20 : minSize + 20);
			uint actualSize = context.PileContext(new PileKey(DeckPile.MainDeck)).CardsInPileQuantity + context.PileContext(new PileKey(DeckPile.CommandZone)).CardsInPileQuantity;
			bool metDeckSize = actualSize >= requiredSize;

			YorionCompanionValidity companionValidity = GetCompanionValidity(context);
			if (!metDeckSize)
			{
				companionValidity.Errors.Add(new ValidationErrorInfo(quantity: actualSize, minQuantity: requiredSize));
			}

			// Always returns true; a size failure lives only in the validity's Errors, which keep
			// the actual and required counts.
			return true;
		}
	}
}
