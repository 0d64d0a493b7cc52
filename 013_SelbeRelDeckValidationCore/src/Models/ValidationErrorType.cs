using System;

namespace SelbeRel.DeckValidation.Core.Models;

// Note to devs who validate on the client side: never *remove* an enum member.
// Instead, reserve version numbers for the enums for which support will be dropped.
public enum ValidationErrorType
{
    /// <summary>
    /// Pinned to -999, outside the sequential range, so it never collides with or shifts the
    /// numbered members.
    /// </summary>
    None = -999,
        
    /// <summary>
    /// Later members take consecutive values counting up from 0 in declaration order. Inserting or
    /// removing one renumbers everything after it, so obsolete members stay in place.
    /// </summary>
    UnknownFormat = 0,
        
    [Obsolete("Validation is no longer based on title IDs. Will be removed in the next update.", false)]
    MissingTitleId,
        
    [Obsolete("Deck size should always be validated against Main and Sideboard size constraints.", false)]
    DeckTooLarge,
    MainTooLarge,
    MainTooSmall,
    SideboardTooSmall,
    SideboardTooLarge,
    [Obsolete("Standard derivative formats no longer use a limited sideboard.", false)]
    ReducedSideboardTooLarge,
    CommandersTooSmall,
    CommandersTooLarge,
        
    [Obsolete("All client-side validation is game-angnostic to permit backend logic changes.", false)]
    InvalidCard,
    CardNotReleased,
    EmergencyBannedCard,
    BannedCard,
    CardNotInFormat,
    InvalidCommander,
        
    InvalidFormatForCommander,
    InvalidCompanion,
    
    InvalidCompanionSideboard,
    
    [Obsolete("Validation is no longer based on title IDs. Will be removed in the next update.", false)]
    InvalidBrawlSideboard,
        
    PerCardMax,
    NotInCollection,
    CardIdentityColorMismatch,
    UnknownCard,
    CardNotPool,
    ArtStyleForUnknownCard,
    ArtStyleNotInCollection,
    NotInCollectionNotCollectible,
    NotInCollectionNotCraftable,
    NotPrimaryFacet,
    CardQuantityOverQuota, // For card-type quantities; e.g. a deck is limited to 2 legendaries
    CardQuantityUnderQuota,
    DeckWeightTooLow,
    DeckWeightTooHigh,
    IllDefinedValidationPasses,
    MissingDeck,
    UnknownPoolCard,
    MissingPool,
    IncompatiblePartnerCards,
    /// <summary>
    /// New members belong after this one, so existing numeric values stay unchanged.
    /// </summary>
    BannedAsCommanderCard,
    AbsurdMainDeckSize,
    AbsurdSideboardSize,
    AbsurdCommandZoneSize,
    AbsurdCompanionCount,
    AbsurdCardSkinCount,
    SideboardMaxIsZero,
}
