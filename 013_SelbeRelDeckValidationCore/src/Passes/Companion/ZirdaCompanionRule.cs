/*
 * Decides per card whether a deck fits Zirda's companion rule: non-permanents and basic lands
 * pass, and any other card passes only if one of its ability references resolves to an activated
 * ability.
 */
using SelbeRel.Content.Loading.Grpd.Models;
using SelbeRel.DeckValidation.Core.Interfaces;
using SelbeRel.DeckValidation.Core.Utilities;
using SelbeRel.Enums.Card;

namespace SelbeRel.DeckValidation.Core.Passes.Companion
{
	internal class ZirdaCompanionRule : CompanionRuleValidationPassPerCard
	{
		internal static readonly ZirdaCompanionRule Instance = new ZirdaCompanionRule();

		private ZirdaCompanionRule()
		{
		}

		protected override uint CompanionTitleId => 428614;

		protected override bool CardIsValid(IDeckValidationCardDataLookup cardDataLookup, ICardInfo card)
		{
			// Non-permanents and basic lands are always valid
			if (!CardDataCore.IsPermanentCard(card) || CardDataCore.IsBasicLand(card))
			{
				return true;
			}

			// Otherwise check if the card has an activated ability
			foreach (uint abilityReference in card.AbilityReferences)
			{
				if (cardDataLookup.TryGetAbility(abilityReference, out IAbilityInfo abilityInfo) && abilityInfo.Category == AbilityCategory.Activated)
				{
					return true;
				}
			}
			// A permanent with no ability references, or whose references all fail TryGetAbility
			// or are not activated, ends here.
			return false;
		}
	}
}
