/*
 * Walks every printing counted in CardQuantitiesByGrpId and files its quantity record under
 * CardsRequiringOwnership or CardsRequiredInCardPool. Only the Traditional and Historic formats
 * consult the card pool. Every other format puts each printing into CardsRequiringOwnership. The
 * pass depends on CardQuantitiesByGrpId having been filled first.
 */
namespace SelbeRel.DeckValidation.Core.Passes.Card
{
	using System.Collections.Generic;
	using System.Linq;
	using SelbeRel.DeckValidation.Core.Interfaces;
	using SelbeRel.DeckValidation.Core.Models;
	using SelbeRel.DeckValidation.Core.Utilities;
	using SelbeRel.Enums.Format;

	/// <summary>
	/// Sorts the counted printings into cards requiring ownership and cards required in the card pool.
	/// </summary>
	internal class CountCardsRequiringOwnership : ValidationPass<GrpIdKey>
	{
		internal static readonly CountCardsRequiringOwnership Instance = new CountCardsRequiringOwnership();

		private CountCardsRequiringOwnership()
		{
		}

		public override IReadOnlyCollection<ContextType> RequiredContext { get; } = new[]
		{
			ContextType.CardQuantitiesByGrpId,
		};

		public override IReadOnlyCollection<ContextType> ProvidedContext { get; } = new[]
		{
			ContextType.CardsRequiringOwnership,
			ContextType.CardsRequiredInCardPool,
		};

		protected override IEnumerable<GrpIdKey> Iterations(DeckValidationContext context)
		{
			// The iterator is lazy and reads the dictionary keys while the pass runs; Validate
			// only reads the map and never changes it.
			foreach (var grpId in context.CardQuantitiesByGrpId.Keys)
			{
				yield return new GrpIdKey(grpId);
			}
		}

		protected override bool Validate(DeckValidationContext context, GrpIdKey iterationKey)
		{
			var grpId = iterationKey.GrpId;
			var cardQuantity = context.CardQuantitiesByGrpId[grpId];
			var format = context.FormatConfig.FormatType;
			if (format == FormatType.Traditional || format == FormatType.Historic)
			{
				// With no pool, a MissingPool error is added once for each counted printing, and
				// that printing goes into neither list.
				if (context.CardPool == null)
				{
					context.AddError(new ValidationError(ValidationErrorType.MissingPool, new ValidationErrorInfo()));
				}
				else if (context.CardDataSource.TryGetPrinting(grpId, out var cardInfo)
				         && CardDataCore.IsBasicLand(cardInfo)
				         && !context.CardPool.Contains(grpId))
				{
					context.CardsRequiringOwnership.Add(cardQuantity);
				}
				else
				{
					context.CardsRequiredInCardPool.Add(cardQuantity);
				}
			}
			else
			{
				context.CardsRequiringOwnership.Add(cardQuantity);
			}

			return true;
		}
	}
}
