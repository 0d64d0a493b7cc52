namespace SelbeRel.DeckValidation.Core.Passes.Deck
{
	using Models;
	using System.Collections.Generic;
	using System.Linq;
	using Utilities;
	using SelbeRel.DeckValidation.Core.Interfaces;
	using SelbeRel.Enums.Deck;

	/// <summary>
	/// This is required to add an error for large decks (for both a concrete UI error, and a table in the log), because
	/// per-card checks do not have enough information to identify a large deck.
	/// </summary>
	internal class DeckDataSizeSanityCheck : ValidationPass<EmptyKey>
	{
		internal static readonly DeckDataSizeSanityCheck Instance = new DeckDataSizeSanityCheck();

		public override IReadOnlyCollection<ContextType> RequiredContext { get; } = new []
		{
			ContextType.PerCardQuantityUnderMax,
		};

		public override IReadOnlyCollection<ContextType> ProvidedContext { get; } = new[]
		{
			ContextType.DeckDataSizeIsSanityChecked,
		};

		protected override IEnumerable<EmptyKey> Iterations(DeckValidationContext context)
		{
			// If any card doesn't have the key, we've failed PerCardQuantityUnderMax and shouldn't run this.
			if (context.PileCardIterations().Any(key =>
				    !context.IsRequirementMet(ContextType.PerCardQuantityUnderMax, key, defaultIfNotRun: false)))
			{
				return Enumerable.Empty<EmptyKey>();
			}

			// Otherwise, we've passed the per-card checks so we just need to make sure our deck size is sane.
			return EmptyKey.InstanceArray;
		}

		protected override bool Validate(DeckValidationContext context, EmptyKey iterationKey)
		{
			var passed = false;

			// A main deck quota max of 0 falls back to 60, so the absurd threshold is 120 in that
			// case; a max of 100 gives 200.
			var MaxOfMaxTimes2 = (context.FormatConfig.MainDeckQuota.Max == 0 ? 60 : context.FormatConfig.MainDeckQuota.Max) * 2;
			var maxMainDeckCardCount = DeckUtilities.MinAndMaxForFormat(DeckPile.MainDeck, context.FormatConfig).Item3;

			// MainDeck
			if (context.Deck.MainDeck?.Sum(c => (int)c.quantity) > MaxOfMaxTimes2)
			{
				// The reported overage is measured against the format maximum, not the absurd
				// threshold, so a 130-card deck with a 60 max reports 70 over.
				context.AddError(new ValidationError(ValidationErrorType.AbsurdMainDeckSize,
					new ValidationErrorInfo(
						null,
						null,
						null,
						(uint)(context.Deck.MainDeck.Sum(c => (int)c.quantity) - maxMainDeckCardCount), 
						(uint)maxMainDeckCardCount)));
				// Set on any failure so every absurd pile is reported in one run rather than
				// stopping at the first.
				passed = true;
			}

			// Sideboard.
			var sideboardLimit = (uint)((context.FormatConfig.SideboardQuota.Value.Max + 10) * 2);
			var maxSideboardCardCount = DeckUtilities.MinAndMaxForFormat(DeckPile.Sideboard, context.FormatConfig).Item3;
			var sideboardSize = context.Deck.Sideboard?.Sum(c => (int)c.quantity);
			// A null sideboard yields a null sum, and the lifted comparison is false, so a missing
			// pile is never flagged.
			if (sideboardSize > sideboardLimit)
			{
				context.AddError(new ValidationError(ValidationErrorType.AbsurdSideboardSize,
					new ValidationErrorInfo(
						null,
						null,
						null,
						(uint)(sideboardSize.Value - maxSideboardCardCount), 
						(uint)maxSideboardCardCount)));
				passed = true;
			}

			// Command Zone.
			var commandZoneLimit = (uint)(context.FormatConfig.CommandZoneQuota.Value.Max + 10);
			var maxCommandZoneCardCount = DeckUtilities.MinAndMaxForFormat(DeckPile.CommandZone, context.FormatConfig).Item3;
			var commandZoneSize = context.Deck.CommandZone?.Sum(c => (int)c.quantity);
			if (commandZoneSize > commandZoneLimit)
			{
				context.AddError(new ValidationError(ValidationErrorType.AbsurdCommandZoneSize,
					new ValidationErrorInfo(
						null,
						null,
						null,
						(uint)(commandZoneSize.Value - maxCommandZoneCardCount),
						(uint)maxCommandZoneCardCount)));
				passed = true;
			}

			// Companions.
			if (context.Deck.Companions?.Sum(c => (int)c.quantity) > sideboardLimit)
			{
				context.AddError(new ValidationError(
					ValidationErrorType.AbsurdCompanionCount,
					new ValidationErrorInfo()));
				passed = true;
			}
			
			// Vanity Card List
			if (context.Deck.CardSkins?.Count > MaxOfMaxTimes2 + sideboardLimit + commandZoneLimit)
			{
				context.AddError(new ValidationError(
					ValidationErrorType.AbsurdCardSkinCount, 
					new ValidationErrorInfo()));
				passed = true;
			}
			
			// True means the deck passed; any absurd pile makes this false.
			return !passed;
		}
	}
}
