/*
 * Checks that every art style (CardSkin) on the deck is one the player owns. It runs once, only
 * after the deck size sanity check and after every pile card key has its quantities by GrpId. Each
 * skin whose GrpId has no printing gets an ArtStyleForUnknownCard error. A skin is owned when the
 * art style inventory has an entry with the printing's ArtId and the skin's CCV as variant;
 * otherwise it gets ArtStyleNotInCollection. Errors are added to the context and the pass itself
 * always succeeds.
 */
#nullable enable

using System.Collections.Generic;
using System.Linq;
using SelbeRel.DeckValidation.Core.Interfaces;
using SelbeRel.DeckValidation.Core.Models;
using SelbeRel.DeckValidation.Core.Utilities;
using Vellerel.Unification.Models.Deck;

namespace SelbeRel.DeckValidation.Core.Passes.Deck
{
    internal class VerifyArtStylesOwnership : ValidationPass<EmptyKey>
    {
        public override IReadOnlyCollection<ContextType> RequiredContext => new[]
        {
            ContextType.DeckDataSizeIsSanityChecked,
            ContextType.CardQuantitiesByGrpId
        };
        public override IReadOnlyCollection<ContextType> ProvidedContext => new[]
        {
            ContextType.ArtStylesOwnershipVerified
        };

        protected override IEnumerable<EmptyKey> Iterations(DeckValidationContext context)
        {
            // If the size check is unmet, the CardSkins list is not walked at all.
            if (!context.IsRequirementMet(ContextType.DeckDataSizeIsSanityChecked, EmptyKey.Instance, false))
            {
                return Enumerable.Empty<EmptyKey>();
            }

            // A single pile card key lacking CardQuantitiesByGrpId blocks the whole check.
            if (ValidationPassLogic.PileCardIterations(context).Any(key => !context.IsRequirementMet(ContextType.CardQuantitiesByGrpId, key, false)))
            {
                return Enumerable.Empty<EmptyKey>();
            }

            // A one-element array makes Validate run exactly once.
            return EmptyKey.InstanceArray;
        }

        protected override bool Validate(DeckValidationContext context, EmptyKey iterationKey)
        {
            foreach (CardSkin deckArtStyle in context.Deck.CardSkins)
            {
                if (!context.CardDataSource.TryGetPrinting((uint) deckArtStyle.GrpId, out var cardInfo))
                {
                    context.AddError(new ValidationError(ValidationErrorType.ArtStyleForUnknownCard, new ValidationErrorInfo((uint) deckArtStyle.GrpId, artVariant: deckArtStyle.CCV, quantity: 1U)));
                    continue;
                }
                // Ownership is matched by ArtId and variant, not GrpId. A skin owned for one
                // printing therefore also covers any printing that shares its art.
                if (context.ArtStyleInventory.Any(entry => entry.ArtId == cardInfo.ArtId && entry.Variant == deckArtStyle.CCV))
                {
                    continue;
                }
                context.AddError(new ValidationError(ValidationErrorType.ArtStyleNotInCollection, new ValidationErrorInfo((uint) deckArtStyle.GrpId, artId: (int) cardInfo.ArtId, artVariant: deckArtStyle.CCV, quantity: 1U)));
            }
            return true;
        }

        /// <summary>
        /// Private constructor plus this field keep a single shared instance.
        /// </summary>
        internal static readonly VerifyArtStylesOwnership Instance = new VerifyArtStylesOwnership();
        private VerifyArtStylesOwnership() { }
    }
}
