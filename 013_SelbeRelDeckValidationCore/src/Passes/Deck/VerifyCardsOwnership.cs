/*
 * Reports cards the deck uses but the player does not own. One run asks
 * DeckUtilities.RequiredCraftCountsToCompleteDeck for the missing card quantities. It adds one
 * error per entry, typed by whether the card can be crafted or collected and carrying the missing
 * quantity. The pass returns true either way.
 */
#nullable enable

using System.Collections.Generic;
using SelbeRel.DeckValidation.Core.Interfaces;
using SelbeRel.DeckValidation.Core.Models;
using SelbeRel.DeckValidation.Core.Utilities;

namespace SelbeRel.DeckValidation.Core.Passes.Deck
{
    internal class VerifyCardsOwnership : ValidationPass<EmptyKey>
    {
        private VerifyCardsOwnership() { }

        public override IReadOnlyCollection<ContextType> RequiredContext => new[]
        {
            ContextType.CardsRequiringOwnership
        };
        public override IReadOnlyCollection<ContextType> ProvidedContext => new[]
        {
            ContextType.CardsOwnershipVerified
        };

        /// <summary>
        /// Always a single run with no preconditions beyond RequiredContext.
        /// </summary>
        protected override IEnumerable<EmptyKey> Iterations(DeckValidationContext context)
        {
            return EmptyKey.InstanceArray;
        }

        protected override bool Validate(DeckValidationContext context, EmptyKey iterationKey)
        {
            var unownedCards = DeckUtilities.RequiredCraftCountsToCompleteDeck(context);
            if (unownedCards.Count > 0)
            {
                foreach (var unownedCard in unownedCards)
                {
                    ProcessUnownedError(context, unownedCard);
                }
            }

            return true;
        }

        private static void ProcessUnownedError(DeckValidationContext context, CardQuantity unownedCard)
        {
            // The order of checks decides the type. A card that is not craftable, or is a basic
            // land, is NotInCollectionNotCraftable even if collectible. Otherwise it is
            // NotInCollection when collectible, else NotInCollectionNotCollectible.
            var errorType = !CardDataCore.IsCardCraftable(context.DesignerCardMetaDatas, unownedCard.CardInfo.Id) || CardDataCore.IsBasicLand(unownedCard.CardInfo) ? 
                ValidationErrorType.NotInCollectionNotCraftable :
                CardDataCore.IsCardCollectible(context.DesignerCardMetaDatas, unownedCard.CardInfo) ? 
                    ValidationErrorType.NotInCollection : ValidationErrorType.NotInCollectionNotCollectible;

            // Quantity is the missing count for that card, as given by the craft-count
            // calculation.
            context.AddError(new ValidationError(errorType, new ValidationErrorInfo(unownedCard.CardInfo.Id, quantity: unownedCard.Quantity)));
        }

        internal static readonly VerifyCardsOwnership Instance = new VerifyCardsOwnership();
    }
}
