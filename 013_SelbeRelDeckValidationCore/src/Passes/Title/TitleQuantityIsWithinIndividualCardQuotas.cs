/*
 * Enforces the per-title minimum and maximum copy counts that a format can list in
 * IndividualCardQuotas. It runs after TitleQuantityIsWithinBounds and only on titles that met that
 * requirement. Formats without individual quotas yield no iterations. For each checked title that
 * has a quota entry, Validate adds an under-quota or over-quota error holding the shortfall or
 * excess.
 */
#nullable enable

using System.Collections.Generic;
using System.Linq;

using SelbeRel.DeckValidation.Core.Interfaces;
using SelbeRel.DeckValidation.Core.Models;
using SelbeRel.DeckValidation.Core.Utilities;

namespace SelbeRel.DeckValidation.Core.Passes.Title
{
    internal class TitleQuantityIsWithinIndividualCardQuotas : ValidationPass<TitleKey>
    {
        internal static readonly TitleQuantityIsWithinIndividualCardQuotas Instance = new TitleQuantityIsWithinIndividualCardQuotas();

        private TitleQuantityIsWithinIndividualCardQuotas()
        {
        }


        public override IReadOnlyCollection<ContextType> RequiredContext => new[]
        {
            ContextType.CardQuantitiesByTitleId,
            ContextType.TitleQuantityIsWithinBounds,
        };

        public override IReadOnlyCollection<ContextType> ProvidedContext => new[]
        {
            ContextType.TitleQuantityIsWithinIndividualCardQuotas,
        };


        protected override IEnumerable<TitleKey> Iterations(DeckValidationContext context)
        {
            // Checked once per run, so formats without individual quotas skip every per-title
            // lookup.
            if (!DeckValidationFormatConfigUtils.HasIndividualCardQuotas(context.FormatConfig))
                return Enumerable.Empty<TitleKey>();

            // Keeps only titles for which TitleQuantityIsWithinBounds was met, so a title already
            // over its general per-card limit is not also checked against its quota.
            return ValidationPassLogic.TitleIterations(context)
                                      .Where(key => context.IsRequirementMet(ContextType.TitleQuantityIsWithinBounds, key, false));
        }


        protected override bool Validate(DeckValidationContext context, TitleKey iterationKey)
        {
            TitleValidationInfo cardInfo = context.CardQuantitiesByTitleId[iterationKey.TitleId];

            // Titles absent from the quota table produce no error here.
            if (context.FormatConfig.IndividualCardQuotas.TryGetValue(iterationKey.TitleId, out Quota quota))
            {
                // Quota bounds are cast to uint. The reported quantity is the shortfall or
                // excess. For example, a min of 2 with 0 held reports 2, and a max of 1 with 3
                // held reports 2.
                uint min = (uint)quota.Min;
                if (cardInfo.HaveQuantity < min)
                {
                    context.AddError(new ValidationError(ValidationErrorType.CardQuantityUnderQuota,
                                                         new ValidationErrorInfo(titleId: iterationKey.TitleId,
                                                                                 quantity: min - cardInfo.HaveQuantity,
                                                                                 minQuantity: min)));
                }

                uint max = (uint)quota.Max;
                // Independent of the min check above, so one title can get both errors only when
                // the quota's min exceeds its max.
                if (cardInfo.HaveQuantity > max)
                {
                    context.AddError(new ValidationError(ValidationErrorType.CardQuantityOverQuota,
                                                         new ValidationErrorInfo(titleId: iterationKey.TitleId,
                                                                                 quantity: cardInfo.HaveQuantity - max,
                                                                                 maxQuantity: max)));
                }
            }

            // Always true; quota failures are recorded only as errors on the context.
            return true;
        }
    }
}
