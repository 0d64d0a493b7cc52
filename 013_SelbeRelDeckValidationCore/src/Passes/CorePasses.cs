/*
 * Gathers the shared singleton instance of each core validation pass into one read-only list,
 * covering card, pile, title, deck, ownership and companion rules.
 */
using System.Collections.Generic;
using SelbeRel.DeckValidation.Core.Interfaces;
using SelbeRel.DeckValidation.Core.Passes.Card;
using SelbeRel.DeckValidation.Core.Passes.Companion;
using SelbeRel.DeckValidation.Core.Passes.Deck;
using SelbeRel.DeckValidation.Core.Passes.Pile;
using SelbeRel.DeckValidation.Core.Passes.Title;

namespace SelbeRel.DeckValidation.Core.Passes;

internal static class CorePasses
{
	/// <summary>
	/// Each entry is the type's static Instance, so every reader of this list gets the same pass
	/// objects; the companion rules are listed after the general passes.
	/// </summary>
	internal static readonly IReadOnlyList<IValidationPass> Passes =
	[
		LoadDeckCardIntoContext.Instance,
		CardIdRefersToCard.Instance,
		CardIsPrimaryFacet.Instance,
		CardQuantityIsUnderMax.Instance,
		CardIsNotEmergencyBanned.Instance,
		CardIsNotBannedOrSuspended.Instance,
		CardIsInFormat.Instance,
		CountCardQuantityForPiles.Instance,
		CountCardQuantityByGrpId.Instance,
		CountCardQuantityByTitleId.Instance,
		CountCardsRequiringOwnership.Instance,
		CommanderCardIsValid.Instance,
		PartnerCommandersAreCompatible.Instance,
		CompanionCardIsValid.Instance,
		DeckDataSizeSanityCheck.Instance,
		DeckPileSizeCheck.Instance,
		DesignatedCompanionExistsInSideboard.Instance,
		TitleMatchesCommanderColors.Instance,
		TitleQuantityIsWithinBounds.Instance,
		TitleQuantityIsWithinIndividualCardQuotas.Instance,
		VerifyArtStylesOwnership.Instance,
		VerifyCardsOwnership.Instance,
		VerifyRequiredCountsInCardPool.Instance,

		GyrudaCompanionRule.Instance,
		JeganthaCompanionRule.Instance,
		KaheeraCompanionRule.Instance,
		KerugaCompanionRule.Instance,
		LurrusCompanionRule.Instance,
		LutriCompanionRule.Instance,
		OboshCompanionRule.Instance,
		UmoriCompanionRule.Instance,
		YorionCompanionRule.Instance,
		ZirdaCompanionRule.Instance,
	];
}
