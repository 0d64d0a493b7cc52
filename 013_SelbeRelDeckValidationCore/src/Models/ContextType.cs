/*
 * Names the kinds of context that validation passes declare as required or provided. The pass
 * registry maps each value to the passes that produce it, so a pass can run once every context it
 * requires is present. Each value is a key, not a stored datum, and order of declaration carries
 * no meaning in the shown code.
 */
namespace SelbeRel.DeckValidation.Core.Models;

public enum ContextType
{
    DeckDataSizeIsSanityChecked,
    
    DeckCardExists,
    CardIdRefersToCard,

    CardIsPrimaryFacet,
    
    CardIsBannedOrSuspended,
    
    PerCardQuantityUnderMax,

    CardQuantitiesInPiles,
    
    CardQuantitiesByGrpId, // For quantities of each card.

    CardQuantitiesByTitleId, // For card-type quantities across the deck.
    
    CardsRequiringOwnership,
    CardsRequiredInCardPool,
    
    CommanderInfo,

    UnscaledDeckWeight,

    SideboardCompanions,
    
    CompanionValidity,
    
    FinalDeckWeightIsWithinBounds,
    
    ArtStylesOwnershipVerified,

    CardIsInFormat,
    CardsOwnershipVerified,

    DeckPileSizesChecked, // Main and sideboard sizes.
    DesignatedCompanionExistsInSideboard,

    TitleMatchesCommanderColors,

    TitleQuantityIsWithinBounds,
    TitleQuantityIsWithinIndividualCardQuotas,
    RequiredCountsInCardPoolVerified,

    PartnerCommandersAreCompatible,
}
