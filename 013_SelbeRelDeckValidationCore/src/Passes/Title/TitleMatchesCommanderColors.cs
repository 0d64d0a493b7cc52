/*
 * Checks every counted card title against the commanders' combined color identity and reports
 * mismatches as CardIdentityColorMismatch errors. No titles are checked when the deck has no
 * commanders. When every commander is colorless, colored basic lands are handled separately. The
 * first such land seen locks its color into the shared CommanderInfo, and later basic lands of
 * another color are rejected. The result therefore depends on the order in which titles are
 * visited.
 */
#nullable enable

using System.Collections.Generic;
using System.Linq;

using SelbeRel.Content.Loading.Grpd.Models;
using SelbeRel.DeckValidation.Core.Interfaces;
using SelbeRel.DeckValidation.Core.Models;
using SelbeRel.Enums.Card;

namespace SelbeRel.DeckValidation.Core.Passes.Title
{
    internal class TitleMatchesCommanderColors : ValidationPass<TitleKey>
    {
        internal static readonly TitleMatchesCommanderColors Instance = new TitleMatchesCommanderColors();

        private TitleMatchesCommanderColors() { }


        #region ValidationPass Members

        public override IReadOnlyCollection<ContextType> RequiredContext => new[]
        {
            ContextType.CardQuantitiesByTitleId,
            ContextType.CommanderInfo,
        };

        public override IReadOnlyCollection<ContextType> ProvidedContext => new[]
        {
            ContextType.TitleMatchesCommanderColors,
        };


        protected override IEnumerable<TitleKey> Iterations(DeckValidationContext context)
        {
            // Besides skipping the pass, this guards the colorless test below, whose All would be
            // true for an empty commander list.
            if (context.CommanderInfo.Commanders.Count == 0)
                return Enumerable.Empty<TitleKey>();

            return Utilities.ValidationPassLogic.TitleIterations(context);
        }


        protected override bool Validate(DeckValidationContext context, TitleKey iterationKey)
        {
            TitleValidationInfo validationInfo = context.CardQuantitiesByTitleId[iterationKey.TitleId];
            ICardInfo cardInfo = validationInfo.CardInfo;
            CommanderInfo commanderInfo = context.CommanderInfo;

            var isBasicLand = Utilities.CardDataCore.IsBasicLand(cardInfo);
            // For example, all commanders colorless and a basic land with identity {G}: this
            // branch is taken instead of the superset test, which would reject G.
            if (commanderInfo.Commanders.All(c => c.ColorIdentity.Count == 0) && isBasicLand && cardInfo.ColorIdentity.Count != 0)
            {
                // A multi-colored basic land is reported with quantity 1 and still continues to
                // the lock step, using its first color.
                if (cardInfo.ColorIdentity.Count > 1) context.AddError(new ValidationError(ValidationErrorType.CardIdentityColorMismatch, new ValidationErrorInfo(titleId: cardInfo.TitleId, quantity: 1)));

                // This is checking for the colorless commander basic land special case
                ManaColor color = cardInfo.ColorIdentity[0];
                // Undefined means no color is locked yet; the write persists on the context's
                // CommanderInfo, so later titles are compared against it.
                if (commanderInfo.LockedBasicLandForColorlessCommanders == ManaColor.Undefined)
                {
                    commanderInfo.LockedBasicLandForColorlessCommanders = color;
                }
                else if (commanderInfo.LockedBasicLandForColorlessCommanders != color)
                {
                    context.AddError(new ValidationError(ValidationErrorType.CardIdentityColorMismatch, new ValidationErrorInfo(titleId: cardInfo.TitleId, quantity: 1)));
                }
            }
            else if (!commanderInfo.CombinedColorIdentity.IsSupersetOf(cardInfo.ColorIdentity))
            {
                // Any card with a color outside the combined identity fails here, and the error
                // carries the full held quantity rather than 1.
                context.AddError(new ValidationError(ValidationErrorType.CardIdentityColorMismatch, new ValidationErrorInfo(titleId: cardInfo.TitleId, quantity: validationInfo.HaveQuantity)));
            }

            return true;
        }
        #endregion // ValidationPass Members
    }
}
