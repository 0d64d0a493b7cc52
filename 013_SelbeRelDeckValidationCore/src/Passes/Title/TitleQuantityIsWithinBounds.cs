/*
 * Adds a PerCardMax error for each counted title whose held quantity exceeds the most copies
 * allowed. Every title from ValidationPassLogic.TitleIterations is checked. The limit comes from
 * CardDataCore.MaxUsable, which uses the card data source, designer metadata and format config.
 */
#nullable enable

using System.Collections.Generic;

using SelbeRel.DeckValidation.Core.Interfaces;
using SelbeRel.DeckValidation.Core.Models;
using SelbeRel.DeckValidation.Core.Utilities;

namespace SelbeRel.DeckValidation.Core.Passes.Title
{
    internal class TitleQuantityIsWithinBounds : ValidationPass<TitleKey>
    {
        internal static readonly TitleQuantityIsWithinBounds Instance = new TitleQuantityIsWithinBounds();

        private TitleQuantityIsWithinBounds()
        {
        }


        #region ValidationPass members

        public override IReadOnlyCollection<ContextType> RequiredContext => new[]
        {
            ContextType.CardQuantitiesByTitleId,
        };

        public override IReadOnlyCollection<ContextType> ProvidedContext => new[]
        {
            ContextType.TitleQuantityIsWithinBounds,
        };


        protected override IEnumerable<TitleKey> Iterations(DeckValidationContext context)
        {
            return ValidationPassLogic.TitleIterations(context);
        }


        protected override bool Validate(DeckValidationContext context, TitleKey iterationKey)
        {
            TitleValidationInfo cardInfo = context.CardQuantitiesByTitleId[iterationKey.TitleId];

            // The ceiling depends on the card, the designer metadata and the format config, so it
            // is computed separately for each title.
            uint maxQuantity = CardDataCore.MaxUsable(cardInfo.CardInfo, context.CardDataSource,
                                                      context.DesignerCardMetaDatas, context.FormatConfig);

            // The reported quantity is the excess, not the total. For example, 6 copies with a
            // max of 4 reports 2 over and a max of 4. The subtraction only runs when HaveQuantity
            // is greater, so it never underflows.
            if (cardInfo.HaveQuantity > maxQuantity)
            {
                context.AddError(new ValidationError(ValidationErrorType.PerCardMax,
                    new ValidationErrorInfo(titleId: cardInfo.CardInfo.TitleId,
                                            quantity: cardInfo.HaveQuantity - maxQuantity,
                                            maxQuantity: maxQuantity)));
            }

            // Always true; an over-limit title shows up only as an error added to the context.
            return true;
        }

        #endregion // ValidationPass members
    }
}
